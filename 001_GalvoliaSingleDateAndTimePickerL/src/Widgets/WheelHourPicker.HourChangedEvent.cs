/*
 * Turns the Java hour-changed callback into a .NET HourChanged event carrying the picker and the
 * hour. Subscribing asks EventHelper to reuse the weakly held listener or create one, register it
 * through SetHourChangedListener, and append the delegate to its Handler. Unsubscribing removes
 * the delegate. When no delegate is left, it calls SetHourChangedListener(null) so Java stops
 * calling back.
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
		/// Immutable pair of the reporting picker and the hour value passed from Java. The hour is
		/// forwarded unchanged, with no range check here.
		/// </summary>
		public class HourChangedEventArgs : EventArgs
		{
			public HourChangedEventArgs (WheelHourPicker picker, int hour)
			{
				this.picker = picker;
				this.hour = hour;
			}

			private WheelHourPicker picker;
			private int hour;

			public WheelHourPicker Picker {
				get { return picker; }
			}

			public int Hour {
				get { return hour; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelHourPicker']/interface[@name='WheelHourPicker.OnHourChangedListener']"
		[Register ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelHourPicker_OnHourChangedListenerImplementor")]
		internal sealed class IOnHourChangedListenerImplementor : global::Java.Lang.Object, IOnHourChangedListener {

			/// <summary>
			/// Builds the Java-side listener instance, then stores the sender used as the first
			/// argument of every HourChanged invocation.
			/// </summary>
			public IOnHourChangedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelHourPicker_OnHourChangedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Lets the remove path detect that the last subscriber is gone and the Java listener
			/// can be cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnHourChangedListenerImplementor value)
			{
				return value.Handler == null;
			}

			private object sender;
			public EventHandler<HourChangedEventArgs> Handler;

			public void OnHourChanged (WheelHourPicker picker, int hour)
			{
				// Reads Handler once so the check and the call see the same delegate even if a
				// subscriber is removed in between.
				EventHandler<HourChangedEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new HourChangedEventArgs (picker, hour));
			}
		}

		public event EventHandler<HourChangedEventArgs> HourChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IOnHourChangedListener, IOnHourChangedListenerImplementor> (
						ref weak_implementor_SetHourChangedListener,
						__CreateIOnHourChangedListenerImplementor,
						__v => SetHourChangedListener (__v),
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnHourChangedListener, IOnHourChangedListenerImplementor> (
						ref weak_implementor_SetHourChangedListener,
						IOnHourChangedListenerImplementor.__IsEmpty,
						__v => SetHourChangedListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper. It gives the picker as sender, so handlers receive the
		/// picker rather than the listener object.
		/// </summary>
		IOnHourChangedListenerImplementor __CreateIOnHourChangedListenerImplementor ()
		{
			return new IOnHourChangedListenerImplementor (this);
		}

	}
}
