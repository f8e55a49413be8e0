// Tests of part 001's date and time wheels and its plain values, through the part's
// own classes on the stand-in host; a user's scroll is StandIn.Host.ScrollTo.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Content;
using Galvolia.SingleDateAndTimePickerLib.Widgets;
using Java.Text;
using StandIn;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Checks each wheel by setting its range or format, scrolling it with Host.ScrollTo to an item
	/// index and reading back the current value and what its events or listeners received. Small
	/// subclasses reach the protected GenerateAdapterValues to compare item lists, or override it
	/// and OnItemSelected to show that a subclass's own items drive selection. Indexes are
	/// positions in the item list, so a value follows from range and step: with hours 6 to 18 in
	/// steps of 4, index 3 is 18.
	/// </summary>
	public class WheelTests
	{
		readonly Context context = Host.CreateContext ();

		class HourWheel : WheelHourPicker
		{
			public HourWheel (Context context) : base (context) {}
			/// <summary>
			/// Builds the items without limiting them to future dates and parses each label back to
			/// a number.
			/// </summary>
			public IEnumerable<int> Items => GenerateAdapterValues (false).Cast<string> ().Select (int.Parse);
		}

		class MinuteWheel : WheelMinutePicker
		{
			public MinuteWheel (Context context) : base (context) {}
			public IEnumerable<int> Items => GenerateAdapterValues (false).Cast<string> ().Select (int.Parse);
		}

		class YearWheel : WheelYearPicker
		{
			public YearWheel (Context context) : base (context) {}
			public IEnumerable<int> Items => GenerateAdapterValues (false).Cast<string> ().Select (int.Parse);
			/// <summary>
			/// Exposes the protected bounds so the test can read what the setters stored.
			/// </summary>
			public (int, int) Bounds => (MinYear, MaxYear);
		}

		class NightHours : WheelHourPicker
		{
			public string Seen;
			public NightHours (Context context) : base (context) {}
			/// <summary>
			/// Three fixed items replace the hour range, so index 2 is 23.
			/// </summary>
			protected override IList GenerateAdapterValues (bool showOnlyFutureDates) => new List<string> { "21", "22", "23" };
			protected override void OnItemSelected (int position, string item)
			{
				Seen = position + ":" + item;
				// The base call keeps the wheel's own selection handling, which the test checks
				// through CurrentHour and HourChanged.
				base.OnItemSelected (position, item);
			}
		}

		class MinuteListener : Java.Lang.Object, WheelMinutePicker.IOnMinuteChangedListener, WheelMinutePicker.IOnFinishedLoopListener
		{
			public readonly List<int> Minutes = new List<int> ();
			public int Loops;
			public void OnMinuteChanged (WheelMinutePicker picker, int minutes) => Minutes.Add (minutes);
			public void OnFinishedLoop (WheelMinutePicker picker) => Loops++;
		}

		/// <summary>
		/// The expected label for a day counted from today, in the invariant culture so names don't
		/// depend on the machine's language.
		/// </summary>
		static string Day (int fromToday, string format) => DateTime.Today.AddDays (fromToday).ToString (format, CultureInfo.InvariantCulture);

		static Java.Util.Date Now () => new Java.Util.Date (DateTimeOffset.Now.ToUnixTimeMilliseconds ());

		[Fact]
		public void HourWheelIsShapedSelectsAndReportsHoursAndLoops ()
		{
			var wheel = new WheelHourPicker (context);
			wheel.SetMinHour (6);
			wheel.SetMaxHour (18);
			wheel.SetStepSizeHours (4);
			// The items are 6, 10, 14 and 18, so 14 is index 2.
			wheel.SetDefault ("14");
			Assert.Equal (14, wheel.CurrentHour);
			var hours = new List<int> ();
			int loops = 0;
			wheel.HourChanged += (s, e) => hours.Add (e.Hour);
			wheel.FinishedLoop += (s, e) => loops++;
			// Index 3 is 18, then index 0 is 6; this return to the first item is the one finished
			// loop counted below.
			Host.ScrollTo (wheel, 3);
			Host.ScrollTo (wheel, 0);
			wheel.SetMinHour (0);
			wheel.SetMaxHour (23);
			wheel.SetStepSizeHours (1);
			// With the full range in AM/PM mode, index 11 reports 12.
			wheel.SetIsAmPm (true);
			Host.ScrollTo (wheel, 11);
			Assert.Equal (new [] { 18, 6, 12 }, hours);
			Assert.Equal (1, loops);
			Assert.Equal (12, wheel.CurrentHour);
		}

		[Fact]
		public void MinuteWheelStepsAndTellsItsListeners ()
		{
			var wheel = new WheelMinutePicker (context);
			var listener = new MinuteListener ();
			// Steps of 20 give 0, 20 and 40, so index 2 is 40.
			wheel.SetStepSizeMinutes (20);
			wheel.SetOnMinuteChangedListener (listener).SetOnFinishedLoopListener (listener);
			Host.ScrollTo (wheel, 2);
			Assert.Equal (40, wheel.CurrentMinute);
			Host.ScrollTo (wheel, 0);
			Assert.Equal (new [] { 40, 0 }, listener.Minutes);
			Assert.Equal (1, listener.Loops);
		}

		[Fact]
		public void AmPmWheelTellsAmFromPm ()
		{
			var wheel = new WheelAmPmPicker (context);
			var heard = new List<bool> ();
			wheel.AmPmChanged += (s, e) => heard.Add (e.IsAm);
			Host.ScrollTo (wheel, WheelAmPmPicker.IndexPm);
			Assert.True (wheel.IsPm && !wheel.IsAm);
			Host.ScrollTo (wheel, WheelAmPmPicker.IndexAm);
			Assert.True (wheel.IsAm && !wheel.IsPm);
			Assert.Equal (new [] { false, true }, heard);
			Assert.True (wheel.IsAmPosition (WheelAmPmPicker.IndexAm));
			Assert.False (wheel.IsAmPosition (WheelAmPmPicker.IndexPm));
		}

		[Fact]
		public void DayOfMonthWheelFollowsTheDaysInTheMonth ()
		{
			var wheel = new WheelDayOfMonthPicker (context);
			wheel.DaysInMonth = 28;
			Assert.Equal (28, wheel.DaysInMonth);
			var indexes = new List<int> ();
			int loops = 0;
			wheel.DayOfMonthSelected += (s, e) => indexes.Add (e.DayIndex);
			wheel.FinishedLoop += (s, e) => loops++;
			// Days count from 1, so index 27 is day 28, while the event reports the index.
			Host.ScrollTo (wheel, 27);
			Assert.Equal (28, wheel.CurrentDay);
			Host.ScrollTo (wheel, 0);
			// Raising the month to 30 days makes index 29, day 30, reachable.
			wheel.DaysInMonth = 30;
			Host.ScrollTo (wheel, 29);
			Assert.Equal (30, wheel.CurrentDay);
			Assert.Equal (new [] { 27, 0, 29 }, indexes);
			Assert.Equal (1, loops);
		}

		[Fact]
		public void DayWheelLabelsDaysAroundTodayAndReportsTheDate ()
		{
			var wheel = new WheelDayPicker (context);
			// With a day count of 2, today sits at index 2 and index 4 is two days ahead, labelled
			// by the formatter.
			wheel.SetDayCount (2);
			wheel.SetDayFormatter (new SimpleDateFormat ("yyyy-MM-dd"));
			wheel.SetTodayText (new DateWithLabel ("Today", Now ()));
			var seen = new List<WheelDayPicker.DaySelectedEventArgs> ();
			wheel.DaySelected += (s, e) => seen.Add (e);
			Host.ScrollTo (wheel, 4);
			Host.ScrollTo (wheel, 2);
			Assert.Equal (new [] { "4 " + Day (2, "yyyy-MM-dd"), "2 Today" }, seen.Select (e => e.Position + " " + e.Name));
			// The date the event carried is the same object the wheel keeps as current.
			Assert.Same (seen [1].Date, wheel.CurrentDate);
		}

		[Fact]
		public void MonthWheelShowsNamesOrNumbers ()
		{
			var wheel = new WheelMonthPicker (context);
			wheel.MonthFormat = "MMM";
			Assert.Equal ("MMM", wheel.MonthFormat);
			var seen = new List<string> ();
			wheel.MonthSelected += (s, e) => seen.Add (e.MonthIndex + " " + e.MonthName);
			// Months count from 0, so index 2 is March, shown as Mar by the MMM format.
			Host.ScrollTo (wheel, 2);
			Assert.Equal (2, wheel.CurrentMonth);
			// From here labels are month numbers counted from 1, so index 11 shows 12.
			wheel.SetDisplayMonthNumbers (true);
			Assert.True (wheel.DisplayMonthNumbers ());
			Host.ScrollTo (wheel, 11);
			Assert.Equal (new [] { "2 Mar", "11 12" }, seen);
		}

		[Fact]
		public void YearWheelKeepsItsBoundsAndReportsYears ()
		{
			var wheel = new YearWheel (context);
			wheel.SetMinYear (2000);
			wheel.SetMaxYear (2010);
			Assert.Equal ((2000, 2010), wheel.Bounds);
			var byHelper = new List<int> ();
			var byEvent = new List<string> ();
			// Set before the event handler is added; the helper hears only the first scroll, so
			// adding the handler replaces it.
			wheel.SetOnYearSelectedListener (new WheelYearPicker.YearSelectedListener ((p, position, year) => byHelper.Add (year)));
			Host.ScrollTo (wheel, 5);
			wheel.YearSelected += (s, e) => byEvent.Add (e.Position + " " + e.Year);
			Host.ScrollTo (wheel, 8);
			Assert.Equal (new [] { 2005 }, byHelper);
			Assert.Equal (new [] { "8 2008" }, byEvent);
			Assert.Equal (2008, wheel.CurrentYear);
			// An empty attribute set leaves the default range, which starts MinYearDiff years
			// before this year, so index 1 is one year later.
			var inflated = new WheelYearPicker (context, Host.CreateAttributeSet ());
			Host.ScrollTo (inflated, 1);
			Assert.Equal (DateTime.Today.Year - SingleDateAndTimeConstants.MinYearDiff + 1, inflated.CurrentYear);
		}

		[Fact]
		public void SubclassedWheelShowsAndSelectsItsOwnItems ()
		{
			var wheel = new NightHours (context);
			int heard = -1;
			wheel.HourChanged += (s, e) => heard = e.Hour;
			Host.ScrollTo (wheel, 2);
			Assert.Equal ("2:23", wheel.Seen);
			Assert.Equal (23, wheel.CurrentHour);
			Assert.Equal (23, heard);
		}

		[Fact]
		public void DateWithLabelKeepsAndTakesLabelAndDateAndLabelsTheDayWheel ()
		{
			Java.Util.Date first = new Java.Util.Date (0), second = new Java.Util.Date (86_400_000);
			var today = new DateWithLabel ("Now", first);
			Assert.Equal ("Now", today.Label);
			Assert.Same (first, today.Date);
			today.Label = "Today";
			today.Date = Now ();
			Assert.Equal ("Today", today.Label);
			Assert.NotSame (first, today.Date);

			var wheel = new WheelDayPicker (context);
			wheel.SetTodayText (today);
			var names = new List<string> ();
			wheel.DaySelected += (s, e) => names.Add (e.Name);
			// Without SetDayCount today sits at index DaysPadding; twice that is DaysPadding days
			// ahead, in the format Day is given.
			Host.ScrollTo (wheel, 2 * SingleDateAndTimeConstants.DaysPadding);
			Host.ScrollTo (wheel, SingleDateAndTimeConstants.DaysPadding);
			Assert.Equal (new [] { Day (SingleDateAndTimeConstants.DaysPadding, "ddd d MMM"), "Today" }, names);
		}

		[Fact]
		public void RemovingTheLastHandlerClearsTheJavaListenerWhileOthersKeepHearing ()
		{
			var wheel = new WheelHourPicker (context);
			List<int> a = new List<int> (), b = new List<int> (), c = new List<int> ();
			EventHandler<WheelHourPicker.HourChangedEventArgs> toA = (s, e) => a.Add (e.Hour), toB = (s, e) => b.Add (e.Hour);
			wheel.HourChanged += toA;
			wheel.HourChanged += toB;
			Host.ScrollTo (wheel, 1);
			// After a's handler goes only b hears index 2; after b's too, index 3 reaches no one,
			// and a new handler hears again from index 4.
			wheel.HourChanged -= toA;
			Host.ScrollTo (wheel, 2);
			wheel.HourChanged -= toB;
			Host.ScrollTo (wheel, 3);
			wheel.HourChanged += (s, e) => c.Add (e.Hour);
			Host.ScrollTo (wheel, 4);
			Assert.Equal (new [] { 1 }, a);
			Assert.Equal (new [] { 1, 2 }, b);
			Assert.Equal (new [] { 4 }, c);
		}

		[Fact]
		public void NoHourMinuteOrYearOutsideTheBoundsAndStep ()
		{
			var hours = new HourWheel (context);
			Assert.Equal (Enumerable.Range (SingleDateAndTimeConstants.MinHourDefault, SingleDateAndTimeConstants.MaxHourDefault + 1), hours.Items);
			hours.SetMinHour (5);
			hours.SetMaxHour (20);
			hours.SetStepSizeHours (5);
			Assert.Equal (new [] { 5, 10, 15, 20 }, hours.Items);
			hours.SetIsAmPm (true);
			// AM/PM mode drops 15 and 20, keeping 5 and 10.
			Assert.Equal (new [] { 5, 10 }, hours.Items);

			var minutes = new MinuteWheel (context);
			Assert.Equal (Enumerable.Range (0, 12).Select (i => i * SingleDateAndTimeConstants.StepMinutesDefault), minutes.Items);
			minutes.SetStepSizeMinutes (25);
			// 0, 25 and 50: the next step, 75, is past 59.
			Assert.Equal (new [] { 0, 25, 50 }, minutes.Items);

			var years = new YearWheel (context);
			int now = DateTime.Today.Year;
			Assert.Equal ((now - SingleDateAndTimeConstants.MinYearDiff, now + SingleDateAndTimeConstants.MaxYearDiff), (years.Items.First (), years.Items.Last ()));
			years.SetMinYear (1999);
			years.SetMaxYear (2003);
			// Both bounds are included, so 1999 to 2003 is five years.
			Assert.Equal (Enumerable.Range (1999, 5), years.Items);
		}
	}
}
