// Tests of part 002's folding cell and its animations and its FoldAnimationMode values,
// through the part's own classes on the stand-in host; time passes with StandIn.Host.AdvanceTime.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Views.Animations;
using Com.Obtatec.Foldingcell;
using Com.Obtatec.Foldingcell.Animations;
using StandIn;
using Xunit;
using Mode = Com.Obtatec.Foldingcell.Animations.FoldAnimation.FoldAnimationMode;

namespace Tests
{
	/// <summary>
	/// Drives the folding cell through timed and instant unfolds and folds, a subclass that
	/// supplies its own part heights, the two animation classes alone, and the fold mode enum.
	/// NewCell adds a 300 high content view first and a 100 high title view second, so the plain
	/// split gives three 100 high parts. Time moves only through Host.AdvanceTime, so each
	/// assertion reads the state at an exact millisecond.
	/// </summary>
	public class FoldingCellTests
	{
		readonly Context context = Host.CreateContext ();

		View Sized (int height)
		{
			var view = new View (context);
			view.LayoutParameters = new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, height);
			return view;
		}

		// A cell holding a 300 high content view and a 100 high title view.
		T NewCell<T> (T cell, out View content, out View title) where T : FoldingCell
		{
			cell.AddView (content = Sized (300));
			cell.AddView (title = Sized (100));
			return cell;
		}

		// While a cell folds or unfolds, its third child holds the fold parts.
		static ViewGroup Parts (FoldingCell cell) => (ViewGroup) cell.GetChildAt (2);
		/// <summary>
		/// Read while an animation runs, because once it ends the cell is back to two children and
		/// the parts child is gone.
		/// </summary>
		static int[] PartHeights (FoldingCell cell) => Enumerable.Range (0, Parts (cell).ChildCount).Select (i => Parts (cell).GetChildAt (i).Height).ToArray ();

		class Squared : Java.Lang.Object, IInterpolator
		{
			/// <summary>
			/// Half the elapsed time gives 0.25 of the change, which shows that a given
			/// interpolator is applied.
			/// </summary>
			public float GetInterpolation (float input) => input * input;
		}

		class Listener : Java.Lang.Object, Animation.IAnimationListener
		{
			public readonly List<string> Heard = new List<string> ();
			public void OnAnimationStart (Animation animation) => Heard.Add ("start");
			public void OnAnimationEnd (Animation animation) => Heard.Add ("end");
		}

		class HalvesCell : FoldingCell
		{
			public (int, int, int) Asked;
			public HalvesCell (Context context) : base (context) {}
			protected override IList<Java.Lang.Integer> CalculateHeightsForAnimationParts (int titleHeight, int contentHeight, int additionalFlips)
			{
				Asked = (titleHeight, contentHeight, additionalFlips);
				// The second half takes any odd pixel: 301 would give 150 and 151.
				return new List<Java.Lang.Integer> { new Java.Lang.Integer (contentHeight / 2), new Java.Lang.Integer (contentHeight - contentHeight / 2) };
			}
		}

		[Fact]
		public void CellUnfoldsAndFolds ()
		{
			var cell = NewCell (new FoldingCell (context), out var content, out var title);
			// The 600 is the animation length that the timings below add up to; until the unfold
			// only the 100 high title shows.
			cell.Initialize (600, unchecked ((int) 0xFF202020), 0);
			Assert.Equal ((ViewStates.Visible, ViewStates.Gone, 100, false), (title.Visibility, content.Visibility, cell.Height, cell.IsUnfolded));

			// Content 300 divided by title height 100 gives three parts.
			cell.Unfold (false);
			Assert.Equal (new [] { 100, 100, 100 }, PartHeights (cell));
			// At 300 of 600 ms the cell is 150, the 100 title plus half of the second part's 100;
			// the pair -45, 0 is that part's angle and its top hinge.
			Host.AdvanceTime (300);
			// The second part is half way through its flip while the cell grows by it.
			Assert.Equal ((-45f, 0f), Host.DrawnTurn (Parts (cell).GetChildAt (1)));
			Assert.Equal ((150, false), (cell.Height, cell.IsUnfolded));
			Host.AdvanceTime (300);
			Assert.Equal ((ViewStates.Visible, ViewStates.Gone, 300, true, 2), (content.Visibility, title.Visibility, cell.Height, cell.IsUnfolded, cell.ChildCount));

			cell.Toggle (false);
			Host.AdvanceTime (500);
			// The last part still folds, the cell already has the title's height.
			Assert.Equal ((100, 3), (cell.Height, Parts (cell).ChildCount));
			Host.AdvanceTime (100);
			Assert.Equal ((ViewStates.Gone, ViewStates.Visible, 100, false, 2), (content.Visibility, title.Visibility, cell.Height, cell.IsUnfolded, cell.ChildCount));

			// Passing true skips the animation: visibility and height change at once and no parts
			// child is added.
			cell.Unfold (true);
			Assert.Equal ((ViewStates.Visible, ViewStates.Gone, 300, true, 2), (content.Visibility, title.Visibility, cell.Height, cell.IsUnfolded, cell.ChildCount));
			cell.Fold (true);
			Assert.Equal ((ViewStates.Gone, ViewStates.Visible, 100, false, 2), (content.Visibility, title.Visibility, cell.Height, cell.IsUnfolded, cell.ChildCount));
		}

		[Fact]
		public void SubclassStepIsUsedByTheUnfold ()
		{
			var cell = NewCell (new HalvesCell (context), out _, out _);
			cell.Initialize (400, 0, 3);
			cell.Unfold (false);
			Assert.Equal ((100, 300, 3), cell.Asked);
			// The parts are the override's two halves, not the three title-high parts a plain cell
			// makes of the same content.
			Assert.Equal (new [] { 150, 150 }, PartHeights (cell));
			Host.AdvanceTime (400);
			Assert.Equal ((300, true), (cell.Height, cell.IsUnfolded));
		}

		[Fact]
		public void FoldAnimationTurnsItsViewAQuarterTurn ()
		{
			// A quarter of the way through: the turn in the mode's direction, hinged at the top (0) or bottom (80).
			foreach (var (mode, turn) in new [] { (Mode.FoldDown, (22.5f, 80f)), (Mode.FoldUp, (-22.5f, 0f)), (Mode.UnfoldDown, (-67.5f, 0f)), (Mode.UnfoldUp, (67.5f, 80f)) }) {
				var view = Sized (80);
				view.StartAnimation (new FoldAnimation (mode, 30, 400));
				Host.AdvanceTime (100);
				Assert.Equal (turn, Host.DrawnTurn (view));
				Host.AdvanceTime (300);
			}

			var listener = new Listener ();
			var delayed = Sized (80);
			// The 200 ms offset comes first, then 400 ms of squared progress, so the animation
			// spans 200 to 600 ms.
			delayed.StartAnimation (new FoldAnimation (Mode.FoldUp, 30, 400).WithStartOffset (200).WithInterpolator (new Squared ()).WithAnimationListener (listener));
			Host.AdvanceTime (150);
			Assert.Equal (((0f, 0f), 0), (Host.DrawnTurn (delayed), listener.Heard.Count));
			Host.AdvanceTime (250);
			// At 400 ms it is half way, squared to 0.25, so FoldUp has turned -90 * 0.25 = -22.5
			// degrees.
			Assert.Equal (((-22.5f, 0f), "start"), (Host.DrawnTurn (delayed), string.Join (",", listener.Heard)));
			Host.AdvanceTime (200);
			// End comes at 600 ms, the 200 offset plus the 400 duration.
			Assert.Equal (new [] { "start", "end" }, listener.Heard);
		}

		[Fact]
		public void HeightAnimationMovesTheLayoutHeight ()
		{
			var view = Sized (50);
			// At 100 of 400 ms: 50 + 200 * 0.25 = 100.
			view.StartAnimation (new HeightAnimation (view, 50, 250, 400));
			Host.AdvanceTime (100);
			Assert.Equal (100, view.LayoutParameters.Height);
			Host.AdvanceTime (300);
			Assert.Equal (250, view.LayoutParameters.Height);

			// At 200 of 400 ms the fraction 0.5 squares to 0.25, so 250 - 200 * 0.25 = 200.
			view.StartAnimation (new HeightAnimation (view, 250, 50, 400).WithInterpolator (new Squared ()));
			Host.AdvanceTime (200);
			Assert.Equal (200, view.LayoutParameters.Height);
			Host.AdvanceTime (200);
			Assert.Equal (50, view.LayoutParameters.Height);
		}

		[Fact]
		public void FoldAnimationModeValuesAreTheFourModes ()
		{
			var modes = new [] { Mode.FoldDown, Mode.FoldUp, Mode.UnfoldDown, Mode.UnfoldUp };
			// ToString gives the Java constant names, not the C# member names.
			Assert.Equal (new [] { "FOLD_DOWN", "FOLD_UP", "UNFOLD_DOWN", "UNFOLD_UP" }, modes.Select (m => m.ToString ()));
			Assert.Equal (modes, Mode.Values ());
			// ValueOf returns the very constant, not a copy.
			Assert.Same (Mode.UnfoldUp, Mode.ValueOf ("UNFOLD_UP"));
		}

		// Rules the jobs rest on.

		[Fact]
		public void SecondUnfoldChangesNothing ()
		{
			var cell = NewCell (new FoldingCell (context), out _, out _);
			cell.Initialize (300, 0, 0);
			cell.Unfold (false);
			Host.AdvanceTime (300);
			// Neither now nor after the time a real unfold takes does this add a parts child or
			// change the height.
			cell.Unfold (false);
			Assert.Equal ((2, 300, true), (cell.ChildCount, cell.Height, cell.IsUnfolded));
			Host.AdvanceTime (300);
			Assert.Equal ((2, 300, true), (cell.ChildCount, cell.Height, cell.IsUnfolded));
		}

		[Fact]
		public void AdditionalFlipsChangeTheNumberOfParts ()
		{
			var plain = NewCell (new FoldingCell (context), out _, out _);
			plain.Initialize (800, 0, 0);
			var flipped = NewCell (new FoldingCell (context, Host.CreateAttributeSet (("animationDuration", 800), ("additionalFlips", 2))), out _, out _);
			// Folded at once before the timed unfold, matching the plain cell's state after
			// Initialize.
			flipped.Fold (true);
			plain.Unfold (false);
			flipped.Unfold (false);
			Assert.Equal (new [] { 100, 100, 100 }, PartHeights (plain));
			// The same 300 of content, but two additional flips make four parts, 100, 100, 50 and
			// 50, still adding up to 300.
			Assert.Equal (new [] { 100, 100, 50, 50 }, PartHeights (flipped));
			Host.AdvanceTime (800);
			Assert.True (plain.IsUnfolded && flipped.IsUnfolded);
		}
	}
}
