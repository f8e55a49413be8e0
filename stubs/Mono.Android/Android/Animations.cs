// Stand-in for android.os.SystemClock, android.view.animation.Animation (+ AnimationListener),
// Interpolator and Transformation, and View.startAnimation: their Java side and their C# peers. A view
// runs its animation as the host clock advances (StandIn.Host.AdvanceTime): each frame asks the animation
// for its transformation, which calls applyTransformation and the listener's start and end. With no
// interpolator set, progress is linear. A transformation holds no 3D matrix, only a turn about the
// horizontal axis and the height of its hinge.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace android.os
{
	public sealed class SystemClock : global::java.lang.Object
	{
		internal static long now;
		/// <summary>
		/// Returns only what the host clock has been advanced to, starting at 0, whereas Android
		/// returns real milliseconds since boot.
		/// </summary>
		public static long uptimeMillis () => now;
	}
}

namespace android.view.animation
{
	public interface Interpolator
	{
		float getInterpolation (float input);
	}

	public class Transformation : global::java.lang.Object
	{
		internal float rotationX, pivotY;

		public void rotateX (float degrees, float pivotY)
		{
			rotationX = degrees;
			this.pivotY = pivotY;
		}

		public void clear () => rotateX (0, 0);
	}

	public abstract class Animation : global::java.lang.Object
	{
		public interface AnimationListener
		{
			void onAnimationStart (Animation animation);
			void onAnimationEnd (Animation animation);
		}

		long duration, startOffset, startTime;
		Interpolator interpolator;
		AnimationListener listener;
		bool started;

		public virtual void setDuration (long durationMillis) => duration = durationMillis;
		public virtual void setStartOffset (long startOffset) => this.startOffset = startOffset;
		public virtual void setInterpolator (Interpolator interpolator) => this.interpolator = interpolator;
		public virtual void setAnimationListener (AnimationListener listener) => this.listener = listener;
		/// <summary>
		/// Records nothing here. Android's initialize stores the sizes and marks the animation
		/// initialized.
		/// </summary>
		public virtual void initialize (int width, int height, int parentWidth, int parentHeight) {}
		protected virtual void applyTransformation (float interpolatedTime, Transformation t) {}

		public virtual void start ()
		{
			startTime = android.os.SystemClock.uptimeMillis ();
			started = false;
		}

		/// <summary>One frame at <paramref name="currentTime"/>; false once the animation has ended.</summary>
		public virtual bool getTransformation (long currentTime, Transformation outTransformation)
		{
			long elapsed = currentTime - startTime - startOffset;
			if (elapsed < 0)
				return true;
			float progress = duration > 0 ? Math.Min (1f, elapsed / (float) duration) : 1f;
			if (!started) {
				started = true;
				listener?.onAnimationStart (this);
			}
			applyTransformation (interpolator != null ? interpolator.getInterpolation (progress) : progress, outTransformation);
			if (progress < 1f)
				return true;
			listener?.onAnimationEnd (this);
			return false;
		}
	}
}

namespace android.view
{
	public partial class View
	{
		static readonly List<View> animating = new List<View> ();
		android.view.animation.Animation animation;
		internal readonly android.view.animation.Transformation transformation = new android.view.animation.Transformation ();

		/// <summary>
		/// Initializes and starts the animation at the current clock time immediately. Android
		/// instead sets the start to the first drawn frame and initializes during drawing.
		/// </summary>
		public virtual void startAnimation (android.view.animation.Animation animation)
		{
			animation.initialize (getWidth (), getHeight (), parent != null ? parent.getWidth () : 0, parent != null ? parent.getHeight () : 0);
			animation.start ();
			this.animation = animation;
			if (!animating.Contains (this))
				animating.Add (this);
		}

		/// <summary>Draws a frame at the clock's time: each running animation transforms its view.</summary>
		internal static void drawFrame ()
		{
			foreach (var view in animating.ToArray ()) {
				var a = view.animation;
				// An end listener may start the next animation on the same view.
				if (a.getTransformation (android.os.SystemClock.uptimeMillis (), view.transformation) || view.animation != a)
					continue;
				view.animation = null;
				view.transformation.clear ();
				animating.Remove (view);
			}
		}
	}
}

namespace Android.Views
{
	public partial class View
	{
		public unsafe void StartAnimation (Android.Views.Animations.Animation animation)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (animation);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("startAnimation.(Landroid/view/animation/Animation;)V", this, __args);
		}
	}
}

namespace Android.Views.Animations
{
	[Register ("android/view/animation/Animation", DoNotGenerateAcw=true)]
	public abstract partial class Animation : Java.Lang.Object
	{
		protected Animation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("android/view/animation/Animation$AnimationListener", "", "Android.Views.Animations.Animation/IAnimationListenerInvoker")]
		public partial interface IAnimationListener : IJavaObject, IJavaPeerable
		{
			[Register ("onAnimationStart", "(Landroid/view/animation/Animation;)V", "GetOnAnimationStart_Landroid_view_animation_Animation_Handler:Android.Views.Animations.Animation/IAnimationListenerInvoker, Mono.Android")]
			void OnAnimationStart (Animation animation);

			[Register ("onAnimationEnd", "(Landroid/view/animation/Animation;)V", "GetOnAnimationEnd_Landroid_view_animation_Animation_Handler:Android.Views.Animations.Animation/IAnimationListenerInvoker, Mono.Android")]
			void OnAnimationEnd (Animation animation);
		}

		[Register ("android/view/animation/Animation$AnimationListener", DoNotGenerateAcw=true)]
		internal partial class IAnimationListenerInvoker : Java.Lang.Object, IAnimationListener
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/animation/Animation$AnimationListener", typeof (IAnimationListenerInvoker));
			public IAnimationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			static Delegate cb_onAnimationStart_Landroid_view_animation_Animation_;
			static Delegate GetOnAnimationStart_Landroid_view_animation_Animation_Handler () =>
				cb_onAnimationStart_Landroid_view_animation_Animation_ ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAnimationStart_Landroid_view_animation_Animation_);

			static void n_OnAnimationStart_Landroid_view_animation_Animation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_animation) =>
				Java.Lang.Object.GetObject<IAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnAnimationStart (Java.Lang.Object.GetObject<Animation> (native_animation, JniHandleOwnership.DoNotTransfer));

			public unsafe void OnAnimationStart (Animation animation)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (animation);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onAnimationStart.(Landroid/view/animation/Animation;)V", this, __args);
			}

			static Delegate cb_onAnimationEnd_Landroid_view_animation_Animation_;
			static Delegate GetOnAnimationEnd_Landroid_view_animation_Animation_Handler () =>
				cb_onAnimationEnd_Landroid_view_animation_Animation_ ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAnimationEnd_Landroid_view_animation_Animation_);

			static void n_OnAnimationEnd_Landroid_view_animation_Animation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_animation) =>
				Java.Lang.Object.GetObject<IAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnAnimationEnd (Java.Lang.Object.GetObject<Animation> (native_animation, JniHandleOwnership.DoNotTransfer));

			public unsafe void OnAnimationEnd (Animation animation)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (animation);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onAnimationEnd.(Landroid/view/animation/Animation;)V", this, __args);
			}
		}
	}

	[Register ("android/view/animation/Interpolator", "", "Android.Views.Animations.IInterpolatorInvoker")]
	public partial interface IInterpolator : IJavaObject, IJavaPeerable
	{
		[Register ("getInterpolation", "(F)F", "GetGetInterpolation_FHandler:Android.Views.Animations.IInterpolatorInvoker, Mono.Android")]
		float GetInterpolation (float input);
	}

	[Register ("android/view/animation/Interpolator", DoNotGenerateAcw=true)]
	internal partial class IInterpolatorInvoker : Java.Lang.Object, IInterpolator
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/animation/Interpolator", typeof (IInterpolatorInvoker));
		public IInterpolatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_getInterpolation_F;
		static Delegate GetGetInterpolation_FHandler () =>
			cb_getInterpolation_F ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float>) n_GetInterpolation_F);

		static float n_GetInterpolation_F (IntPtr jnienv, IntPtr native__this, float input) =>
			Java.Lang.Object.GetObject<IInterpolator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetInterpolation (input);

		public unsafe float GetInterpolation (float input)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (input);
			return _members.InstanceMethods.InvokeAbstractSingleMethod ("getInterpolation.(F)F", this, __args);
		}
	}
}
