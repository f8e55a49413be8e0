/*
 * Wraps the Java class com.obtatec.foldingcell.animations.FoldAnimation, an Android Animation
 * subclass, and its nested Java enum FoldAnimationMode so managed code can create and configure it
 * through JNI. Each member looks up a JNI class, method or field ID the first time it is needed
 * and caches it in a static field. Arguments are packed into a stack-allocated JValue array, and
 * any returned Java reference is wrapped with GetObject. The three With* methods are also
 * registered as overridable: Java calls reach them through a cached delegate and an n_ marshaling
 * method, so a managed subclass's override runs when Java invokes them. ThresholdType and
 * ThresholdClass decide whether a call made from managed code dispatches virtually or goes
 * straight to the Java FoldAnimation implementation.
 */
using System;

using Android.Runtime;
using Android.Views;
using Android.Views.Animations;

namespace Com.Obtatec.Foldingcell.Animations {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obtatec.foldingcell.animations']/class[@name='FoldAnimation']"
	[global::Android.Runtime.Register ("com/obtatec/foldingcell/animations/FoldAnimation", DoNotGenerateAcw=true)]
	public partial class FoldAnimation : global::Android.Views.Animations.Animation {
		/// <summary>
		/// Holds the JNI class reference that FindClass fills in on its first call; it stays zero
		/// until then and is shared by every member below through class_ref.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base Animation's class_ref so the ID lookups in this class resolve against the
		/// Java FoldAnimation class rather than its parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/obtatec/foldingcell/animations/FoldAnimation", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class that the With* methods call nonvirtually when the instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each With* method; any other result means the instance is a
		/// managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FoldAnimation); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the given JNI reference.
		/// </summary>
		protected FoldAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI ID of the three-argument Java constructor; it is looked up only when
		/// FoldAnimation itself, not a subclass, is constructed.
		/// </summary>
		static IntPtr id_ctor_Lcom_obtatec_foldingcell_animations_FoldAnimation_FoldAnimationMode_IJ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obtatec.foldingcell.animations']/class[@name='FoldAnimation']/constructor[@name='FoldAnimation' and count(parameter)=3 and parameter[1][@type='com.obtatec.foldingcell.animations.FoldAnimation.FoldAnimationMode'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
		[Register (".ctor", "(Lcom/obtatec/foldingcell/animations/FoldAnimation$FoldAnimationMode;IJ)V", "")]
		public unsafe FoldAnimation (global::Com.Obtatec.Foldingcell.Animations.FoldAnimation.FoldAnimationMode p0, int p1, long p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already bound this wrapper to a Java object, no new Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/obtatec/foldingcell/animations/FoldAnimation$FoldAnimationMode;IJ)V";
			try {
				// JValue holds only JNI handles and primitives, so p0 travels as its Java
				// reference, while p1 and p2 fill the Java int and long parameters.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// For a managed subclass, the Java object is created from the subclass's own
				// registered Java type using the signature string, so the Java peer matches the
				// subclass; the cached constructor ID below is used only for FoldAnimation itself.
				if (GetType () != typeof (FoldAnimation)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The constructor ID is looked up once and reused; class_ref resolves the class on
				// demand if it has not been found yet.
				if (id_ctor_Lcom_obtatec_foldingcell_animations_FoldAnimation_FoldAnimationMode_IJ == IntPtr.Zero)
					id_ctor_Lcom_obtatec_foldingcell_animations_FoldAnimation_FoldAnimationMode_IJ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/obtatec/foldingcell/animations/FoldAnimation$FoldAnimationMode;IJ)V");
				// The object is allocated first and the handle set, with TransferLocalRef giving
				// this wrapper ownership of the new local reference; FinishCreateInstance then
				// runs the Java constructor on it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_obtatec_foldingcell_animations_FoldAnimation_FoldAnimationMode_IJ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_obtatec_foldingcell_animations_FoldAnimation_FoldAnimationMode_IJ, __args);
				// Keeps the managed p0 wrapper reachable until the Java constructor has used its
				// handle, so finalization cannot release that reference during the call.
				GC.KeepAlive (p0);
			} finally {
			}
		}

		/// <summary>
		/// Delegate that Java invokes for withAnimationListener on an instance whose managed type
		/// registered this connector; it is created once and reused.
		/// </summary>
		static Delegate cb_withAnimationListener_Landroid_view_animation_Animation_AnimationListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of WithAnimationListener; the runtime calls it to get
		/// the native callback.
		/// </summary>
		static Delegate GetWithAnimationListener_Landroid_view_animation_Animation_AnimationListener_Handler ()
		{
			if (cb_withAnimationListener_Landroid_view_animation_Animation_AnimationListener_ == null)
				cb_withAnimationListener_Landroid_view_animation_Animation_AnimationListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAnimationListener_Landroid_view_animation_Animation_AnimationListener_);
			return cb_withAnimationListener_Landroid_view_animation_Animation_AnimationListener_;
		}

		/// <summary>
		/// Runs when Java calls withAnimationListener. It finds the managed wrappers for the
		/// receiver and the listener without taking ownership of the incoming references, calls the
		/// virtual managed method, and returns the result to Java as a new local reference.
		/// </summary>
		static IntPtr n_WithAnimationListener_Landroid_view_animation_Animation_AnimationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Obtatec.Foldingcell.Animations.FoldAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Obtatec.Foldingcell.Animations.FoldAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Animations.Animation.IAnimationListener p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.Animation.IAnimationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Obtatec.Foldingcell.Animations.FoldAnimation __ret = __this.WithAnimationListener (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the virtual call path only; the nonvirtual path below looks its ID up
		/// again on every call.
		/// </summary>
		static IntPtr id_withAnimationListener_Landroid_view_animation_Animation_AnimationListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obtatec.foldingcell.animations']/class[@name='FoldAnimation']/method[@name='withAnimationListener' and count(parameter)=1 and parameter[1][@type='android.view.animation.Animation.AnimationListener']]"
		[Register ("withAnimationListener", "(Landroid/view/animation/Animation$AnimationListener;)Lcom/obtatec/foldingcell/animations/FoldAnimation;", "GetWithAnimationListener_Landroid_view_animation_Animation_AnimationListener_Handler")]
		public virtual unsafe global::Com.Obtatec.Foldingcell.Animations.FoldAnimation WithAnimationListener (global::Android.Views.Animations.Animation.IAnimationListener p0)
		{
			if (id_withAnimationListener_Landroid_view_animation_Animation_AnimationListener_ == IntPtr.Zero)
				id_withAnimationListener_Landroid_view_animation_Animation_AnimationListener_ = JNIEnv.GetMethodID (class_ref, "withAnimationListener", "(Landroid/view/animation/Animation$AnimationListener;)Lcom/obtatec/foldingcell/animations/FoldAnimation;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Obtatec.Foldingcell.Animations.FoldAnimation __ret;
				// When the runtime type is exactly FoldAnimation, the call dispatches virtually. A
				// managed subclass instead calls the Java method nonvirtually on ThresholdClass,
				// because a virtual call would pass through the Java peer back into the subclass's
				// override, and a base call from that override would loop.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Obtatec.Foldingcell.Animations.FoldAnimation> (JNIEnv.CallObjectMethod  (Handle, id_withAnimationListener_Landroid_view_animation_Animation_AnimationListener_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Obtatec.Foldingcell.Animations.FoldAnimation> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withAnimationListener", "(Landroid/view/animation/Animation$AnimationListener;)Lcom/obtatec/foldingcell/animations/FoldAnimation;"), __args), JniHandleOwnership.TransferLocalRef);
				// Keeps the listener wrapper alive until the Java call that read its handle has
				// returned.
				GC.KeepAlive (p0);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for withInterpolator, built the same way as the listener one but for
		/// an IInterpolator argument.
		/// </summary>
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
		/// without owning their references, then returns the managed result as a local reference.
		/// </summary>
		static IntPtr n_WithInterpolator_Landroid_view_animation_Interpolator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Obtatec.Foldingcell.Animations.FoldAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Obtatec.Foldingcell.Animations.FoldAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Animations.IInterpolator p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Obtatec.Foldingcell.Animations.FoldAnimation __ret = __this.WithInterpolator (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_withInterpolator_Landroid_view_animation_Interpolator_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obtatec.foldingcell.animations']/class[@name='FoldAnimation']/method[@name='withInterpolator' and count(parameter)=1 and parameter[1][@type='android.view.animation.Interpolator']]"
		[Register ("withInterpolator", "(Landroid/view/animation/Interpolator;)Lcom/obtatec/foldingcell/animations/FoldAnimation;", "GetWithInterpolator_Landroid_view_animation_Interpolator_Handler")]
		public virtual unsafe global::Com.Obtatec.Foldingcell.Animations.FoldAnimation WithInterpolator (global::Android.Views.Animations.IInterpolator p0)
		{
			if (id_withInterpolator_Landroid_view_animation_Interpolator_ == IntPtr.Zero)
				id_withInterpolator_Landroid_view_animation_Interpolator_ = JNIEnv.GetMethodID (class_ref, "withInterpolator", "(Landroid/view/animation/Interpolator;)Lcom/obtatec/foldingcell/animations/FoldAnimation;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Obtatec.Foldingcell.Animations.FoldAnimation __ret;
				// Same virtual-versus-nonvirtual choice as WithAnimationListener, for the same
				// reason.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Obtatec.Foldingcell.Animations.FoldAnimation> (JNIEnv.CallObjectMethod  (Handle, id_withInterpolator_Landroid_view_animation_Interpolator_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Obtatec.Foldingcell.Animations.FoldAnimation> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withInterpolator", "(Landroid/view/animation/Interpolator;)Lcom/obtatec/foldingcell/animations/FoldAnimation;"), __args), JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p0);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for withStartOffset; the int argument arrives from Java as a plain
		/// value, so it needs no wrapper lookup.
		/// </summary>
		static Delegate cb_withStartOffset_I;
#pragma warning disable 0169
		static Delegate GetWithStartOffset_IHandler ()
		{
			if (cb_withStartOffset_I == null)
				cb_withStartOffset_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithStartOffset_I);
			return cb_withStartOffset_I;
		}

		/// <summary>
		/// Only the receiver needs wrapping here; p0 is passed straight to the managed method.
		/// </summary>
		static IntPtr n_WithStartOffset_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Obtatec.Foldingcell.Animations.FoldAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Obtatec.Foldingcell.Animations.FoldAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obtatec.Foldingcell.Animations.FoldAnimation __ret = __this.WithStartOffset (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_withStartOffset_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obtatec.foldingcell.animations']/class[@name='FoldAnimation']/method[@name='withStartOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withStartOffset", "(I)Lcom/obtatec/foldingcell/animations/FoldAnimation;", "GetWithStartOffset_IHandler")]
		public virtual unsafe global::Com.Obtatec.Foldingcell.Animations.FoldAnimation WithStartOffset (int p0)
		{
			if (id_withStartOffset_I == IntPtr.Zero)
				id_withStartOffset_I = JNIEnv.GetMethodID (class_ref, "withStartOffset", "(I)Lcom/obtatec/foldingcell/animations/FoldAnimation;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Obtatec.Foldingcell.Animations.FoldAnimation __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Obtatec.Foldingcell.Animations.FoldAnimation> (JNIEnv.CallObjectMethod  (Handle, id_withStartOffset_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Obtatec.Foldingcell.Animations.FoldAnimation> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withStartOffset", "(I)Lcom/obtatec/foldingcell/animations/FoldAnimation;"), __args), JniHandleOwnership.TransferLocalRef);
				// No GC.KeepAlive is needed here, because the only argument is a primitive int.
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.obtatec.foldingcell.animations']/class[@name='FoldAnimation.FoldAnimationMode']"
		[global::Android.Runtime.Register ("com/obtatec/foldingcell/animations/FoldAnimation$FoldAnimationMode", DoNotGenerateAcw=true)]
		public sealed partial class FoldAnimationMode : global::Java.Lang.Enum {
			/// <summary>
			/// Class-reference cache for the nested Java enum, kept apart from the outer handle
			/// because it names a different Java class.
			/// </summary>
			static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/obtatec/foldingcell/animations/FoldAnimation$FoldAnimationMode", ref java_class_handle);
				}
			}


			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FoldAnimationMode); }
			}


			/// <summary>
			/// Each access reads the Java static field again and wraps the returned reference; only
			/// the field ID is cached, in FOLD_DOWN_jfieldId.
			/// </summary>
			[Register ("FOLD_DOWN")]
			public static global::Com.Obtatec.Foldingcell.Animations.FoldAnimation.FoldAnimationMode FoldDown {
				get {
					if (FOLD_DOWN_jfieldId == IntPtr.Zero)
						FOLD_DOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FOLD_DOWN", "Lcom/obtatec/foldingcell/animations/FoldAnimation$FoldAnimationMode;");
					return global::Java.Lang.Object.GetObject<global::Com.Obtatec.Foldingcell.Animations.FoldAnimation.FoldAnimationMode> (JNIEnv.GetStaticObjectField (class_ref, FOLD_DOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			static IntPtr FOLD_DOWN_jfieldId;
#pragma warning restore 0169

			/// <summary>
			/// Same lookup as FoldDown, for the FOLD_UP constant.
			/// </summary>
			[Register ("FOLD_UP")]
			public static global::Com.Obtatec.Foldingcell.Animations.FoldAnimation.FoldAnimationMode FoldUp {
				get {
					if (FOLD_UP_jfieldId == IntPtr.Zero)
						FOLD_UP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FOLD_UP", "Lcom/obtatec/foldingcell/animations/FoldAnimation$FoldAnimationMode;");
					return global::Java.Lang.Object.GetObject<global::Com.Obtatec.Foldingcell.Animations.FoldAnimation.FoldAnimationMode> (JNIEnv.GetStaticObjectField (class_ref, FOLD_UP_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			static IntPtr FOLD_UP_jfieldId;
#pragma warning restore 0169

			/// <summary>
			/// Same lookup as FoldDown, for the UNFOLD_DOWN constant.
			/// </summary>
			[Register ("UNFOLD_DOWN")]
			public static global::Com.Obtatec.Foldingcell.Animations.FoldAnimation.FoldAnimationMode UnfoldDown {
				get {
					if (UNFOLD_DOWN_jfieldId == IntPtr.Zero)
						UNFOLD_DOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNFOLD_DOWN", "Lcom/obtatec/foldingcell/animations/FoldAnimation$FoldAnimationMode;");
					return global::Java.Lang.Object.GetObject<global::Com.Obtatec.Foldingcell.Animations.FoldAnimation.FoldAnimationMode> (JNIEnv.GetStaticObjectField (class_ref, UNFOLD_DOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			static IntPtr UNFOLD_DOWN_jfieldId;
#pragma warning restore 0169

			/// <summary>
			/// Same lookup as FoldDown, for the UNFOLD_UP constant.
			/// </summary>
			[Register ("UNFOLD_UP")]
			public static global::Com.Obtatec.Foldingcell.Animations.FoldAnimation.FoldAnimationMode UnfoldUp {
				get {
					if (UNFOLD_UP_jfieldId == IntPtr.Zero)
						UNFOLD_UP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNFOLD_UP", "Lcom/obtatec/foldingcell/animations/FoldAnimation$FoldAnimationMode;");
					return global::Java.Lang.Object.GetObject<global::Com.Obtatec.Foldingcell.Animations.FoldAnimation.FoldAnimationMode> (JNIEnv.GetStaticObjectField (class_ref, UNFOLD_UP_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

#pragma warning disable 0169
			static IntPtr UNFOLD_UP_jfieldId;
#pragma warning restore 0169

			/// <summary>
			/// Internal, so values of this enum come only from wrapping existing Java constants, as
			/// the properties, ValueOf and Values do.
			/// </summary>
			internal FoldAnimationMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obtatec.foldingcell.animations']/class[@name='FoldAnimation.FoldAnimationMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/obtatec/foldingcell/animations/FoldAnimation$FoldAnimationMode;", "")]
			public static unsafe global::Com.Obtatec.Foldingcell.Animations.FoldAnimation.FoldAnimationMode ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/obtatec/foldingcell/animations/FoldAnimation$FoldAnimationMode;");
				// The Java string is a local reference created before the call and deleted in the
				// finally block. It is therefore released even if valueOf throws, for example for
				// a name that matches none of the four constants.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Obtatec.Foldingcell.Animations.FoldAnimation.FoldAnimationMode __ret = global::Java.Lang.Object.GetObject<global::Com.Obtatec.Foldingcell.Animations.FoldAnimation.FoldAnimationMode> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obtatec.foldingcell.animations']/class[@name='FoldAnimation.FoldAnimationMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/obtatec/foldingcell/animations/FoldAnimation$FoldAnimationMode;", "")]
			public static unsafe global::Com.Obtatec.Foldingcell.Animations.FoldAnimation.FoldAnimationMode[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/obtatec/foldingcell/animations/FoldAnimation$FoldAnimationMode;");
				// GetArray copies the returned Java array into a managed array of
				// FoldAnimationMode wrappers, and TransferLocalRef lets it release the array's
				// local reference.
				return (global::Com.Obtatec.Foldingcell.Animations.FoldAnimation.FoldAnimationMode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obtatec.Foldingcell.Animations.FoldAnimation.FoldAnimationMode));
			}

		}


	}
}
