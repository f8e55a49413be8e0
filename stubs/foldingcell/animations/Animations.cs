// Replacement of the Java classes com.obtatec.foldingcell.animations.FoldAnimation (+ FoldAnimationMode),
// HeightAnimation and AnimationEndListener (their Java side, written from the bindings' names and
// descriptors). A fold animation turns its view through 90 degrees about the horizontal axis, hinged at
// its top or bottom edge as its mode says; a height animation moves a view's layout height.
using android.view;
using android.view.animation;

namespace com.obtatec.foldingcell.animations
{
	public class FoldAnimation : Animation
	{
		public sealed class FoldAnimationMode : global::java.lang.Enum
		{
			public static readonly FoldAnimationMode FOLD_DOWN = new FoldAnimationMode ("FOLD_DOWN", 0);
			public static readonly FoldAnimationMode FOLD_UP = new FoldAnimationMode ("FOLD_UP", 1);
			public static readonly FoldAnimationMode UNFOLD_DOWN = new FoldAnimationMode ("UNFOLD_DOWN", 2);
			public static readonly FoldAnimationMode UNFOLD_UP = new FoldAnimationMode ("UNFOLD_UP", 3);

			FoldAnimationMode (string name, int ordinal) : base (name, ordinal) {}

			public static FoldAnimationMode[] values () => new [] { FOLD_DOWN, FOLD_UP, UNFOLD_DOWN, UNFOLD_UP };

			public static FoldAnimationMode valueOf (string name) => (FoldAnimationMode) valueOf (values (), name);
		}

		readonly FoldAnimationMode mode;
		float pivotY;

		// The stand-in draws no perspective, so the camera height changes nothing here.
		public FoldAnimation (FoldAnimationMode mode, int cameraHeight, long duration)
		{
			this.mode = mode;
			setDuration (duration);
		}

		public virtual FoldAnimation withAnimationListener (Animation.AnimationListener listener)
		{
			setAnimationListener (listener);
			return this;
		}

		public virtual FoldAnimation withInterpolator (Interpolator interpolator)
		{
			setInterpolator (interpolator);
			return this;
		}

		public virtual FoldAnimation withStartOffset (int startOffset)
		{
			setStartOffset (startOffset);
			return this;
		}

		// Folding up and unfolding down turn about the top edge, the other two about the bottom edge.
		public override void initialize (int width, int height, int parentWidth, int parentHeight)
		{
			base.initialize (width, height, parentWidth, parentHeight);
			pivotY = mode == FoldAnimationMode.FOLD_UP || mode == FoldAnimationMode.UNFOLD_DOWN ? 0 : height;
		}

		// Folding goes from flat to edge-on, unfolding back; up turns the bottom edge up, down the top edge down.
		protected override void applyTransformation (float interpolatedTime, Transformation t)
		{
			float edgeOn = mode == FoldAnimationMode.FOLD_UP || mode == FoldAnimationMode.UNFOLD_DOWN ? -90 : 90;
			bool folding = mode == FoldAnimationMode.FOLD_UP || mode == FoldAnimationMode.FOLD_DOWN;
			t.rotateX (edgeOn * (folding ? interpolatedTime : 1 - interpolatedTime), pivotY);
		}
	}

	public class HeightAnimation : Animation
	{
		readonly View view;
		readonly int fromHeight, toHeight;

		public HeightAnimation (View view, int fromHeight, int toHeight, int duration)
		{
			this.view = view;
			this.fromHeight = fromHeight;
			this.toHeight = toHeight;
			setDuration (duration);
		}

		public virtual HeightAnimation withInterpolator (Interpolator interpolator)
		{
			setInterpolator (interpolator);
			return this;
		}

		protected override void applyTransformation (float interpolatedTime, Transformation t) =>
			view.getLayoutParams ().height = (int) (fromHeight + (toHeight - fromHeight) * interpolatedTime);
	}

	/// <summary>An animation listener that only needs the end.</summary>
	public abstract class AnimationEndListener : global::java.lang.Object, Animation.AnimationListener
	{
		public virtual void onAnimationStart (Animation animation) {}
		public abstract void onAnimationEnd (Animation animation);
	}
}
