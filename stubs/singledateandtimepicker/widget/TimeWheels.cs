// Stand-in for the Java classes WheelHourPicker, WheelMinutePicker and WheelAmPmPicker of
// com.github.galvolia.singledateandtimepicker.widget and their listener interfaces: hours from a minimum
// to a maximum by a step (1 to 12 on a 12-hour clock), minutes by a step, AM and PM.
using System;
using android.content;
using android.util;
using java.util;
using static com.github.galvolia.singledateandtimepicker.widget.SingleDateAndTimeConstants;

namespace com.github.galvolia.singledateandtimepicker.widget
{
	public class WheelHourPicker : WheelPicker
	{
		protected bool isAmPm;
		int minHour, maxHour, hoursStep;
		OnHourChangedListener hourChangedListener;
		FinishedLoopListener finishedLoopListener;

		public WheelHourPicker (Context context) : base (context) {}
		public WheelHourPicker (Context context, AttributeSet attrs) : base (context, attrs) {}

		protected override void init ()
		{
			minHour = MIN_HOUR_DEFAULT;
			maxHour = MAX_HOUR_DEFAULT;
			hoursStep = STEP_HOURS_DEFAULT;
		}

		protected override List generateAdapterValues (bool showOnlyFutureDates)
		{
			var hours = new ArrayList ();
			int max = isAmPm ? Math.Min (maxHour, MAX_HOUR_AM_PM) : maxHour;
			for (int h = isAmPm ? Math.Max (minHour, 1) : minHour; h <= max; h += hoursStep)
				hours.add (h.ToString ());
			return hours;
		}

		protected virtual string initDefault ()
		{
			int h = DateTime.Now.Hour;
			return (isAmPm ? (h + 11) % 12 + 1 : h).ToString ();
		}

		internal override object defaultItem () => initDefault ();
		internal override void itemSelected (int position, object item) => onItemSelected (position, (string) item);
		internal override void finishedLoop () => finishedLoopListener?.onFinishedLoop (this);

		protected virtual void onItemSelected (int position, string item) => hourChangedListener?.onHourChanged (this, int.Parse (item));

		public virtual int getCurrentHour () => int.Parse ((string) selectedItem ());
		public virtual void setDefault (string defaultValue) => selectDefault (defaultValue);
		public virtual void setIsAmPm (bool isAmPm) { this.isAmPm = isAmPm; updateAdapter (); }
		public virtual void setMinHour (int minHour) { this.minHour = minHour; updateAdapter (); }
		public virtual void setMaxHour (int maxHour) { this.maxHour = maxHour; updateAdapter (); }

		public virtual void setStepSizeHours (int hoursStep)
		{
			if (hoursStep < 1)
				throw new global::java.lang.IllegalArgumentException ("hours step must be at least 1");
			this.hoursStep = hoursStep;
			updateAdapter ();
		}

		public virtual WheelHourPicker setHourChangedListener (OnHourChangedListener hourChangedListener) { this.hourChangedListener = hourChangedListener; return this; }
		public virtual WheelHourPicker setOnFinishedLoopListener (FinishedLoopListener finishedLoopListener) { this.finishedLoopListener = finishedLoopListener; return this; }

		public interface OnHourChangedListener { void onHourChanged (WheelHourPicker picker, int hour); }
		public interface FinishedLoopListener { void onFinishedLoop (WheelHourPicker picker); }
	}

	public class WheelMinutePicker : WheelPicker
	{
		int stepMinutes;
		OnMinuteChangedListener onMinuteChangedListener;
		OnFinishedLoopListener onFinishedLoopListener;

		public WheelMinutePicker (Context context) : base (context) {}
		public WheelMinutePicker (Context context, AttributeSet attrs) : base (context, attrs) {}

		protected override void init () => stepMinutes = STEP_MINUTES_DEFAULT;

		protected override List generateAdapterValues (bool showOnlyFutureDates)
		{
			var minutes = new ArrayList ();
			for (int m = MIN_MINUTES; m <= MAX_MINUTES; m += stepMinutes)
				minutes.add (m.ToString ("D2"));
			return minutes;
		}

		protected virtual string initDefault () => (DateTime.Now.Minute / stepMinutes * stepMinutes).ToString ("D2");

		internal override object defaultItem () => initDefault ();
		internal override void itemSelected (int position, object item) => onItemSelected (position, (string) item);
		internal override void finishedLoop () => onFinishedLoopListener?.onFinishedLoop (this);

		protected virtual void onItemSelected (int position, string item) => onMinuteChangedListener?.onMinuteChanged (this, int.Parse (item));

		public virtual int getCurrentMinute () => int.Parse ((string) selectedItem ());

		public virtual void setStepSizeMinutes (int stepMinutes)
		{
			if (stepMinutes < 1)
				throw new global::java.lang.IllegalArgumentException ("minutes step must be at least 1");
			this.stepMinutes = stepMinutes;
			updateAdapter ();
		}

		public virtual WheelMinutePicker setOnMinuteChangedListener (OnMinuteChangedListener onMinuteChangedListener) { this.onMinuteChangedListener = onMinuteChangedListener; return this; }
		public virtual WheelMinutePicker setOnFinishedLoopListener (OnFinishedLoopListener onFinishedLoopListener) { this.onFinishedLoopListener = onFinishedLoopListener; return this; }

		public interface OnMinuteChangedListener { void onMinuteChanged (WheelMinutePicker picker, int minutes); }
		public interface OnFinishedLoopListener { void onFinishedLoop (WheelMinutePicker picker); }
	}

	public class WheelAmPmPicker : WheelPicker
	{
		public const int INDEX_AM = 0;
		public const int INDEX_PM = 1;

		AmPmListener amPmListener;

		public WheelAmPmPicker (Context context) : base (context) {}
		public WheelAmPmPicker (Context context, AttributeSet attrs) : base (context, attrs) {}

		protected override void init () {}

		protected override List generateAdapterValues (bool showOnlyFutureDates)
		{
			var texts = new ArrayList ();
			// This stub always puts the fixed English texts AM and PM on the wheel, where the
			// library reads both texts from its string resources, so they follow the app's
			// language there.
			texts.add ("AM");
			texts.add ("PM");
			return texts;
		}

		protected virtual string initDefault () => DateTime.Now.Hour < 12 ? "AM" : "PM";

		internal override object defaultItem () => initDefault ();
		internal override void itemSelected (int position, object item) => onItemSelected (position, (string) item);

		protected virtual void onItemSelected (int position, string item) => amPmListener?.onAmPmChanged (this, isAmPosition (position));

		public virtual bool isAm () => isAmPosition (selected);
		public virtual bool isPm () => selected == INDEX_PM;
		public virtual bool isAmPosition (int position) => position == INDEX_AM;
		public virtual void setAmPmListener (AmPmListener amPmListener) => this.amPmListener = amPmListener;

		public interface AmPmListener { void onAmPmChanged (WheelAmPmPicker pmPicker, bool isAm); }
	}
}
