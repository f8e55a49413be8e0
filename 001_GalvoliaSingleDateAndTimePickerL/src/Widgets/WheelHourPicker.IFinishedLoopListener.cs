/*
 * Declares the finished-loop callback contract shared by Java and .NET, and an invoker that lets
 * managed code call a Java object implementing it. When Java calls onFinishedLoop on a managed
 * implementation, the connector in the Register attribute leads the runtime to a cached delegate.
 * That delegate's static target resolves the managed peers and calls OnFinishedLoop. In the other
 * direction, the invoker checks the handle's type and keeps a global reference to the object's own
 * class. It looks up the method ID on the first call, then invokes the method through JNI.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Galvolia.SingleDateAndTimePickerLib.Widgets
{
	public partial class WheelHourPicker
	{
		[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/WheelHourPicker$FinishedLoopListener", "", "Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker/IFinishedLoopListenerInvoker")]
		public partial interface IFinishedLoopListener : IJavaObject, global::Java.Interop.IJavaPeerable
		{

			/// <summary>
			/// The JNI signature takes one WheelHourPicker and returns void. It must match the Java
			/// method exactly, because the invoker resolves the method ID from the same name and
			/// signature.
			/// </summary>
			[global::Android.Runtime.Register ("onFinishedLoop", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelHourPicker;)V", "GetOnFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_Handler:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker/IFinishedLoopListenerInvoker, Galvolia.SingleDateAndTimePicker")]
			void OnFinishedLoop (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker picker);
		}

		[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/WheelHourPicker$FinishedLoopListener", DoNotGenerateAcw=true)]
		internal partial class IFinishedLoopListenerInvoker : global::Java.Lang.Object, IFinishedLoopListener {

			/// <summary>
			/// Handle of the Java interface class, used only to check that a wrapped object really
			/// implements the interface.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the concrete class of the wrapped object. It is created in the
			/// constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed wrapper for a Java handle, with ownership handled as transfer
			/// says.
			/// </summary>
			public static IFinishedLoopListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker.IFinishedLoopListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. A handle of the wrong type is
			/// therefore rejected with an InvalidCastException naming both classes, and never
			/// becomes a peer.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.github.galvolia.singledateandtimepicker.widget.WheelHourPicker.FinishedLoopListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference and zeroes the field, so a second Dispose
				// skips the delete before base disposal runs.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IFinishedLoopListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is only valid in the current
				// native frame. Promoting it to a global reference and deleting the local one
				// keeps class_ref usable for later calls.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the native callback delegate on first request and caches it in a static
			/// field, so every registration reuses one instance.
			/// </summary>
			static Delegate GetOnFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_Handler ()
			{
				if (cb_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_ == null)
					cb_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_);
				return cb_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_;
			}

			static void n_OnFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_picker)
			{
				// Both references belong to the Java caller, hence DoNotTransfer. The wrappers are
				// looked up or created without taking over ownership.
				var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker.IFinishedLoopListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var picker = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker> (native_picker, JniHandleOwnership.DoNotTransfer);
				__this.OnFinishedLoop (picker);
			}
#pragma warning restore 0169

			IntPtr id_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_;
			public unsafe void OnFinishedLoop (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker picker)
			{
				// The method ID is resolved against the concrete class on first use and cached per
				// invoker instance. Zero means it has not been looked up yet.
				if (id_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_ == IntPtr.Zero)
					id_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_ = JNIEnv.GetMethodID (class_ref, "onFinishedLoop", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelHourPicker;)V");
				// One stack-allocated JValue slot per Java parameter, valid only for the duration
				// of this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (picker);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_, __args);
			}

			/// <summary>
			/// Peer member table keyed by the Java interface name. java_class_ref and ThresholdType
			/// both read from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelHourPicker$FinishedLoopListener", typeof (IFinishedLoopListenerInvoker));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Calls made through this wrapper are resolved against the wrapped object's own class
			/// rather than the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}
	}
}
