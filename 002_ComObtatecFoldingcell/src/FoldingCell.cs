/*
 * Wraps a Java FoldingCell view, which is a RelativeLayout subclass, so .NET code can create and
 * call it through JNI, and so Java code can call back into managed overrides. Calls run in two
 * directions. Each wrapper method looks up and caches a Java method ID, packs its arguments into
 * JValue slots and invokes the Java method. Each n_ method is an entry point Java reaches once its
 * Get…Handler has supplied a delegate at registration time. Static fields hold the class
 * reference, method IDs and delegates; they start empty, fill on first use and are shared by all
 * instances. class_ref must resolve before any ID lookup.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using Android.Views.Animations;
using Com.Obtatec.Foldingcell.Animations;
using Com.Obtatec.Foldingcell.Views;
using Java.Lang;
using Java.Util;

namespace Com.Obtatec.Foldingcell
{
	/**
	 * FoldingCell layout
	 */
	[Register("com/obtatec/foldingcell/FoldingCell", DoNotGenerateAcw = true)]
	public class FoldingCell : RelativeLayout
	{
		/// <summary>
		/// Cached reference to the Java class. The first class_ref access fills it through the ref
		/// argument, and later lookups reuse it instead of searching the class loader again.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Constructor method IDs, one per Java constructor signature. Each stays zero until its
		/// matching constructor first runs for an exact FoldingCell instance.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;

		/// <summary>
		/// Each cb_ delegate pairs with an id_ field. The delegate serves calls from Java into a
		/// managed override, and the ID serves calls from managed code into Java. Both start null
		/// or zero, are filled on first use and are then shared by every instance.
		/// </summary>
		static Delegate cb_isUnfolded;
		static IntPtr id_isUnfolded;
		static Delegate cb_calculateHeightsForAnimationParts_III;
		static IntPtr id_calculateHeightsForAnimationParts_III;
		static Delegate cb_createAndPrepareFoldingContainer;
		static IntPtr id_createAndPrepareFoldingContainer;
		static Delegate cb_createAnimationChain_Ljava_util_List_Landroid_view_View_;
		static IntPtr id_createAnimationChain_Ljava_util_List_Landroid_view_View_;
		static Delegate cb_createBackSideView_I;
		static IntPtr id_createBackSideView_I;
		static Delegate cb_createImageViewFromBitmap_Landroid_graphics_Bitmap_;
		static IntPtr id_createImageViewFromBitmap_Landroid_graphics_Bitmap_;
		static Delegate cb_fold_Z;
		static IntPtr id_fold_Z;
		/// <summary>
		/// The two initialize entries keep separate fields because Java tells overloads apart only
		/// by signature, (III) versus (IIII). Sharing one ID would bind both overloads to the same
		/// Java method.
		/// </summary>
		static Delegate cb_initialize_III;
		static IntPtr id_initialize_III;
		static Delegate cb_initialize_IIII;
		static IntPtr id_initialize_IIII;
		static Delegate cb_initializeFromAttributes_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_initializeFromAttributes_Landroid_content_Context_Landroid_util_AttributeSet_;
		static Delegate cb_measureViewAndGetBitmap_Landroid_view_View_I;
		static IntPtr id_measureViewAndGetBitmap_Landroid_view_View_I;
		/// <summary>
		/// The long suffix spells out the JNI parameter types: a java.util.ArrayList, two Bitmaps
		/// and an ArrayList return. That keeps field names unique for each Java signature.
		/// </summary>
		static Delegate cb_prepareViewsForAnimation_Ljava_util_ArrayList_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		static IntPtr id_prepareViewsForAnimation_Ljava_util_ArrayList_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		static Delegate cb_setStateToFolded;
		static IntPtr id_setStateToFolded;
		static Delegate cb_startCollapseHeightAnimation_Ljava_util_ArrayList_I;
		static IntPtr id_startCollapseHeightAnimation_Ljava_util_ArrayList_I;
		static Delegate cb_startExpandHeightAnimation_Ljava_util_ArrayList_I;
		static IntPtr id_startExpandHeightAnimation_Ljava_util_ArrayList_I;
		static Delegate cb_startFoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_;
		static IntPtr id_startFoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_;
		static Delegate cb_startUnfoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_;
		static IntPtr id_startUnfoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_;
		static Delegate cb_toggle_Z;
		static IntPtr id_toggle_Z;
		static Delegate cb_unfold_Z;
		static IntPtr id_unfold_Z;

		/// <summary>
		/// Resolves the Java class lazily. FindClass returns the cached handle once
		/// java_class_handle is non-zero, so only the first access pays for the lookup.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return JNIEnv.FindClass("com/obtatec/foldingcell/FoldingCell", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every wrapper below compares against this class and ThresholdType to choose between
		/// virtual and nonvirtual JNI dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get
			{
				return class_ref;
			}
		}

		/// <summary>
		/// Returns FoldingCell itself, not GetType(). For a subclass instance GetType() differs
		/// from this value, which sends the wrappers down the nonvirtual path.
		/// </summary>
		protected override System.Type ThresholdType
		{
			get
			{
				return typeof(FoldingCell);
			}
		}

		// Constructors
		protected FoldingCell(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{}

		/// <summary>
		/// Binds this constructor to the Java constructor with signature (Context)V. The same JNI
		/// signature string is reused below for both the subclass and the exact-type creation
		/// paths.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe FoldingCell(Context context)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so creating a
			// second Java instance here would orphan it. The constructor stops before touching
			// JNI.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments go into a stack-allocated JValue array that JNI reads during the call.
			// It disappears when the constructor returns and needs no freeing.
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(context);
			// For a managed subclass, the object is created from the Java class registered for
			// GetType(). Java-side virtual calls then reach the subclass's overrides. Only the
			// exact FoldingCell type uses the cached constructor ID.
			if (GetType() != typeof(FoldingCell)) {
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;)V", args), JniHandleOwnership.TransferLocalRef);
				// Creation is split in two. StartCreateInstance allocates the object and SetHandle
				// binds this peer before FinishCreateInstance runs the Java constructor. Callbacks
				// made during Java construction can therefore already find this managed object.
				JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;)V", args);
				return;
			}

			// The constructor ID is looked up once and reused for every later construction of this
			// exact type.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_, args);
			// context is stored in args only as a raw handle, which the collector cannot see.
			// KeepAlive holds it reachable until the Java constructor has finished.
			System.GC.KeepAlive(context);
		}

		/// <summary>
		/// Three-argument constructor with the same two-phase creation. The attribute set and
		/// defStyle become the second and third Java arguments, and defStyle travels as a plain
		/// Java int.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe FoldingCell(Context context, IAttributeSet attributeSet, int defStyle)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* args = stackalloc JValue[3];
			args[0] = new JValue(context);
			args[1] = new JValue(attributeSet);
			args[2] = new JValue(defStyle);
			if (GetType() != typeof(FoldingCell)) {
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, args);
			// Both reference arguments are kept alive past the JNI call. defStyle is an int copied
			// into args, so it needs no such guard.
			System.GC.KeepAlive(context);
			System.GC.KeepAlive(attributeSet);
		}

		/// <summary>
		/// Two-argument constructor matching the (Context, AttributeSet) signature. Android's
		/// layout inflater calls this form when it builds a view from XML.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe FoldingCell(Context context, IAttributeSet attributeSet)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(context);
			args[1] = new JValue(attributeSet);
			if (GetType() != typeof(FoldingCell)) {
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, args);
			System.GC.KeepAlive(context);
			System.GC.KeepAlive(attributeSet);
		}

		/// <summary>
		/// This method is named in the Register attribute on IsUnfolded. The runtime calls it when
		/// it registers native methods for a Java class that overrides isUnfolded, and the built
		/// delegate is cached in cb_isUnfolded for reuse.
		/// </summary>
		static Delegate GetIsUnfoldedHandler()
		{
			if (cb_isUnfolded == null)
				cb_isUnfolded = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsUnfolded));
			return cb_isUnfolded;
		}

		/// <summary>
		/// Entry point called from Java, which passes its own object as native__this. GetObject
		/// finds or creates the managed peer, and DoNotTransfer leaves that reference owned by the
		/// JNI caller.
		/// </summary>
		static bool n_IsUnfolded(IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<FoldingCell>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsUnfolded;
		}

		public virtual bool IsUnfolded
		{
			[Register("isUnfolded", "()Z", "GetIsUnfoldedHandler") ]
			get
			{
				// The method ID is cached on first read. JNI method IDs stay valid while the class
				// remains loaded, so one lookup serves all instances.
				if (id_isUnfolded == IntPtr.Zero)
					id_isUnfolded = JNIEnv.GetMethodID(class_ref, "isUnfolded", "()Z");

				// When the object is exactly FoldingCell, a virtual JNI call lets Java pick the
				// implementation. Otherwise a subclass is calling through to the base member, so a
				// nonvirtual call pins the Java FoldingCell code. A virtual call there would route
				// back into the subclass override and recurse without end.
				if (GetType() == ThresholdType)
					return JNIEnv.CallBooleanMethod(Handle, id_isUnfolded);
				// On this subclass path the ID is fetched from ThresholdClass on every call rather
				// than taken from the static cache.
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isUnfolded", "()Z"));
			}
		}

		static Delegate GetCalculateHeightsForAnimationParts_IIIHandler()
		{
			if (cb_calculateHeightsForAnimationParts_III == null)
				cb_calculateHeightsForAnimationParts_III = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, int, int, IntPtr>(n_CalculateHeightsForAnimationParts_III));
			return cb_calculateHeightsForAnimationParts_III;
		}

		/// <summary>
		/// Converts the override's IList&lt;Integer&gt; into a local JNI reference handed back to
		/// the Java caller, which receives it as the ArrayList its signature declares.
		/// </summary>
		static IntPtr n_CalculateHeightsForAnimationParts_III(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			FoldingCell cell = Java.Lang.Object.GetObject<FoldingCell>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<Integer>.ToLocalJniHandle(cell.CalculateHeightsForAnimationParts(p0, p1, p2));
		}

		/// <summary>
		/// Passes p0, p1 and p2 as Java ints to calculateHeightsForAnimationParts. The returned
		/// ArrayList of Integer is exposed as an IList&lt;Integer&gt;.
		/// </summary>
		[Register("calculateHeightsForAnimationParts", "(III)Ljava/util/ArrayList;", "GetCalculateHeightsForAnimationParts_IIIHandler") ]
		protected virtual unsafe IList<Integer> CalculateHeightsForAnimationParts(int p0, int p1, int p2)
		{
			if (id_calculateHeightsForAnimationParts_III == IntPtr.Zero)
				id_calculateHeightsForAnimationParts_III = JNIEnv.GetMethodID(class_ref, "calculateHeightsForAnimationParts", "(III)Ljava/util/ArrayList;");

			JValue* args = stackalloc JValue[3];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);

			// TransferLocalRef gives the returned list's local reference to the JavaList wrapper,
			// which then owns it and releases it when the wrapper is disposed or collected.
			if (GetType() == ThresholdType)
				return JavaList<Integer>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_calculateHeightsForAnimationParts_III, args), JniHandleOwnership.TransferLocalRef);
			return JavaList<Integer>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "calculateHeightsForAnimationParts", "(III)Ljava/util/ArrayList;"), args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetCreateAndPrepareFoldingContainerHandler()
		{
			if (cb_createAndPrepareFoldingContainer == null)
				cb_createAndPrepareFoldingContainer = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_CreateAndPrepareFoldingContainer));
			return cb_createAndPrepareFoldingContainer;
		}

		/// <summary>
		/// Borrows native__this without taking ownership, then returns the override's LinearLayout
		/// as a local reference that Java takes over.
		/// </summary>
		static IntPtr n_CreateAndPrepareFoldingContainer(IntPtr jnienv, IntPtr native__this)
		{
			FoldingCell cell = Java.Lang.Object.GetObject<FoldingCell>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(cell.CreateAndPrepareFoldingContainer());
		}

		/// <summary>
		/// Takes no arguments, so no JValue array is built. The result arrives as a local reference
		/// adopted by GetObject through TransferLocalRef, which reuses an existing peer if one is
		/// already registered for that Java object.
		/// </summary>
		[Register("createAndPrepareFoldingContainer", "()Landroid/widget/LinearLayout;", "GetCreateAndPrepareFoldingContainerHandler") ]
		protected virtual LinearLayout CreateAndPrepareFoldingContainer()
		{
			if (id_createAndPrepareFoldingContainer == IntPtr.Zero)
				id_createAndPrepareFoldingContainer = JNIEnv.GetMethodID(class_ref, "createAndPrepareFoldingContainer", "()Landroid/widget/LinearLayout;");

			if (GetType() == ThresholdType)
				return Java.Lang.Object.GetObject<LinearLayout>(JNIEnv.CallObjectMethod(Handle, id_createAndPrepareFoldingContainer), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<LinearLayout>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "createAndPrepareFoldingContainer", "()Landroid/widget/LinearLayout;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetCreateAnimationChain_Ljava_util_List_Landroid_view_View_Handler()
		{
			if (cb_createAnimationChain_Ljava_util_List_Landroid_view_View_ == null)
				cb_createAnimationChain_Ljava_util_List_Landroid_view_View_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_CreateAnimationChain_Ljava_util_List_Landroid_view_View_));
			return cb_createAnimationChain_Ljava_util_List_Landroid_view_View_;
		}

		/// <summary>
		/// Both incoming references stay owned by the JNI caller because of DoNotTransfer. The
		/// managed list and view wrappers only borrow them for the length of the override call.
		/// </summary>
		static void n_CreateAnimationChain_Ljava_util_List_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			FoldingCell cell = Java.Lang.Object.GetObject<FoldingCell>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IList<Animation> animations = JavaList<Animation>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
			View view = Java.Lang.Object.GetObject<View>(native_p1, JniHandleOwnership.DoNotTransfer);
			cell.CreateAnimationChain(animations, view);
		}

		/// <summary>
		/// Call into Java createAnimationChain. p0 becomes a Java list reference for the call, and
		/// p1 is passed by its handle.
		/// </summary>
		[Register("createAnimationChain", "(Ljava/util/List;Landroid/view/View;)V", "GetCreateAnimationChain_Ljava_util_List_Landroid_view_View_Handler") ]
		protected virtual unsafe void CreateAnimationChain(IList<Animation> p0, View p1)
		{
			if (id_createAnimationChain_Ljava_util_List_Landroid_view_View_ == IntPtr.Zero)
				id_createAnimationChain_Ljava_util_List_Landroid_view_View_ = JNIEnv.GetMethodID(class_ref, "createAnimationChain", "(Ljava/util/List;Landroid/view/View;)V");

			// ToLocalJniHandle creates a local reference that this method owns. The finally below
			// deletes it even when the Java call throws, so repeated calls do not pile up entries
			// in the thread's limited local-reference table.
			IntPtr native_p0 = JavaList<Animation>.ToLocalJniHandle(p0);
			try {
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(p1);

				// The early return still runs the finally block, so the temporary list reference
				// is freed on both dispatch paths.
				if (GetType() == ThresholdType) {
					JNIEnv.CallVoidMethod(Handle, id_createAnimationChain_Ljava_util_List_Landroid_view_View_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "createAnimationChain", "(Ljava/util/List;Landroid/view/View;)V"), args);
			} finally {
				// The local list reference is freed first. p0 and p1 are then kept reachable to
				// this point, so neither managed object is collected while Java might still be
				// using its handle.
				JNIEnv.DeleteLocalRef(native_p0);
				System.GC.KeepAlive(p0);
				System.GC.KeepAlive(p1);
			}
		}

		static Delegate GetCreateBackSideView_IHandler()
		{
			if (cb_createBackSideView_I == null)
				cb_createBackSideView_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr>(n_CreateBackSideView_I));
			return cb_createBackSideView_I;
		}

		/// <summary>
		/// p0 arrives as a plain Java int. The ImageView the override returns goes back to Java as
		/// a new local reference.
		/// </summary>
		static IntPtr n_CreateBackSideView_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			FoldingCell cell = Java.Lang.Object.GetObject<FoldingCell>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(cell.CreateBackSideView(p0));
		}

		/// <summary>
		/// Passes p0 as a Java int to createBackSideView and wraps the ImageView Java returns as a
		/// managed peer.
		/// </summary>
		[Register("createBackSideView", "(I)Landroid/widget/ImageView;", "GetCreateBackSideView_IHandler") ]
		protected virtual unsafe ImageView CreateBackSideView(int p0)
		{
			if (id_createBackSideView_I == IntPtr.Zero)
				id_createBackSideView_I = JNIEnv.GetMethodID(class_ref, "createBackSideView", "(I)Landroid/widget/ImageView;");

			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);

			if (GetType() == ThresholdType)
				return Java.Lang.Object.GetObject<ImageView>(JNIEnv.CallObjectMethod(Handle, id_createBackSideView_I, args), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<ImageView>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "createBackSideView", "(I)Landroid/widget/ImageView;"), args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetCreateImageViewFromBitmap_Landroid_graphics_Bitmap_Handler()
		{
			if (cb_createImageViewFromBitmap_Landroid_graphics_Bitmap_ == null)
				cb_createImageViewFromBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_CreateImageViewFromBitmap_Landroid_graphics_Bitmap_));
			return cb_createImageViewFromBitmap_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Resolves the incoming Bitmap handle to its managed peer before handing it to the
		/// override. The JNI caller keeps ownership of that reference.
		/// </summary>
		static IntPtr n_CreateImageViewFromBitmap_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FoldingCell cell = Java.Lang.Object.GetObject<FoldingCell>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Bitmap bitmap = Java.Lang.Object.GetObject<Bitmap>(native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(cell.CreateImageViewFromBitmap(bitmap));
		}

		[Register("createImageViewFromBitmap", "(Landroid/graphics/Bitmap;)Landroid/widget/ImageView;", "GetCreateImageViewFromBitmap_Landroid_graphics_Bitmap_Handler") ]
		protected virtual unsafe ImageView CreateImageViewFromBitmap(Bitmap p0)
		{
			if (id_createImageViewFromBitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_createImageViewFromBitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID(class_ref, "createImageViewFromBitmap", "(Landroid/graphics/Bitmap;)Landroid/widget/ImageView;");

			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);

			// The result is held in a local so that KeepAlive on p0 runs after whichever dispatch
			// branch was taken, before the wrapped ImageView is returned.
			ImageView result;
			if (GetType() == ThresholdType)
				result = Java.Lang.Object.GetObject<ImageView>(JNIEnv.CallObjectMethod(Handle, id_createImageViewFromBitmap_Landroid_graphics_Bitmap_, args), JniHandleOwnership.TransferLocalRef);
			else
				result = Java.Lang.Object.GetObject<ImageView>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "createImageViewFromBitmap", "(Landroid/graphics/Bitmap;)Landroid/widget/ImageView;"), args), JniHandleOwnership.TransferLocalRef);
			System.GC.KeepAlive(p0);
			return result;
		}

		static Delegate GetFold_ZHandler()
		{
			if (cb_fold_Z == null)
				cb_fold_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_Fold_Z));
			return cb_fold_Z;
		}

		/// <summary>
		/// Forwards a Java call to the managed Fold, passing the JNI boolean p0 through unchanged.
		/// </summary>
		static void n_Fold_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Java.Lang.Object.GetObject<FoldingCell>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Fold(p0);
		}

		/// <summary>
		/// Public call into Java fold with p0 as a Java boolean. It is void, so nothing returns to
		/// managed code and any state change stays on the Java object.
		/// </summary>
		[Register("fold", "(Z)V", "GetFold_ZHandler") ]
		public virtual unsafe void Fold(bool p0)
		{
			if (id_fold_Z == IntPtr.Zero)
				id_fold_Z = JNIEnv.GetMethodID(class_ref, "fold", "(Z)V");

			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);

			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_fold_Z, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "fold", "(Z)V"), args);
		}

		static Delegate GetInitialize_IIIHandler()
		{
			if (cb_initialize_III == null)
				cb_initialize_III = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, int>(n_Initialize_III));
			return cb_initialize_III;
		}

		static void n_Initialize_III(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			Java.Lang.Object.GetObject<FoldingCell>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Initialize(p0, p1, p2);
		}

		/// <summary>
		/// This three-int overload of initialize sends p0, p1 and p2 to Java in that order. Its own
		/// cached ID keeps it apart from the four-int overload below.
		/// </summary>
		[Register("initialize", "(III)V", "GetInitialize_IIIHandler") ]
		public virtual unsafe void Initialize(int p0, int p1, int p2)
		{
			if (id_initialize_III == IntPtr.Zero)
				id_initialize_III = JNIEnv.GetMethodID(class_ref, "initialize", "(III)V");

			JValue* args = stackalloc JValue[3];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);

			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_initialize_III, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "initialize", "(III)V"), args);
		}

		static Delegate GetInitialize_IIIIHandler()
		{
			if (cb_initialize_IIII == null)
				cb_initialize_IIII = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, int, int>(n_Initialize_IIII));
			return cb_initialize_IIII;
		}

		static void n_Initialize_IIII(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			Java.Lang.Object.GetObject<FoldingCell>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Initialize(p0, p1, p2, p3);
		}

		/// <summary>
		/// The four-int overload follows the same dispatch, packing p0 through p3 into four JValue
		/// slots to match the (IIII) signature.
		/// </summary>
		[Register("initialize", "(IIII)V", "GetInitialize_IIIIHandler") ]
		public virtual unsafe void Initialize(int p0, int p1, int p2, int p3)
		{
			if (id_initialize_IIII == IntPtr.Zero)
				id_initialize_IIII = JNIEnv.GetMethodID(class_ref, "initialize", "(IIII)V");

			JValue* args = stackalloc JValue[4];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			args[3] = new JValue(p3);

			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_initialize_IIII, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "initialize", "(IIII)V"), args);
		}

		static Delegate GetInitializeFromAttributes_Landroid_content_Context_Landroid_util_AttributeSet_Handler()
		{
			if (cb_initializeFromAttributes_Landroid_content_Context_Landroid_util_AttributeSet_ == null)
				cb_initializeFromAttributes_Landroid_content_Context_Landroid_util_AttributeSet_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_InitializeFromAttributes_Landroid_content_Context_Landroid_util_AttributeSet_));
			return cb_initializeFromAttributes_Landroid_content_Context_Landroid_util_AttributeSet_;
		}

		/// <summary>
		/// Resolves both the Context and the IAttributeSet peers before the override runs. Both
		/// references remain owned by the Java caller.
		/// </summary>
		static void n_InitializeFromAttributes_Landroid_content_Context_Landroid_util_AttributeSet_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			FoldingCell cell = Java.Lang.Object.GetObject<FoldingCell>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			IAttributeSet attributeSet = Java.Lang.Object.GetObject<IAttributeSet>(native_p1, JniHandleOwnership.DoNotTransfer);
			cell.InitializeFromAttributes(context, attributeSet);
		}

		/// <summary>
		/// Protected call into Java initializeFromAttributes. Subclasses can call it, and Java can
		/// reach a managed override of it through its handler.
		/// </summary>
		[Register("initializeFromAttributes", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "GetInitializeFromAttributes_Landroid_content_Context_Landroid_util_AttributeSet_Handler") ]
		protected virtual unsafe void InitializeFromAttributes(Context p0, IAttributeSet p1)
		{
			if (id_initializeFromAttributes_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_initializeFromAttributes_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID(class_ref, "initializeFromAttributes", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");

			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);

			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_initializeFromAttributes_Landroid_content_Context_Landroid_util_AttributeSet_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "initializeFromAttributes", "(Landroid/content/Context;Landroid/util/AttributeSet;)V"), args);
			// After the nonvirtual call, p0 and p1 are held reachable until the Java method has
			// returned.
			System.GC.KeepAlive(p0);
			System.GC.KeepAlive(p1);
		}

		static Delegate GetMeasureViewAndGetBitmap_Landroid_view_View_IHandler()
		{
			if (cb_measureViewAndGetBitmap_Landroid_view_View_I == null)
				cb_measureViewAndGetBitmap_Landroid_view_View_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, IntPtr>(n_MeasureViewAndGetBitmap_Landroid_view_View_I));
			return cb_measureViewAndGetBitmap_Landroid_view_View_I;
		}

		/// <summary>
		/// Unwraps the View and takes p1 as an int. The Bitmap the override returns is handed back
		/// to Java as a local reference.
		/// </summary>
		static IntPtr n_MeasureViewAndGetBitmap_Landroid_view_View_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			FoldingCell cell = Java.Lang.Object.GetObject<FoldingCell>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			View view = Java.Lang.Object.GetObject<View>(native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(cell.MeasureViewAndGetBitmap(view, p1));
		}

		/// <summary>
		/// Passes the view p0 and the int p1 to Java measureViewAndGetBitmap. The returned Bitmap
		/// arrives as a local reference that the managed wrapper adopts.
		/// </summary>
		[Register("measureViewAndGetBitmap", "(Landroid/view/View;I)Landroid/graphics/Bitmap;", "GetMeasureViewAndGetBitmap_Landroid_view_View_IHandler") ]
		protected virtual unsafe Bitmap MeasureViewAndGetBitmap(View p0, int p1)
		{
			if (id_measureViewAndGetBitmap_Landroid_view_View_I == IntPtr.Zero)
				id_measureViewAndGetBitmap_Landroid_view_View_I = JNIEnv.GetMethodID(class_ref, "measureViewAndGetBitmap", "(Landroid/view/View;I)Landroid/graphics/Bitmap;");

			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);

			Bitmap result;
			if (GetType() == ThresholdType)
				result = Java.Lang.Object.GetObject<Bitmap>(JNIEnv.CallObjectMethod(Handle, id_measureViewAndGetBitmap_Landroid_view_View_I, args), JniHandleOwnership.TransferLocalRef);
			else
				result = Java.Lang.Object.GetObject<Bitmap>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "measureViewAndGetBitmap", "(Landroid/view/View;I)Landroid/graphics/Bitmap;"), args), JniHandleOwnership.TransferLocalRef);
			System.GC.KeepAlive(p0);
			return result;
		}

		static Delegate GetPrepareViewsForAnimation_Ljava_util_ArrayList_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler()
		{
			if (cb_prepareViewsForAnimation_Ljava_util_ArrayList_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ == null)
				cb_prepareViewsForAnimation_Ljava_util_ArrayList_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_PrepareViewsForAnimation_Ljava_util_ArrayList_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_));
			return cb_prepareViewsForAnimation_Ljava_util_ArrayList_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Unpacks three borrowed Java references, an ArrayList of Integer and two Bitmaps, for the
		/// override. Its IList&lt;FoldingCellView&gt; result is then converted into a Java list
		/// reference for the caller.
		/// </summary>
		static IntPtr n_PrepareViewsForAnimation_Ljava_util_ArrayList_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			FoldingCell cell = Java.Lang.Object.GetObject<FoldingCell>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IList<Integer> heights = JavaList<Integer>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
			Bitmap firstBitmap = Java.Lang.Object.GetObject<Bitmap>(native_p1, JniHandleOwnership.DoNotTransfer);
			Bitmap secondBitmap = Java.Lang.Object.GetObject<Bitmap>(native_p2, JniHandleOwnership.DoNotTransfer);
			return JavaList<FoldingCellView>.ToLocalJniHandle(cell.PrepareViewsForAnimation(heights, firstBitmap, secondBitmap));
		}

		/// <summary>
		/// Builds a temporary Java list from p0, passes it with the two bitmaps to
		/// prepareViewsForAnimation, and wraps the ArrayList Java returns as an
		/// IList&lt;FoldingCellView&gt;.
		/// </summary>
		[Register("prepareViewsForAnimation", "(Ljava/util/ArrayList;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)Ljava/util/ArrayList;", "GetPrepareViewsForAnimation_Ljava_util_ArrayList_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler") ]
		protected virtual unsafe IList<FoldingCellView> PrepareViewsForAnimation(IList<Integer> p0, Bitmap p1, Bitmap p2)
		{
			if (id_prepareViewsForAnimation_Ljava_util_ArrayList_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_prepareViewsForAnimation_Ljava_util_ArrayList_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID(class_ref, "prepareViewsForAnimation", "(Ljava/util/ArrayList;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)Ljava/util/ArrayList;");

			// The result is assigned inside try and returned after it. This way the temporary list
			// reference is deleted before the wrapped result goes back to the caller.
			IntPtr native_p0 = JavaList<Integer>.ToLocalJniHandle(p0);
			IList<FoldingCellView> result;
			try {
				JValue* args = stackalloc JValue[3];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(p1);
				args[2] = new JValue(p2);

				if (GetType() == ThresholdType)
					result = JavaList<FoldingCellView>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_prepareViewsForAnimation_Ljava_util_ArrayList_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_, args), JniHandleOwnership.TransferLocalRef);
				else
					result = JavaList<FoldingCellView>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "prepareViewsForAnimation", "(Ljava/util/ArrayList;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)Ljava/util/ArrayList;"), args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
			// These KeepAlive calls sit after the finally, so they run only when the Java call
			// returned normally.
			System.GC.KeepAlive(p0);
			System.GC.KeepAlive(p1);
			System.GC.KeepAlive(p2);
			return result;
		}

		static Delegate GetSetStateToFoldedHandler()
		{
			if (cb_setStateToFolded == null)
				cb_setStateToFolded = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_SetStateToFolded));
			return cb_setStateToFolded;
		}

		static void n_SetStateToFolded(IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<FoldingCell>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetStateToFolded();
		}

		/// <summary>
		/// Parameterless protected call into Java setStateToFolded. With no arguments, there is
		/// nothing to pack, free or keep alive.
		/// </summary>
		[Register("setStateToFolded", "()V", "GetSetStateToFoldedHandler") ]
		protected virtual void SetStateToFolded()
		{
			if (id_setStateToFolded == IntPtr.Zero)
				id_setStateToFolded = JNIEnv.GetMethodID(class_ref, "setStateToFolded", "()V");

			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_setStateToFolded);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setStateToFolded", "()V"));
		}

		static Delegate GetStartCollapseHeightAnimation_Ljava_util_ArrayList_IHandler()
		{
			if (cb_startCollapseHeightAnimation_Ljava_util_ArrayList_I == null)
				cb_startCollapseHeightAnimation_Ljava_util_ArrayList_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_StartCollapseHeightAnimation_Ljava_util_ArrayList_I));
			return cb_startCollapseHeightAnimation_Ljava_util_ArrayList_I;
		}

		/// <summary>
		/// Borrows the Java list as an IList&lt;Integer&gt; and passes it with the int p1 to the
		/// managed override.
		/// </summary>
		static void n_StartCollapseHeightAnimation_Ljava_util_ArrayList_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			FoldingCell cell = Java.Lang.Object.GetObject<FoldingCell>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IList<Integer> heights = JavaList<Integer>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
			cell.StartCollapseHeightAnimation(heights, p1);
		}

		/// <summary>
		/// Sends the list p0 and the int p1 to Java startCollapseHeightAnimation. Apart from the
		/// Java method name, this wrapper matches StartExpandHeightAnimation, so any difference in
		/// behavior comes from the Java implementations.
		/// </summary>
		[Register("startCollapseHeightAnimation", "(Ljava/util/ArrayList;I)V", "GetStartCollapseHeightAnimation_Ljava_util_ArrayList_IHandler") ]
		protected virtual unsafe void StartCollapseHeightAnimation(IList<Integer> p0, int p1)
		{
			if (id_startCollapseHeightAnimation_Ljava_util_ArrayList_I == IntPtr.Zero)
				id_startCollapseHeightAnimation_Ljava_util_ArrayList_I = JNIEnv.GetMethodID(class_ref, "startCollapseHeightAnimation", "(Ljava/util/ArrayList;I)V");

			IntPtr native_p0 = JavaList<Integer>.ToLocalJniHandle(p0);
			try {
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(p1);

				if (GetType() == ThresholdType) {
					JNIEnv.CallVoidMethod(Handle, id_startCollapseHeightAnimation_Ljava_util_ArrayList_I, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "startCollapseHeightAnimation", "(Ljava/util/ArrayList;I)V"), args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
				// Only p0 needs KeepAlive here. p1 is an int copied into args, and the list's own
				// Java reference has already been freed on the line above.
				System.GC.KeepAlive(p0);
			}
		}

		static Delegate GetStartExpandHeightAnimation_Ljava_util_ArrayList_IHandler()
		{
			if (cb_startExpandHeightAnimation_Ljava_util_ArrayList_I == null)
				cb_startExpandHeightAnimation_Ljava_util_ArrayList_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_StartExpandHeightAnimation_Ljava_util_ArrayList_I));
			return cb_startExpandHeightAnimation_Ljava_util_ArrayList_I;
		}

		static void n_StartExpandHeightAnimation_Ljava_util_ArrayList_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			FoldingCell cell = Java.Lang.Object.GetObject<FoldingCell>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IList<Integer> heights = JavaList<Integer>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
			cell.StartExpandHeightAnimation(heights, p1);
		}

		/// <summary>
		/// Expand counterpart of StartCollapseHeightAnimation. It takes the same list-plus-int
		/// arguments and cleans up the temporary list reference in the same way.
		/// </summary>
		[Register("startExpandHeightAnimation", "(Ljava/util/ArrayList;I)V", "GetStartExpandHeightAnimation_Ljava_util_ArrayList_IHandler") ]
		protected virtual unsafe void StartExpandHeightAnimation(IList<Integer> p0, int p1)
		{
			if (id_startExpandHeightAnimation_Ljava_util_ArrayList_I == IntPtr.Zero)
				id_startExpandHeightAnimation_Ljava_util_ArrayList_I = JNIEnv.GetMethodID(class_ref, "startExpandHeightAnimation", "(Ljava/util/ArrayList;I)V");

			IntPtr native_p0 = JavaList<Integer>.ToLocalJniHandle(p0);
			try {
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(p1);

				if (GetType() == ThresholdType) {
					JNIEnv.CallVoidMethod(Handle, id_startExpandHeightAnimation_Ljava_util_ArrayList_I, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "startExpandHeightAnimation", "(Ljava/util/ArrayList;I)V"), args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
				System.GC.KeepAlive(p0);
			}
		}

		/// <summary>
		/// The delegate's Action type spells out the call's JNI shape: env, this, two object
		/// handles, one int and one more object handle, in Java parameter order.
		/// </summary>
		static Delegate GetStartFoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_Handler()
		{
			if (cb_startFoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_ == null)
				cb_startFoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>(n_StartFoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_));
			return cb_startFoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_;
		}

		/// <summary>
		/// The list, container and listener are each borrowed with DoNotTransfer. p2 arrives as a
		/// plain int and is passed straight through.
		/// </summary>
		static void n_StartFoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			FoldingCell cell = Java.Lang.Object.GetObject<FoldingCell>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IList<FoldingCellView> views = JavaList<FoldingCellView>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
			ViewGroup container = Java.Lang.Object.GetObject<ViewGroup>(native_p1, JniHandleOwnership.DoNotTransfer);
			AnimationEndListener listener = Java.Lang.Object.GetObject<AnimationEndListener>(native_p3, JniHandleOwnership.DoNotTransfer);
			cell.StartFoldAnimation(views, container, p2, listener);
		}

		/// <summary>
		/// Hands the list of FoldingCellView, the container ViewGroup, the int p2 and the
		/// AnimationEndListener to Java startFoldAnimation. The listener goes to Java by its
		/// handle.
		/// </summary>
		[Register("startFoldAnimation", "(Ljava/util/ArrayList;Landroid/view/ViewGroup;ILcom/obtatec/foldingcell/animations/AnimationEndListener;)V", "GetStartFoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_Handler") ]
		protected virtual unsafe void StartFoldAnimation(IList<FoldingCellView> p0, ViewGroup p1, int p2, AnimationEndListener p3)
		{
			if (id_startFoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_ == IntPtr.Zero)
				id_startFoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_ = JNIEnv.GetMethodID(class_ref, "startFoldAnimation", "(Ljava/util/ArrayList;Landroid/view/ViewGroup;ILcom/obtatec/foldingcell/animations/AnimationEndListener;)V");

			IntPtr native_p0 = JavaList<FoldingCellView>.ToLocalJniHandle(p0);
			try {
				JValue* args = stackalloc JValue[4];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(p1);
				args[2] = new JValue(p2);
				args[3] = new JValue(p3);

				if (GetType() == ThresholdType) {
					JNIEnv.CallVoidMethod(Handle, id_startFoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "startFoldAnimation", "(Ljava/util/ArrayList;Landroid/view/ViewGroup;ILcom/obtatec/foldingcell/animations/AnimationEndListener;)V"), args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
				// p0, p1 and p3 are kept alive because only their handles were placed in args. p2
				// is a value and needs no guard.
				System.GC.KeepAlive(p0);
				System.GC.KeepAlive(p1);
				System.GC.KeepAlive(p3);
			}
		}

		static Delegate GetStartUnfoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_Handler()
		{
			if (cb_startUnfoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_ == null)
				cb_startUnfoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>(n_StartUnfoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_));
			return cb_startUnfoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_;
		}

		static void n_StartUnfoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			FoldingCell cell = Java.Lang.Object.GetObject<FoldingCell>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IList<FoldingCellView> views = JavaList<FoldingCellView>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
			ViewGroup container = Java.Lang.Object.GetObject<ViewGroup>(native_p1, JniHandleOwnership.DoNotTransfer);
			AnimationEndListener listener = Java.Lang.Object.GetObject<AnimationEndListener>(native_p3, JniHandleOwnership.DoNotTransfer);
			cell.StartUnfoldAnimation(views, container, p2, listener);
		}

		/// <summary>
		/// Unfold counterpart of StartFoldAnimation, with the same argument order, dispatch choice
		/// and cleanup, bound to Java startUnfoldAnimation.
		/// </summary>
		[Register("startUnfoldAnimation", "(Ljava/util/ArrayList;Landroid/view/ViewGroup;ILcom/obtatec/foldingcell/animations/AnimationEndListener;)V", "GetStartUnfoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_Handler") ]
		protected virtual unsafe void StartUnfoldAnimation(IList<FoldingCellView> p0, ViewGroup p1, int p2, AnimationEndListener p3)
		{
			if (id_startUnfoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_ == IntPtr.Zero)
				id_startUnfoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_ = JNIEnv.GetMethodID(class_ref, "startUnfoldAnimation", "(Ljava/util/ArrayList;Landroid/view/ViewGroup;ILcom/obtatec/foldingcell/animations/AnimationEndListener;)V");

			IntPtr native_p0 = JavaList<FoldingCellView>.ToLocalJniHandle(p0);
			try {
				JValue* args = stackalloc JValue[4];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(p1);
				args[2] = new JValue(p2);
				args[3] = new JValue(p3);

				if (GetType() == ThresholdType) {
					JNIEnv.CallVoidMethod(Handle, id_startUnfoldAnimation_Ljava_util_ArrayList_Landroid_view_ViewGroup_ILcom_obtatec_foldingcell_animations_AnimationEndListener_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "startUnfoldAnimation", "(Ljava/util/ArrayList;Landroid/view/ViewGroup;ILcom/obtatec/foldingcell/animations/AnimationEndListener;)V"), args);
			} finally {
				// The finally deletes the temporary list reference and keeps p0, p1 and p3
				// reachable on every exit path, including the early return after the virtual call.
				JNIEnv.DeleteLocalRef(native_p0);
				System.GC.KeepAlive(p0);
				System.GC.KeepAlive(p1);
				System.GC.KeepAlive(p3);
			}
		}

		static Delegate GetToggle_ZHandler()
		{
			if (cb_toggle_Z == null)
				cb_toggle_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_Toggle_Z));
			return cb_toggle_Z;
		}

		static void n_Toggle_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Java.Lang.Object.GetObject<FoldingCell>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Toggle(p0);
		}

		/// <summary>
		/// Public call into Java toggle, forwarding p0 as a Java boolean with the same
		/// virtual-or-nonvirtual choice as the other wrappers.
		/// </summary>
		[Register("toggle", "(Z)V", "GetToggle_ZHandler") ]
		public virtual unsafe void Toggle(bool p0)
		{
			if (id_toggle_Z == IntPtr.Zero)
				id_toggle_Z = JNIEnv.GetMethodID(class_ref, "toggle", "(Z)V");

			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);

			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_toggle_Z, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "toggle", "(Z)V"), args);
		}

		static Delegate GetUnfold_ZHandler()
		{
			if (cb_unfold_Z == null)
				cb_unfold_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_Unfold_Z));
			return cb_unfold_Z;
		}

		static void n_Unfold_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Java.Lang.Object.GetObject<FoldingCell>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Unfold(p0);
		}

		/// <summary>
		/// Public call into Java unfold, passing p0 as a Java boolean. Its ID is cached separately
		/// from fold and toggle because each Java method has its own ID.
		/// </summary>
		[Register("unfold", "(Z)V", "GetUnfold_ZHandler") ]
		public virtual unsafe void Unfold(bool p0)
		{
			if (id_unfold_Z == IntPtr.Zero)
				id_unfold_Z = JNIEnv.GetMethodID(class_ref, "unfold", "(Z)V");

			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);

			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_unfold_Z, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "unfold", "(Z)V"), args);
		}
	}
}
