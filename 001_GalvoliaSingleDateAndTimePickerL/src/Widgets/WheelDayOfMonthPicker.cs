/*
 * Exposes the Java day-of-month wheel to C# and lets managed subclasses override its virtual
 * methods. Each managed member calls the matching Java method by a name-and-signature key through
 * the static _members table. Each n_ method is the reverse path: it receives a Java call, resolves
 * the managed peer and calls the virtual member, so a C# override runs. The Get...Handler methods
 * named in the Register attributes build and cache the delegates for that reverse path, and the
 * two weak references hold the listener implementors created by the event declarations.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Java.Interop;
using Java.Lang;

namespace Galvolia.SingleDateAndTimePickerLib.Widgets
{
	[global::Android.Runtime.Register("com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker", DoNotGenerateAcw = true)]
	public partial class WheelDayOfMonthPicker : global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker
	{

		/// <summary>
		/// Shared by all instances. It maps the Java class and caches method IDs under the strings
		/// held in each __id constant.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker", typeof(WheelDayOfMonthPicker));

		/// <summary>
		/// Hides the base class_ref, so code in this class resolves the Java class of
		/// WheelDayOfMonthPicker rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members describe this exact class. Java.Lang.Object uses them to tell an
		/// instance of this type apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object. No Java constructor runs, and
		/// ownership of the reference follows transfer.
		/// </summary>
		protected WheelDayOfMonthPicker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The third argument names GetGenerateAdapterValues_ZHandler, through which Java calls
		/// reach n_GenerateAdapterValues_Z when a managed subclass overrides this method.
		/// </summary>
		[global::Android.Runtime.Register("generateAdapterValues", "(Z)Ljava/util/List;", "GetGenerateAdapterValues_ZHandler")]
		protected override unsafe global::System.Collections.IList GenerateAdapterValues(bool showOnlyFutureDates)
		{
			const string __id = "generateAdapterValues.(Z)Ljava/util/List;";
			try
			{
				var __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(showOnlyFutureDates);
				// For a plain instance the Java method is called virtually. For a managed subclass
				// the Java implementation is called non-virtually, so a C# override that calls
				// base does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// Wraps the returned java.util.List as an IList and takes ownership of its local
				// reference.
				return global::Android.Runtime.JavaList.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Chains with a zero handle so the base creates no Java object; this constructor then
		/// builds the Java object itself.
		/// </summary>
		[global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe WheelDayOfMonthPicker(global::Android.Content.Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				var __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
				// Passing GetType() lets a managed subclass be created as its own Java class. The
				// handle is set between the two calls, so a callback made during Java construction
				// into an overridden method finds this managed object.
				var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
			}
			finally
			{
				// Keeps context reachable until the JNI calls have used its handle.
				GC.KeepAlive(context);
			}
		}

		/// <summary>
		/// Follows the same steps as the single-argument constructor, with the attribute set as a
		/// second Java argument.
		/// </summary>
		[global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe WheelDayOfMonthPicker(global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				var __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
				// A null attrs reaches Java as a null reference.
				__args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object)attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			}
			finally
			{
				// Both wrappers stay reachable until the Java constructor has received their
				// handles.
				GC.KeepAlive(context);
				GC.KeepAlive(attrs);
			}
		}

		/// <summary>
		/// Read from Java on every access; nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe int CurrentDay
		{
			[global::Android.Runtime.Register("getCurrentDay", "()I", "GetGetCurrentDayHandler")]
			get
			{
				const string __id = "getCurrentDay.()I";
				try
				{
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
					return __rm;
				}
				finally
				{
				}
			}
		}

		public virtual unsafe int DaysInMonth
		{
			[global::Android.Runtime.Register("getDaysInMonth", "()I", "GetGetDaysInMonthHandler")]
			get
			{
				const string __id = "getDaysInMonth.()I";

				try
				{
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
					return __rm;
				}
				finally
				{
				}
			}
			// Passes value to Java as an int; the managed side keeps no copy.
			[global::Android.Runtime.Register("setDaysInMonth", "(I)V", "GetSetDaysInMonth_IHandler")]
			set
			{
				const string __id = "setDaysInMonth.(I)V";
				try
				{
					var __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(value);
					_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Overrides the base member, so when a managed subclass overrides Init again, n_Init
		/// routes Java's init calls to that override.
		/// </summary>
		[global::Android.Runtime.Register("init", "()V", "GetInitHandler")]
		protected override unsafe void Init()
		{
			const string __id = "init.()V";
			try
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
			}
			finally
			{
			}
		}

		[global::Android.Runtime.Register("initDefault", "()Ljava/lang/String;", "GetInitDefaultHandler")]
		protected virtual unsafe string InitDefault()
		{
			const string __id = "initDefault.()Ljava/lang/String;";
			try
			{
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
				// Copies the Java string into a managed string and releases its local reference; a
				// null Java result gives null.
				return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
			}
		}

		[global::Android.Runtime.Register("onItemSelected", "(ILjava/lang/String;)V", "GetOnItemSelected_ILjava_lang_String_Handler")]
		protected virtual unsafe void OnItemSelected(int position, string item)
		{
			const string __id = "onItemSelected.(ILjava/lang/String;)V";
			// The local Java copy of item is freed in finally, so it is released even when the
			// Java call throws.
			IntPtr native_item = global::Android.Runtime.JNIEnv.NewString(item);
			try
			{
				var __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(position);
				__args[1] = new JniArgumentValue(native_item);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				global::Android.Runtime.JNIEnv.DeleteLocalRef(native_item);
			}
		}

		/// <summary>
		/// A null listener is sent to Java as a null reference. The DayOfMonthSelected remove path
		/// relies on this to clear the registration.
		/// </summary>
		[global::Android.Runtime.Register("setDayOfMonthSelectedListener", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker$DayOfMonthSelectedListener;)V", "GetSetDayOfMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_DayOfMonthSelectedListener_Handler")]
		public virtual unsafe void SetDayOfMonthSelectedListener(global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListener listener)
		{
			const string __id = "setDayOfMonthSelectedListener.(Lcom/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker$DayOfMonthSelectedListener;)V";
			try
			{
				var __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				// Keeps the listener wrapper alive until Java has received its handle.
				GC.KeepAlive(listener);
			}
		}

		/// <summary>
		/// Same null handling as SetDayOfMonthSelectedListener. The FinishedLoop remove path passes
		/// null here to detach the listener.
		/// </summary>
		[global::Android.Runtime.Register("setOnFinishedLoopListener", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker$FinishedLoopListener;)V", "GetSetOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_FinishedLoopListener_Handler")]
		public virtual unsafe void SetOnFinishedLoopListener(global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListener finishedLoopListener)
		{
			const string __id = "setOnFinishedLoopListener.(Lcom/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker$FinishedLoopListener;)V";
			try
			{
				var __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(finishedLoopListener == null ? IntPtr.Zero : ((global::Java.Lang.Object)finishedLoopListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				GC.KeepAlive(finishedLoopListener);
			}
		}

		/// <summary>
		/// Reverse-path delegates are created on the first request and then held in static fields,
		/// so each is built once per class.
		/// </summary>
		static Delegate cb_generateAdapterValues_Z;
		static Delegate GetGenerateAdapterValues_ZHandler()
		{
			if (cb_generateAdapterValues_Z == null)
				cb_generateAdapterValues_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_GenerateAdapterValues_Z);
			return cb_generateAdapterValues_Z;
		}

		static IntPtr n_GenerateAdapterValues_Z(IntPtr jnienv, IntPtr native__this, bool showOnlyFutureDates)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed override's IList into a Java list local reference, which Java
			// receives as the return value.
			return global::Android.Runtime.JavaList.ToLocalJniHandle(__this.GenerateAdapterValues(showOnlyFutureDates));
		}

		static Delegate cb_getCurrentDay;
		static Delegate GetGetCurrentDayHandler()
		{
			if (cb_getCurrentDay == null)
				cb_getCurrentDay = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetCurrentDay);
			return cb_getCurrentDay;
		}

		/// <summary>
		/// Goes through the managed getter, so Java sees a subclass override of CurrentDay.
		/// </summary>
		static int n_GetCurrentDay(IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentDay;
		}

		static Delegate cb_getDaysInMonth;
		static Delegate GetGetDaysInMonthHandler()
		{
			if (cb_getDaysInMonth == null)
				cb_getDaysInMonth = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetDaysInMonth);
			return cb_getDaysInMonth;
		}

		static int n_GetDaysInMonth(IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DaysInMonth;
		}

		static Delegate cb_setDaysInMonth_I;
		static Delegate GetSetDaysInMonth_IHandler()
		{
			if (cb_setDaysInMonth_I == null)
				cb_setDaysInMonth_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetDaysInMonth_I);
			return cb_setDaysInMonth_I;
		}

		/// <summary>
		/// Writes through the managed setter, so a subclass override of DaysInMonth receives values
		/// set from Java.
		/// </summary>
		static void n_SetDaysInMonth_I(IntPtr jnienv, IntPtr native__this, int daysInMonth)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DaysInMonth = daysInMonth;
		}

		static Delegate cb_init;
		static Delegate GetInitHandler()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Init);
			return cb_init;
		}

		static void n_Init(IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init();
		}

		static Delegate cb_initDefault;
		static Delegate GetInitDefaultHandler()
		{
			if (cb_initDefault == null)
				cb_initDefault = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_InitDefault);
			return cb_initDefault;
		}

		/// <summary>
		/// NewString turns the managed result into a Java string local reference that is returned
		/// to the caller.
		/// </summary>
		static IntPtr n_InitDefault(IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString(__this.InitDefault());
		}

		static Delegate cb_onItemSelected_ILjava_lang_String_;
		static Delegate GetOnItemSelected_ILjava_lang_String_Handler()
		{
			if (cb_onItemSelected_ILjava_lang_String_ == null)
				cb_onItemSelected_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_OnItemSelected_ILjava_lang_String_);
			return cb_onItemSelected_ILjava_lang_String_;
		}

		static void n_OnItemSelected_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int position, IntPtr native_item)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copied with DoNotTransfer because the Java caller still owns native_item.
			var item = global::Android.Runtime.JNIEnv.GetString(native_item, JniHandleOwnership.DoNotTransfer);
			__this.OnItemSelected(position, item);
		}

		static Delegate cb_setDayOfMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_DayOfMonthSelectedListener_;
		static Delegate GetSetDayOfMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_DayOfMonthSelectedListener_Handler()
		{
			if (cb_setDayOfMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_DayOfMonthSelectedListener_ == null)
				cb_setDayOfMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_DayOfMonthSelectedListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetDayOfMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_DayOfMonthSelectedListener_);
			return cb_setDayOfMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_DayOfMonthSelectedListener_;
		}

		/// <summary>
		/// A zero native_listener resolves to a null listener, which is forwarded unchanged to the
		/// managed setter.
		/// </summary>
		static void n_SetDayOfMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_DayOfMonthSelectedListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListener listener = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListener>(native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetDayOfMonthSelectedListener(listener);
		}

		static Delegate cb_setOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_FinishedLoopListener_;
		static Delegate GetSetOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_FinishedLoopListener_Handler()
		{
			if (cb_setOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_FinishedLoopListener_ == null)
				cb_setOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_FinishedLoopListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_FinishedLoopListener_);
			return cb_setOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_FinishedLoopListener_;
		}

		/// <summary>
		/// A null handle becomes a null listener and is passed on as is.
		/// </summary>
		static void n_SetOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_FinishedLoopListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_finishedLoopListener)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListener finishedLoopListener = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListener>(native_finishedLoopListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnFinishedLoopListener(finishedLoopListener);
		}

		/// <summary>
		/// Hold the implementors behind the DayOfMonthSelected and FinishedLoop events. Each is
		/// created on first subscription and read back by the event helper on later add and remove
		/// calls.
		/// </summary>
		WeakReference weak_implementor_SetDayOfMonthSelectedListener;
		WeakReference weak_implementor_SetOnFinishedLoopListener;

	}
}
