/*
 * Carries the picker's finished-loop callback between Java and C#, with the picker as its only
 * argument. A Java listener that reaches C# is wrapped by IFinishedLoopListenerInvoker, which
 * calls onFinishedLoop over JNI using a cached method ID. For the FinishedLoop event, one
 * IFinishedLoopListenerImplementor per picker is kept in a weak reference and registered through
 * SetOnFinishedLoopListener. Each Java callback becomes a FinishedLoopEventArgs raised with the
 * picker as sender, and removing the last handler clears the Java listener with null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvolia.SingleDateAndTimePickerLib.Widgets
{
	public partial class WheelDayOfMonthPicker
	{

		/// <summary>
		/// The third argument names the invoker type used to wrap a Java implementation of this
		/// interface that has no managed counterpart.
		/// </summary>
		[global::Android.Runtime.Register("com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker$FinishedLoopListener", "", "Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker/IFinishedLoopListenerInvoker")]
		public interface IFinishedLoopListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{

			/// <summary>
			/// The connector string names the invoker's static handler factory, which links this
			/// Java method to n_OnFinishedLoop when a C# class implements the interface.
			/// </summary>
			[global::Android.Runtime.Register("onFinishedLoop", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker;)V", "GetOnFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_Handler:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker/IFinishedLoopListenerInvoker, Galvolia.SingleDateAndTimePicker")]
			void OnFinishedLoop(global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker);

		}

		[global::Android.Runtime.Register("com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker$FinishedLoopListener", DoNotGenerateAcw = true)]
		internal class IFinishedLoopListenerInvoker : global::Java.Lang.Object, IFinishedLoopListener
		{
			/// <summary>
			/// Static peer data for the Java interface type. Instances keep their concrete class
			/// separately in class_ref.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers("com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker$FinishedLoopListener", typeof(IFinishedLoopListenerInvoker));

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

			public static IFinishedLoopListener GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IFinishedLoopListener>(handle, transfer);
			}

			/// <summary>
			/// Checked before the base takes the handle. An object that does not implement the Java
			/// interface raises InvalidCastException at construction rather than on a later call.
			/// </summary>
			static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance(handle), "com.github.galvolia.singledateandtimepicker.widget.WheelDayOfMonthPicker.FinishedLoopListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference before base disposal. The field is zeroed so a
			/// repeated Dispose does not delete it twice.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			/// <summary>
			/// Global reference to the wrapped object's actual Java class, needed for GetMethodID
			/// and returned as ThresholdClass until Dispose.
			/// </summary>
			IntPtr class_ref;

			public IFinishedLoopListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				// The class comes back as a local reference, valid only in the current JNI frame.
				// It is kept as a global reference and the local one is deleted immediately.
				IntPtr __class = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(__class);
				JNIEnv.DeleteLocalRef(__class);
			}

			/// <summary>
			/// Static delegate cache, created on the first request and then reused so the delegate
			/// stays reachable while Java can call it.
			/// </summary>
			static Delegate cb_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_;
#pragma warning disable 0169
			static Delegate GetOnFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_Handler()
			{
				if (cb_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_ == null)
					cb_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_);
				return cb_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_;
			}

			/// <summary>
			/// Called from Java. Handles are resolved without taking ownership since the caller
			/// still owns them, then the call goes to the managed listener.
			/// </summary>
			static void n_OnFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_(IntPtr jnienv, IntPtr native__this, IntPtr native_picker)
			{
				global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListener __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker>(native_picker, JniHandleOwnership.DoNotTransfer);
				__this.OnFinishedLoop(picker);
			}
#pragma warning restore 0169

			/// <summary>
			/// Filled lazily on the first OnFinishedLoop call and reused for the lifetime of the
			/// invoker.
			/// </summary>
			IntPtr id_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_;
			public unsafe void OnFinishedLoop(global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker)
			{
				if (id_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_ == IntPtr.Zero)
					id_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_ = JNIEnv.GetMethodID(class_ref, "onFinishedLoop", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker;)V");
				// A single argument: the picker's handle, or a null reference when picker is null.
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(picker == null ? IntPtr.Zero : ((global::Java.Lang.Object)picker).Handle);
				JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayOfMonthPicker_, __args);
			}

		}

		/// <summary>
		/// Carries the picker reported by Java. The event's sender is supplied separately by the
		/// implementor.
		/// </summary>
		public class FinishedLoopEventArgs : global::System.EventArgs
		{

			public FinishedLoopEventArgs(global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker)
			{
				this.picker = picker;
			}

			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker;
			public global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker Picker
			{
				get { return picker; }
			}
		}

		[global::Android.Runtime.Register("mono/com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker_FinishedLoopListenerImplementor")]
		internal sealed class IFinishedLoopListenerImplementor : global::Java.Lang.Object, IFinishedLoopListener
		{

			/// <summary>
			/// Value given as sender to each handler; the picker supplies itself.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates and constructs a Java object of the registered implementor class. Through
			/// TransferLocalRef this managed object becomes the owner of its local reference.
			/// </summary>
			public IFinishedLoopListenerImplementor(object sender) : base(
				global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/github/galvolia/singledateandtimepicker/widget/WheelDayOfMonthPicker_FinishedLoopListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
				this.sender = sender;
			}

			#pragma warning disable 0649
			/// <summary>
			/// All subscribed handlers as one delegate, modified only by the FinishedLoop add and
			/// remove lambdas.
			/// </summary>
			public EventHandler<FinishedLoopEventArgs> Handler;
			#pragma warning restore 0649

			public void OnFinishedLoop(global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker picker)
			{
				// The local copy guards against the delegate becoming null between the check and
				// the call.
				var __h = Handler;
				if (__h != null)
					__h(sender, new FinishedLoopEventArgs(picker));
			}

			/// <summary>
			/// Tells the remove path that no handlers are left, which triggers clearing the Java
			/// listener.
			/// </summary>
			internal static bool __IsEmpty(IFinishedLoopListenerImplementor value)
			{
				return value.Handler == null;
			}

		}

		public event EventHandler<FinishedLoopEventArgs> FinishedLoop
		{
			add
			{
				// Reuses the live implementor from the weak reference, or creates one and
				// registers it through SetOnFinishedLoopListener, before adding the handler.
				// Repeated subscriptions share one Java listener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListener, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListenerImplementor>(
						ref weak_implementor_SetOnFinishedLoopListener,
						__CreateIFinishedLoopListenerImplementor,
						SetOnFinishedLoopListener,
						__h => __h.Handler += value);
			}
			remove
			{
				// Once __IsEmpty reports the implementor has no handlers,
				// SetOnFinishedLoopListener(null) detaches it on the Java side.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListener, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListenerImplementor>(
						ref weak_implementor_SetOnFinishedLoopListener,
						global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListenerImplementor.__IsEmpty,
						__v => SetOnFinishedLoopListener(null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// The picker passes itself, so handlers receive it as sender.
		/// </summary>
		global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListenerImplementor __CreateIFinishedLoopListenerImplementor()
		{
			return new global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayOfMonthPicker.IFinishedLoopListenerImplementor(this);
		}
	}
}
