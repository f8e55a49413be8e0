/*
 * Exposes a Java day-wheel picker widget to managed code by forwarding each member through JNI to
 * the Java class registered below, and routes calls made from Java back into managed overrides.
 * Outbound calls find the Java method by its "name.signature" key in the shared _members table,
 * pass arguments as JNI values, and wrap any returned Java reference in a managed object. Inbound
 * calls enter through the static n_ methods, whose delegates are built on first request by the
 * handler getter named in each Register attribute; each finds the managed wrapper for the Java
 * object and calls the virtual member. The DaySelected event sits on the listener setter: one
 * implementor, held through a weak reference, gathers every handler, is attached to the Java
 * widget on first subscription and is detached when the last handler leaves. Java-implemented
 * listeners are reached through the invoker class, which calls back out to Java.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.Util;
using Java.Interop;
using Java.Text;
using Java.Util;
using System.Collections;

namespace Galvolia.SingleDateAndTimePickerLib.Widgets
{
    /// <summary>
    /// Binds this managed type to the named Java class; DoNotGenerateAcw means the Java class
    /// already exists, so the build produces no Java wrapper class for this type.
    /// </summary>
    [Register("com/github/galvolia/singledateandtimepicker/widget/WheelDayPicker", DoNotGenerateAcw = true)]
    public class WheelDayPicker : WheelPicker
    {
        /// <summary>
        /// Member table for the Java class: every outbound call on WheelDayPicker itself resolves
        /// its constructor or method through it, and the properties below read the Java class
        /// handle and managed type from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelDayPicker", typeof (WheelDayPicker));

        /// <summary>
        /// Raw JNI handle of the Java class, for code that needs the class reference rather than an
        /// instance.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Tells the Java.Interop runtime which member table belongs to this peer, so lookups made
        /// for an instance use _members.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this wrapper is
        /// bound to, both read from _members, for the runtime's peer handling.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when an existing Java object is wrapped rather than created: the handle is adopted
        /// as is, and transfer says whether this wrapper takes over the JNI reference or leaves it
        /// to the caller.
        /// </summary>
        protected WheelDayPicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates a new Java widget for the given context. The base call starts the wrapper with
        /// no handle, and the steps below allocate the Java object, attach it, then finish its
        /// construction.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe WheelDayPicker (Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already attached by the time this body runs, the wrapper is
            // complete and nothing more is created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Landroid/content/Context;)V";
            try {
                // The argument buffer lives on the stack, sized to the one constructor parameter,
                // and needs no cleanup.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null context goes to Java as a null reference rather than failing here.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // GetType() is passed so that a managed subclass is created as its own Java
                // counterpart instead of the base Java class.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                // The wrapper takes ownership of the returned local reference, and the handle is
                // attached before FinishCreateInstance, so the Java object is already tied to this
                // managed instance while its construction completes.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Only the raw handle crossed into Java, so the context must stay reachable until
                // the call has returned, even if it throws.
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Same creation sequence as the single-argument constructor with the attribute set added;
        /// for example a null attrs goes to Java as a null reference while a non-null context is
        /// still passed through.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe WheelDayPicker (Android.Content.Context context, Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (attrs);
            }
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of generateAdapterValues; stays null until the
        /// runtime first asks for it.
        /// </summary>
        static Delegate cb_generateAdapterValues_Z;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of GenerateAdapterValues; the runtime calls it to get
        /// the native entry point, and it builds the delegate on the first request and returns the
        /// same one afterwards.
        /// </summary>
        static Delegate GetGenerateAdapterValues_ZHandler ()
        {
            if (cb_generateAdapterValues_Z == null)
                cb_generateAdapterValues_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GenerateAdapterValues_Z);
            return cb_generateAdapterValues_Z;
        }

        /// <summary>
        /// Entry point when Java's generateAdapterValues call is routed to managed code: looks up
        /// the managed wrapper for the Java object without taking ownership of the reference, then
        /// calls the virtual method.
        /// </summary>
        static IntPtr n_GenerateAdapterValues_Z (IntPtr jnienv, IntPtr native__this, bool showOnlyFutureDates)
        {
            WheelDayPicker __this = global::Java.Lang.Object.GetObject<WheelDayPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed IList is turned into a Java list handle that Java receives as the
            // method's return value.
            return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.GenerateAdapterValues (showOnlyFutureDates));
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java generateAdapterValues with the flag as a JNI boolean, dispatched virtually on
        /// the Java object, and wraps the returned java.util.List as a JavaList.
        /// </summary>
        [Register ("generateAdapterValues", "(Z)Ljava/util/List;", "GetGenerateAdapterValues_ZHandler")]
        protected override unsafe IList GenerateAdapterValues (bool showOnlyFutureDates)
        {
            const string __id = "generateAdapterValues.(Z)Ljava/util/List;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (showOnlyFutureDates);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // TransferLocalRef hands the returned local reference to the JavaList, so it is
                // not released separately here.
                return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of getCurrentDate, filled on first request
        /// like the others.
        /// </summary>
        static Delegate cb_getCurrentDate;
#pragma warning disable 0169
        static Delegate GetGetCurrentDateHandler ()
        {
            if (cb_getCurrentDate == null)
                cb_getCurrentDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentDate);
            return cb_getCurrentDate;
        }

        /// <summary>
        /// Reads the managed CurrentDate and gives Java a local reference to that date object.
        /// </summary>
        static IntPtr n_GetCurrentDate (IntPtr jnienv, IntPtr native__this)
        {
            WheelDayPicker __this = global::Java.Lang.Object.GetObject<WheelDayPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.CurrentDate);
        }
#pragma warning restore 0169

        /// <summary>
        /// Fetches the date from Java getCurrentDate on every read; nothing is cached on the
        /// managed side, and the wrapper takes the returned local reference.
        /// </summary>
        public virtual unsafe global::Java.Util.Date CurrentDate {
            [Register ("getCurrentDate", "()Ljava/util/Date;", "GetGetCurrentDateHandler")]
            get {
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrentDate.()Ljava/util/Date;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_init;
#pragma warning disable 0169
        static Delegate GetInitHandler ()
        {
            if (cb_init == null)
                cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
            return cb_init;
        }

        /// <summary>
        /// Routes a Java call of init() to the managed Init, so a managed override of Init receives
        /// it.
        /// </summary>
        static void n_Init (IntPtr jnienv, IntPtr native__this)
        {
            WheelDayPicker __this = global::Java.Lang.Object.GetObject<WheelDayPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Init ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Overrides the base picker's Init by calling Java init() with no arguments, dispatched
        /// virtually on the Java object.
        /// </summary>
        [Register ("init", "()V", "GetInitHandler")]
        protected override unsafe void Init ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("init.()V", this, null);
        }

        static Delegate cb_initDefault;
#pragma warning disable 0169
        static Delegate GetInitDefaultHandler ()
        {
            if (cb_initDefault == null)
                cb_initDefault = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_InitDefault);
            return cb_initDefault;
        }

        /// <summary>
        /// Calls the managed InitDefault and gives Java a local reference to the DateWithLabel it
        /// returns.
        /// </summary>
        static IntPtr n_InitDefault (IntPtr jnienv, IntPtr native__this)
        {
            WheelDayPicker __this = global::Java.Lang.Object.GetObject<WheelDayPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.InitDefault ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java initDefault() and wraps the returned DateWithLabel, taking over its local
        /// reference.
        /// </summary>
        [Register ("initDefault", "()Lcom/github/galvolia/singledateandtimepicker/widget/DateWithLabel;", "GetInitDefaultHandler")]
        protected virtual unsafe DateWithLabel InitDefault ()
        {
            return global::Java.Lang.Object.GetObject<DateWithLabel> (_members.InstanceMethods.InvokeVirtualObjectMethod ("initDefault.()Lcom/github/galvolia/singledateandtimepicker/widget/DateWithLabel;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_onItemSelected_ILcom_github_galvolia_singledateandtimepicker_widget_DateWithLabel_;
#pragma warning disable 0169
        static Delegate GetOnItemSelected_ILcom_github_galvolia_singledateandtimepicker_widget_DateWithLabel_Handler ()
        {
            if (cb_onItemSelected_ILcom_github_galvolia_singledateandtimepicker_widget_DateWithLabel_ == null)
                cb_onItemSelected_ILcom_github_galvolia_singledateandtimepicker_widget_DateWithLabel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnItemSelected_ILcom_github_galvolia_singledateandtimepicker_widget_DateWithLabel_);
            return cb_onItemSelected_ILcom_github_galvolia_singledateandtimepicker_widget_DateWithLabel_;
        }

        /// <summary>
        /// Converts the Java picker and item to managed wrappers without taking ownership of either
        /// reference, then calls OnItemSelected with the position unchanged.
        /// </summary>
        static void n_OnItemSelected_ILcom_github_galvolia_singledateandtimepicker_widget_DateWithLabel_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_item)
        {
            WheelDayPicker __this = global::Java.Lang.Object.GetObject<WheelDayPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            DateWithLabel item = global::Java.Lang.Object.GetObject<DateWithLabel> (native_item, JniHandleOwnership.DoNotTransfer);
            __this.OnItemSelected (position, item);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards the position as a JNI int and the item as its handle, and keeps item alive
        /// until the Java call returns.
        /// </summary>
        [Register ("onItemSelected", "(ILcom/github/galvolia/singledateandtimepicker/widget/DateWithLabel;)V", "GetOnItemSelected_ILcom_github_galvolia_singledateandtimepicker_widget_DateWithLabel_Handler")]
        protected virtual unsafe void OnItemSelected (int position, DateWithLabel item)
        {
            const string __id = "onItemSelected.(ILcom/github/galvolia/singledateandtimepicker/widget/DateWithLabel;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (position);
                // A null item is sent as a null reference, so Java receives null rather than the
                // call failing here.
                __args [1] = new JniArgumentValue ((item == null) ? IntPtr.Zero : item.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (item);
            }
        }

        static Delegate cb_setDayCount_I;
#pragma warning disable 0169
        static Delegate GetSetDayCount_IHandler ()
        {
            if (cb_setDayCount_I == null)
                cb_setDayCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDayCount_I);
            return cb_setDayCount_I;
        }

        /// <summary>
        /// Routes a Java setDayCount call to the managed SetDayCount with the count unchanged.
        /// </summary>
        static void n_SetDayCount_I (IntPtr jnienv, IntPtr native__this, int dayCount)
        {
            WheelDayPicker __this = global::Java.Lang.Object.GetObject<WheelDayPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetDayCount (dayCount);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes dayCount to Java setDayCount as a JNI int; nothing here checks its range, so a
        /// value such as 0 or -1 reaches Java as given.
        /// </summary>
        [Register ("setDayCount", "(I)V", "GetSetDayCount_IHandler")]
        public virtual unsafe void SetDayCount (int dayCount)
        {
            const string __id = "setDayCount.(I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (dayCount);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        static Delegate cb_setDayFormatter_Ljava_text_SimpleDateFormat_;
#pragma warning disable 0169
        static Delegate GetSetDayFormatter_Ljava_text_SimpleDateFormat_Handler ()
        {
            if (cb_setDayFormatter_Ljava_text_SimpleDateFormat_ == null)
                cb_setDayFormatter_Ljava_text_SimpleDateFormat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDayFormatter_Ljava_text_SimpleDateFormat_);
            return cb_setDayFormatter_Ljava_text_SimpleDateFormat_;
        }

        /// <summary>
        /// Wraps the Java formatter without taking ownership, calls the managed SetDayFormatter,
        /// and returns the picker it yields to Java as a local reference.
        /// </summary>
        static IntPtr n_SetDayFormatter_Ljava_text_SimpleDateFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_simpleDateFormat)
        {
            WheelDayPicker __this = global::Java.Lang.Object.GetObject<WheelDayPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Text.SimpleDateFormat simpleDateFormat = global::Java.Lang.Object.GetObject<global::Java.Text.SimpleDateFormat> (native_simpleDateFormat, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SetDayFormatter (simpleDateFormat));
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes the formatter to Java setDayFormatter and wraps the WheelDayPicker that Java
        /// returns, taking over its local reference.
        /// </summary>
        [Register ("setDayFormatter", "(Ljava/text/SimpleDateFormat;)Lcom/github/galvolia/singledateandtimepicker/widget/WheelDayPicker;", "GetSetDayFormatter_Ljava_text_SimpleDateFormat_Handler")]
        public virtual unsafe global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayPicker SetDayFormatter (global::Java.Text.SimpleDateFormat simpleDateFormat)
        {
            const string __id = "setDayFormatter.(Ljava/text/SimpleDateFormat;)Lcom/github/galvolia/singledateandtimepicker/widget/WheelDayPicker;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null formatter goes to Java as a null reference.
                __args [0] = new JniArgumentValue ((simpleDateFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) simpleDateFormat).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayPicker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the formatter reachable until Java has finished with its handle.
                global::System.GC.KeepAlive (simpleDateFormat);
            }
        }

        static Delegate cb_setOnDaySelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayPicker_OnDaySelectedListener_;
#pragma warning disable 0169
        static Delegate GetSetOnDaySelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayPicker_OnDaySelectedListener_Handler ()
        {
            if (cb_setOnDaySelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayPicker_OnDaySelectedListener_ == null)
                cb_setOnDaySelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayPicker_OnDaySelectedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnDaySelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayPicker_OnDaySelectedListener_);
            return cb_setOnDaySelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayPicker_OnDaySelectedListener_;
        }

        /// <summary>
        /// Resolves the Java listener through the interface type, which may yield an invoker around
        /// a Java-implemented listener, then calls the managed setter.
        /// </summary>
        static void n_SetOnDaySelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayPicker_OnDaySelectedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onDaySelectedListener)
        {
            WheelDayPicker __this = global::Java.Lang.Object.GetObject<WheelDayPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayPicker.IOnDaySelectedListener onDaySelectedListener = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayPicker.IOnDaySelectedListener> (native_onDaySelectedListener, JniHandleOwnership.DoNotTransfer);
            __this.SetOnDaySelectedListener (onDaySelectedListener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Hands the listener's Java handle to setOnDaySelectedListener, or a null reference when
        /// it is null; the DaySelected event goes through this same setter for its implementor.
        /// </summary>
        [Register ("setOnDaySelectedListener", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelDayPicker$OnDaySelectedListener;)V", "GetSetOnDaySelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayPicker_OnDaySelectedListener_Handler")]
        public virtual unsafe void SetOnDaySelectedListener (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayPicker.IOnDaySelectedListener onDaySelectedListener)
        {
            const string __id = "setOnDaySelectedListener.(Lcom/github/galvolia/singledateandtimepicker/widget/WheelDayPicker$OnDaySelectedListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((onDaySelectedListener == null) ? IntPtr.Zero : onDaySelectedListener.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (onDaySelectedListener);
            }
        }

        static Delegate cb_setTodayText_Lcom_github_galvolia_singledateandtimepicker_widget_DateWithLabel_;
#pragma warning disable 0169
        static Delegate GetSetTodayText_Lcom_github_galvolia_singledateandtimepicker_widget_DateWithLabel_Handler ()
        {
            if (cb_setTodayText_Lcom_github_galvolia_singledateandtimepicker_widget_DateWithLabel_ == null)
                cb_setTodayText_Lcom_github_galvolia_singledateandtimepicker_widget_DateWithLabel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTodayText_Lcom_github_galvolia_singledateandtimepicker_widget_DateWithLabel_);
            return cb_setTodayText_Lcom_github_galvolia_singledateandtimepicker_widget_DateWithLabel_;
        }

        /// <summary>
        /// Wraps the Java DateWithLabel without taking ownership and passes it to the managed
        /// SetTodayText.
        /// </summary>
        static void n_SetTodayText_Lcom_github_galvolia_singledateandtimepicker_widget_DateWithLabel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_today)
        {
            WheelDayPicker __this = global::Java.Lang.Object.GetObject<WheelDayPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            DateWithLabel today = global::Java.Lang.Object.GetObject<DateWithLabel> (native_today, JniHandleOwnership.DoNotTransfer);
            __this.SetTodayText (today);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes the DateWithLabel to Java setTodayText, or a null reference when today is null,
        /// and keeps it alive until the call returns.
        /// </summary>
        [Register ("setTodayText", "(Lcom/github/galvolia/singledateandtimepicker/widget/DateWithLabel;)V", "GetSetTodayText_Lcom_github_galvolia_singledateandtimepicker_widget_DateWithLabel_Handler")]
        public virtual unsafe void SetTodayText (DateWithLabel today)
        {
            const string __id = "setTodayText.(Lcom/github/galvolia/singledateandtimepicker/widget/DateWithLabel;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((today == null) ? IntPtr.Zero : today.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (today);
            }
        }

        /// <summary>
        /// Weak reference to the one implementor shared by all DaySelected handlers; being weak,
        /// this field alone does not keep the implementor alive.
        /// </summary>
        WeakReference weak_implementor_SetOnDaySelectedListener;

        /// <summary>
        /// Managed event over the Java listener slot: handlers are gathered on one implementor
        /// instead of each being registered with Java.
        /// </summary>
        public event EventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayPicker.DaySelectedEventArgs> DaySelected
        {
            add {
                // When no live implementor is held, EventHelper creates one through
                // __CreateIOnDaySelectedListenerImplementor and registers it with
                // SetOnDaySelectedListener; the new handler is then added to its Handler delegate.
                global::Java.Interop.EventHelper.AddEventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayPicker.IOnDaySelectedListener, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayPicker.IOnDaySelectedListenerImplementor>(
                        ref weak_implementor_SetOnDaySelectedListener,
                        __CreateIOnDaySelectedListenerImplementor,
                        SetOnDaySelectedListener,
                        __h => __h.Handler += value);
            }

            remove {
                // Removes the handler and, once __IsEmpty reports none left, clears the Java
                // listener with SetOnDaySelectedListener(null). For example, after two
                // subscriptions the first removal leaves the listener registered and the second
                // clears it.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayPicker.IOnDaySelectedListener, global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayPicker.IOnDaySelectedListenerImplementor>(
                        ref weak_implementor_SetOnDaySelectedListener,
                        global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayPicker.IOnDaySelectedListenerImplementor.__IsEmpty,
                        __v => SetOnDaySelectedListener (null),
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Builds the implementor with this picker as the sender later passed to every handler.
        /// </summary>
        IOnDaySelectedListenerImplementor __CreateIOnDaySelectedListenerImplementor ()
        {
            return new IOnDaySelectedListenerImplementor (this);
        }

        /// <summary>
        /// Managed view of the Java OnDaySelectedListener interface; Java objects implementing it
        /// are reached through IOnDaySelectedListenerInvoker, named in this attribute.
        /// </summary>
        [Register ("com/github/galvolia/singledateandtimepicker/widget/WheelDayPicker$OnDaySelectedListener", "", "Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayPicker/IOnDaySelectedListenerInvoker")]
        public interface IOnDaySelectedListener : IJavaObject, IDisposable, IJavaPeerable {

            /// <summary>
            /// Receives the picker, the selected position, a name and the date, as Java passes
            /// them.
            /// </summary>
            [Register ("onDaySelected", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelDayPicker;ILjava/lang/String;Ljava/util/Date;)V", "GetOnDaySelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayPicker_ILjava_lang_String_Ljava_util_Date_Handler:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayPicker/IOnDaySelectedListenerInvoker, Galvolia.SingleDateAndTimePicker")]
            void OnDaySelected (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayPicker picker, int position, string name, global::Java.Util.Date date);
        }

        /// <summary>
        /// Wraps a Java object that implements OnDaySelectedListener so managed code can call it;
        /// each call goes back out to Java.
        /// </summary>
        [Register ("com/github/galvolia/singledateandtimepicker/widget/WheelDayPicker$OnDaySelectedListener", DoNotGenerateAcw=true)]
        internal class IOnDaySelectedListenerInvoker : global::Java.Lang.Object, IOnDaySelectedListener {

            /// <summary>
            /// Handle of the interface class from this invoker's own _members, used by Validate;
            /// unlike ThresholdClass below, it is not the wrapped object's concrete class.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Returns the instance field class_ref, the concrete class of the wrapped object,
            /// which inside this class hides the outer static class_ref.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Global reference to the wrapped object's class, taken in the constructor and
            /// released in Dispose; OnDaySelected looks up its method ID from it.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Resolves a handle to its managed IOnDaySelectedListener, hiding the inherited
            /// GetObject.
            /// </summary>
            public static new IOnDaySelectedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnDaySelectedListener> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor: a handle whose object does not implement the
            /// listener interface fails here with an InvalidCastException naming both types, so no
            /// invoker is built for it.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.github.galvolia.singledateandtimepicker.widget.WheelDayPicker.OnDaySelectedListener"));
                return handle;
            }

            /// <summary>
            /// Deletes the class global reference and zeroes the field, so a second Dispose skips
            /// the delete, then continues with base disposal.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// After Validate, turns the local class reference from GetObjectClass into a global
            /// one that outlives this call, and deletes the local reference so it does not linger
            /// in the current JNI frame.
            /// </summary>
            public IOnDaySelectedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }


            /// <summary>
            /// Cached delegate for Java calls of onDaySelected that are routed to a managed
            /// implementation, built on first request.
            /// </summary>
            static Delegate cb_onDaySelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayPicker_ILjava_lang_String_Ljava_util_Date_;
#pragma warning disable 0169
            static Delegate GetOnDaySelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayPicker_ILjava_lang_String_Ljava_util_Date_Handler ()
            {
                if (cb_onDaySelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayPicker_ILjava_lang_String_Ljava_util_Date_ == null)
                    cb_onDaySelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayPicker_ILjava_lang_String_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnDaySelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayPicker_ILjava_lang_String_Ljava_util_Date_);
                return cb_onDaySelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayPicker_ILjava_lang_String_Ljava_util_Date_;
            }

            /// <summary>
            /// Converts the four Java arguments: picker and date become wrappers and name becomes a
            /// managed string copied from the Java string; none of the references is taken over.
            /// </summary>
            static void n_OnDaySelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayPicker_ILjava_lang_String_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_picker, int position, IntPtr native_name, IntPtr native_date)
            {
                IOnDaySelectedListener __this = global::Java.Lang.Object.GetObject<IOnDaySelectedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayPicker picker = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayPicker> (native_picker, JniHandleOwnership.DoNotTransfer);
                string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
                global::Java.Util.Date date = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer);
                __this.OnDaySelected (picker, position, name, date);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID cached per invoker; zero until the first call.
            /// </summary>
            IntPtr id_onDaySelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayPicker_ILjava_lang_String_Ljava_util_Date_;
            public unsafe void OnDaySelected (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayPicker picker, int position, string name, global::Java.Util.Date date)
            {
                // Looked up on the concrete class held in class_ref the first time OnDaySelected
                // runs.
                if (id_onDaySelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayPicker_ILjava_lang_String_Ljava_util_Date_ == IntPtr.Zero)
                    id_onDaySelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayPicker_ILjava_lang_String_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "onDaySelected", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelDayPicker;ILjava/lang/String;Ljava/util/Date;)V");
                // name is copied into a new Java string local reference, which is deleted after
                // the call.
                IntPtr native_name = JNIEnv.NewString (name);
                JValue* __args = stackalloc JValue [4];
                // picker and date are passed as their Java handles.
                __args [0] = new JValue (picker);
                __args [1] = new JValue (position);
                __args [2] = new JValue (native_name);
                __args [3] = new JValue (date);
                JNIEnv.CallVoidMethod  (Handle, id_onDaySelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelDayPicker_ILjava_lang_String_Ljava_util_Date_, __args);
                JNIEnv.DeleteLocalRef (native_name);
            }

            /// <summary>
            /// Member table for the interface class; inside this invoker it hides the outer
            /// _members, so java_class_ref and JniPeerMembers read the interface, not
            /// WheelDayPicker.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelDayPicker$OnDaySelectedListener", typeof (IOnDaySelectedListenerInvoker));
        }

        /// <summary>
        /// Carries the four onDaySelected arguments to DaySelected handlers; its values are set
        /// once in the constructor and only read afterwards.
        /// </summary>
        public class DaySelectedEventArgs : global::System.EventArgs
        {
            public DaySelectedEventArgs (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayPicker picker, int position, string name, global::Java.Util.Date date)
            {
                this.picker = picker;
                this.position = position;
                this.name = name;
                this.date = date;
            }

            global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayPicker picker;
            public global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayPicker Picker {
                get { return picker; }
            }

            int position;
            public int Position {
                get { return position; }
            }

            string name;
            public string Name {
                get { return name; }
            }

            global::Java.Util.Date date;
            public global::Java.Util.Date Date {
                get { return date; }
            }
        }

        /// <summary>
        /// Java-side peer registered under its own class name; Java calls onDaySelected on it and
        /// the call reaches the OnDaySelected below.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelDayPicker_OnDaySelectedListenerImplementor")]
        internal sealed class IOnDaySelectedListenerImplementor : global::Java.Lang.Object, IOnDaySelectedListener {
            /// <summary>
            /// Object passed as sender to handlers; DaySelected sets it to the picker that created
            /// this implementor.
            /// </summary>
            object sender;

            /// <summary>
            /// Multicast delegate holding every DaySelected handler; null once none remain, which
            /// __IsEmpty tests.
            /// </summary>
            public EventHandler<DaySelectedEventArgs> Handler;

            /// <summary>
            /// Creates the Java peer through its no-argument constructor before the managed body
            /// runs; the body then completes construction and stores the sender.
            /// </summary>
            public IOnDaySelectedListenerImplementor (object sender): base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelDayPicker_OnDaySelectedListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                this.sender = sender;
            }

            public void OnDaySelected (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelDayPicker picker, int position, string name, global::Java.Util.Date date)
            {
                // Copied to a local before the null check, so a handler removed between the check
                // and the call cannot cause a null invocation.
                var __h = Handler;
                // A fresh DaySelectedEventArgs is built for each call; with no handlers the call
                // does nothing.
                if (__h != null)
                    __h (sender, new DaySelectedEventArgs (picker, position, name, date));
            }

            /// <summary>
            /// True once every handler has been removed; DaySelected then clears the Java listener.
            /// </summary>
            internal static bool __IsEmpty (IOnDaySelectedListenerImplementor value)
            {
                return value.Handler == null;
            }
        }
    }
}
