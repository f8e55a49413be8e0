/*
 * Carries the picker's day-of-month selection callback between Java and C# in both directions. A
 * Java listener that reaches C# is wrapped by IDayOfMonthSelectedListenerInvoker, which forwards
 * OnDayOfMonthSelected over JNI. In the other direction, the DayOfMonthSelected event keeps one
 * IDayOfMonthSelectedListenerImplementor per picker in a weak reference and registers it through
 * SetDayOfMonthSelectedListener. The implementor turns each Java callback into a
 * DayOfMonthSelectedEventArgs raised with the picker as sender. Removing the last handler calls
 * the setter with null, so Java stops calling back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvolia.SingleDateAndTimePickerLib.Widgets
{
	public partial class WheelDayOfMonthPicker
	{

		/// <summary>
		/// The third argument names the invoker type used when a Java object implementing this
		/// interface has to be handed to C# without a managed implementation.
		/// </summary>
		[global::Android.Runtime.Register("com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker$DayOfMonthSelectedListener", "", "Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker/IDayOfMonthSelectedListenerInvoker")]
		public interface IDayOfMonthSelectedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{

			/// <summary>
			/// The connector string names the static handler factory in the invoker, which binds
			/// this Java method to the managed callback when a C# class implements the interface.
			/// </summary>
			[global::Android.Runtime.Register("onDayOfMonthSelected", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker;I)V", "GetOnDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_IHandler:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker/IDayOfMonthSelectedListenerInvoker, Galvolia.SingleDateAndTimePicker")]
			void OnDayOfMonthSelected(global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker, int dayIndex);

		}

		[global::Android.Runtime.Register("com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker$DayOfMonthSelectedListener", DoNotGenerateAcw = true)]
		internal class IDayOfMonthSelectedListenerInvoker : global::Java.Lang.Object, IDayOfMonthSelectedListener
		{
			/// <summary>
			/// Static peer data for the Java interface. java_class_ref reads the interface class
			/// from it, while each instance keeps its own concrete class in class_ref.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers("com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker$DayOfMonthSelectedListener", typeof(IDayOfMonthSelectedListenerInvoker));

			static IntPtr java_class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			public static IDayOfMonthSelectedListener GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IDayOfMonthSelectedListener>(handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. A handle of the wrong Java type
			/// therefore fails here with InvalidCastException instead of producing a wrapper whose
			/// calls fail later.
			/// </summary>
			static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance(handle), "com.github.galvolia.singledateandtimepicker.widget.WheelDayOfMonthPicker.DayOfMonthSelectedListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference taken in the constructor before the base
			/// disposes the object. Zeroing the field makes a second Dispose skip the delete.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class. It is used for the
			/// method ID lookup and as ThresholdClass, and stays valid from construction until
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			public IDayOfMonthSelectedListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				// GetObjectClass returns a local reference that stops being valid when the current
				// JNI frame ends. It is promoted to a global reference, and the local one is freed
				// at once.
				IntPtr __class = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(__class);
				JNIEnv.DeleteLocalRef(__class);
			}

			/// <summary>
			/// Built once on first request, then kept rooted by this static field for as long as
			/// Java may call it.
			/// </summary>
			static Delegate cb_onDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_I;
#pragma warning disable 0169
			static Delegate GetOnDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_IHandler()
			{
				if (cb_onDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_I == null)
					cb_onDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_OnDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_I);
				return cb_onDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_I;
			}

			/// <summary>
			/// Entry point called from Java. Both handles are resolved with DoNotTransfer because
			/// Java still owns those references, and the call is then dispatched to the managed
			/// implementation.
			/// </summary>
			static void n_OnDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_I(IntPtr jnienv, IntPtr native__this, IntPtr native_picker, int dayIndex)
			{
				global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListener __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker>(native_picker, JniHandleOwnership.DoNotTransfer);
				__this.OnDayOfMonthSelected(picker, dayIndex);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the Java method ID. It is looked up from class_ref on the
			/// first call to OnDayOfMonthSelected and reused afterwards.
			/// </summary>
			IntPtr id_onDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_I;
			public unsafe void OnDayOfMonthSelected(global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker, int dayIndex)
			{
				if (id_onDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_I == IntPtr.Zero)
					id_onDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_I = JNIEnv.GetMethodID(class_ref, "onDayOfMonthSelected", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker;I)V");
				// Arguments follow the JNI signature order: the picker's handle (a null reference
				// when picker is null), then dayIndex as a Java int.
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(picker == null ? IntPtr.Zero : ((global::Java.Lang.Object)picker).Handle);
				__args[1] = new JValue(dayIndex);
				JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onDayOfMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_I, __args);
			}

		}

		/// <summary>
		/// Holds the two callback values as received. The event's sender is supplied separately by
		/// the implementor.
		/// </summary>
		public class DayOfMonthSelectedEventArgs : global::System.EventArgs
		{

			public DayOfMonthSelectedEventArgs(global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker, int dayIndex)
			{
				this.picker = picker;
				this.dayIndex = dayIndex;
			}

			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker;
			public global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker Picker
			{
				get { return picker; }
			}

			int dayIndex;
			public int DayIndex
			{
				get { return dayIndex; }
			}
		}

		[global::Android.Runtime.Register("mono/com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker_DayOfMonthSelectedListenerImplementor")]
		internal sealed class IDayOfMonthSelectedListenerImplementor : global::Java.Lang.Object, IDayOfMonthSelectedListener
		{

			/// <summary>
			/// Passed as sender to every handler. The picker passes itself when it creates the
			/// implementor.
			/// </summary>
			object sender;

			/// <summary>
			/// The two StartCreateInstance and FinishCreateInstance calls create and construct a
			/// Java object of the registered implementor class. The base takes ownership of its
			/// local reference through TransferLocalRef.
			/// </summary>
			public IDayOfMonthSelectedListenerImplementor(object sender) : base(
				global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker_DayOfMonthSelectedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
				this.sender = sender;
			}

			#pragma warning disable 0649
			/// <summary>
			/// Combined delegate of all subscribed handlers, changed only through the add and
			/// remove lambdas of the event.
			/// </summary>
			public EventHandler<DayOfMonthSelectedEventArgs> Handler;
			#pragma warning restore 0649

			public void OnDayOfMonthSelected(global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker, int dayIndex)
			{
				// The delegate is copied first, so a handler removed on another thread between the
				// null check and the call cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h(sender, new DayOfMonthSelectedEventArgs(picker, dayIndex));
			}

			/// <summary>
			/// The remove path uses this to decide when no handlers are left and the Java listener
			/// should be cleared.
			/// </summary>
			internal static bool __IsEmpty(IDayOfMonthSelectedListenerImplementor value)
			{
				return value.Handler == null;
			}

		}

		public event EventHandler<DayOfMonthSelectedEventArgs> DayOfMonthSelected
		{
			add
			{
				// The helper reuses the implementor held in the weak reference if it is still
				// alive. Otherwise it creates one with
				// __CreateIDayOfMonthSelectedListenerImplementor and registers it with
				// SetDayOfMonthSelectedListener, then appends the handler. Two subscriptions
				// therefore still register a single Java listener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListener, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListenerImplementor>(
						ref weak_implementor_SetDayOfMonthSelectedListener,
						__CreateIDayOfMonthSelectedListenerImplementor,
						SetDayOfMonthSelectedListener,
						__h => __h.Handler += value);
			}
			remove
			{
				// After the handler is taken out, the setter is called with null once __IsEmpty
				// reports no handlers left. Java then holds no listener for an event nobody
				// listens to.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListener, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListenerImplementor>(
						ref weak_implementor_SetDayOfMonthSelectedListener,
						global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListenerImplementor.__IsEmpty,
						__v => SetDayOfMonthSelectedListener(null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes the picker itself, so every DayOfMonthSelected handler receives this picker as
		/// sender.
		/// </summary>
		global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListenerImplementor __CreateIDayOfMonthSelectedListenerImplementor()
		{
			return new global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListenerImplementor(this);
		}
	}
}
