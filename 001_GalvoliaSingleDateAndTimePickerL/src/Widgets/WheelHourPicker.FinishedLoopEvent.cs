/*
 * Turns the Java finished-loop callback into a .NET FinishedLoop event on the picker. Adding a
 * handler goes through EventHelper. It reuses the weakly held listener object or builds one,
 * registers it with SetOnFinishedLoopListener, and chains the delegate onto its Handler field.
 * Removing a handler takes the delegate off again and, once Handler is empty, clears the Java
 * listener by passing null.
 */
using System;
using Android.Runtime;
using Android.Util;
using Java.Interop;

namespace Galvolia.SingleDateAndTimePickerLib.Widgets
{
	public partial class WheelHourPicker
	{
		/// <summary>
		/// Immutable carrier for the picker that reported the finished loop.
		/// </summary>
		public class FinishedLoopEventArgs : EventArgs
		{
			public FinishedLoopEventArgs (WheelHourPicker picker)
			{
				this.picker = picker;
			}

			private WheelHourPicker picker;

			public WheelHourPicker Picker {
				get { return picker; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelHourPicker']/interface[@name='WheelHourPicker.FinishedLoopListener']"
		[Register ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelHourPicker_FinishedLoopListenerImplementor")]
		internal sealed class IFinishedLoopListenerImplementor : global::Java.Lang.Object, IFinishedLoopListener {

			/// <summary>
			/// Creates the Java listener object for the registered class through its no-argument
			/// constructor. It then keeps the sender that every raised event reports.
			/// </summary>
			public IFinishedLoopListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelHourPicker_FinishedLoopListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			internal static bool __IsEmpty (IFinishedLoopListenerImplementor value)
			{
				// True once every handler has been removed. The remove path uses this to decide
				// when to unregister the Java listener.
				return value.Handler == null;
			}

			private object sender;
			public EventHandler<FinishedLoopEventArgs> Handler;

			public void OnFinishedLoop (WheelHourPicker picker)
			{
				// Copied to a local so that a handler removed between the null check and the call
				// cannot leave a null delegate to invoke. With no subscribers, the callback is
				// dropped.
				EventHandler<FinishedLoopEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new FinishedLoopEventArgs (picker));
			}
		}

		public event EventHandler<FinishedLoopEventArgs> FinishedLoop {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IFinishedLoopListener, IFinishedLoopListenerImplementor> (
						ref weak_implementor_SetOnFinishedLoopListener,
						__CreateIFinishedLoopListenerImplementor,
						__v => SetOnFinishedLoopListener (__v),
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IFinishedLoopListener, IFinishedLoopListenerImplementor> (
						ref weak_implementor_SetOnFinishedLoopListener,
						IFinishedLoopListenerImplementor.__IsEmpty,
						__v => SetOnFinishedLoopListener (null),
						__h => __h.Handler -= value);
			}
		}

		IFinishedLoopListenerImplementor __CreateIFinishedLoopListenerImplementor ()
		{
			return new IFinishedLoopListenerImplementor (this);
		}

	}
}
