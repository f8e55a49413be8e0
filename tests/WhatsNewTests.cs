// Tests of part 003's "what's new" dialog and its PresentationOption, through the
// part's own classes on the stand-in host; an app's install and launch is StandIn.Host.LaunchActivity.
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.RecyclerView.Widget;
using StandIn;
using TalnoTro.WhatsNewLib;
using TalnoTro.WhatsNewLib.Adapters;
using TalnoTro.WhatsNewLib.Items;
using TalnoTro.WhatsNewLib.Utils;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Checks the dialog from building and styling through to what its shown view holds, when
	/// presentAutomatically shows it, the adapter alone, and the option enum. Each test that shows
	/// a dialog launches a fresh app from NewApp, so version codes stored under IF_NEEDED don't
	/// carry over. Shown dialogs are found by listing the WhatsNew fragments of the activity's
	/// fragment manager, and their views are read by child position in the order onCreateView adds
	/// them.
	/// </summary>
	public class WhatsNewTests
	{
		/// <summary>
		/// Only ever grows, so package names never repeat within a run.
		/// </summary>
		static int apps;
		readonly WhatsNewItem first = new WhatsNewItem ("Dark mode", "Easier on the eyes at night.", 101);
		readonly WhatsNewItem second = new WhatsNewItem ("Sync", "Your notes on every device.", 202);

		// Each test installs its own app, so none sees another's preferences.
		static string NewApp () => "com.example.notes" + ++apps;

		static List<WhatsNew> Shown (AppCompatActivity activity) => activity.SupportFragmentManager.Fragments.OfType<WhatsNew> ().ToList ();

		static WhatsNew Present (WhatsNew dialog, PresentationOption option, AppCompatActivity activity)
		{
			dialog.PresentationOption = option;
			dialog.PresentAutomatically (activity);
			return dialog;
		}

		// Shows the dialog in a new app and returns what its fragment manager shows.
		static WhatsNew Show (WhatsNew dialog)
		{
			// Version code 1, not a debug build; Always shows the dialog either way.
			var activity = Host.LaunchActivity (NewApp (), 1, false);
			Present (dialog, PresentationOption.Always, activity);
			// Single fails the test unless exactly one dialog was shown.
			return Assert.Single (Shown (activity));
		}

		static (TextView title, RecyclerView list, Button button) Parts (WhatsNew shown)
		{
			var root = (ViewGroup) shown.View;
			return ((TextView) root.GetChildAt (0), (RecyclerView) root.GetChildAt (1), (Button) root.GetChildAt (2));
		}

		static (int icon, int tint, string title, int titleColor, string content, int contentColor) Row (View itemView)
		{
			var row = (ViewGroup) itemView;
			var (icon, title, content) = ((ImageView) row.GetChildAt (0), (TextView) row.GetChildAt (1), (TextView) row.GetChildAt (2));
			// ColorFilterColor is 0 for an icon that was never tinted.
			return (icon.ImageResource, icon.ColorFilterColor, title.Text, title.CurrentTextColor, content.Text, content.CurrentTextColor);
		}

		// ---- jobs ----

		[Fact]
		public void NewInstance_MakesADialogListingTheItemsInOrder ()
		{
			// Items keep the order given, whether passed as separate arguments or as a list,
			// through the static methods or the companion.
			Assert.Equal (new [] { first, second }, WhatsNew.NewInstance (first, second).MItems);
			Assert.Equal (new [] { second, first }, WhatsNew.NewInstance (new List<WhatsNewItem> { second, first }).MItems);
			Assert.Equal (new [] { second }, WhatsNew.MCompanion.NewInstance (second).MItems);
			Assert.Equal (new [] { first, second }, WhatsNew.MCompanion.NewInstance (new List<WhatsNewItem> { first, second }).MItems);
		}

		[Fact]
		public void Style_IsKeptAndIsWhatTheShownDialogUses ()
		{
			var dialog = WhatsNew.NewInstance (first, second);
			dialog.TitleText = "New in 2.0";
			dialog.TitleColor = 0x11;
			dialog.ItemTitleColor = 0x22;
			dialog.ItemContentColor = 0x33;
			dialog.IconColor = new Java.Lang.Integer (0x44);
			dialog.ButtonText = "Got it";
			dialog.ButtonTextColor = 0x55;
			dialog.ButtonBackground = 0x66;
			dialog.BackgroundColorResource = 0x7f060001;
			// TitleTextFormatted is the title as a character sequence; ToString turns it back into
			// text to compare.
			Assert.Equal (("New in 2.0", 0x11, 0x22, 0x33, 0x44, "Got it", 0x55, 0x66, 0x7f060001),
				(dialog.TitleTextFormatted.ToString (), dialog.TitleColor, dialog.ItemTitleColor, dialog.ItemContentColor, dialog.IconColor.IntValue (),
				dialog.ButtonText, dialog.ButtonTextColor, dialog.ButtonBackground, dialog.BackgroundColorResource));

			var shown = Show (dialog);
			var (title, list, button) = Parts (shown);
			Assert.Equal (("New in 2.0", 0x11), (title.Text, title.CurrentTextColor));
			Assert.Equal (("Got it", 0x55, 0x66), (button.Text, button.CurrentTextColor, button.BackgroundColor));
			Assert.Equal (0x7f060001, shown.View.BackgroundResource);
			// Both rows carry the dialog's item colours and tint, while icon, title and content
			// come from each item.
			Assert.Equal (new [] {
				(101, 0x44, "Dark mode", 0x22, "Easier on the eyes at night.", 0x33),
				(202, 0x44, "Sync", 0x22, "Your notes on every device.", 0x33),
			}, Enumerable.Range (0, list.ChildCount).Select (i => Row (list.GetChildAt (i))));
		}

		[Fact]
		public void PresentAutomatically_ShowsAsTheOptionSays ()
		{
			// Presents two new dialogs in one new app and counts how many reached its fragment
			// manager.
			int TimesShown (PresentationOption option, bool debugBuild)
			{
				var activity = Host.LaunchActivity (NewApp (), 1, debugBuild);
				Present (WhatsNew.NewInstance (first), option, activity);
				Present (WhatsNew.NewInstance (first), option, activity);
				return Shown (activity).Count;
			}
			// IfNeeded shows once, because the first call saves version 1 and the second finds it
			// saved; Debug follows only whether the build is debuggable.
			Assert.Equal ((2, 0, 2, 0, 1), (TimesShown (PresentationOption.Always, false), TimesShown (PresentationOption.Never, true),
				TimesShown (PresentationOption.Debug, true), TimesShown (PresentationOption.Debug, false), TimesShown (PresentationOption.IfNeeded, false)));
		}

		[Fact]
		public void ItemsAdapter_MakesAndBindsItemViews ()
		{
			var context = Host.CreateContext ();
			var adapter = new ItemsAdapter (new List<WhatsNewItem> { first, second }, context) { TitleColor = 0x12, ContentColor = 0x34, IconColor = 0x56 };
			var holder = adapter.OnCreateViewHolder (new RecyclerView (context), 0);
			// Position 1 is the second item, so the row must show Sync, not Dark mode.
			adapter.OnBindViewHolder (holder, 1);
			Assert.Equal (2, adapter.ItemCount);
			Assert.IsType<ItemsAdapter.ItemViewHolder> (holder);
			Assert.Equal ((202, 0x56, "Sync", 0x12, "Your notes on every device.", 0x34), Row (holder.ItemView));
		}

		[Fact]
		public void PresentationOption_NamesAnOption ()
		{
			Assert.Same (PresentationOption.IfNeeded, PresentationOption.ValueOf ("IF_NEEDED"));
			Assert.Equal (new [] { PresentationOption.Always, PresentationOption.Debug, PresentationOption.IfNeeded, PresentationOption.Never },
				PresentationOption.Values ());
		}

		// ---- rules ----

		[Fact]
		public void PresentationOption_UnknownName_ThrowsIllegalArgumentException ()
		{
			// The Java exception reaches C# as Java.Lang.Throwable, so only its Java class name
			// tells which one was thrown.
			var e = Assert.Throws<Java.Lang.Throwable> (() => PresentationOption.ValueOf ("SOMETIMES"));
			Assert.Equal ("java.lang.IllegalArgumentException", e.JavaClassName);
		}

		[Fact]
		public void IfNeeded_ShowsNothingAgainForTheSameVersion_AndShowsAfterAnUpdate ()
		{
			var app = NewApp ();
			var v1 = Host.LaunchActivity (app, 1, false);
			var dialog = Present (WhatsNew.NewInstance (first), PresentationOption.IfNeeded, v1);
			Present (WhatsNew.NewInstance (first), PresentationOption.IfNeeded, v1);
			// Same app and version in a new activity: the stored version code still matches, so
			// nothing shows.
			var relaunched = Host.LaunchActivity (app, 1, false);
			Present (WhatsNew.NewInstance (first), PresentationOption.IfNeeded, relaunched);
			Assert.Same (dialog, Assert.Single (Shown (v1)));
			Assert.Empty (Shown (relaunched));

			// Version 2 no longer matches the stored 1, so the dialog shows again.
			var v2 = Host.LaunchActivity (app, 2, false);
			var updated = Present (WhatsNew.NewInstance (second), PresentationOption.IfNeeded, v2);
			Assert.Same (updated, Assert.Single (Shown (v2)));
		}

		[Fact]
		public void EmptyItemList_StillPresentsADialogWithNoItemViews ()
		{
			// No arguments gives an empty item array.
			var shown = Show (WhatsNew.NewInstance ());
			Assert.Equal (0, Parts (shown).list.ChildCount);
		}

		[Fact]
		public void ItemPropertiesOfTheDialog_ReachTheAdapterItMakes ()
		{
			var dialog = WhatsNew.NewInstance (first);
			dialog.ItemTitleColor = 0x71;
			dialog.ItemContentColor = 0x72;
			dialog.IconColor = new Java.Lang.Integer (0x73);
			// The adapter is read back from the shown list, so these are the values the dialog
			// passed into the one it made.
			var adapter = (ItemsAdapter) Parts (Show (dialog)).list.GetAdapter ();
			Assert.Equal ((1, 0x71, 0x72, 0x73), (adapter.ItemCount, adapter.TitleColor, adapter.ContentColor, adapter.IconColor));
		}

		[Fact]
		public void NullIconColor_LeavesTheIconsUntinted ()
		{
			var dialog = WhatsNew.NewInstance (first);
			// Set and then cleared, so null, not the earlier 0x44, is what the view is built from.
			dialog.IconColor = new Java.Lang.Integer (0x44);
			dialog.IconColor = null;
			var row = Row (Parts (Show (dialog)).list.GetChildAt (0));
			Assert.Null (dialog.IconColor);
			Assert.Equal ((101, 0), (row.icon, row.tint));
		}
	}
}
