/*
 * Binds a Java wheel-picker widget class to C# so that managed code can construct it, read and set
 * its values, and subclass it. Each bound Java method of the widget has three pieces that follow
 * one pattern. A managed virtual member calls the Java method through the shared static _members
 * table. A static n_ callback lets Java reach that managed member on the peer found from the JNI
 * handle. A lazily cached delegate hands that callback to the runtime when a managed subclass
 * overrides the member. A nested listener interface is bridged both ways: an invoker wraps Java
 * implementations for managed callers, and an implementor object turns Java callbacks into the
 * MonthSelected event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Content;
using Android.Util;
using Android.Runtime;
using Java.Interop;

namespace Galvolia.SingleDateAndTimePickerLib.Widgets
{
    /// <summary>
    /// Register maps this type to its Java class name, and DoNotGenerateAcw = true means no Java
    /// wrapper class is produced for it, so the named Java class must already exist in the app.
    /// </summary>
    [global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/WheelMonthPicker", DoNotGenerateAcw = true)]
    public class WheelMonthPicker : global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker
    {
        /// <summary>
        /// Cached delegate for the Java-to-managed generateAdapterValues callback; it stays null
        /// until GetGenerateAdapterValues_ZHandler first runs, and is reused for every later
        /// registration.
        /// </summary>
        static Delegate cb_generateAdapterValues_Z;
#pragma warning disable 1591

        /// <summary>
        /// Named in the Register attribute on GenerateAdapterValues; the runtime asks for it when a
        /// managed subclass overrides that method, so Java calls on the subclass are routed to
        /// n_GenerateAdapterValues_Z.
        /// </summary>
        static Delegate GetGenerateAdapterValues_ZHandler ()
        {
            if (cb_generateAdapterValues_Z == null)
                cb_generateAdapterValues_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GenerateAdapterValues_Z);
            return cb_generateAdapterValues_Z;
        }

        /// <summary>
        /// Looks up the managed peer for native__this without taking ownership of the handle, runs
        /// the managed override, and converts the returned IList into a new local Java list
        /// reference that Java receives as the return value.
        /// </summary>
        static IntPtr n_GenerateAdapterValues_Z (IntPtr jnienv, IntPtr native__this, bool showOnlyFutureDates)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.GenerateAdapterValues (showOnlyFutureDates));
        }

        /// <summary>
        /// Calls the Java generateAdapterValues(boolean) on this instance and wraps the returned
        /// java.util.List as an IList; TransferLocalRef hands the local reference to the wrapper,
        /// so the caller must not delete it separately.
        /// </summary>
        [Register ("generateAdapterValues", "(Z)Ljava/util/List;", "GetGenerateAdapterValues_ZHandler")]
        protected override unsafe global::System.Collections.IList GenerateAdapterValues(bool showOnlyFutureDates)
        {
            const string __id = "generateAdapterValues.(Z)Ljava/util/List;";

            // One JNI argument slot on the stack holds the boolean; stackalloc memory lives only
            // for this call, which is enough because JNI reads the arguments during the call.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(showOnlyFutureDates);
            // The __id string, method name plus JNI signature, is the key _members uses to find
            // and cache the Java method ID.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning restore 1591

        /// <summary>
        /// Hides the base class_ref with this class's own Java class handle, taken from _members.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this type's member table, so JNI calls made through it on this instance resolve
        /// against the WheelMonthPicker Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's Java class and managed type to
        /// the binding runtime, which uses them when resolving calls on instances of managed
        /// subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java instance; transfer says whether the wrapper
        /// takes ownership of javaReference.
        /// </summary>
        protected WheelMonthPicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        /// <summary>
        /// Creates a new Java object through its (Context) constructor. The base is given
        /// IntPtr.Zero, so no Java object exists yet; the early return covers a Handle already set
        /// before this body runs and leaves that existing Java object in place.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe WheelMonthPicker (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null context is passed as a null JNI reference.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // GetType() is used so that a managed subclass gets an instance of its own Java
                // class; the handle is attached with SetHandle before FinishCreateInstance runs
                // the Java constructor, so callbacks raised during construction can find this
                // peer.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            } finally {
                        // Only the raw handle went to JNI, so KeepAlive stops the collector from
                        // finalizing context before the constructor calls complete.
                        GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Same creation sequence as the single-argument constructor, with attrs passed as a second
        /// Java argument; either argument may be null and is then sent as a null reference.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe WheelMonthPicker (Context context, IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
            } finally {
                        // Both arguments are kept alive until both JNI creation calls have
                        // finished.
                        GC.KeepAlive (context);
                        GC.KeepAlive (attrs);
            }
        }

        /// <summary>
        /// Cached delegate for the getCurrentMonth callback, built on first request.
        /// </summary>
        static Delegate cb_getCurrentMonth;
#pragma warning disable 1591

        static Delegate GetGetCurrentMonthHandler ()
        {
            if (cb_getCurrentMonth == null)
                cb_getCurrentMonth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentMonth);
            return cb_getCurrentMonth;
        }

        /// <summary>
        /// Lets a Java call of getCurrentMonth reach a managed override of CurrentMonth; the int
        /// return needs no reference conversion.
        /// </summary>
        static int n_GetCurrentMonth (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CurrentMonth;
        }

        /// <summary>
        /// Reads the int returned by the Java getCurrentMonth(); the finally is empty because no
        /// JNI reference is created here.
        /// </summary>
        public virtual unsafe int CurrentMonth {
            [Register ("getCurrentMonth", "()I", "GetGetCurrentMonthHandler")]
            get {
                const string __id = "getCurrentMonth.()I";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

#pragma warning restore 1591

        static Delegate cb_getMonthFormat;
#pragma warning disable 1591

        static Delegate GetGetMonthFormatHandler ()
        {
            if (cb_getMonthFormat == null)
                cb_getMonthFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMonthFormat);
            return cb_getMonthFormat;
        }

        /// <summary>
        /// Converts the managed MonthFormat into a new Java string local reference, which becomes
        /// the return value Java receives.
        /// </summary>
        static IntPtr n_GetMonthFormat (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.MonthFormat);
        }

#pragma warning restore 1591

        static Delegate cb_setMonthFormat_Ljava_lang_String_;
#pragma warning disable 1591

        static Delegate GetSetMonthFormat_Ljava_lang_String_Handler ()
        {
            if (cb_setMonthFormat_Ljava_lang_String_ == null)
                cb_setMonthFormat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMonthFormat_Ljava_lang_String_);
            return cb_setMonthFormat_Ljava_lang_String_;
        }

        /// <summary>
        /// DoNotTransfer because the string reference belongs to the Java caller; it is only read
        /// to build a managed string before the managed setter runs.
        /// </summary>
        static void n_SetMonthFormat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_format)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var format = JNIEnv.GetString (native_format, JniHandleOwnership.DoNotTransfer);
            __this.MonthFormat = format;
        }

        /// <summary>
        /// The getter and setter map to two separate Java methods, getMonthFormat and
        /// setMonthFormat.
        /// </summary>
        public virtual unsafe string MonthFormat {
            [Register ("getMonthFormat", "()Ljava/lang/String;", "GetGetMonthFormatHandler")]
            get {
                const string __id = "getMonthFormat.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // TransferLocalRef lets GetString release the returned local reference after
                    // copying the text, so repeated reads do not accumulate references; a null
                    // Java result becomes a null string.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setMonthFormat", "(Ljava/lang/String;)V", "GetSetMonthFormat_Ljava_lang_String_Handler")]
            set {
                const string __id = "setMonthFormat.(Ljava/lang/String;)V";
                // The Java string is created before the try so that the finally can delete it
                // whether or not the Java setter throws.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the local reference made above; without it, repeated sets would pile
                    // up local references until the thread returns to Java.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning restore 1591

        /// <summary>
        /// Cached delegate for the displayMonthNumbers callback.
        /// </summary>
        static Delegate cb_displayMonthNumbers;
#pragma warning disable 1591

        static Delegate GetDisplayMonthNumbersHandler ()
        {
            if (cb_displayMonthNumbers == null)
                cb_displayMonthNumbers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_DisplayMonthNumbers);
            return cb_displayMonthNumbers;
        }

        static bool n_DisplayMonthNumbers (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DisplayMonthNumbers ();
        }

        /// <summary>
        /// Calls the Java displayMonthNumbers() and returns its boolean; SetDisplayMonthNumbers
        /// below is the separate Java setter that takes one boolean.
        /// </summary>
        [Register ("displayMonthNumbers", "()Z", "GetDisplayMonthNumbersHandler")]
        public virtual unsafe bool DisplayMonthNumbers()
        {
            const string __id = "displayMonthNumbers.()Z";
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }

#pragma warning restore 1591

        static Delegate cb_init;
#pragma warning disable 1591

        static Delegate GetInitHandler ()
        {
            if (cb_init == null)
                cb_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Init);
            return cb_init;
        }

        /// <summary>
        /// Routes a Java call of init() to the managed Init, so an override in a managed subclass
        /// runs when the Java side invokes it.
        /// </summary>
        static void n_Init (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Init ();
        }

        /// <summary>
        /// Overrides the base Init by calling the Java init() with no arguments; being protected,
        /// it is meant for subclasses and the base class.
        /// </summary>
        [Register ("init", "()V", "GetInitHandler")]
        protected override unsafe void Init ()
        {
            const string __id = "init.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

#pragma warning restore 1591

        static Delegate cb_initDefault;
#pragma warning disable 1591

        static Delegate GetInitDefaultHandler ()
        {
            if (cb_initDefault == null)
                cb_initDefault = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InitDefault);
            return cb_initDefault;
        }

        /// <summary>
        /// Returns the managed InitDefault result to Java as a new Java string local reference.
        /// </summary>
        static IntPtr n_InitDefault (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.InitDefault ());
        }

        /// <summary>
        /// Returns the string from the Java initDefault(), copied into a managed string, and
        /// releases the returned local reference.
        /// </summary>
        [Register ("initDefault", "()Ljava/lang/String;", "GetInitDefaultHandler")]
        protected virtual unsafe string InitDefault ()
        {
            const string __id = "initDefault.()Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

#pragma warning restore 1591

        static Delegate cb_onItemCurrentScroll_ILjava_lang_String_;
#pragma warning disable 1591

        static Delegate GetOnItemCurrentScroll_ILjava_lang_String_Handler ()
        {
            if (cb_onItemCurrentScroll_ILjava_lang_String_ == null)
                cb_onItemCurrentScroll_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnItemCurrentScroll_ILjava_lang_String_);
            return cb_onItemCurrentScroll_ILjava_lang_String_;
        }

        /// <summary>
        /// OnItemCurrentScroll and OnItemSelected share this shape: an int position and a string
        /// item arrive from Java, the string is copied without taking ownership, and the managed
        /// virtual method is called.
        /// </summary>
        static void n_OnItemCurrentScroll_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_item)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var item = JNIEnv.GetString (native_item, JniHandleOwnership.DoNotTransfer);
            __this.OnItemCurrentScroll (position, item);
        }

        /// <summary>
        /// Forwards position and item to the Java onItemCurrentScroll; item becomes a new Java
        /// string that the finally deletes once the call returns, even if it throws.
        /// </summary>
        [Register ("onItemCurrentScroll", "(ILjava/lang/String;)V", "GetOnItemCurrentScroll_ILjava_lang_String_Handler")]
        protected virtual unsafe void OnItemCurrentScroll (int position, string item)
        {
            const string __id = "onItemCurrentScroll.(ILjava/lang/String;)V";
            IntPtr native_item = JNIEnv.NewString (item);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (position);
                __args [1] = new JniArgumentValue (native_item);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_item);
            }
        }

#pragma warning restore 1591

        static Delegate cb_onItemSelected_ILjava_lang_String_;
#pragma warning disable 1591

        static Delegate GetOnItemSelected_ILjava_lang_String_Handler ()
        {
            if (cb_onItemSelected_ILjava_lang_String_ == null)
                cb_onItemSelected_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnItemSelected_ILjava_lang_String_);
            return cb_onItemSelected_ILjava_lang_String_;
        }

        static void n_OnItemSelected_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_item)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var item = JNIEnv.GetString (native_item, JniHandleOwnership.DoNotTransfer);
            __this.OnItemSelected (position, item);
        }

        /// <summary>
        /// Same marshalling as OnItemCurrentScroll, targeting the Java onItemSelected.
        /// </summary>
        [Register ("onItemSelected", "(ILjava/lang/String;)V", "GetOnItemSelected_ILjava_lang_String_Handler")]
        protected virtual unsafe void OnItemSelected (int position, string item)
        {
            const string __id = "onItemSelected.(ILjava/lang/String;)V";
            IntPtr native_item = JNIEnv.NewString (item);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (position);
                __args [1] = new JniArgumentValue (native_item);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_item);
            }
        }

#pragma warning restore 1591

        static Delegate cb_setDisplayMonthNumbers_Z;
#pragma warning disable 1591

        static Delegate GetSetDisplayMonthNumbers_ZHandler ()
        {
            if (cb_setDisplayMonthNumbers_Z == null)
                cb_setDisplayMonthNumbers_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDisplayMonthNumbers_Z);
            return cb_setDisplayMonthNumbers_Z;
        }

        static void n_SetDisplayMonthNumbers_Z (IntPtr jnienv, IntPtr native__this, bool displayMonthNumbers)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetDisplayMonthNumbers (displayMonthNumbers);
        }

        /// <summary>
        /// Passes the flag to the Java setDisplayMonthNumbers(boolean); there is no reference to
        /// release, hence the empty finally.
        /// </summary>
        [Register ("setDisplayMonthNumbers", "(Z)V", "GetSetDisplayMonthNumbers_ZHandler")]
        public virtual unsafe void SetDisplayMonthNumbers(bool displayMonthNumbers)
        {
            const string __id = "setDisplayMonthNumbers.(Z)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(displayMonthNumbers);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

#pragma warning restore 1591

        /// <summary>
        /// Cached delegate for the setOnMonthSelectedListener callback; its long name follows the
        /// JNI signature of the listener type.
        /// </summary>
        static Delegate cb_setOnMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMonthPicker_MonthSelectedListener_;
#pragma warning disable 1591

        static Delegate GetSetOnMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMonthPicker_MonthSelectedListener_Handler ()
        {
            if (cb_setOnMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMonthPicker_MonthSelectedListener_ == null)
                cb_setOnMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMonthPicker_MonthSelectedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMonthPicker_MonthSelectedListener_);
            return cb_setOnMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMonthPicker_MonthSelectedListener_;
        }

        /// <summary>
        /// Resolves the listener argument to a managed object; a Java listener with no managed peer
        /// is wrapped by IMonthSelectedListenerInvoker, the type named in the interface's Register
        /// attribute.
        /// </summary>
        static void n_SetOnMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMonthPicker_MonthSelectedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker.IMonthSelectedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.SetOnMonthSelectedListener (listener);
        }

        /// <summary>
        /// Hands the listener's Java handle to the Java setter, and null passes a null reference;
        /// the MonthSelected event registers its implementor through this same method.
        /// </summary>
        [Register ("setOnMonthSelectedListener", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelMonthPicker$MonthSelectedListener;)V", "GetSetOnMonthSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMonthPicker_MonthSelectedListener_Handler")]
        public virtual unsafe void SetOnMonthSelectedListener (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker.IMonthSelectedListener listener)
        {
            const string __id = "setOnMonthSelectedListener.(Lcom/github/galvolia/singledateandtimepicker/widget/WheelMonthPicker$MonthSelectedListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                        // KeepAlive stops listener from being collected while only its raw handle
                        // is in flight to Java.
                        GC.KeepAlive (listener);
            }
        }

#pragma warning restore 1591

        /// <summary>
        /// Weakly holds the implementor behind MonthSelected; add and remove share it, so handlers
        /// collect on one implementor while it is alive instead of registering a new Java listener
        /// per handler.
        /// </summary>
        WeakReference weak_implementor_SetOnMonthSelectedListener;

        /// <summary>
        /// Adding a handler creates and registers an implementor only when none is alive, then
        /// appends the handler to it. Removing detaches the handler, and once __IsEmpty reports no
        /// handlers left, the Java listener is cleared by calling SetOnMonthSelectedListener(null).
        /// </summary>
        public event EventHandler<MonthSelectedEventArgs> MonthSelected {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker.IMonthSelectedListener, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker.IMonthSelectedListenerImplementor>(ref weak_implementor_SetOnMonthSelectedListener, __CreateIMonthSelectedListenerImplementor, SetOnMonthSelectedListener, __h => __h.Handler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker.IMonthSelectedListener, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker.IMonthSelectedListenerImplementor>(ref weak_implementor_SetOnMonthSelectedListener, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker.IMonthSelectedListenerImplementor.__IsEmpty, v => SetOnMonthSelectedListener(null), __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory passed to EventHelper; it makes this picker the sender of every MonthSelected
        /// event raised through the implementor.
        /// </summary>
        IMonthSelectedListenerImplementor __CreateIMonthSelectedListenerImplementor()
        {
            return new IMonthSelectedListenerImplementor(this);
        }

        /// <summary>
        /// Shared member table that binds the Java class name to the managed type and caches the
        /// method IDs looked up by each __id string; it is static readonly, so all instances and
        /// both public constructors use the same table.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelMonthPicker", typeof (WheelMonthPicker));

        /// <summary>
        /// Wraps a Java object that implements the listener interface so that managed code can call
        /// OnMonthSelected on it.
        /// </summary>
        [global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/WheelMonthPicker$MonthSelectedListener", DoNotGenerateAcw = true)]
        internal class IMonthSelectedListenerInvoker : global::Java.Lang.Object, IMonthSelectedListener
        {
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelMonthPicker$MonthSelectedListener", typeof (IMonthSelectedListenerInvoker));

            /// <summary>
            /// Handle of the interface's Java class, used by Validate to type-check incoming
            /// handles.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Unlike the outer class, this reports the wrapped object's concrete Java class
            /// (class_ref) rather than the interface class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Global reference to the wrapped object's class; it is created in the constructor,
            /// released in Dispose, and IntPtr.Zero after disposal.
            /// </summary>
            IntPtr class_ref;

            public static global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker.IMonthSelectedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker.IMonthSelectedListener> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor takes the handle, so a Java object that does not
            /// implement the interface is rejected with an InvalidCastException naming its actual
            /// class.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.github.galvolia.singledateandtimepicker.widget.WheelMonthPicker.MonthSelectedListener"));
                return handle;
            }

            /// <summary>
            /// Deletes the class global reference and zeroes the field so a second Dispose does not
            /// delete it again, then lets the base release the object handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// GetObjectClass yields a local reference, which is promoted to a global one so
            /// class_ref stays valid beyond the current JNI frame; the local reference is deleted
            /// at once.
            /// </summary>
            public IMonthSelectedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            static Delegate cb_onMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMonthPicker_ILjava_lang_String_;
            /// <summary>
            /// Per-instance cache of the Java method ID, resolved against class_ref on the first
            /// call.
            /// </summary>
            IntPtr id_onMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMonthPicker_ILjava_lang_String_;

            static Delegate GetOnMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMonthPicker_ILjava_lang_String_Handler ()
            {
                if (cb_onMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMonthPicker_ILjava_lang_String_ == null)
                    cb_onMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMonthPicker_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_OnMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMonthPicker_ILjava_lang_String_);
                return cb_onMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMonthPicker_ILjava_lang_String_;
            }

            /// <summary>
            /// Java-to-managed path for a managed class implementing IMonthSelectedListener: the
            /// listener, picker and month name are converted to managed values without taking
            /// ownership, then OnMonthSelected runs on the managed listener.
            /// </summary>
            static void n_OnMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMonthPicker_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_picker, int monthIndex, IntPtr native_monthName)
            {
                global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker.IMonthSelectedListener __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker.IMonthSelectedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker picker = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker> (native_picker, JniHandleOwnership.DoNotTransfer);
                string monthName = JNIEnv.GetString (native_monthName, JniHandleOwnership.DoNotTransfer);
                __this.OnMonthSelected (picker, monthIndex, monthName);
            }

            /// <summary>
            /// Calls onMonthSelected on the wrapped Java object. For example, picker P, monthIndex
            /// 3 and monthName "April" become the JValue array [P's handle, 3, a new Java string
            /// "April"], and that string's local reference is deleted after the call.
            /// </summary>
            public unsafe void OnMonthSelected (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker picker, int monthIndex, string monthName)
            {
                // The method ID lookup is deferred until the first call and then reused.
                if (id_onMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMonthPicker_ILjava_lang_String_ == IntPtr.Zero)
                    id_onMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMonthPicker_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onMonthSelected", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelMonthPicker;ILjava/lang/String;)V");
                IntPtr native_monthName = JNIEnv.NewString (monthName);
                JValue* __args = stackalloc JValue [3];
                // A null picker is sent as a null Java reference.
                __args [0] = new JValue ((picker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) picker).Handle);
                __args [1] = new JValue (monthIndex);
                __args [2] = new JValue (native_monthName);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMonthPicker_ILjava_lang_String_, __args);
                JNIEnv.DeleteLocalRef (native_monthName);
            }

        }

        /// <summary>
        /// Carries the three onMonthSelected arguments to MonthSelected handlers; the values are
        /// set once in the constructor and exposed read-only.
        /// </summary>
        public class MonthSelectedEventArgs : global::System.EventArgs
        {
            WheelMonthPicker picker;
            int monthIndex;
            string monthName;

            public MonthSelectedEventArgs (WheelMonthPicker picker, int monthIndex, string monthName) { this.picker = picker; this.monthIndex = monthIndex; this.monthName = monthName; }

            public WheelMonthPicker Picker {
                get { return picker; }
            }

            public int MonthIndex {
                get { return monthIndex; }
            }

            public string MonthName {
                get { return monthName; }
            }
        }

        /// <summary>
        /// Java-visible object, registered under its own Java class name, that receives
        /// onMonthSelected calls from Java and turns them into calls of Handler; it backs the
        /// MonthSelected event.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelMonthPicker_MonthSelectedListenerImplementor")]
        internal sealed class IMonthSelectedListenerImplementor : global::Java.Lang.Object, IMonthSelectedListener
        {
            object sender;

            /// <summary>
            /// The Java instance is allocated and its no-argument constructor completed before
            /// sender is stored, so sender is null for any callback arriving during construction.
            /// </summary>
            public IMonthSelectedListenerImplementor (object sender) : base (JNIEnv.StartCreateInstance ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelMonthPicker_MonthSelectedListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
            {
                JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }
            /// <summary>
            /// Multicast handler that the MonthSelected accessors add to and remove from; null
            /// means no handlers remain.
            /// </summary>
            public EventHandler<MonthSelectedEventArgs>? Handler;
            public void OnMonthSelected (
                WheelMonthPicker picker,
                int monthIndex,
                string monthName)
            {
                // Copied to a local so that a handler removed on another thread between the null
                // check and the call cannot cause a NullReferenceException.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new MonthSelectedEventArgs (picker, monthIndex, monthName));
            }

            /// <summary>
            /// Used by the event's remove accessor to decide when to clear the Java listener; it
            /// returns true once the last handler is gone.
            /// </summary>
            internal static bool __IsEmpty (IMonthSelectedListenerImplementor value) {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// The third Register argument names IMonthSelectedListenerInvoker as the type used to wrap
        /// Java objects that implement this interface.
        /// </summary>
        [Register ("com/github/galvolia/singledateandtimepicker/widget/WheelMonthPicker$MonthSelectedListener", "", "Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker/IMonthSelectedListenerInvoker")]
        public interface IMonthSelectedListener : IJavaObject, IDisposable, IJavaPeerable
        {

            /// <summary>
            /// The connector string names the handler getter and the invoker type and assembly that
            /// hold it, so a managed implementation gets its n_ callback registered with Java.
            /// </summary>
            [Register ("onMonthSelected", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelMonthPicker;ILjava/lang/String;)V", "GetOnMonthSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMonthPicker_ILjava_lang_String_Handler:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker/IMonthSelectedListenerInvoker, Galvolia.SingleDateAndTimePicker")]
            void OnMonthSelected (Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMonthPicker picker, int monthIndex, string monthName);

        }
    }
}
