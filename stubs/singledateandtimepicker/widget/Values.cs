// Stand-in for the Java classes DateWithLabel (a date and the label a wheel shows for it; two are the
// same item when their dates are equal) and SingleDateAndTimeConstants of
// com.github.galvolia.singledateandtimepicker.widget.
namespace com.github.galvolia.singledateandtimepicker.widget
{
	public class DateWithLabel : global::java.lang.Object
	{
		public string label;
		public global::java.util.Date date;

		public DateWithLabel (string label, global::java.util.Date date)
		{
			this.label = label;
			this.date = date;
		}

		public override bool equals (object other) => other is DateWithLabel d && date.equals (d.date);
	}

	public class SingleDateAndTimeConstants : global::java.lang.Object
	{
		public const int DAYS_PADDING = 364;
		public const int MAX_HOUR_AM_PM = 12;
		public const int MAX_HOUR_DEFAULT = 23;
		public const int MAX_MINUTES = 59;
		public const int MAX_YEAR_DIFF = 100;
		public const int MIN_HOUR_DEFAULT = 0;
		public const int MIN_MINUTES = 0;
		public const int MIN_YEAR_DIFF = 150;
		public const int STEP_HOURS_DEFAULT = 1;
		public const int STEP_MINUTES_DEFAULT = 5;

		public SingleDateAndTimeConstants () {}
	}
}
