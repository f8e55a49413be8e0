/*
 * Wraps the Java hour wheel widget so .NET code can create it, configure it and receive its
 * callbacks. Each Java method appears twice. A managed member forwards to Java through the shared
 * _members table, keyed by name and JNI signature. A static n_ method and its cached delegate are
 * what Java calls so that a managed override runs. The constructors create the Java object and
 * attach it as this instance's handle. The two weak_implementor fields hold the listener objects
 * that the HourChanged and FinishedLoop events register through SetHourChangedListener and
 * SetOnFinishedLoopListener.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Util;
using Java.Interop;

namespace Galvolia.SingleDateAndTimePickerLib.Widgets
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelHourPicker']"
	[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/WheelHourPicker", DoNotGenerateAcw=true)]
	public partial class WheelHourPicker : global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelHourPicker']/field[@name='isAmPm']"
		[Register ("isAmPm")]
		protected bool IsAmPm {
			// Reads the Java boolean field isAmPm directly, using a key made of the field name and
			// JNI type. No Java getter runs.
			get {
				const string __id = "isAmPm.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				// Writes only the field. Unlike SetIsAmPm, no Java method runs, so nothing else in
				// the widget is updated by this setter.
				const string __id = "isAmPm.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Handle to the Java WheelHourPicker class, shared by every instance through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies the member table that the base types use to reach this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reported as the Java class that calls on this wrapper are resolved against.
		/// ThresholdType below gives the matching managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an already existing Java object. It adopts the reference as
		/// transfer says and creates nothing new.
		/// </summary>
		protected WheelHourPicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelHourPicker']/constructor[@name='WheelHourPicker' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe WheelHourPicker (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when this instance is being created from the Java side.
			// Creating another Java object here would give the wrapper a second peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent to Java as a null reference rather than failing in managed
			// code.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// StartCreateInstance obtains the Java object for the actual runtime type, so a
			// managed subclass gets its own Java class. SetHandle binds the new object to this
			// wrapper before FinishCreateInstance completes construction with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps context reachable until the JNI calls above have finished with its handle.
			GC.KeepAlive (context);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelHourPicker']/constructor[@name='WheelHourPicker' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe WheelHourPicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor when a Java peer already exists.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// A null attribute set is passed as a null Java reference, just like a null context.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Both arguments are kept alive until construction has finished using their handles.
			GC.KeepAlive (context);
			GC.KeepAlive (attrs);
		}

		/// <summary>
		/// Cached delegate for Java calling a managed override of generateAdapterValues, created
		/// once.
		/// </summary>
		static Delegate cb_generateAdapterValues_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request; later requests return the same instance.
		/// </summary>
		static Delegate GetGenerateAdapterValues_ZHandler ()
		{
			if (cb_generateAdapterValues_Z == null)
				cb_generateAdapterValues_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GenerateAdapterValues_Z);
			return cb_generateAdapterValues_Z;
		}

		static IntPtr n_GenerateAdapterValues_Z (IntPtr jnienv, IntPtr native__this, bool showOnlyFutureDates)
		{
			// Finds the managed wrapper for the Java this without taking ownership and calls the
			// virtual override. The returned managed list becomes a local Java list reference for
			// the caller.
			var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.GenerateAdapterValues (showOnlyFutureDates));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelHourPicker']/method[@name='generateAdapterValues' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("generateAdapterValues", "(Z)Ljava/util/List;", "GetGenerateAdapterValues_ZHandler")]
		protected override unsafe global::System.Collections.IList GenerateAdapterValues (bool showOnlyFutureDates)
		{
			// The key pairs the Java method name with its JNI signature: a boolean in, a
			// java.util.List out.
			const string __id = "generateAdapterValues.(Z)Ljava/util/List;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (showOnlyFutureDates);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned local reference goes to the JavaList wrapper, which takes ownership of
			// it.
			return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getCurrentHour;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate that lets Java read CurrentHour from a managed override.
		/// </summary>
		static Delegate GetGetCurrentHourHandler ()
		{
			if (cb_getCurrentHour == null)
				cb_getCurrentHour = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentHour);
			return cb_getCurrentHour;
		}

		static int n_GetCurrentHour (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override rather than the Java getter
			// supplies the value Java receives.
			return __this.CurrentHour;
		}
#pragma warning restore 0169

		public virtual unsafe int CurrentHour {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelHourPicker']/method[@name='getCurrentHour' and count(parameter)=0"
			[Register ("getCurrentHour", "()I", "GetGetCurrentHourHandler")]
			get {
				const string __id = "getCurrentHour.()I";
				// No arguments are passed, hence null. The int from Java getCurrentHour is
				// returned unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_init;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate through which Java reaches a managed override of init.
		/// </summary>
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Init);
			return cb_init;
		}

		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed Init. Unless a subclass overrides it, Init calls straight
			// back into the Java init.
			__this.Init ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelHourPicker']/method[@name='init' and count(parameter)=0"
		[Register ("init", "()V", "GetInitHandler")]
		protected override unsafe void Init ()
		{
			const string __id = "init.()V";
			// Calls Java init with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_initDefault;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for Java calling a managed override of initDefault.
		/// </summary>
		static Delegate GetInitDefaultHandler ()
		{
			if (cb_initDefault == null)
				cb_initDefault = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InitDefault);
			return cb_initDefault;
		}

		static IntPtr n_InitDefault (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is turned into a new Java string reference, which is returned to
			// the Java caller.
			return JNIEnv.NewString (__this.InitDefault ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelHourPicker']/method[@name='initDefault' and count(parameter)=0"
		[Register ("initDefault", "()Ljava/lang/String;", "GetInitDefaultHandler")]
		protected virtual unsafe string InitDefault ()
		{
			const string __id = "initDefault.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the Java string result to a .NET string and releases its local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for Java calling a managed override of onItemSelected.
		/// </summary>
		static Delegate cb_onItemSelected_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnItemSelected_ILjava_lang_String_Handler ()
		{
			if (cb_onItemSelected_ILjava_lang_String_ == null)
				cb_onItemSelected_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnItemSelected_ILjava_lang_String_);
			return cb_onItemSelected_ILjava_lang_String_;
		}

		static void n_OnItemSelected_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_item)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string argument is owned by the Java caller, so it is read without releasing its
			// reference.
			string item = JNIEnv.GetString (native_item, JniHandleOwnership.DoNotTransfer);
			__this.OnItemSelected (position, item);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelHourPicker']/method[@name='onItemSelected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onItemSelected", "(ILjava/lang/String;)V", "GetOnItemSelected_ILjava_lang_String_Handler")]
		protected virtual unsafe void OnItemSelected (int position, string item)
		{
			// A new local string reference is made for the call and deleted in finally, so an
			// exception from the Java call does not leak it.
			IntPtr native_item = JNIEnv.NewString (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument order follows the signature: position as int, then the item string.
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue (native_item);
				const string __id = "onItemSelected.(ILjava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
			}
		}

		static Delegate cb_setDefault_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDefault_Ljava_lang_String_Handler ()
		{
			if (cb_setDefault_Ljava_lang_String_ == null)
				cb_setDefault_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDefault_Ljava_lang_String_);
			return cb_setDefault_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the Java this and copies the incoming string before calling the virtual
		/// SetDefault.
		/// </summary>
		static void n_SetDefault_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string defaultValue = JNIEnv.GetString (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			__this.SetDefault (defaultValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelHourPicker']/method[@name='setDefault' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDefault", "(Ljava/lang/String;)V", "GetSetDefault_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDefault (string defaultValue)
		{
			// The Java copy of defaultValue exists only for this call and is deleted in finally
			// whether or not the call throws.
			IntPtr native_defaultValue = JNIEnv.NewString (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_defaultValue);
				const string __id = "setDefault.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_defaultValue);
			}
		}

		/// <summary>
		/// Cached delegate for Java calling a managed override of setHourChangedListener.
		/// </summary>
		static Delegate cb_setHourChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_OnHourChangedListener_;
#pragma warning disable 0169
		static Delegate GetSetHourChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_OnHourChangedListener_Handler ()
		{
			if (cb_setHourChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_OnHourChangedListener_ == null)
				cb_setHourChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_OnHourChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetHourChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_OnHourChangedListener_);
			return cb_setHourChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_OnHourChangedListener_;
		}

		static IntPtr n_SetHourChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_OnHourChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hourChangedListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var hourChangedListener = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker.IOnHourChangedListener> (native_hourChangedListener, JniHandleOwnership.DoNotTransfer);
			// The picker returned by the managed override goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.SetHourChangedListener (hourChangedListener));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelHourPicker']/method[@name='setHourChangedListener' and count(parameter)=1 and parameter[1][@type='com.github.galvolia.singledateandtimepicker.widget.WheelHourPicker.OnHourChangedListener']]"
		[Register ("setHourChangedListener", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelHourPicker$OnHourChangedListener;)Lcom/github/galvolia/singledateandtimepicker/widget/WheelHourPicker;", "GetSetHourChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_OnHourChangedListener_Handler")]
		public virtual unsafe global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker SetHourChangedListener (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker.IOnHourChangedListener hourChangedListener)
		{
			const string __id = "setHourChangedListener.(Lcom/github/galvolia/singledateandtimepicker/widget/WheelHourPicker$OnHourChangedListener;)Lcom/github/galvolia/singledateandtimepicker/widget/WheelHourPicker;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is passed as a null Java reference. The HourChanged remove path
			// relies on this to clear the registration.
			__args [0] = new JniArgumentValue ((hourChangedListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hourChangedListener).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Java method returns a WheelHourPicker. Its local reference is wrapped with
			// ownership transferred to the wrapper.
			var __rsval = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the listener wrapper alive until Java has received its handle.
			GC.KeepAlive (hourChangedListener);
			return __rsval;
		}

		static Delegate cb_setIsAmPm_Z;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for Java calling a managed override of setIsAmPm.
		/// </summary>
		static Delegate GetSetIsAmPm_ZHandler ()
		{
			if (cb_setIsAmPm_Z == null)
				cb_setIsAmPm_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsAmPm_Z);
			return cb_setIsAmPm_Z;
		}

		static void n_SetIsAmPm_Z (IntPtr jnienv, IntPtr native__this, bool isAmPm)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the boolean from Java unchanged to the managed virtual method.
			__this.SetIsAmPm (isAmPm);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelHourPicker']/method[@name='setIsAmPm' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIsAmPm", "(Z)V", "GetSetIsAmPm_ZHandler")]
		public virtual unsafe void SetIsAmPm (bool isAmPm)
		{
			// Calls Java setIsAmPm, unlike writing the IsAmPm property, which sets only the field.
			const string __id = "setIsAmPm.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isAmPm);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setMaxHour_I;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate through which Java reaches a managed override of setMaxHour.
		/// </summary>
		static Delegate GetSetMaxHour_IHandler ()
		{
			if (cb_setMaxHour_I == null)
				cb_setMaxHour_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMaxHour_I);
			return cb_setMaxHour_I;
		}

		static void n_SetMaxHour_I (IntPtr jnienv, IntPtr native__this, int maxHour)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxHour (maxHour);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelHourPicker']/method[@name='setMaxHour' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaxHour", "(I)V", "GetSetMaxHour_IHandler")]
		public virtual unsafe void SetMaxHour (int maxHour)
		{
			const string __id = "setMaxHour.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (maxHour);
			// The value is forwarded as given; no range check is done in this method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setMinHour_I;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate through which Java reaches a managed override of setMinHour.
		/// </summary>
		static Delegate GetSetMinHour_IHandler ()
		{
			if (cb_setMinHour_I == null)
				cb_setMinHour_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMinHour_I);
			return cb_setMinHour_I;
		}

		static void n_SetMinHour_I (IntPtr jnienv, IntPtr native__this, int minHour)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMinHour (minHour);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelHourPicker']/method[@name='setMinHour' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMinHour", "(I)V", "GetSetMinHour_IHandler")]
		public virtual unsafe void SetMinHour (int minHour)
		{
			const string __id = "setMinHour.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (minHour);
			// minHour is passed through unchecked. Nothing here compares it with the value given
			// to SetMaxHour.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for Java calling a managed override of setOnFinishedLoopListener.
		/// </summary>
		static Delegate cb_setOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_FinishedLoopListener_;
#pragma warning disable 0169
		static Delegate GetSetOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_FinishedLoopListener_Handler ()
		{
			if (cb_setOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_FinishedLoopListener_ == null)
				cb_setOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_FinishedLoopListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_FinishedLoopListener_);
			return cb_setOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_FinishedLoopListener_;
		}

		static IntPtr n_SetOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_FinishedLoopListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_finishedLoopListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var finishedLoopListener = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker.IFinishedLoopListener> (native_finishedLoopListener, JniHandleOwnership.DoNotTransfer);
			// The picker returned by the override is handed back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetOnFinishedLoopListener (finishedLoopListener));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelHourPicker']/method[@name='setOnFinishedLoopListener' and count(parameter)=1 and parameter[1][@type='com.github.galvolia.singledateandtimepicker.widget.WheelHourPicker.FinishedLoopListener']]"
		[Register ("setOnFinishedLoopListener", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelHourPicker$FinishedLoopListener;)Lcom/github/galvolia/singledateandtimepicker/widget/WheelHourPicker;", "GetSetOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_FinishedLoopListener_Handler")]
		public virtual unsafe global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker SetOnFinishedLoopListener (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker.IFinishedLoopListener finishedLoopListener)
		{
			const string __id = "setOnFinishedLoopListener.(Lcom/github/galvolia/singledateandtimepicker/widget/WheelHourPicker$FinishedLoopListener;)Lcom/github/galvolia/singledateandtimepicker/widget/WheelHourPicker;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener becomes a null Java reference. The FinishedLoop remove path uses
			// this to unregister.
			__args [0] = new JniArgumentValue ((finishedLoopListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) finishedLoopListener).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the WheelHourPicker returned by Java, taking ownership of its local reference.
			var __rsval = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the listener wrapper reachable until Java holds its handle.
			GC.KeepAlive (finishedLoopListener);
			return __rsval;
		}

		static Delegate cb_setStepSizeHours_I;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate through which Java reaches a managed override of setStepSizeHours.
		/// </summary>
		static Delegate GetSetStepSizeHours_IHandler ()
		{
			if (cb_setStepSizeHours_I == null)
				cb_setStepSizeHours_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStepSizeHours_I);
			return cb_setStepSizeHours_I;
		}

		static void n_SetStepSizeHours_I (IntPtr jnienv, IntPtr native__this, int hoursStep)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetStepSizeHours (hoursStep);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelHourPicker']/method[@name='setStepSizeHours' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setStepSizeHours", "(I)V", "GetSetStepSizeHours_IHandler")]
		public virtual unsafe void SetStepSizeHours (int hoursStep)
		{
			const string __id = "setStepSizeHours.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (hoursStep);
			// hoursStep is forwarded without validation, so zero or negative values reach Java as
			// they are.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Peer member table for the Java class. Every field, method and constructor call in this
		/// wrapper is looked up through it by the string keys above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelHourPicker", typeof (WheelHourPicker));

		/// <summary>
		/// Weak reference to the listener created by the HourChanged event. If its target has been
		/// collected, the next subscription builds and registers a new one.
		/// </summary>
		WeakReference weak_implementor_SetHourChangedListener;
		/// <summary>
		/// Same role for the FinishedLoop event, whose listener is registered through
		/// SetOnFinishedLoopListener.
		/// </summary>
		WeakReference weak_implementor_SetOnFinishedLoopListener;
	}
}
