/*
 * Wraps a Java RecyclerView adapter class and its inner view-holder class so managed code can
 * create and drive them through JNI. Each type keeps a static peer-member table keyed by its Java
 * class name, and every call passes a "name.signature" id through that table. Constructors pack
 * their arguments as JNI values, create the Java instance, then bind the returned handle to the
 * managed object. The color properties and the RecyclerView overrides forward to the Java methods
 * named in their ids, so the list data, the colors and the view binding all live on the Java
 * object, not in managed fields. An ItemViewHolder must be constructed with its owning adapter,
 * because Java's inner-class constructor takes the outer instance first.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Java.Interop;
using Java.Lang;

namespace TalnoTro.WhatsNewLib.Adapters
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.github.talnotro.whatsnew.adapter']/class[@name='ItemsAdapter']"
    [global::Android.Runtime.Register("io/github/talnotro/whatsnew/adapter/ItemsAdapter", DoNotGenerateAcw = true)]
    public sealed class ItemsAdapter : global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter
    {
        /// <summary>
        /// Resolves the Java class by its JNI name and caches method lookups; every constructor,
        /// accessor and override below goes through this table.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/github/talnotro/whatsnew/adapter/ItemsAdapter", typeof(ItemsAdapter));

        /// <summary>
        /// Handle of the Java class; `new` hides the base adapter's class_ref so lookups resolve
        /// against this class.
        /// </summary>
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Together with ThresholdType, this reports this wrapper's own Java class and managed type
        /// to the base class.
        /// </summary>
        protected override IntPtr ThresholdClass => class_ref;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes ownership of the
        /// given reference.
        /// </summary>
        internal ItemsAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(Ljava/util/List;Landroid/content/Context;)V", "")]
        public unsafe ItemsAdapter(global::System.Collections.Generic.IList<global::TalnoTro.WhatsNewLib.Items.WhatsNewItem> mData, global::Android.Content.Context mContext) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature: a java.util.List and an android.content.Context, returning void.
            const string __id = "(Ljava/util/List;Landroid/content/Context;)V";
            // A nonzero handle means a Java peer is already attached, so creating a second Java
            // instance is skipped.
            if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            // Converts the managed list into a local JNI reference to a Java list; the finally
            // block releases it.
            IntPtr native_mData = global::Android.Runtime.JavaList<global::TalnoTro.WhatsNewLib.Items.WhatsNewItem>.ToLocalJniHandle(mData);
            try
            {
                // Arguments sit on the stack in the order of the Java signature: list first, then
                // context.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_mData);
                // A null context is passed as a null Java reference rather than failing here.
                __args[1] = new global::Java.Interop.JniArgumentValue(mContext == null ? IntPtr.Zero : ((global::Java.Lang.Object)mContext).Handle);
                // StartCreateInstance creates the Java object, SetHandle makes this wrapper own
                // its local reference, and only then does FinishCreateInstance run, so the managed
                // object is bound before creation completes.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Runs even if creation throws; local references are limited per JNI frame, so
                // leaking one per construction would accumulate.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_mData);
                // Stops the collector from finalizing the list and context until after the Java
                // call has used their handles.
                GC.KeepAlive(mData);
                GC.KeepAlive(mContext);
            }
        }

        /// <summary>
        /// Integer color held by the Java object; nothing is cached here, so each get or set
        /// crosses JNI.
        /// </summary>
        public unsafe int ContentColor
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew.adapter']/class[@name='ItemsAdapter']/method[@name='getContentColor' and count(parameter)=0]"
            [global::Android.Runtime.Register("getContentColor", "()I", "GetGetContentColorHandler")]
            get
            {
                const string __id = "getContentColor.()I";

                // Nonvirtual call: invokes exactly ItemsAdapter's getContentColor; null means no
                // arguments.
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew.adapter']/class[@name='ItemsAdapter']/method[@name='setContentColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("setContentColor", "(I)V", "GetSetContentColor_IHandler")]
            set
            {
                const string __id = "setContentColor.(I)V";

                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // The value goes over as a JNI int with no range check on the managed side.
                __args[0] = new global::Java.Interop.JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Same get/set pattern as ContentColor, backed by getIconColor and setIconColor.
        /// </summary>
        public unsafe int IconColor
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew.adapter']/class[@name='ItemsAdapter']/method[@name='getIconColor' and count(parameter)=0]"
            [global::Android.Runtime.Register("getIconColor", "()I", "GetGetIconColorHandler")]
            get
            {
                const string __id = "getIconColor.()I";

                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew.adapter']/class[@name='ItemsAdapter']/method[@name='setIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("setIconColor", "(I)V", "GetSetIconColor_IHandler")]
            set
            {
                const string __id = "setIconColor.(I)V";

                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// RecyclerView reads this to know how many rows exist; the count comes from the Java
        /// adapter.
        /// </summary>
        public override unsafe int ItemCount
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew.adapter']/class[@name='ItemsAdapter']/method[@name='getItemCount' and count(parameter)=0]"
            [global::Android.Runtime.Register("getItemCount", "()I", "GetGetItemCountHandler")]
            get
            {
                const string __id = "getItemCount.()I";

                // Dispatches virtually on the Java object, unlike the nonvirtual color accessors,
                // because getItemCount overrides the base adapter's method.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Same get/set pattern as ContentColor, backed by getTitleColor and setTitleColor.
        /// </summary>
        public unsafe int TitleColor
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew.adapter']/class[@name='ItemsAdapter']/method[@name='getTitleColor' and count(parameter)=0]"
            [global::Android.Runtime.Register("getTitleColor", "()I", "GetGetTitleColorHandler")]
            get
            {
                const string __id = "getTitleColor.()I";

                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew.adapter']/class[@name='ItemsAdapter']/method[@name='setTitleColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("setTitleColor", "(I)V", "GetSetTitleColor_IHandler")]
            set
            {
                const string __id = "setTitleColor.(I)V";

                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew.adapter']/class[@name='ItemsAdapter']/method[@name='onBindViewHolder' and count(parameter)=2 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "")]
        public override unsafe void OnBindViewHolder(global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
        {
            // JNI signature: a RecyclerView.ViewHolder and an int position, returning void.
            const string __id = "onBindViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V";

            var __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            // A null holder is passed as a null Java reference.
            __args[0] = new global::Java.Interop.JniArgumentValue((holder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)holder).Handle);
            __args[1] = new global::Java.Interop.JniArgumentValue(position);
            // Virtual dispatch to the Java onBindViewHolder, which fills the holder's views for
            // that position.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            // Keeps the holder reachable until the Java call has finished with its handle.
            GC.KeepAlive(holder);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew.adapter']/class[@name='ItemsAdapter']/method[@name='onCreateViewHolder' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "")]
        public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder(global::Android.Views.ViewGroup parent, int viewType)
        {
            // JNI signature: a ViewGroup parent and an int view type, returning a
            // RecyclerView.ViewHolder.
            const string __id = "onCreateViewHolder.(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;";

            var __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args[0] = new global::Java.Interop.JniArgumentValue((parent == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)parent).Handle);
            __args[1] = new global::Java.Interop.JniArgumentValue(viewType);
            // The Java call returns a local reference; GetObject wraps it as a managed ViewHolder
            // and, with TransferLocalRef, takes ownership of that reference.
            var __rm = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the parent reachable until the Java call has returned.
            GC.KeepAlive(parent);
            return __rm;
        }

        /// <summary>
        /// Managed wrapper for the Java inner class ItemsAdapter$ItemViewHolder, with its own
        /// peer-member table separate from the adapter's.
        /// </summary>
        [global::Android.Runtime.Register("io/github/talnotro/whatsnew/adapter/ItemsAdapter$ItemViewHolder", DoNotGenerateAcw = true)]
        public sealed class ItemViewHolder : global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder
        {
            /// <summary>
            /// Keyed by the inner class's JNI name, so its method lookups never mix with the
            /// adapter's.
            /// </summary>
            internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/github/talnotro/whatsnew/adapter/ItemsAdapter$ItemViewHolder", typeof(ItemsAdapter.ItemViewHolder));

            internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            protected override IntPtr ThresholdClass => class_ref;

            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Wraps an existing Java view holder; transfer says whether this wrapper owns the
            /// reference.
            /// </summary>
            internal ItemViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='io.github.talnotro.whatsnew.adapter']/class[@name='ItemsAdapter']/class[@name='ItemViewHolder']/constructor[@name='ItemsAdapter.ItemViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
            [global::Android.Runtime.Register(".ctor", "(Lio/github/talnotro/whatsnew/adapter/ItemsAdapter;Landroid/view/View;)V", "")]
            public unsafe ItemViewHolder(global::TalnoTro.WhatsNewLib.Adapters.ItemsAdapter __self, global::Android.Views.View mItemView) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Java compiles a non-static inner class constructor with the outer instance as
                // its first parameter, so the JNI signature is built from the declaring type's JNI
                // name. For ItemsAdapter that name is
                // "io/github/talnotro/whatsnew/adapter/ItemsAdapter", which yields exactly the
                // signature in the Register attribute above.
                string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName(((object)this).GetType().DeclaringType) + ";Landroid/view/View;)V";
                // Skips creation when a Java peer is already attached, as in the adapter
                // constructor.
                if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                    return;
                
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    // The outer adapter goes in the first slot, matching the inner-class
                    // signature; a null adapter becomes a null Java reference.
                    __args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object)__self).Handle);
                    // The row view goes in the second slot; a null view is passed as a null
                    // reference.
                    __args [1] = new JniArgumentValue ((mItemView == null) ? IntPtr.Zero : ((global::Java.Lang.Object)mItemView).Handle);
                    // Same create, bind, finish order as the adapter constructor; no local
                    // reference is made here, so nothing needs releasing.
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                    // Keeps the adapter and the view reachable until creation has used both
                    // handles.
                    GC.KeepAlive (__self);
                    GC.KeepAlive (mItemView);
            }
        }
    }
}
