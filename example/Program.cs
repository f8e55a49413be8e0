// Uses the three libraries as an Android app would, on the stand-in host (StandIn.Host does what the user
// and the OS would: scroll a wheel, let time pass, launch the app).
using System;
using Android.Views;
using Android.Widget;
using Com.Obtatec.Foldingcell;
using Galvolia.SingleDateAndTimePickerLib.Widgets;
using StandIn;
using TalnoTro.WhatsNewLib;
using TalnoTro.WhatsNewLib.Items;
using TalnoTro.WhatsNewLib.Utils;

/// <summary>
/// Derives from Java.Lang.Object so the C# listener can be passed where the Java listener interface
/// is expected. It prints every minute reported to it.
/// </summary>
class MinuteListener : Java.Lang.Object, WheelMinutePicker.IOnMinuteChangedListener
{
	public void OnMinuteChanged (WheelMinutePicker picker, int minutes) => Console.WriteLine ($"  minute listener: {minutes}");
}

static class Program
{
	static void Main ()
	{
		// Host stands in for launcher and user. The same package name is launched again further
		// down, so later launches share its installed package and preferences.
		var activity = Host.LaunchActivity ("com.example.agenda", 1, false);

		Console.WriteLine ("Wheels:");
		var hours = new WheelHourPicker (activity);
		hours.HourChanged += (s, e) => Console.WriteLine ($"  HourChanged: {e.Hour}");
		// Scrolls the hour wheel to position 9. The HourChanged handler prints the new hour, then
		// CurrentHour is read back.
		Host.ScrollTo (hours, 9);
		Console.WriteLine ($"  CurrentHour = {hours.CurrentHour}");

		var minutes = new WheelMinutePicker (activity);
		minutes.SetOnMinuteChangedListener (new MinuteListener ());
		Host.ScrollTo (minutes, 6);
		Console.WriteLine ($"  CurrentMinute = {minutes.CurrentMinute}");

		var years = new WheelYearPicker (activity);
		// Bounds the year wheel to 2020 through 2030 before scrolling it to position 4. The
		// YearSelected handler prints both the year and the position.
		years.SetMinYear (2020);
		years.SetMaxYear (2030);
		years.YearSelected += (s, e) => Console.WriteLine ($"  YearSelected: {e.Year} at position {e.Position}");
		Host.ScrollTo (years, 4);
		Console.WriteLine ($"  CurrentYear = {years.CurrentYear}");

		Console.WriteLine ("Folding cell:");
		var cell = new FoldingCell (activity);
		// Content 240 px tall, title 80 px, both full width. Content is added before title.
		var content = new View (activity) { LayoutParameters = new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, 240) };
		var title = new View (activity) { LayoutParameters = new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, 80) };
		cell.AddView (content);
		cell.AddView (title);
		cell.Initialize (1000, unchecked ((int) 0xFF303030), 0);
		Console.WriteLine ($"  before: height = {cell.Height}, IsUnfolded = {cell.IsUnfolded}");
		cell.Unfold (false);
		// Moves the host clock forward 1000 ms. The view animations run as the clock advances, so
		// the unfold plays while this call runs.
		Host.AdvanceTime (1000);
		Console.WriteLine ($"  after unfolding for 1 s: height = {cell.Height}, IsUnfolded = {cell.IsUnfolded}");

		Console.WriteLine ("What's new:");
		// Decides whether the dialog appeared by comparing the fragment count before and after
		// PresentAutomatically. Showing a dialog fragment adds it to the manager at once, so a
		// larger count means it was shown.
		void Present (AndroidX.AppCompat.App.AppCompatActivity app, string when)
		{
			var dialog = WhatsNew.NewInstance (
				new WhatsNewItem ("Reminders", "Get told before each meeting.", 1),
				new WhatsNewItem ("Dark mode", "Easier on the eyes at night.", 2));
			dialog.PresentationOption = PresentationOption.IfNeeded;
			var shownBefore = app.SupportFragmentManager.Fragments.Count;
			dialog.PresentAutomatically (app);
			bool shown = app.SupportFragmentManager.Fragments.Count > shownBefore;
			Console.Write ($"  {when}: shown = {shown}");
			if (shown) {
				// Walks the dialog's view tree: root child 1 as the item list, its first row, then
				// that row's children 1 and 2 as text views.
				var list = (ViewGroup) ((ViewGroup) dialog.View).GetChildAt (1);
				var row = (ViewGroup) list.GetChildAt (0);
				Console.Write ($", first item shows \"{((TextView) row.GetChildAt (1)).Text}: {((TextView) row.GetChildAt (2)).Text}\"");
			}
			Console.WriteLine ();
		}
		// The second call relaunches version 1 and the third launches version 2. Preferences of a
		// package last for the process, so each launch sees what the earlier ones stored.
		Present (activity, "version 1, first start");
		Present (Host.LaunchActivity ("com.example.agenda", 1, false), "version 1, next start");
		Present (Host.LaunchActivity ("com.example.agenda", 2, false), "version 2, first start");
	}
}
