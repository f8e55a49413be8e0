/*
 * Declares the hour-changed callback contract, taking a picker and an int hour, for both Java and
 * .NET. It also declares an invoker for Java objects that implement it. A Java call to
 * onHourChanged on a managed implementation reaches the static n_ method through the cached
 * delegate named in the Register attribute. That method maps the handles to managed objects and
 * calls OnHourChanged. Managed calls on the invoker travel the other way. The type check, the
 * global class reference and a lazily looked-up method ID let it call the Java method with both
 * arguments packed as JValues.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Galvolia.SingleDateAndTimePickerLib.Widgets
{
	public partial class WheelHourPicker
	{
		[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/WheelHourPicker$OnHourChangedListener", "", "Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker/IOnHourChangedListenerInvoker")]
		public partial interface IOnHourChangedListener : IJavaObject, global::Java.Interop.IJavaPeerable
		{

			/// <summary>
			/// The signature takes a WheelHourPicker and an int and returns void. The invoker
			/// repeats it for its method lookup, so the two must stay identical.
			/// </summary>
			[global::Android.Runtime.Register ("onHourChanged", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelHourPicker;I)V", "GetOnHourChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_IHandler:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker/IOnHourChangedListenerInvoker, Galvolia.SingleDateAndTimePicker")]
			void OnHourChanged (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker picker, int hour);
		}

		[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/WheelHourPicker$OnHourChangedListener", DoNotGenerateAcw=true)]
		internal partial class IOnHourChangedListenerInvoker : global::Java.Lang.Object, IOnHourChangedListener {

			/// <summary>
			/// Class handle of the Java interface, used by Validate to test each handle before it
			/// is wrapped.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class. It is kept for the invoker's
			/// lifetime so the method ID lookup has a valid class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Maps a Java handle to its managed wrapper under the given ownership rule.
			/// </summary>
			public static IOnHourChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker.IOnHourChangedListener> (handle, transfer);
			}

			/// <summary>
			/// Checked before any wrapper state exists. A handle of another type throws
			/// InvalidCastException instead of producing a broken peer.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.github.galvolia.singledateandtimepicker.widget.WheelHourPicker.OnHourChangedListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference at most once. The zero check and reset make
			/// repeated disposal harmless.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle passes through Validate first. Only after that is the object's class
			/// fetched as a local reference, promoted to a global one, and the local copy deleted.
			/// </summary>
			public IOnHourChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the native-to-managed callback, created once per process.
			/// </summary>
			static Delegate cb_onHourChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_I;
#pragma warning disable 0169
			/// <summary>
			/// Returns the cached delegate, wrapping n_OnHourChanged on first use.
			/// </summary>
			static Delegate GetOnHourChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_IHandler ()
			{
				if (cb_onHourChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_I == null)
					cb_onHourChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnHourChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_I);
				return cb_onHourChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_I;
			}

			/// <summary>
			/// The int hour arrives by value and needs no conversion. The picker and listener
			/// references are owned by Java and are wrapped without transfer.
			/// </summary>
			static void n_OnHourChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_I (IntPtr jnienv, IntPtr native__this, IntPtr native_picker, int hour)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker.IOnHourChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var picker = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker> (native_picker, JniHandleOwnership.DoNotTransfer);
				__this.OnHourChanged (picker, hour);
			}
#pragma warning restore 0169

			IntPtr id_onHourChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_I;
			public unsafe void OnHourChanged (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelHourPicker picker, int hour)
			{
				// Looked up on the first call only, then reused for every later call on this
				// invoker.
				if (id_onHourChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_I == IntPtr.Zero)
					id_onHourChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_I = JNIEnv.GetMethodID (class_ref, "onHourChanged", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelHourPicker;I)V");
				// Two argument slots, in the Java parameter order: picker first, then hour.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (picker);
				__args [1] = new JValue (hour);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onHourChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelHourPicker_I, __args);
			}

			/// <summary>
			/// Peer member table for the Java interface, supplying the class handle and managed
			/// peer type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelHourPicker$OnHourChangedListener", typeof (IOnHourChangedListenerInvoker));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The wrapped object's concrete class, not the interface, serves as the class for
			/// resolving calls.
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
