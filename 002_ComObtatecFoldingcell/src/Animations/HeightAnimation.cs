/*
 * Wraps the Java class com.obtatec.foldingcell.animations.HeightAnimation, another Android
 * Animation subclass, so managed callers can reach it through JNI. It offers a constructor taking
 * a View and three ints, and a withInterpolator method that returns a HeightAnimation. Class and
 * method IDs are looked up on first use and cached in static fields. withInterpolator is
 * registered as overridable, so Java calls reach a managed subclass's override through a cached
 * delegate and an n_ marshaling method.
 */
using System;

using Android.Runtime;
using Android.Views;
using Android.Views.Animations;

namespace Com.Obtatec.Foldingcell.Animations {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obtatec.foldingcell.animations']/class[@name='HeightAnimation']"
	[global::Android.Runtime.Register ("com/obtatec/foldingcell/animations/HeightAnimation", DoNotGenerateAcw=true)]
	public partial class HeightAnimation : global::Android.Views.Animations.Animation {
		/// <summary>
		/// Filled in by FindClass the first time class_ref is read, then reused by every ID lookup
		/// in this class.
		/// </summary>
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/obtatec/foldingcell/animations/HeightAnimation", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class that WithInterpolator calls nonvirtually when the instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HeightAnimation); }
		}

		/// <summary>
		/// Binds to a Java object that already exists instead of constructing one.
		/// </summary>
		protected HeightAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_view_View_III;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obtatec.foldingcell.animations']/class[@name='HeightAnimation']/constructor[@name='HeightAnimation' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/view/View;III)V", "")]
		public unsafe HeightAnimation (global::Android.Views.View p0, int p1, int p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the base constructor has already bound this wrapper to a Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/view/View;III)V";
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// A managed subclass gets a Java peer of its own registered type; only a direct
				// HeightAnimation uses the cached (View, int, int, int) constructor ID.
				if (GetType () != typeof (HeightAnimation)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Landroid_view_View_III == IntPtr.Zero)
					id_ctor_Landroid_view_View_III = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/View;III)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_View_III, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_III, __args);
				// p0 is the only reference argument, so only the View wrapper must stay alive
				// until the constructor call has finished.
				GC.KeepAlive (p0);
			} finally {
			}
		}

		static Delegate cb_withInterpolator_Landroid_view_animation_Interpolator_;
#pragma warning disable 0169
		static Delegate GetWithInterpolator_Landroid_view_animation_Interpolator_Handler ()
		{
			if (cb_withInterpolator_Landroid_view_animation_Interpolator_ == null)
				cb_withInterpolator_Landroid_view_animation_Interpolator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithInterpolator_Landroid_view_animation_Interpolator_);
			return cb_withInterpolator_Landroid_view_animation_Interpolator_;
		}

		/// <summary>
		/// Java-to-managed entry for withInterpolator: wraps the receiver and the interpolator
		/// without owning their references, calls the virtual method, and returns a local reference
		/// to the result.
		/// </summary>
		static IntPtr n_WithInterpolator_Landroid_view_animation_Interpolator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Obtatec.Foldingcell.Animations.HeightAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Obtatec.Foldingcell.Animations.HeightAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Animations.IInterpolator p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Obtatec.Foldingcell.Animations.HeightAnimation __ret = __this.WithInterpolator (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_withInterpolator_Landroid_view_animation_Interpolator_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obtatec.foldingcell.animations']/class[@name='HeightAnimation']/method[@name='withInterpolator' and count(parameter)=1 and parameter[1][@type='android.view.animation.Interpolator']]"
		[Register ("withInterpolator", "(Landroid/view/animation/Interpolator;)Lcom/obtatec/foldingcell/animations/HeightAnimation;", "GetWithInterpolator_Landroid_view_animation_Interpolator_Handler")]
		public virtual unsafe global::Com.Obtatec.Foldingcell.Animations.HeightAnimation WithInterpolator (global::Android.Views.Animations.IInterpolator p0)
		{
			if (id_withInterpolator_Landroid_view_animation_Interpolator_ == IntPtr.Zero)
				id_withInterpolator_Landroid_view_animation_Interpolator_ = JNIEnv.GetMethodID (class_ref, "withInterpolator", "(Landroid/view/animation/Interpolator;)Lcom/obtatec/foldingcell/animations/HeightAnimation;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Obtatec.Foldingcell.Animations.HeightAnimation __ret;
				// Virtual dispatch happens only when the runtime type is exactly HeightAnimation;
				// subclasses call nonvirtually so that a base call from an override does not loop
				// back into it.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Obtatec.Foldingcell.Animations.HeightAnimation> (JNIEnv.CallObjectMethod  (Handle, id_withInterpolator_Landroid_view_animation_Interpolator_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Obtatec.Foldingcell.Animations.HeightAnimation> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withInterpolator", "(Landroid/view/animation/Interpolator;)Lcom/obtatec/foldingcell/animations/HeightAnimation;"), __args), JniHandleOwnership.TransferLocalRef);
				// Keeps the interpolator wrapper reachable until the Java call that used its
				// handle has returned.
				GC.KeepAlive (p0);
				return __ret;
			} finally {
			}
		}

	}
}
