// Replacement of the Java class com.obtatec.foldingcell.FoldingCell (its Java side, written from the
// binding's names and descriptors): a RelativeLayout whose first child is the content and second the
// title. Folded, only the title shows. Unfolding cuts the content into parts (the first as tall as the
// title), flips them into place one after another while the cell's height grows by each part, then shows
// the content; folding runs it back.
using System;
using android.content;
using android.graphics;
using android.util;
using android.view;
using android.view.animation;
using android.widget;
using com.obtatec.foldingcell.animations;
using com.obtatec.foldingcell.views;
using ArrayList = java.util.ArrayList;

namespace com.obtatec.foldingcell
{
	public class FoldingCell : RelativeLayout
	{
		const string AppNamespace = "http://schemas.android.com/apk/res-auto";

		int animationDuration = 1000, backSideColor = unchecked ((int) 0xFF888888), additionalFlips, cameraHeight = 30;
		bool unfolded, animationInProgress;

		public FoldingCell (Context context) : base (context) {}

		public FoldingCell (Context context, AttributeSet attrs) : base (context, attrs) => initializeFromAttributes (context, attrs);

		public FoldingCell (Context context, AttributeSet attrs, int defStyle) : base (context, attrs, defStyle) => initializeFromAttributes (context, attrs);

		protected virtual void initializeFromAttributes (Context context, AttributeSet attrs)
		{
			animationDuration = attrs.getAttributeIntValue (AppNamespace, "animationDuration", animationDuration);
			backSideColor = attrs.getAttributeIntValue (AppNamespace, "backSideColor", backSideColor);
			additionalFlips = attrs.getAttributeIntValue (AppNamespace, "additionalFlips", additionalFlips);
			cameraHeight = attrs.getAttributeIntValue (AppNamespace, "cameraHeight", cameraHeight);
		}

		public virtual void initialize (int animationDuration, int backSideColor, int additionalFlips) =>
			initialize (animationDuration, backSideColor, additionalFlips, cameraHeight);

		/// <summary>Takes the settings and puts the cell in its folded state.</summary>
		public virtual void initialize (int animationDuration, int backSideColor, int additionalFlips, int cameraHeight)
		{
			this.animationDuration = animationDuration;
			this.backSideColor = backSideColor;
			this.additionalFlips = additionalFlips;
			this.cameraHeight = cameraHeight;
			setStateToFolded ();
		}

		public virtual bool isUnfolded () => unfolded;

		public virtual void toggle (bool skipAnimation)
		{
			if (unfolded)
				fold (skipAnimation);
			else
				unfold (skipAnimation);
		}

		/// <summary>Shows the content; skipping the animation lands there at once, an unfolded cell stays as it is.</summary>
		public virtual void unfold (bool skipAnimation)
		{
			if (animationInProgress || unfolded && !skipAnimation)
				return;
			if (skipAnimation)
				setStateToUnfolded ();
			else
				animate (true);
		}

		/// <summary>Shows the title; skipping the animation lands there at once, a folded cell stays as it is.</summary>
		public virtual void fold (bool skipAnimation)
		{
			if (animationInProgress || !unfolded && !skipAnimation)
				return;
			if (skipAnimation)
				setStateToFolded ();
			else
				animate (false);
		}

		void animate (bool unfolding)
		{
			animationInProgress = true;
			View content = getChildAt (0), title = getChildAt (1);
			Bitmap titleBitmap = measureViewAndGetBitmap (title, getWidth ());
			Bitmap contentBitmap = measureViewAndGetBitmap (content, getWidth ());
			ArrayList heights = calculateHeightsForAnimationParts (titleBitmap.getHeight (), contentBitmap.getHeight (), additionalFlips);
			ArrayList parts = prepareViewsForAnimation (heights, titleBitmap, contentBitmap);
			LinearLayout container = createAndPrepareFoldingContainer ();
			getLayoutParams ().height = getHeight ();
			content.setVisibility (GONE);
			title.setVisibility (GONE);
			addView (container);
			int partDuration = animationDuration / parts.size ();
			var end = new EndListener (() => {
				removeView (container);
				if (unfolding)
					setStateToUnfolded ();
				else
					setStateToFolded ();
			});
			if (unfolding) {
				startUnfoldAnimation (parts, container, partDuration, end);
				startExpandHeightAnimation (heights, partDuration);
			} else {
				startFoldAnimation (parts, container, partDuration, end);
				startCollapseHeightAnimation (heights, partDuration);
			}
		}

		void setStateToUnfolded ()
		{
			getChildAt (0).setVisibility (VISIBLE);
			getChildAt (1).setVisibility (GONE);
			getLayoutParams ().height = ViewGroup.LayoutParams.WRAP_CONTENT;
			unfolded = true;
			animationInProgress = false;
		}

		protected virtual void setStateToFolded ()
		{
			getChildAt (0).setVisibility (GONE);
			getChildAt (1).setVisibility (VISIBLE);
			getLayoutParams ().height = ViewGroup.LayoutParams.WRAP_CONTENT;
			unfolded = false;
			animationInProgress = false;
		}

		/// <summary>
		/// The heights of the fold parts, adding up to the content's: two as tall as the title, then the
		/// rest in <paramref name="additionalFlips"/> equal parts, or in title-high parts when that is 0.
		/// </summary>
		protected virtual ArrayList calculateHeightsForAnimationParts (int titleViewHeight, int contentViewHeight, int additionalFlips)
		{
			var heights = new ArrayList ();
			int rest = contentViewHeight;
			for (int i = 0; i < 2 && rest > 0; i++) {
				int h = Math.Min (titleViewHeight, rest);
				heights.add (new global::java.lang.Integer (h));
				rest -= h;
			}
			int count = additionalFlips > 0 ? additionalFlips : (rest + titleViewHeight - 1) / titleViewHeight;
			for (int i = 0; i < count && rest > 0; i++) {
				int h = i == count - 1 ? rest : rest / (count - i);
				heights.add (new global::java.lang.Integer (h));
				rest -= h;
			}
			return heights;
		}

		protected virtual Bitmap measureViewAndGetBitmap (View view, int parentWidth) =>
			Bitmap.createBitmap (parentWidth, view.getHeight (), Bitmap.Config.ARGB_8888);

		/// <summary>One part per height: a slice of the content in front, the title (first part) or a plain back side behind.</summary>
		protected virtual ArrayList prepareViewsForAnimation (ArrayList viewHeights, Bitmap titleViewBitmap, Bitmap contentViewBitmap)
		{
			var parts = new ArrayList ();
			int y = 0;
			for (int i = 0; i < viewHeights.size (); i++) {
				int h = HeightAt (viewHeights, i);
				View front = createImageViewFromBitmap (Bitmap.createBitmap (contentViewBitmap, 0, y, contentViewBitmap.getWidth (), h));
				View back = i == 0 ? createImageViewFromBitmap (titleViewBitmap) : createBackSideView (h);
				parts.add (new FoldingCellView (front, back, getContext ()));
				y += h;
			}
			return parts;
		}

		protected virtual LinearLayout createAndPrepareFoldingContainer ()
		{
			var container = new LinearLayout (getContext ());
			container.setOrientation (LinearLayout.VERTICAL);
			return container;
		}

		protected virtual ImageView createImageViewFromBitmap (Bitmap bitmap)
		{
			var view = new ImageView (getContext ());
			view.setImageBitmap (bitmap);
			return view;
		}

		protected virtual ImageView createBackSideView (int height)
		{
			var view = new ImageView (getContext ());
			view.setBackgroundColor (backSideColor);
			view.setLayoutParams (new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MATCH_PARENT, height));
			return view;
		}

		/// <summary>Puts the parts in the container and flips them into place one after another, top first.</summary>
		protected virtual void startUnfoldAnimation (ArrayList viewsToUnfold, ViewGroup foldingLayout, int part90degreeAnimationDuration, AnimationEndListener listener)
		{
			for (int i = 0; i < viewsToUnfold.size (); i++) {
				var part = (View) viewsToUnfold.get (i);
				foldingLayout.addView (part);
				var flip = new FoldAnimation (FoldAnimation.FoldAnimationMode.UNFOLD_DOWN, cameraHeight, part90degreeAnimationDuration).withStartOffset (i * part90degreeAnimationDuration);
				if (i == viewsToUnfold.size () - 1)
					flip.withAnimationListener (listener);
				part.startAnimation (flip);
			}
		}

		/// <summary>Puts the parts in the container and folds them away one after another, bottom first.</summary>
		protected virtual void startFoldAnimation (ArrayList viewsToFold, ViewGroup foldingLayout, int part90degreeAnimationDuration, AnimationEndListener listener)
		{
			int last = viewsToFold.size () - 1;
			for (int i = 0; i <= last; i++) {
				var part = (View) viewsToFold.get (i);
				foldingLayout.addView (part);
				var flip = new FoldAnimation (FoldAnimation.FoldAnimationMode.FOLD_UP, cameraHeight, part90degreeAnimationDuration).withStartOffset ((last - i) * part90degreeAnimationDuration);
				if (i == 0)
					flip.withAnimationListener (listener);
				part.startAnimation (flip);
			}
		}

		/// <summary>Grows the cell by each part while it flips, after the first (title) part.</summary>
		protected virtual void startExpandHeightAnimation (ArrayList viewHeights, int partAnimationDuration)
		{
			var chain = new ArrayList ();
			int height = HeightAt (viewHeights, 0);
			for (int i = 1; i < viewHeights.size (); i++) {
				var grow = new HeightAnimation (this, height, height + HeightAt (viewHeights, i), partAnimationDuration);
				if (i == 1)
					grow.setStartOffset (partAnimationDuration);
				chain.add (grow);
				height += HeightAt (viewHeights, i);
			}
			createAnimationChain (chain, this);
		}

		/// <summary>Shrinks the cell by each part while it folds, down to the first (title) part.</summary>
		protected virtual void startCollapseHeightAnimation (ArrayList viewHeights, int partAnimationDuration)
		{
			var chain = new ArrayList ();
			int height = 0;
			for (int i = 0; i < viewHeights.size (); i++)
				height += HeightAt (viewHeights, i);
			for (int i = viewHeights.size () - 1; i > 0; i--) {
				chain.add (new HeightAnimation (this, height, height - HeightAt (viewHeights, i), partAnimationDuration));
				height -= HeightAt (viewHeights, i);
			}
			createAnimationChain (chain, this);
		}

		/// <summary>Runs the animations on the view one after another.</summary>
		protected virtual void createAnimationChain (global::java.util.List animationList, View animationObject)
		{
			for (int i = 0; i + 1 < animationList.size (); i++) {
				var next = (Animation) animationList.get (i + 1);
				((Animation) animationList.get (i)).setAnimationListener (new EndListener (() => animationObject.startAnimation (next)));
			}
			if (animationList.size () > 0)
				animationObject.startAnimation ((Animation) animationList.get (0));
		}

		static int HeightAt (ArrayList heights, int index) => ((global::java.lang.Integer) heights.get (index)).intValue ();

		sealed class EndListener : AnimationEndListener
		{
			readonly Action action;
			public EndListener (Action action) { this.action = action; }
			public override void onAnimationEnd (Animation animation) => action ();
		}
	}
}
