// Stand-in for the Java classes WheelDayOfMonthPicker, WheelDayPicker, WheelMonthPicker and
// WheelYearPicker of com.github.galvolia.singledateandtimepicker.widget and their listener interfaces:
// the days of a month, days around today labelled by a date format (today by its own text), the twelve
// months by name or number, and years from a minimum to a maximum.
using System;
using android.content;
using android.util;
using java.text;
using java.util;
using static com.github.galvolia.singledateandtimepicker.widget.SingleDateAndTimeConstants;

namespace com.github.galvolia.singledateandtimepicker.widget
{
	public class WheelDayOfMonthPicker : WheelPicker
	{
		int daysInMonth;
		DayOfMonthSelectedListener dayOfMonthSelectedListener;
		FinishedLoopListener finishedLoopListener;

		public WheelDayOfMonthPicker (Context context) : base (context) {}
		public WheelDayOfMonthPicker (Context context, AttributeSet attrs) : base (context, attrs) {}

		protected override void init () => daysInMonth = DateTime.DaysInMonth (DateTime.Today.Year, DateTime.Today.Month);

		protected override List generateAdapterValues (bool showOnlyFutureDates)
		{
			var days = new ArrayList ();
			for (int d = 1; d <= daysInMonth; d++)
				days.add (d.ToString ());
			return days;
		}

		protected virtual string initDefault () => DateTime.Today.Day.ToString ();

		internal override object defaultItem () => initDefault ();
		internal override void itemSelected (int position, object item) => onItemSelected (position, (string) item);
		internal override void finishedLoop () => finishedLoopListener?.onFinishedLoop (this);

		protected virtual void onItemSelected (int position, string item) => dayOfMonthSelectedListener?.onDayOfMonthSelected (this, position);

		public virtual int getCurrentDay () => int.Parse ((string) selectedItem ());
		public virtual int getDaysInMonth () => daysInMonth;
		public virtual void setDaysInMonth (int daysInMonth) { this.daysInMonth = daysInMonth; updateAdapter (); }
		public virtual void setDayOfMonthSelectedListener (DayOfMonthSelectedListener listener) => dayOfMonthSelectedListener = listener;
		public virtual void setOnFinishedLoopListener (FinishedLoopListener finishedLoopListener) => this.finishedLoopListener = finishedLoopListener;

		public interface DayOfMonthSelectedListener { void onDayOfMonthSelected (WheelDayOfMonthPicker picker, int dayIndex); }
		public interface FinishedLoopListener { void onFinishedLoop (WheelDayOfMonthPicker picker); }
	}

	public class WheelDayPicker : WheelPicker
	{
		int dayCount;
		SimpleDateFormat simpleDateFormat;
		DateWithLabel todayText;
		OnDaySelectedListener onDaySelectedListener;

		public WheelDayPicker (Context context) : base (context) {}
		public WheelDayPicker (Context context, AttributeSet attrs) : base (context, attrs) {}

		protected override void init ()
		{
			dayCount = DAYS_PADDING;
			simpleDateFormat = new SimpleDateFormat ("EEE d MMM");
		}

		protected override List generateAdapterValues (bool showOnlyFutureDates)
		{
			var days = new ArrayList ();
			for (int i = showOnlyFutureDates ? 0 : -dayCount; i <= dayCount; i++)
				days.add (dayItem (DateTime.Today.AddDays (i)));
			return days;
		}

		// A day at local midnight, labelled by the format, or by the today text on the day that text names.
		DateWithLabel dayItem (DateTime day)
		{
			var date = new Date (new DateTimeOffset (day).ToUnixTimeMilliseconds ());
			bool today = todayText != null && DateTimeOffset.FromUnixTimeMilliseconds (todayText.date.getTime ()).LocalDateTime.Date == day;
			return new DateWithLabel (today ? todayText.label : simpleDateFormat.format (date), date);
		}

		protected virtual DateWithLabel initDefault () => dayItem (DateTime.Today);

		internal override object defaultItem () => initDefault ();
		internal override void itemSelected (int position, object item) => onItemSelected (position, (DateWithLabel) item);

		protected virtual void onItemSelected (int position, DateWithLabel item) => onDaySelectedListener?.onDaySelected (this, position, item.label, item.date);

		public virtual Date getCurrentDate () => ((DateWithLabel) selectedItem ()).date;
		public virtual void setDayCount (int dayCount) { this.dayCount = dayCount; updateAdapter (); }
		public virtual WheelDayPicker setDayFormatter (SimpleDateFormat simpleDateFormat) { this.simpleDateFormat = simpleDateFormat; updateAdapter (); return this; }
		public virtual void setTodayText (DateWithLabel today) { todayText = today; updateAdapter (); }
		public virtual void setOnDaySelectedListener (OnDaySelectedListener onDaySelectedListener) => this.onDaySelectedListener = onDaySelectedListener;

		public interface OnDaySelectedListener { void onDaySelected (WheelDayPicker picker, int position, string name, Date date); }
	}

	public class WheelMonthPicker : WheelPicker
	{
		string monthFormat;
		bool displayNumbers;
		MonthSelectedListener listener;

		public WheelMonthPicker (Context context) : base (context) {}
		public WheelMonthPicker (Context context, AttributeSet attrs) : base (context, attrs) {}

		protected override void init () => monthFormat = "MMMM";

		protected override List generateAdapterValues (bool showOnlyFutureDates)
		{
			var months = new ArrayList ();
			for (int m = 0; m < 12; m++)
				months.add (monthName (m));
			return months;
		}

		string monthName (int month) => displayNumbers ? (month + 1).ToString ()
			: new SimpleDateFormat (monthFormat).format (new Date (new DateTimeOffset (new DateTime (DateTime.Today.Year, month + 1, 1)).ToUnixTimeMilliseconds ()));

		protected virtual string initDefault () => monthName (DateTime.Today.Month - 1);

		internal override object defaultItem () => initDefault ();
		internal override void itemSelected (int position, object item) => onItemSelected (position, (string) item);

		// The month passing the middle while the wheel turns, before it settles.
		public override void onTouchScroll (int position)
		{
			onItemCurrentScroll (position, (string) items.get (position));
			base.onTouchScroll (position);
		}

		protected virtual void onItemCurrentScroll (int position, string item) {}
		protected virtual void onItemSelected (int position, string item) => listener?.onMonthSelected (this, position, item);

		public virtual int getCurrentMonth () => selected;
		public virtual string getMonthFormat () => monthFormat;
		public virtual void setMonthFormat (string format) { monthFormat = format; updateAdapter (); }
		public virtual bool displayMonthNumbers () => displayNumbers;
		public virtual void setDisplayMonthNumbers (bool displayMonthNumbers) { displayNumbers = displayMonthNumbers; updateAdapter (); }
		public virtual void setOnMonthSelectedListener (MonthSelectedListener listener) => this.listener = listener;

		public interface MonthSelectedListener { void onMonthSelected (WheelMonthPicker picker, int monthIndex, string monthName); }
	}

	public class WheelYearPicker : WheelPicker
	{
		protected int minYear;
		protected int maxYear;
		OnYearSelectedListener onYearSelectedListener;

		public WheelYearPicker (Context context) : base (context) {}
		public WheelYearPicker (Context context, AttributeSet attrs) : base (context, attrs) {}

		protected override void init ()
		{
			minYear = DateTime.Today.Year - MIN_YEAR_DIFF;
			maxYear = DateTime.Today.Year + MAX_YEAR_DIFF;
		}

		protected override List generateAdapterValues (bool showOnlyFutureDates)
		{
			var years = new ArrayList ();
			for (int y = minYear; y <= maxYear; y++)
				years.add (y.ToString ());
			return years;
		}

		protected virtual string initDefault () => DateTime.Today.Year.ToString ();

		internal override object defaultItem () => initDefault ();
		internal override void itemSelected (int position, object item) => onItemSelected (position, (string) item);

		protected virtual void onItemSelected (int position, string item) => onYearSelectedListener?.onYearSelected (this, position, int.Parse (item));

		public virtual int getCurrentYear () => int.Parse ((string) selectedItem ());
		public virtual void setMinYear (int minYear) { this.minYear = minYear; updateAdapter (); }
		public virtual void setMaxYear (int maxYear) { this.maxYear = maxYear; updateAdapter (); }
		public virtual void setOnYearSelectedListener (OnYearSelectedListener onYearSelectedListener) => this.onYearSelectedListener = onYearSelectedListener;

		public interface OnYearSelectedListener { void onYearSelected (WheelYearPicker picker, int position, int year); }
	}
}
