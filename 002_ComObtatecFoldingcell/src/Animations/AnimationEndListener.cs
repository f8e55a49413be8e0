/*
 * Binds an abstract Java class that implements Android's AnimationListener. It provides
 * onAnimationStart and leaves onAnimationEnd abstract. Calls cross in both directions. Java calls
 * the registered handlers, which find the managed peer and run the C# OnAnimationStart or
 * OnAnimationEnd. C# calls to the base OnAnimationStart go back into Java through a cached method
 * ID. The invoker subclass wraps listeners created in Java and forwards OnAnimationEnd to their
 * Java code. Unlike the picker bindings, this class finds its Java class by name through JNIEnv
 * and keeps the handle in its own static field.
 */
using System;

using Android.Runtime;
using Android.Views.Animations;

namespace Com.Obtatec.Foldingcell.Animations {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obtatec.foldingcell.animations']/class[@name='AnimationEndListener']"
	[global::Android.Runtime.Register ("com/obtatec/foldingcell/animations/AnimationEndListener", DoNotGenerateAcw=true)]
	public abstract partial class AnimationEndListener : global::Java.Lang.Object, global::Android.Views.Animations.Animation.IAnimationListener {
		/// <summary>
		/// Zero until class_ref is first read. FindClass then fills it through the ref argument,
		/// and every later read reuses it instead of searching again.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/obtatec/foldingcell/animations/AnimationEndListener", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this decides below whether a call to Java may dispatch
		/// virtually or must target this class's own method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnimationEndListener); }
		}

		protected AnimationEndListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Handler for Java calls into onAnimationStart. It is created lazily and cached the same
		/// way as the end handler further down.
		/// </summary>
		static Delegate cb_onAnimationStart_Landroid_view_animation_Animation_;
#pragma warning disable 0169
		static Delegate GetOnAnimationStart_Landroid_view_animation_Animation_Handler ()
		{
			if (cb_onAnimationStart_Landroid_view_animation_Animation_ == null)
				cb_onAnimationStart_Landroid_view_animation_Animation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAnimationStart_Landroid_view_animation_Animation_);
			return cb_onAnimationStart_Landroid_view_animation_Animation_;
		}

		/// <summary>
		/// Both the receiver and the Animation argument are wrapped with DoNotTransfer, since their
		/// references stay owned by the Java caller.
		/// </summary>
		static void n_OnAnimationStart_Landroid_view_animation_Animation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Obtatec.Foldingcell.Animations.AnimationEndListener __this = global::Java.Lang.Object.GetObject<global::Com.Obtatec.Foldingcell.Animations.AnimationEndListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Animations.Animation p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.Animation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAnimationStart (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onAnimationStart, looked up once on first use and then reused by every
		/// call on the virtual path.
		/// </summary>
		static IntPtr id_onAnimationStart_Landroid_view_animation_Animation_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obtatec.foldingcell.animations']/class[@name='AnimationEndListener']/method[@name='onAnimationStart' and count(parameter)=1 and parameter[1][@type='android.view.animation.Animation']]"
		[Register ("onAnimationStart", "(Landroid/view/animation/Animation;)V", "GetOnAnimationStart_Landroid_view_animation_Animation_Handler")]
		public virtual unsafe void OnAnimationStart (global::Android.Views.Animations.Animation p0)
		{
			if (id_onAnimationStart_Landroid_view_animation_Animation_ == IntPtr.Zero)
				id_onAnimationStart_Landroid_view_animation_Animation_ = JNIEnv.GetMethodID (class_ref, "onAnimationStart", "(Landroid/view/animation/Animation;)V");
			// A one-slot argument array on the stack, holding the JNI handle of p0.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// When the runtime type is exactly AnimationEndListener, a normal virtual call is
			// made. For a C# subclass, a virtual call would land back in the managed override
			// through the registered handler. So that case calls the Java class's own
			// onAnimationStart nonvirtually, which lets an override that calls base reach the Java
			// code instead of recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onAnimationStart_Landroid_view_animation_Animation_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAnimationStart", "(Landroid/view/animation/Animation;)V"), __args);
			// Keeps p0 reachable until the Java call has returned, so its handle cannot be
			// released mid-call.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Java reaches C# implementations of the abstract onAnimationEnd through this handler. It
		/// follows the same lazy, cached pattern as the start handler.
		/// </summary>
		static Delegate cb_onAnimationEnd_Landroid_view_animation_Animation_;
#pragma warning disable 0169
		static Delegate GetOnAnimationEnd_Landroid_view_animation_Animation_Handler ()
		{
			if (cb_onAnimationEnd_Landroid_view_animation_Animation_ == null)
				cb_onAnimationEnd_Landroid_view_animation_Animation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAnimationEnd_Landroid_view_animation_Animation_);
			return cb_onAnimationEnd_Landroid_view_animation_Animation_;
		}

		static void n_OnAnimationEnd_Landroid_view_animation_Animation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Obtatec.Foldingcell.Animations.AnimationEndListener __this = global::Java.Lang.Object.GetObject<global::Com.Obtatec.Foldingcell.Animations.AnimationEndListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Animations.Animation p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.Animation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAnimationEnd (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obtatec.foldingcell.animations']/class[@name='AnimationEndListener']/method[@name='onAnimationEnd' and count(parameter)=1 and parameter[1][@type='android.view.animation.Animation']]"
		[Register ("onAnimationEnd", "(Landroid/view/animation/Animation;)V", "GetOnAnimationEnd_Landroid_view_animation_Animation_Handler")]
		public abstract void OnAnimationEnd (global::Android.Views.Animations.Animation p0);

	}

	/// <summary>
	/// Wraps an AnimationEndListener that the Java side made, such as the one a FoldingCell hands to
	/// its fold and unfold steps.
	/// </summary>
	[global::Android.Runtime.Register ("com/obtatec/foldingcell/animations/AnimationEndListener", DoNotGenerateAcw=true)]
	internal partial class AnimationEndListenerInvoker : AnimationEndListener {

		/// <summary>
		/// Wraps an existing Java reference. The transfer flag decides whether this peer takes
		/// ownership of it.
		/// </summary>
		public AnimationEndListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Reports the invoker's own type, so the base class's nonvirtual branch is not taken for
		/// invokers.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AnimationEndListenerInvoker); }
		}

		/// <summary>
		/// The invoker caches its own method ID for onAnimationEnd, separate from any in the base
		/// class.
		/// </summary>
		static IntPtr id_onAnimationEnd_Landroid_view_animation_Animation_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obtatec.foldingcell.animations']/class[@name='AnimationEndListener']/method[@name='onAnimationEnd' and count(parameter)=1 and parameter[1][@type='android.view.animation.Animation']]"
		[Register ("onAnimationEnd", "(Landroid/view/animation/Animation;)V", "GetOnAnimationEnd_Landroid_view_animation_Animation_Handler")]
		public override unsafe void OnAnimationEnd (global::Android.Views.Animations.Animation p0)
		{
			if (id_onAnimationEnd_Landroid_view_animation_Animation_ == IntPtr.Zero)
				id_onAnimationEnd_Landroid_view_animation_Animation_ = JNIEnv.GetMethodID (class_ref, "onAnimationEnd", "(Landroid/view/animation/Animation;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Always a virtual call, because the wrapped object's Java class provides
			// onAnimationEnd itself.
			JNIEnv.CallVoidMethod (Handle, id_onAnimationEnd_Landroid_view_animation_Animation_, __args);
			GC.KeepAlive (p0);
		}

	}
}
