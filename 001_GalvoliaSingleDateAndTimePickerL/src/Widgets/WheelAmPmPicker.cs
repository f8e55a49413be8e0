/*
 * Wraps a Java AM/PM wheel picker view so that managed code can call it and Java can call back
 * into managed overrides. Each Java method has two halves: a managed member that calls the Java
 * method through JNI using the shared _members peer table, and a static n_ callback whose delegate
 * is created lazily and which Java uses to reach the managed object. Register attributes tie each
 * member to its Java name, its signature and the getter of its callback delegate. Listener support
 * uses three nested types: IAmPmListener, an invoker that wraps Java-side listeners, and an
 * implementor that turns Java onAmPmChanged calls into the AmPmChanged event.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Galvolia.SingleDateAndTimePickerLib.Widgets
{
    /// <summary>
    /// DoNotGenerateAcw=true maps this managed class onto the Java class named here, which must
    /// already exist at runtime, instead of giving it a new Java counterpart.
    /// </summary>
    [global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker", DoNotGenerateAcw=true)]
    public class WheelAmPmPicker : global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker {
        /// <summary>
        /// Cached delegate for the Java-to-managed generateAdapterValues callback. It stays null
        /// until the handler getter first runs.
        /// </summary>
        static Delegate? cb_generateAdapterValues_Z;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on GenerateAdapterValues names this getter. The getter builds the
        /// delegate once and returns the cached instance on later calls.
        /// </summary>
        static Delegate GetGenerateAdapterValues_ZHandler ()
        {
            if (cb_generateAdapterValues_Z == null)
                cb_generateAdapterValues_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GenerateAdapterValues_Z);
            return cb_generateAdapterValues_Z;
        }

        /// <summary>
        /// Java enters here. It looks up the managed peer for native__this without taking ownership
        /// of the handle, then calls the virtual GenerateAdapterValues so that a managed override
        /// runs. The resulting IList is turned into a local JNI reference to a Java list for the
        /// caller.
        /// </summary>
        static IntPtr n_GenerateAdapterValues_Z (IntPtr jnienv, IntPtr native__this, bool showOnlyFutureDates)
        {
            return JavaList.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GenerateAdapterValues (showOnlyFutureDates));
        }
#pragma warning restore 0169

        /// <summary>
        /// The managed side makes a virtual Java call, so the Java implementation, or a Java
        /// subclass override, builds the list.
        /// </summary>
        [Register ("generateAdapterValues", "(Z)Ljava/util/List;", "GetGenerateAdapterValues_ZHandler")]
        protected override unsafe global::System.Collections.IList GenerateAdapterValues (bool showOnlyFutureDates)
        {
            // The one boolean argument lives in a stack buffer, which is why the method is marked
            // unsafe.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (showOnlyFutureDates);
            // The returned local reference is passed with TransferLocalRef, so the JavaList
            // wrapper takes ownership of it and releases it. The null-forgiving operator declares
            // the result non-null.
            return JavaList.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("generateAdapterValues.(Z)Ljava/util/List;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Handle of this type's Java class, read from the peer table. The new modifier hides the
        /// base type's class_ref.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Per-type table of the Java class and its methods, keyed by name-and-signature strings
        /// such as "isAm.()Z". Every Java call that WheelAmPmPicker makes on its own instances,
        /// constructors included, goes through this table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker", typeof (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker));
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// This property and ThresholdType report this type's own Java class and managed type, both
        /// taken from the same peer table, to the base Java.Lang.Object machinery.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object. The handle and its ownership go straight to the base
        /// constructor, and no new Java instance is created.
        /// </summary>
        protected WheelAmPmPicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java instance from a Context.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe WheelAmPmPicker (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call with IntPtr.Zero leaves Handle at zero. A non-zero Handle means this
            // object is already attached to a Java instance, so creating a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            var __args = stackalloc JniArgumentValue [1];
            // A null context becomes a null Java reference instead of an exception.
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            // These three steps must stay in order: obtain the instance for GetType(), give the
            // peer ownership of its local reference with SetHandle, then finish the Java
            // constructor. Passing GetType() lets a managed subclass be created as its own type.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            // Keeps context reachable until the JNI calls that use its raw handle are done.
            // Without this, the GC could collect it and release the Java reference too early.
            GC.KeepAlive (context);
        }

        /// <summary>
        /// Creates a new Java instance from a Context and the XML attribute set used when the view
        /// is inflated.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe WheelAmPmPicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the one-argument constructor, for an object that is already
            // attached.
            if (Handle != IntPtr.Zero)
                return;

            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            // A null attrs is passed as a null Java reference.
            __args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
            // Both arguments are kept alive until the constructor finishes with their handles.
            GC.KeepAlive (context);
            GC.KeepAlive (attrs);
        }

        /// <summary>
        /// Cached delegate for the isAm callback, created on first request.
        /// </summary>
        static Delegate? cb_isAm;
#pragma warning disable 0169
        static Delegate GetIsAmHandler ()
        {
            if (cb_isAm == null)
                cb_isAm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAm);
            return cb_isAm;
        }

        /// <summary>
        /// Java entry for isAm. It resolves the peer without taking ownership and reads the managed
        /// IsAm, so an override can answer.
        /// </summary>
        static bool n_IsAm (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsAm;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads Java isAm() through a virtual call with no arguments; the argument pointer is
        /// null.
        /// </summary>
        public virtual unsafe bool IsAm {
            [Register ("isAm", "()Z", "GetIsAmHandler")]
            get {
                const string __id = "isAm.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for the isPm callback, created on first request.
        /// </summary>
        static Delegate? cb_isPm;
#pragma warning disable 0169
        static Delegate GetIsPmHandler ()
        {
            if (cb_isPm == null)
                cb_isPm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPm);
            return cb_isPm;
        }

        /// <summary>
        /// Java entry for isPm. It resolves the peer and reads the managed IsPm.
        /// </summary>
        static bool n_IsPm (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsPm;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads Java isPm() as a separate virtual call. Nothing in this code derives it from IsAm.
        /// </summary>
        public virtual unsafe bool IsPm {
            [Register ("isPm", "()Z", "GetIsPmHandler")]
            get {
                const string __id = "isPm.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for the init callback.
        /// </summary>
        static Delegate? cb_init;
#pragma warning disable 0169
        static Delegate GetInitHandler ()
        {
            if (cb_init == null)
                cb_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Init);
            return cb_init;
        }

        /// <summary>
        /// Java entry for init. It dispatches to the managed Init, which may be overridden.
        /// </summary>
        static void n_Init (IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Init ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Overrides the base Init by making a virtual call to Java init(), so the Java-side setup
        /// runs.
        /// </summary>
        [Register ("init", "()V", "GetInitHandler")]
        protected override unsafe void Init ()
        {
            const string __id = "init.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Cached delegate for the initDefault callback.
        /// </summary>
        static Delegate? cb_initDefault;
#pragma warning disable 0169
        static Delegate GetInitDefaultHandler ()
        {
            if (cb_initDefault == null)
                cb_initDefault = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InitDefault);
            return cb_initDefault;
        }

        /// <summary>
        /// Java entry for initDefault. The managed string result becomes a new Java string, and its
        /// local reference is returned to the caller.
        /// </summary>
        static IntPtr n_InitDefault (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.InitDefault ());
        }
#pragma warning restore 0169

        /// <summary>
        /// The Java result's local reference is owned by the call and converted to a managed
        /// string. A null Java result becomes null.
        /// </summary>
        [Register ("initDefault", "()Ljava/lang/String;", "GetInitDefaultHandler")]
        protected virtual unsafe string? InitDefault ()
        {
            const string __id = "initDefault.()Ljava/lang/String;";
            return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Mirrors the Java INDEX_AM constant. Because it is a const, its value is compiled into
        /// callers and must match the Java side: 0 for AM here.
        /// </summary>
        [Register ("INDEX_AM")]
        public const int IndexAm = 0;

        /// <summary>
        /// Mirrors the Java INDEX_PM constant: 1 for PM. Like IndexAm, it must match the Java
        /// value.
        /// </summary>
        [Register ("INDEX_PM")]
        public const int IndexPm = 1;

        /// <summary>
        /// Cached delegate for the isAmPosition callback.
        /// </summary>
        static Delegate? cb_isAmPosition_I;
#pragma warning disable 0169
        static Delegate GetIsAmPosition_IHandler ()
        {
            if (cb_isAmPosition_I == null)
                cb_isAmPosition_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsAmPosition_I);
            return cb_isAmPosition_I;
        }

        /// <summary>
        /// Java entry for isAmPosition. It forwards the int position unchanged to the managed
        /// method.
        /// </summary>
        static bool n_IsAmPosition_I (IntPtr jnienv, IntPtr native__this, int position)
        {
            return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsAmPosition (position);
        }
#pragma warning restore 0169

        /// <summary>
        /// Asks Java whether a wheel position is the AM entry. The position is passed through
        /// without any range check here.
        /// </summary>
        [Register ("isAmPosition", "(I)Z", "GetIsAmPosition_IHandler")]
        public virtual unsafe bool IsAmPosition (int position)
        {
            const string __id = "isAmPosition.(I)Z";
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (position);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for the onItemSelected callback.
        /// </summary>
        static Delegate? cb_onItemSelected_ILjava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnItemSelected_ILjava_lang_String_Handler ()
        {
            if (cb_onItemSelected_ILjava_lang_String_ == null)
                cb_onItemSelected_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnItemSelected_ILjava_lang_String_);
            return cb_onItemSelected_ILjava_lang_String_;
        }

        /// <summary>
        /// Java entry for onItemSelected. The item is read without taking ownership of native_item,
        /// because the caller still owns that reference. A null item is passed on as null despite
        /// the non-null parameter type.
        /// </summary>
        static void n_OnItemSelected_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_item)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? item = JNIEnv.GetString (native_item, JniHandleOwnership.DoNotTransfer);
            __this.OnItemSelected (position, item!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Creates a Java string for item, calls Java onItemSelected, and frees the local reference
        /// in finally, so the reference is released even if the call throws.
        /// </summary>
        [Register ("onItemSelected", "(ILjava/lang/String;)V", "GetOnItemSelected_ILjava_lang_String_Handler")]
        protected virtual unsafe void OnItemSelected (int position, string item)
        {
            const string __id = "onItemSelected.(ILjava/lang/String;)V";
            IntPtr native_item = JNIEnv.NewString (item);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (position);
                __args [1] = new JniArgumentValue (native_item);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_item);
            }
        }

        /// <summary>
        /// Cached delegate for the setAmPmListener callback.
        /// </summary>
        static Delegate? cb_setAmPmListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_AmPmListener_;
#pragma warning disable 0169
        static Delegate GetSetAmPmListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_AmPmListener_Handler ()
        {
            if (cb_setAmPmListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_AmPmListener_ == null)
                cb_setAmPmListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_AmPmListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAmPmListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_AmPmListener_);
            return cb_setAmPmListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_AmPmListener_;
        }

        /// <summary>
        /// Java entry for setAmPmListener. It resolves both the picker and the listener peer; a
        /// zero listener handle resolves to null.
        /// </summary>
        static void n_SetAmPmListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_AmPmListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_amPmListener)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var amPmListener = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListener> (native_amPmListener, JniHandleOwnership.DoNotTransfer);
            __this.SetAmPmListener (amPmListener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes the listener's Java handle to Java setAmPmListener, or a null reference when
        /// amPmListener is null. KeepAlive holds the listener until the call returns.
        /// </summary>
        [Register ("setAmPmListener", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker$AmPmListener;)V", "GetSetAmPmListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_AmPmListener_Handler")]
        public virtual unsafe void SetAmPmListener (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListener? amPmListener)
        {
            const string __id = "setAmPmListener.(Lcom/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker$AmPmListener;)V";
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((amPmListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) amPmListener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (amPmListener);
        }

        /// <summary>
        /// Weak reference to the one implementor that all AmPmChanged handlers share. EventHelper
        /// fills and reads it.
        /// </summary>
        WeakReference? weak_implementor_SetAmPmListener;

        /// <summary>
        /// Adding a handler reuses the implementor held by the weak reference, or creates one with
        /// __CreateIAmPmListenerImplementor and registers it through SetAmPmListener. The new
        /// delegate is then added to the implementor's Handler.
        /// </summary>
        public event EventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.AmPmEventArgs> AmPmChanged {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListener, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListenerImplementor> (
                        ref weak_implementor_SetAmPmListener,
                        __CreateIAmPmListenerImplementor,
                        SetAmPmListener,
                        __h => __h.Handler += value);
            }
            // Removing a handler takes the delegate off Handler. When __IsEmpty then reports no
            // handlers left, the listener is cleared with SetAmPmListener(null).
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListener, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListenerImplementor>(
                        ref weak_implementor_SetAmPmListener,
                        global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListenerImplementor.__IsEmpty,
                        __v => SetAmPmListener (null),
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Builds the implementor with this picker as the sender, so event handlers receive the
        /// picker as their sender argument.
        /// </summary>
        global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListenerImplementor __CreateIAmPmListenerImplementor ()
        {
            return new global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListenerImplementor (this);
        }

        /// <summary>
        /// Lets managed code call a listener that Java implements, through the IAmPmListener
        /// interface.
        /// </summary>
        [Register ("com/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker$AmPmListener", DoNotGenerateAcw=true)]
        internal class IAmPmListenerInvoker : global::Java.Lang.Object, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListener
        {
            /// <summary>
            /// Global reference to the wrapped object's actual Java class. It is used for the
            /// method lookup in OnAmPmChanged and for ThresholdClass, and it is released in
            /// Dispose.
            /// </summary>
            IntPtr class_ref;

            static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker$AmPmListener", typeof (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListenerInvoker));

            /// <summary>
            /// The AmPmListener interface class. Only Validate uses it.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Hides the base GetObject and returns the peer typed as IAmPmListener. The
            /// null-forgiving operator declares the result non-null.
            /// </summary>
            public static new WheelAmPmPicker.IAmPmListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListener> (handle, transfer)!;
            }

            /// <summary>
            /// Runs before the base constructor receives the handle. It throws
            /// InvalidCastException, naming the object's Java class, when the object does not
            /// implement AmPmListener.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.github.galvolia.singledateandtimepicker.widget.WheelAmPmPicker.AmPmListener"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference before base disposal and zeroes it, so a second
            /// Dispose call does not delete it again.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// The local class reference from GetObjectClass is promoted to a global reference so
            /// it outlives the current JNI frame; then the local reference is freed.
            /// </summary>
            public IAmPmListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Cached delegate that Java uses to reach a managed IAmPmListener.
            /// </summary>
            static Delegate? cb_onAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_Z;
#pragma warning disable 0169
            static Delegate GetOnAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_ZHandler ()
            {
                if (cb_onAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_Z == null)
                    cb_onAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_Z);
                return cb_onAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_Z;
            }

            /// <summary>
            /// Java entry for onAmPmChanged on a managed listener. It resolves the listener and the
            /// picker without taking ownership, then calls the interface method.
            /// </summary>
            static void n_OnAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_pmPicker, bool isAm)
            {
                var __this = global::Java.Lang.Object.GetObject<Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var pmPicker = global::Java.Lang.Object.GetObject<Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker> (native_pmPicker, JniHandleOwnership.DoNotTransfer)!;
                __this.OnAmPmChanged (pmPicker, isAm);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for onAmPmChanged. It is looked up on the first call against the wrapped
            /// object's own class and then cached per instance.
            /// </summary>
            IntPtr id_onAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_Z;
            /// <summary>
            /// Calls the Java listener directly through JNIEnv.CallVoidMethod rather than the peer
            /// table. A null pmPicker is sent as a null reference.
            /// </summary>
            public unsafe void OnAmPmChanged (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker pmPicker, bool isAm)
            {
                if (id_onAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_Z == IntPtr.Zero)
                    id_onAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_Z = JNIEnv.GetMethodID (class_ref, "onAmPmChanged", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker;Z)V");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (pmPicker == null ? IntPtr.Zero : ((global::Java.Lang.Object) pmPicker).Handle);
                __args [1] = new JValue (isAm);
                JNIEnv.CallVoidMethod  (Handle, id_onAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_Z, __args);
            }

        }

        /// <summary>
        /// Event data carrying the picker and AM flag reported by onAmPmChanged. Both values are
        /// set once in the constructor and are read-only.
        /// </summary>
        public class AmPmEventArgs : global::System.EventArgs {

            public AmPmEventArgs (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker pmPicker, bool isAm)
            {
                this.pmPicker = pmPicker;
                this.isAm = isAm;
            }

            global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker pmPicker;
            public global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker PmPicker {
                get { return pmPicker; }
            }

            bool isAm;
            public bool IsAm {
                get { return isAm; }
            }
        }

        /// <summary>
        /// Registered under its own Java class name. That Java class stands in for this managed
        /// object when it is handed to setAmPmListener, and its onAmPmChanged calls reach the
        /// managed OnAmPmChanged.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker_AmPmListenerImplementor")]
        internal sealed class IAmPmListenerImplementor : global::Java.Lang.Object, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.IAmPmListener {

            /// <summary>
            /// Object passed as the sender to every handler. AmPmChanged sets it to the owning
            /// picker.
            /// </summary>
            object sender;

            /// <summary>
            /// Multicast delegate that holds every handler attached through AmPmChanged. Null means
            /// no handlers.
            /// </summary>
            public EventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker.AmPmEventArgs>? Handler;

            /// <summary>
            /// Creates the Java counterpart with its no-argument constructor. The base constructor
            /// takes ownership of the local reference before FinishCreateInstance runs the
            /// constructor.
            /// </summary>
            public IAmPmListenerImplementor (object sender) : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker_AmPmListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                this.sender = sender;
            }

            public void OnAmPmChanged (Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker pmPicker, bool isAm)
            {
                // Copies Handler into a local variable, so a handler removed between the null
                // check and the call cannot leave a null delegate to invoke.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new AmPmEventArgs (pmPicker, isAm));
            }

            /// <summary>
            /// RemoveEventHandler calls this after each removal to decide whether to unregister the
            /// listener from the picker.
            /// </summary>
            internal static bool __IsEmpty (IAmPmListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// The third Register argument names IAmPmListenerInvoker as the type used whenever a Java
        /// object is wrapped as this interface.
        /// </summary>
        [Register ("com/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker$AmPmListener", "", "Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker/IAmPmListenerInvoker")]
        public interface IAmPmListener : IJavaObject, IDisposable
        {
            /// <summary>
            /// The handler string names the invoker type and its assembly, so Java calls to
            /// onAmPmChanged on managed implementations are routed through the invoker's static
            /// callback.
            /// </summary>
            [Register ("onAmPmChanged", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelAmPmPicker;Z)V", "GetOnAmPmChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelAmPmPicker_ZHandler:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker/IAmPmListenerInvoker, Galvolia.SingleDateAndTimePicker")]
            void OnAmPmChanged (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelAmPmPicker pmPicker, bool isAm);
        }

    }

}
