/*
 * Managed wrapper for a Java DialogFragment that holds a list of WhatsNewItem entries and a set of
 * appearance settings. An instance comes either from the public constructor, which creates a new
 * Java object through _members, or from a NewInstance overload on the class or on its Companion.
 * Those overloads convert the items to a Java array or list, call the Java factory and wrap the
 * result. Every property getter and setter makes one non-virtual JNI call on this object's Java
 * peer, so the values live on the Java side, not in managed fields. PresentAutomatically passes an
 * AppCompatActivity to the Java method of the same name.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

using AndroidX.AppCompat.App;
using AndroidX.Fragment.App;

using Java.Interop;
using Java.Lang;

using TalnoTro.WhatsNewLib.Items;
using TalnoTro.WhatsNewLib.Utils;

using Object = Java.Lang.Object;

namespace TalnoTro.WhatsNewLib
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.github.talnotro.whatsnew']/class[@name='WhatsNew']"
	[global::Android.Runtime.Register ("io/github/talnotro/whatsnew/WhatsNew", DoNotGenerateAcw=true)]
	public sealed class WhatsNew : global::AndroidX.Fragment.App.DialogFragment
	{
		/// <summary>
		/// Shared JNI class name and member lookups for the Java class. Every field read and method
		/// call in this class goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/github/talnotro/whatsnew/WhatsNew", typeof (WhatsNew));

		// Metadata.xml XPath field reference: path="/api/package[@name='io.github.talnotro.whatsnew']/class[@name='WhatsNew']/field[@name='ARGUMENT']"
		[Register ("ARGUMENT")]
		public const string Argument = "argument";

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both report this class's own Java class and managed
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The runtime uses it when a Java WhatsNew object
		/// reaches managed code, for example as the result of NewInstance.
		/// </summary>
		internal WhatsNew (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public unsafe WhatsNew () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so the constructor returns
			// without creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation happens in three ordered steps. StartCreateInstance allocates the Java
			// object for the "()V" constructor. SetHandle binds that reference to this wrapper and
			// takes ownership of it. FinishCreateInstance then runs the Java constructor on it.
			// Finishing before SetHandle would leave the wrapper without a handle to call on.
			JniObjectReference native_handle = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (native_handle.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.github.talnotro.whatsnew']/class[@name='WhatsNew']/field[@name='Companion']"
		[Register ("Companion")]
		public static WhatsNew.Companion MCompanion {
			get {
				// Reads the Java static Companion field on every access and wraps it. This is how
				// managed code gets a Companion instance, since its constructor is internal.
				return GetObject<WhatsNew.Companion>(_members.StaticFields.GetObjectValue ("Companion.Lio/github/talnotro/whatsnew/WhatsNew$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew']/class[@name='WhatsNew']/method[@name='getBackgroundColorResource' and count(parameter)=0]"
		public unsafe int BackgroundColorResource {
			[Register ("getBackgroundColorResource", "()I", "GetGetBackgroundColorResourceHandler")]
			get {
				const string __id = "getBackgroundColorResource.()I";
				// The non-virtual call runs WhatsNew's own Java getter. The int is returned as is,
				// with no conversion.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setBackgroundColorResource", "(I)V", "GetSetBackgroundColorResource_IHandler")]
			set {
				const string __id = "setBackgroundColorResource.(I)V";
				// One stack slot holds the argument. An int is passed by value, so no JNI
				// reference needs releasing afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew']/class[@name='WhatsNew']/method[@name='getButtonBackground' and count(parameter)=0]"
		public unsafe int ButtonBackground {
			[Register ("getButtonBackground", "()I", "GetGetButtonBackgroundHandler")]
			get {
				const string __id = "getButtonBackground.()I";
				// Returns the Java int directly. Like the other int properties, it has no
				// managed-side range check.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setButtonBackground", "(I)V", "GetSetButtonBackground_IHandler")]
			set {
				const string __id = "setButtonBackground.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew']/class[@name='WhatsNew']/method[@name='getButtonText' and count(parameter)=0]"
		public unsafe string ButtonText {
			[Register ("getButtonText", "()Ljava/lang/String;", "GetGetButtonTextHandler")]
			get {
				const string __id = "getButtonText.()Ljava/lang/String;";
				// GetString converts the returned Java string to a managed string and takes
				// ownership of the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setButtonText", "(Ljava/lang/String;)V", "GetSetButtonText_Ljava_lang_String_Handler")]
			set {
				const string __id = "setButtonText.(Ljava/lang/String;)V";
				// NewString makes a local Java reference for the text. The finally block deletes
				// it whether or not the setter call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew']/class[@name='WhatsNew']/method[@name='getButtonTextColor' and count(parameter)=0]"
		public unsafe int ButtonTextColor {
			[Register ("getButtonTextColor", "()I", "GetGetButtonTextColorHandler")]
			get {
				const string __id = "getButtonTextColor.()I";
				// Same pattern as the other int getters: one non-virtual Java call per read.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setButtonTextColor", "(I)V", "GetSetButtonTextColor_IHandler")]
			set {
				const string __id = "setButtonTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew']/class[@name='WhatsNew']/method[@name='getIconColor' and count(parameter)=0]"
		public unsafe global::Java.Lang.Integer IconColor {
			[Register ("getIconColor", "()Ljava/lang/Integer;", "GetGetIconColorHandler")]
			get {
				const string __id = "getIconColor.()Ljava/lang/Integer;";
				// IconColor uses a boxed Java Integer rather than int, so unlike the int color
				// properties it can be null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIconColor", "(Ljava/lang/Integer;)V", "GetSetIconColor_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setIconColor.(Ljava/lang/Integer;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a zero handle, which Java receives as null. KeepAlive
				// keeps the managed wrapper, and with it the Java reference, from being collected
				// before the call returns.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew']/class[@name='WhatsNew']/method[@name='getItemContentColor' and count(parameter)=0]"
		public unsafe int ItemContentColor {
			[Register ("getItemContentColor", "()I", "GetGetItemContentColorHandler")]
			get {
				const string __id = "getItemContentColor.()I";
				// Like the other color getters, each read is a fresh JNI call. Reading the same
				// property twice means two round trips.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setItemContentColor", "(I)V", "GetSetItemContentColor_IHandler")]
			set {
				const string __id = "setItemContentColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew']/class[@name='WhatsNew']/method[@name='getItemTitleColor' and count(parameter)=0]"
		public unsafe int ItemTitleColor {
			[Register ("getItemTitleColor", "()I", "GetGetItemTitleColorHandler")]
			get {
				const string __id = "getItemTitleColor.()I";
				// Returns the int from WhatsNew's own Java getter.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setItemTitleColor", "(I)V", "GetSetItemTitleColor_IHandler")]
			set {
				const string __id = "setItemTitleColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew']/class[@name='WhatsNew']/method[@name='getMItems' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<TalnoTro.WhatsNewLib.Items.WhatsNewItem> MItems {
			[Register ("getMItems", "()Ljava/util/ArrayList;", "GetGetMItemsHandler")]
			get {
				const string __id = "getMItems.()Ljava/util/ArrayList;";
				// The Java getter returns an ArrayList, which is wrapped as an IList of
				// WhatsNewItem. Only a getter is bound, so managed code cannot replace the list
				// through this property.
				return global::Android.Runtime.JavaList<TalnoTro.WhatsNewLib.Items.WhatsNewItem>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew']/class[@name='WhatsNew']/method[@name='getPresentationOption' and count(parameter)=0]"
		public unsafe TalnoTro.WhatsNewLib.Utils.PresentationOption PresentationOption {
			[Register ("getPresentationOption", "()Lio/github/talnotro/whatsnew/util/PresentationOption;", "GetGetPresentationOptionHandler")]
			get {
				const string __id = "getPresentationOption.()Lio/github/talnotro/whatsnew/util/PresentationOption;";
				// The returned enum reference is wrapped with GetObject and can be null if the
				// Java side holds no option.
				return global::Java.Lang.Object.GetObject<TalnoTro.WhatsNewLib.Utils.PresentationOption> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPresentationOption", "(Lio/github/talnotro/whatsnew/util/PresentationOption;)V", "GetSetPresentationOption_Lio_github_talnotro_whatsnew_util_PresentationOption_Handler")]
			set {
				const string __id = "setPresentationOption.(Lio/github/talnotro/whatsnew/util/PresentationOption;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null option is passed to Java as null. KeepAlive keeps value reachable until
				// the JNI call has finished.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew']/class[@name='WhatsNew']/method[@name='getTitleColor' and count(parameter)=0]"
		public unsafe int TitleColor {
			[Register ("getTitleColor", "()I", "GetGetTitleColorHandler")]
			get {
				const string __id = "getTitleColor.()I";
				// Returns the int from WhatsNew's own Java getter.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setTitleColor", "(I)V", "GetSetTitleColor_IHandler")]
			set {
				const string __id = "setTitleColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew']/class[@name='WhatsNew']/method[@name='getTitleText' and count(parameter)=0]"
		public unsafe global::Java.Lang.ICharSequence TitleTextFormatted {
			[Register ("getTitleText", "()Ljava/lang/CharSequence;", "GetGetTitleTextHandler")]
			get {
				const string __id = "getTitleText.()Ljava/lang/CharSequence;";
				// The Java side returns a CharSequence, exposed here as ICharSequence. TitleText
				// below gives a plain string view of it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTitleText", "(Ljava/lang/CharSequence;)V", "GetSetTitleText_Ljava_lang_CharSequence_Handler")]
			set {
				const string __id = "setTitleText.(Ljava/lang/CharSequence;)V";
				// ToLocalJniHandle creates a local Java reference for value. The finally block
				// deletes that reference and holds value alive through the call, even when the
				// call throws.
				IntPtr native_value = Android.Runtime.CharSequence.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// String convenience layer over TitleTextFormatted.
		/// </summary>
		public string TitleText {
			get {
				// TitleTextFormatted is read twice here, once for the null check and once for
				// ToString. So a non-null title costs two JNI getter calls, and a null title costs
				// one and returns null.
				return TitleTextFormatted == null ? null : TitleTextFormatted.ToString ();
			}
			set {
				// A non-null string is wrapped in a temporary Java.Lang.String and passed through
				// TitleTextFormatted. The temporary managed wrapper is then disposed. A null
				// string goes through as a null title.
				var jls = value == null ? null : new Java.Lang.String (value);
				TitleTextFormatted = jls;
				if (jls != null) jls.Dispose ();
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew']/class[@name='WhatsNew']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='io.github.talnotro.whatsnew.item.WhatsNewItem[]']]"
		[Register ("newInstance", "([Lio/github/talnotro/whatsnew/item/WhatsNewItem;)Lio/github/talnotro/whatsnew/WhatsNew;", "")]
		public static unsafe global::TalnoTro.WhatsNewLib.WhatsNew NewInstance (params global::TalnoTro.WhatsNewLib.Items.WhatsNewItem[] items)
		{
			const string __id = "newInstance.([Lio/github/talnotro/whatsnew/item/WhatsNewItem;)Lio/github/talnotro/whatsnew/WhatsNew;";
			// The items are copied into a new Java array held as a local reference for the
			// duration of the call.
			IntPtr native_items = JNIEnv.NewArray (items);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_items);
			// A static Java call. The returned reference is wrapped with GetObject, which takes
			// ownership of the local reference.
			JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			global::TalnoTro.WhatsNewLib.WhatsNew __return = global::Java.Lang.Object.GetObject<global::TalnoTro.WhatsNewLib.WhatsNew> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			// After the call, CopyArray writes the Java array's elements back into items, so
			// elements the Java side replaced show up in the caller's array. The local array
			// reference is then deleted. Both steps run only when items is not null.
			if (items != null) {
				JNIEnv.CopyArray (native_items, items);
				JNIEnv.DeleteLocalRef (native_items);
			}
			// Keeps the caller's array reachable until every step that touches it is done.
			GC.KeepAlive (items);
			return __return;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew']/class[@name='WhatsNew']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;io.github.talnotro.whatsnew.item.WhatsNewItem&gt;']]"
		[Register ("newInstance", "(Ljava/util/List;)Lio/github/talnotro/whatsnew/WhatsNew;", "")]
		public static unsafe global::TalnoTro.WhatsNewLib.WhatsNew NewInstance (global::System.Collections.Generic.IList<global::TalnoTro.WhatsNewLib.Items.WhatsNewItem> items)
		{
			const string __id = "newInstance.(Ljava/util/List;)Lio/github/talnotro/whatsnew/WhatsNew;";
			// The list overload converts the IList to a local Java List reference. Unlike the
			// array overload, nothing is copied back into items afterwards.
			IntPtr native_items = global::Android.Runtime.JavaList<global::TalnoTro.WhatsNewLib.Items.WhatsNewItem>.ToLocalJniHandle (items);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_items);
			JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			global::TalnoTro.WhatsNewLib.WhatsNew __return = global::Java.Lang.Object.GetObject<global::TalnoTro.WhatsNewLib.WhatsNew> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			// The local list reference is released after the result has been wrapped.
			JNIEnv.DeleteLocalRef (native_items);
			GC.KeepAlive (items);
			return __return;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew']/class[@name='WhatsNew']/method[@name='presentAutomatically' and count(parameter)=1 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity']]"
		[Register ("presentAutomatically", "(Landroidx/appcompat/app/AppCompatActivity;)V", "")]
		public unsafe void PresentAutomatically (global::AndroidX.AppCompat.App.AppCompatActivity activity)
		{
			const string __id = "presentAutomatically.(Landroidx/appcompat/app/AppCompatActivity;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null activity is passed to Java as null. KeepAlive keeps the managed activity
			// wrapper alive until the call returns.
			__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			// The non-virtual call runs WhatsNew's own Java presentAutomatically on this object's
			// peer.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (activity);
		}

		/// <summary>
		/// Wrapper for the Java WhatsNew$Companion object. Its two NewInstance overloads do the
		/// same conversions as the static ones on WhatsNew but run as instance calls on the
		/// companion object. An instance comes from WhatsNew.MCompanion.
		/// </summary>
		[global::Android.Runtime.Register ("io/github/talnotro/whatsnew/WhatsNew$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object
		{
			/// <summary>
			/// Own JNI accessor for the companion class, separate from the outer class's _members.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/github/talnotro/whatsnew/WhatsNew$Companion", typeof (Companion));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java companion reference. Managed code does not create companions
			/// directly.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew']/class[@name='WhatsNew.Companion']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='io.github.talnotro.whatsnew.item.WhatsNewItem[]']]"
			[Register ("newInstance", "([Lio/github/talnotro/whatsnew/item/WhatsNewItem;)Lio/github/talnotro/whatsnew/WhatsNew;", "")]
			public unsafe global::TalnoTro.WhatsNewLib.WhatsNew NewInstance (params global::TalnoTro.WhatsNewLib.Items.WhatsNewItem[] items)
			{
				const string __id = "newInstance.([Lio/github/talnotro/whatsnew/item/WhatsNewItem;)Lio/github/talnotro/whatsnew/WhatsNew;";
				// As in the static array overload, the items become a local Java array for the
				// call.
				IntPtr native_items = JNIEnv.NewArray (items);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_items);
				// Unlike the static overload, this one goes through InstanceMethods and passes
				// this, so the call runs on the companion object itself.
				JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				global::TalnoTro.WhatsNewLib.WhatsNew __return = global::Java.Lang.Object.GetObject<global::TalnoTro.WhatsNewLib.WhatsNew> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// The same copy-back into items, and the release of the local array, happen here
				// only when items is not null.
				if (items != null) {
					JNIEnv.CopyArray (native_items, items);
					JNIEnv.DeleteLocalRef (native_items);
				}
				GC.KeepAlive (items);
				return __return;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew']/class[@name='WhatsNew.Companion']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;io.github.talnotro.whatsnew.item.WhatsNewItem&gt;']]"
			[Register ("newInstance", "(Ljava/util/List;)Lio/github/talnotro/whatsnew/WhatsNew;", "")]
			public unsafe global::TalnoTro.WhatsNewLib.WhatsNew NewInstance (global::System.Collections.Generic.IList<global::TalnoTro.WhatsNewLib.Items.WhatsNewItem> items)
			{
				const string __id = "newInstance.(Ljava/util/List;)Lio/github/talnotro/whatsnew/WhatsNew;";
				// Converts the IList to a local Java List reference. Nothing is copied back into
				// items after the call.
				IntPtr native_items = global::Android.Runtime.JavaList<global::TalnoTro.WhatsNewLib.Items.WhatsNewItem>.ToLocalJniHandle (items);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_items);
				// An instance call on the companion object, mirroring the static list overload.
				JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				global::TalnoTro.WhatsNewLib.WhatsNew __return = global::Java.Lang.Object.GetObject<global::TalnoTro.WhatsNewLib.WhatsNew> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// The list's local reference is deleted after the result is wrapped, and KeepAlive
				// then holds items until the method ends.
				JNIEnv.DeleteLocalRef (native_items);
				GC.KeepAlive (items);
				return __return;
			}
		}
	}
}
