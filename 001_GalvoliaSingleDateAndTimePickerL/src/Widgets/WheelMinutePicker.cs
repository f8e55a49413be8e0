/*
 * Lets managed Android code use a Java minute-wheel picker view by forwarding each member across
 * JNI in both directions. Managed calls such as SetStepSizeMinutes or CurrentMinute put their
 * arguments into stack-allocated JNI argument arrays and invoke the Java method with the matching
 * signature through the shared _members table. When Java calls a method that a managed subclass
 * overrides, the static n_ callbacks find the managed peer and call the virtual member; the
 * Get...Handler methods build their delegates once and cache them. The two nested listener
 * interfaces each have an Invoker, which wraps a Java listener for managed callers, and an
 * Implementor, which creates a Java-side listener object backed by a managed one. Every call goes
 * through Handle, so a constructor must bind the Java instance before any other member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvolia.SingleDateAndTimePickerLib.Widgets {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']"
	[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker", DoNotGenerateAcw=true)]
	public partial class WheelMinutePicker : global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker {

		/// <summary>
		/// Cached delegate for the generateAdapterValues callback. It stays null until
		/// GetGenerateAdapterValues_ZHandler first runs and is reused after that.
		/// </summary>
		static Delegate? cb_generateAdapterValues_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the third Register argument on GenerateAdapterValues. The runtime
		/// calls it to get the delegate that Java invokes. It creates the delegate from
		/// n_GenerateAdapterValues_Z on the first call only, so repeated registration shares one
		/// delegate.
		/// </summary>
		static Delegate GetGenerateAdapterValues_ZHandler ()
		{
			if (cb_generateAdapterValues_Z == null)
				cb_generateAdapterValues_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GenerateAdapterValues_Z);
			return cb_generateAdapterValues_Z;
		}

		/// <summary>
		/// Java calls this with the JNI environment, its this pointer and the boolean flag. It
		/// looks up the existing managed peer without taking ownership of native__this, then calls
		/// the virtual GenerateAdapterValues so that a managed override runs. The returned IList
		/// becomes a local JNI reference, which Java receives as a java.util.List.
		/// </summary>
		static IntPtr n_GenerateAdapterValues_Z (IntPtr jnienv, IntPtr native__this, bool showOnlyFutureDates)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.GenerateAdapterValues (showOnlyFutureDates));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/method[@name='generateAdapterValues' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("generateAdapterValues", "(Z)Ljava/util/List;", "GetGenerateAdapterValues_ZHandler")]
		protected unsafe override global::System.Collections.IList GenerateAdapterValues (bool showOnlyFutureDates)
		{
			// The id joins the Java method name and its JNI signature: Z is the boolean parameter
			// and Ljava/util/List; is the return type. _members resolves the method from this key.
			const string __id = "generateAdapterValues.(Z)Ljava/util/List;";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (showOnlyFutureDates);
			// Virtual dispatch runs the Java class's own implementation, or a Java subclass's. The
			// result is a local reference that this call now holds.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef gives that local reference to the JavaList wrapper, so this method
			// must not delete it afterwards.
			return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handle of the Java class object for this type, read from _members. The new modifier
		/// hides the inherited class_ref of the same name, so callers here get WheelMinutePicker's
		/// class, not WheelPicker's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One per-type table of JNI member lookups, keyed by the Java class path. Every
		/// constructor, method and property in WheelMinutePicker resolves through it. The static
		/// readonly initializer ensures it exists before any instance member can run.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker", typeof (WheelMinutePicker));

		/// <summary>
		/// Returns this type's table, so dispatch that goes through JniPeerMembers resolves methods
		/// against WheelMinutePicker rather than its base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime this binding's Java class and managed
		/// type. The runtime compares them with an object's actual type when it chooses how to
		/// dispatch calls for managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object handle that already exists. transfer says whether this wrapper takes
		/// over the reference; the runtime uses this path when a Java instance first appears in
		/// managed code, for example through GetObject in the n_ callbacks.
		/// </summary>
		protected WheelMinutePicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/constructor[@name='WheelMinutePicker' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe WheelMinutePicker (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, as when Java
			// itself is constructing the instance. Returning early prevents a second Java object
			// from being created for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			// Signature of the one-argument Java constructor: a Context parameter and a void
			// return.
			const string __id = "(Landroid/content/Context;)V";

			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			// A null context becomes a null JNI reference. Otherwise its existing handle is passed
			// as is, with no new reference created.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The runtime type is passed, so for a managed subclass StartCreateInstance can
			// allocate the matching Java wrapper class instead of the bound class itself.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The new object's local reference is handed to this peer before FinishCreateInstance
			// runs the Java constructor. Any callbacks Java makes during construction can
			// therefore already find this managed object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Only the raw handle of context went into the argument array, which the collector
			// cannot see. This keeps context alive until the Java constructor has returned.
			GC.KeepAlive (context);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/constructor[@name='WheelMinutePicker' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe WheelMinutePicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the one-argument constructor: skip creation when a Java object is
			// already bound.
			if (Handle != IntPtr.Zero)
				return;

			// Signature of the two-argument Java constructor, which takes a Context and an
			// AttributeSet.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// attrs may be null, and it is then sent as a null JNI reference, the same as context.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Both arguments were passed only as raw handles, so each is kept alive past the Java
			// constructor call.
			GC.KeepAlive (context);
			GC.KeepAlive (attrs);
		}

		/// <summary>
		/// Cached delegate for the getCurrentMinute callback. It is created lazily by
		/// GetGetCurrentMinuteHandler.
		/// </summary>
		static Delegate? cb_getCurrentMinute;
#pragma warning disable 0169
		static Delegate GetGetCurrentMinuteHandler ()
		{
			if (cb_getCurrentMinute == null)
				cb_getCurrentMinute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentMinute);
			return cb_getCurrentMinute;
		}

		/// <summary>
		/// Lets Java read a managed override of CurrentMinute. The int from the peer's getter is
		/// returned unchanged.
		/// </summary>
		static int n_GetCurrentMinute (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurrentMinute;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls Java getCurrentMinute. Nothing is cached on the managed side, so the
		/// value is whatever the Java method returns at that moment.
		/// </summary>
		public virtual unsafe int CurrentMinute {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/method[@name='getCurrentMinute' and count(parameter)=0]"
			[Register ("getCurrentMinute", "()I", "GetGetCurrentMinuteHandler")]
			get {
				const string __id = "getCurrentMinute.()I";
				// The method takes no parameters, so null is passed in place of an argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the init callback, filled on first use of GetInitHandler.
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
		/// Java reaches this when it calls init on an instance whose managed class overrides Init.
		/// It resolves the peer and calls Init virtually.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Init ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "GetInitHandler")]
		protected override unsafe void Init ()
		{
			// Overrides the base Init only to call Java init through virtual dispatch. A further
			// managed override receives Java's calls through n_Init.
			const string __id = "init.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_initDefault;
#pragma warning disable 0169
		static Delegate GetInitDefaultHandler ()
		{
			if (cb_initDefault == null)
				cb_initDefault = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InitDefault);
			return cb_initDefault;
		}

		/// <summary>
		/// JNIEnv.NewString creates a fresh local Java string from the managed result. Returning it
		/// hands that reference to the Java caller.
		/// </summary>
		static IntPtr n_InitDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.InitDefault ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/method[@name='initDefault' and count(parameter)=0]"
		[Register ("initDefault", "()Ljava/lang/String;", "GetInitDefaultHandler")]
		protected virtual unsafe string InitDefault ()
		{
			const string __id = "initDefault.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetString copies the Java string into a managed string, and TransferLocalRef
			// releases the local reference. The trailing ! only silences the nullable warning and
			// performs no check, so a null from Java comes through as null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for the onItemSelected callback, built on the first
		/// GetOnItemSelected_ILjava_lang_String_Handler call.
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
		/// The item string is read with DoNotTransfer because its reference belongs to the calling
		/// Java frame. The position is passed through unchanged to the virtual OnItemSelected.
		/// </summary>
		static void n_OnItemSelected_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_item)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? item = JNIEnv.GetString (native_item, JniHandleOwnership.DoNotTransfer)!;
			__this.OnItemSelected (position, item);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/method[@name='onItemSelected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onItemSelected", "(ILjava/lang/String;)V", "GetOnItemSelected_ILjava_lang_String_Handler")]
		protected virtual unsafe void OnItemSelected (int position, string item)
		{
			const string __id = "onItemSelected.(ILjava/lang/String;)V";
			// Creates a new local Java string for the argument. The finally block deletes it even
			// if the Java method throws.
			IntPtr native_item = JNIEnv.NewString (item);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue (native_item);
				// The int and the string reference are passed in the order given by the signature
				// (ILjava/lang/String;)V.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference here stops references from piling up in the JNI
				// local table when this is called repeatedly from managed code, where no Java
				// frame returns to free them.
				JNIEnv.DeleteLocalRef (native_item);
			}
		}

		/// <summary>
		/// Cached delegate for the setOnFinishedLoopListener callback, created lazily by its
		/// handler method.
		/// </summary>
		static Delegate? cb_setOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnFinishedLoopListener_;
#pragma warning disable 0169
		static Delegate GetSetOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnFinishedLoopListener_Handler ()
		{
			if (cb_setOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnFinishedLoopListener_ == null)
				cb_setOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnFinishedLoopListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnFinishedLoopListener_);
			return cb_setOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnFinishedLoopListener_;
		}

		/// <summary>
		/// Wraps the Java listener argument as a managed IOnFinishedLoopListener, calls the virtual
		/// setter, and returns the resulting picker to Java as a new local reference. If the
		/// listener is a plain Java object, the Invoker named in the interface's Register attribute
		/// wraps it.
		/// </summary>
		static IntPtr n_SetOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnFinishedLoopListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onFinishedLoopListener)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnFinishedLoopListener? onFinishedLoopListener = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnFinishedLoopListener> (native_onFinishedLoopListener, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetOnFinishedLoopListener (onFinishedLoopListener));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/method[@name='setOnFinishedLoopListener' and count(parameter)=1 and parameter[1][@type='com.github.galvolia.singledateandtimepicker.widget.WheelMinutePicker.OnFinishedLoopListener']]"
		[Register ("setOnFinishedLoopListener", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker$OnFinishedLoopListener;)Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker;", "GetSetOnFinishedLoopListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnFinishedLoopListener_Handler")]
		public virtual unsafe global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker? SetOnFinishedLoopListener (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnFinishedLoopListener? onFinishedLoopListener)
		{
			// The signature's return type is the picker class itself, so the Java setter hands
			// back a WheelMinutePicker.
			const string __id = "setOnFinishedLoopListener.(Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker$OnFinishedLoopListener;)Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker;";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			// Passing a null listener sends Java a null reference.
			__args [0] = new JniArgumentValue ((onFinishedLoopListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onFinishedLoopListener).Handle);
			// TransferLocalRef gives the returned reference to GetObject. If Java returns this
			// same picker, the runtime's peer lookup can yield this managed object rather than a
			// new wrapper.
			var __rm = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			// The listener was passed only by its raw handle, so it is kept reachable until the
			// Java call has returned.
			GC.KeepAlive (onFinishedLoopListener);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the setOnMinuteChangedListener callback.
		/// </summary>
		static Delegate? cb_setOnMinuteChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnMinuteChangedListener_;
#pragma warning disable 0169
		static Delegate GetSetOnMinuteChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnMinuteChangedListener_Handler ()
		{
			if (cb_setOnMinuteChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnMinuteChangedListener_ == null)
				cb_setOnMinuteChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnMinuteChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOnMinuteChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnMinuteChangedListener_);
			return cb_setOnMinuteChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnMinuteChangedListener_;
		}

		/// <summary>
		/// Mirror of the finished-loop setter callback. It converts the Java listener to
		/// IOnMinuteChangedListener, calls the managed setter, and returns its picker as a local
		/// reference.
		/// </summary>
		static IntPtr n_SetOnMinuteChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnMinuteChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onMinuteChangedListener)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnMinuteChangedListener? onMinuteChangedListener = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnMinuteChangedListener> (native_onMinuteChangedListener, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetOnMinuteChangedListener (onMinuteChangedListener));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/method[@name='setOnMinuteChangedListener' and count(parameter)=1 and parameter[1][@type='com.github.galvolia.singledateandtimepicker.widget.WheelMinutePicker.OnMinuteChangedListener']]"
		[Register ("setOnMinuteChangedListener", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker$OnMinuteChangedListener;)Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker;", "GetSetOnMinuteChangedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_OnMinuteChangedListener_Handler")]
		public virtual unsafe global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker? SetOnMinuteChangedListener (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnMinuteChangedListener? onMinuteChangedListener)
		{
			// As with the other setter, the Java method returns the picker type.
			const string __id = "setOnMinuteChangedListener.(Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker$OnMinuteChangedListener;)Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker;";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			// A null onMinuteChangedListener is sent as a null JNI reference.
			__args [0] = new JniArgumentValue ((onMinuteChangedListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onMinuteChangedListener).Handle);
			// The returned local reference is owned by the wrapper that GetObject produces.
			var __rm = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the listener alive across the call, because only its handle was placed in
			// __args.
			GC.KeepAlive (onMinuteChangedListener);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the setStepSizeMinutes callback.
		/// </summary>
		static Delegate? cb_setStepSizeMinutes_I;
#pragma warning disable 0169
		static Delegate GetSetStepSizeMinutes_IHandler ()
		{
			if (cb_setStepSizeMinutes_I == null)
				cb_setStepSizeMinutes_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStepSizeMinutes_I);
			return cb_setStepSizeMinutes_I;
		}

		/// <summary>
		/// Passes stepMinutes to the virtual setter exactly as Java supplied it.
		/// </summary>
		static void n_SetStepSizeMinutes_I (IntPtr jnienv, IntPtr native__this, int stepMinutes)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetStepSizeMinutes (stepMinutes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/method[@name='setStepSizeMinutes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setStepSizeMinutes", "(I)V", "GetSetStepSizeMinutes_IHandler")]
		public virtual unsafe void SetStepSizeMinutes (int stepMinutes)
		{
			// Any int is forwarded unchanged, including zero or negative values, with no
			// validation in the managed layer. How such values behave is decided by the Java
			// method.
			const string __id = "setStepSizeMinutes.(I)V";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (stepMinutes);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>A set of callback methods to use with <see cref="T:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker" />.</summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/interface[@name='WheelMinutePicker.OnFinishedLoopListener']"
		[Register ("com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker$OnFinishedLoopListener", "", "Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker/IOnFinishedLoopListenerInvoker")]
		public partial interface IOnFinishedLoopListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/method[@name='onFinishedLoop' and count(parameter)=1 and parameter[1][@type='com.github.galvolia.singledateandtimepicker.widget.WheelMinutePicker']]"
			[Register ("onFinishedLoop", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker;)V", "GetOnFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_Handler:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker/IOnFinishedLoopListenerInvoker, Galvolia.SingleDateAndTimePicker")]
			void OnFinishedLoop (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker? picker);
		}

		[global::Android.Runtime.Register ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker_OnFinishedLoopListenerImplementor")]
		internal sealed partial class IOnFinishedLoopListenerImplementor : global::Java.Lang.Object, IOnFinishedLoopListener {
			object sender;

			/// <summary>
			/// Base construction first allocates the Java implementor object with its no-argument
			/// constructor. The Java constructor then runs only after this peer owns the handle,
			/// the same two-step order the picker constructors use.
			/// </summary>
			public IOnFinishedLoopListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker_OnFinishedLoopListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnFinishedLoop (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker? picker)
			{
			}

			internal static bool __IsEmpty (IOnFinishedLoopListenerImplementor value)
			{
				return true;
			}
		}

		/// <summary>A set of callback methods to use with <see cref="T:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker" />.</summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/interface[@name='WheelMinutePicker.OnMinuteChangedListener']"
		[Register ("com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker$OnMinuteChangedListener", "", "Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker/IOnMinuteChangedListenerInvoker")]
		public partial interface IOnMinuteChangedListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelMinutePicker']/method[@name='onMinuteChanged' and count(parameter)=2 and parameter[1][@type='com.github.galvolia.singledateandtimepicker.widget.WheelMinutePicker'] and parameter[2][@type='int']]"
			[Register ("onMinuteChanged", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker;I)V", "GetOnMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_IHandler:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker/IOnMinuteChangedListenerInvoker, Galvolia.SingleDateAndTimePicker")]
			void OnMinuteChanged (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker? picker, int minutes);
		}

		[global::Android.Runtime.Register ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker_OnMinuteChangedListenerImplementor")]
		internal sealed partial class IOnMinuteChangedListenerImplementor : global::Java.Lang.Object, IOnMinuteChangedListener {
			object sender;

			/// <summary>
			/// Creates the Java implementor for the minute-changed listener in the same two steps:
			/// allocate first, then run the Java constructor with the handle bound.
			/// </summary>
			public IOnMinuteChangedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker_OnMinuteChangedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnMinuteChanged (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker? picker, int minutes)
			{
			}

			internal static bool __IsEmpty (IOnMinuteChangedListenerImplementor value)
			{
				return true;
			}
		}

		/// <summary>
		/// Managed view of a Java object that implements OnFinishedLoopListener but has no managed
		/// peer. Each call on it goes back to Java through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker$OnFinishedLoopListener", DoNotGenerateAcw=true)]
		internal class IOnFinishedLoopListenerInvoker : global::Java.Lang.Object, IOnFinishedLoopListener {
			/// <summary>
			/// Global reference to the wrapped object's concrete Java class. It is created in the
			/// constructor, looked up for method IDs, and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides Java.Lang.Object.GetObject so that the result comes back typed as the listener
			/// interface.
			/// </summary>
			public static new IOnFinishedLoopListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnFinishedLoopListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before the handle is stored. A Java object
			/// that does not implement the listener interface is rejected with InvalidCastException
			/// and never wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.github.galvolia.singledateandtimepicker.widget.WheelMinutePicker.OnFinishedLoopListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once and zeroes the field, so a second Dispose
			/// skips the delete. The base class then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is valid only in the current JNI
			/// frame. Promoting it to a global and deleting the local lets the invoker keep using
			/// the class across later calls.
			/// </summary>
			public IOnFinishedLoopListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate through which Java reaches a managed OnFinishedLoop implementation.
			/// </summary>
			static Delegate? cb_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_;
#pragma warning disable 0169
			static Delegate GetOnFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_Handler ()
			{
				if (cb_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_ == null)
					cb_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_);
				return cb_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_;
			}

			/// <summary>
			/// Resolves the managed listener and converts the picker argument, which may be null
			/// since the lookup has no null-forgiving operator, then calls OnFinishedLoop.
			/// </summary>
			static void n_OnFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_picker)
			{
				global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnFinishedLoopListener __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnFinishedLoopListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker? picker = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (native_picker, JniHandleOwnership.DoNotTransfer);
				__this.OnFinishedLoop (picker);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onFinishedLoop on the concrete class. A value of zero means it has not
			/// been looked up yet.
			/// </summary>
			IntPtr id_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_;
			public unsafe void OnFinishedLoop (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker? picker)
			{
				// The lookup uses class_ref, the object's own class rather than the interface
				// class, and happens only on the first call.
				if (id_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_ == IntPtr.Zero)
					id_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_ = JNIEnv.GetMethodID (class_ref, "onFinishedLoop", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((picker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) picker).Handle);
				// Virtual call into the Java object's implementation. The picker goes as its
				// existing handle, with no new reference created.
				JNIEnv.CallVoidMethod (Handle, id_onFinishedLoop_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_, __args);
			}

			/// <summary>
			/// Lookup table keyed by the interface's Java name. It supplies java_class_ref and the
			/// managed peer type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker$OnFinishedLoopListener", typeof (IOnFinishedLoopListenerInvoker));

			/// <summary>
			/// Handle of the interface class, used by Validate for the instance check. It is
			/// different from class_ref, which holds the concrete class.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the concrete class captured at construction rather than the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}
		/// <summary>
		/// Managed wrapper for a Java OnMinuteChangedListener. It follows the same validate,
		/// class-reference and cached-method-ID pattern as the finished-loop invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker$OnMinuteChangedListener", DoNotGenerateAcw=true)]
		internal class IOnMinuteChangedListenerInvoker : global::Java.Lang.Object, IOnMinuteChangedListener {
			IntPtr class_ref;

			public static new IOnMinuteChangedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnMinuteChangedListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects any handle whose object is not an OnMinuteChangedListener before the base
			/// class takes ownership of it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.github.galvolia.singledateandtimepicker.widget.WheelMinutePicker.OnMinuteChangedListener"));
				return handle;
			}

			/// <summary>
			/// Frees the class global reference exactly once, then defers to the base to release
			/// the object.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Keeps a global reference to the listener's concrete class for method lookups, and
			/// frees the temporary local reference straight away.
			/// </summary>
			public IOnMinuteChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_I;
#pragma warning disable 0169
			static Delegate GetOnMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_IHandler ()
			{
				if (cb_onMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_I == null)
					cb_onMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_I);
				return cb_onMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_I;
			}

			/// <summary>
			/// Java entry point for a managed listener: it finds the managed implementation,
			/// converts the possibly null picker, and passes minutes through unchanged.
			/// </summary>
			static void n_OnMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_I (IntPtr jnienv, IntPtr native__this, IntPtr native_picker, int minutes)
			{
				global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnMinuteChangedListener __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker.IOnMinuteChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker? picker = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker> (native_picker, JniHandleOwnership.DoNotTransfer);
				__this.OnMinuteChanged (picker, minutes);
			}
#pragma warning restore 0169

			IntPtr id_onMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_I;
			public unsafe void OnMinuteChanged (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelMinutePicker? picker, int minutes)
			{
				// The method ID is looked up once on the concrete class and reused for every later
				// notification.
				if (id_onMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_I == IntPtr.Zero)
					id_onMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_I = JNIEnv.GetMethodID (class_ref, "onMinuteChanged", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker;I)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((picker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) picker).Handle);
				// minutes goes across as a plain JNI int, with no range enforced here.
				__args [1] = new JValue (minutes);
				// Dispatches to the Java object's onMinuteChanged with the picker handle and the
				// minute value.
				JNIEnv.CallVoidMethod (Handle, id_onMinuteChanged_Lcom_github_galvolia_singledateandtimepicker_widget_WheelMinutePicker_I, __args);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelMinutePicker$OnMinuteChangedListener", typeof (IOnMinuteChangedListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Like the other invoker, it returns the concrete class held in class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}
	}
}
