/*
 * Exposes a Java year-wheel picker, derived from WheelPicker, to managed code through JNI. Each
 * Java method has a managed wrapper that caches its method id and calls the Java implementation.
 * Each also has a static n_ callback and a Get…Handler that let Java calls reach a managed
 * override. YearSelected turns the Java listener callback into a .NET event by installing an
 * IOnYearSelectedListenerImplementor through SetOnYearSelectedListener.
 * IOnYearSelectedListenerInvoker wraps listeners implemented in Java. MinYear and MaxYear touch
 * the Java fields directly, while SetMinYear and SetMaxYear go through the Java setters.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using Android.Runtime;

namespace Galvolia.SingleDateAndTimePickerLib.Widgets
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']"
	[Register("com/github/galvolia/singledateandtimepicker/widget/WheelYearPicker", DoNotGenerateAcw=true)]
	public unsafe class WheelYearPicker : global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker {
		/// <summary>
		/// JNI id of the Java int field maxYear ("I" in the descriptor), shared by getter and
		/// setter and zero until first use.
		/// </summary>
		static IntPtr maxYear_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/field[@name='maxYear']"
		[Register ("maxYear")]
		protected int MaxYear {
			// Reads the stored Java value directly, with no Java getter involved.
			get {
				if (maxYear_jfieldId == IntPtr.Zero)
					maxYear_jfieldId = JNIEnv.GetFieldID (class_ref, "maxYear", "I");
				return JNIEnv.GetIntField (Handle, maxYear_jfieldId);
			}
			// Writes the Java field directly without calling setMaxYear, so whatever that Java
			// method does besides storing the value does not happen here. SetMaxYear is the route
			// that runs it.
			set {
				if (maxYear_jfieldId == IntPtr.Zero)
					maxYear_jfieldId = JNIEnv.GetFieldID (class_ref, "maxYear", "I");
				JNIEnv.SetField (Handle, maxYear_jfieldId, value);
			}
		}

		/// <summary>
		/// Same cached-id pattern as maxYear, for the minYear int field.
		/// </summary>
		static IntPtr minYear_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/field[@name='minYear']"
		[Register ("minYear")]
		protected int MinYear {
			get {
				if (minYear_jfieldId == IntPtr.Zero)
					minYear_jfieldId = JNIEnv.GetFieldID (class_ref, "minYear", "I");
				return JNIEnv.GetIntField (Handle, minYear_jfieldId);
			}
			// Direct field write that bypasses setMinYear in the same way MaxYear bypasses
			// setMaxYear.
			set {
				if (minYear_jfieldId == IntPtr.Zero)
					minYear_jfieldId = JNIEnv.GetFieldID (class_ref, "minYear", "I");
				JNIEnv.SetField (Handle, minYear_jfieldId, value);
			}
		}

		/// <summary>
		/// Descriptor linking the Java class name to WheelYearPicker. class_ref and the threshold
		/// members below come from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelYearPicker", typeof (WheelYearPicker));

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
		/// Wraps an existing Java picker handle with the given ownership instead of creating a new
		/// Java object.
		/// </summary>
		protected WheelYearPicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate that routes Java calls of generateAdapterValues into managed code. It is built
		/// once and then reused.
		/// </summary>
		static Delegate cb_generateAdapterValues_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GenerateAdapterValues. The runtime asks it for the
		/// delegate bound to n_GenerateAdapterValues_Z, and the delegate is created on the first
		/// request.
		/// </summary>
		static Delegate GetGenerateAdapterValues_ZHandler ()
		{
			if (cb_generateAdapterValues_Z == null)
				cb_generateAdapterValues_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GenerateAdapterValues_Z);
			return cb_generateAdapterValues_Z;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for native__this without taking
		/// ownership of that reference and calls the possibly overridden GenerateAdapterValues. The
		/// returned IList is then turned into a local Java list handle for the caller.
		/// </summary>
		static IntPtr n_GenerateAdapterValues_Z (IntPtr jnienv, IntPtr native__this, bool showOnlyFutureDates)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList.ToLocalJniHandle (__this.GenerateAdapterValues (showOnlyFutureDates));
		}
#pragma warning restore 0169

		static IntPtr id_generateAdapterValues_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/method[@name='generateAdapterValues' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("generateAdapterValues", "(Z)Ljava/util/List;", "GetGenerateAdapterValues_ZHandler")]
		protected override global::System.Collections.IList GenerateAdapterValues (bool showOnlyFutureDates)
		{
			// The method id is looked up only on the first call and cached for every instance.
			if (id_generateAdapterValues_Z == IntPtr.Zero)
				id_generateAdapterValues_Z = JNIEnv.GetMethodID (class_ref, "generateAdapterValues", "(Z)Ljava/util/List;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The boolean is packed into a one-element argument array on the stack, matching
				// the (Z) part of the signature.
				__args [0] = new JValue (showOnlyFutureDates);

				// If the runtime type is exactly this wrapper, a normal virtual Java call is used.
				// For a managed subclass, the call is made nonvirtually against this class, so an
				// override that calls base reaches the Java code instead of dispatching back into
				// itself. Either way the returned local list reference is handed to the JavaList
				// wrapper.
				if (((object) this).GetType () == ThresholdType)
				    return JavaList.FromJniHandle (JNIEnv.CallObjectMethod (Handle,  id_generateAdapterValues_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
				    return JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_generateAdapterValues_Z, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getCurrentYear;
#pragma warning disable 0169
		static Delegate GetGetCurrentYearHandler ()
		{
			if (cb_getCurrentYear == null)
				cb_getCurrentYear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentYear);
			return cb_getCurrentYear;
		}

		/// <summary>
		/// Forwards Java's getCurrentYear to the managed CurrentYear of the peer. An int needs no
		/// conversion on the way back.
		/// </summary>
		static int n_GetCurrentYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentYear;
		}
#pragma warning restore 0169

		static IntPtr id_getCurrentYear;
		/// <summary>
		/// Read-only. Each read calls Java again; only the method id is cached, never the year.
		/// </summary>
		public virtual int CurrentYear {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/method[@name='getCurrentYear' and count(parameter)=0]"
			[Register ("getCurrentYear", "()I", "GetGetCurrentYearHandler")]
			get {
				if (id_getCurrentYear == IntPtr.Zero)
					id_getCurrentYear = JNIEnv.GetMethodID (class_ref, "getCurrentYear", "()I");
				try {

					// Same virtual-versus-nonvirtual choice as GenerateAdapterValues, so a
					// subclass override of CurrentYear can still reach the Java getter.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getCurrentYear);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getCurrentYear);
				} finally {
				}
			}
		}

		static Delegate cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Forwards Java's init() to the managed Init, so a managed override runs when Java calls
		/// init.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

		static IntPtr id_init;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "GetInitHandler")]
		protected override void Init ()
		{
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
			try {

				// Virtual call for this exact type, otherwise a nonvirtual call so base.Init()
				// from a subclass runs the Java init.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_init);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_init);
			} finally {
			}
		}

		static Delegate cb_initDefault;
#pragma warning disable 0169
		static Delegate GetInitDefaultHandler ()
		{
			if (cb_initDefault == null)
				cb_initDefault = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InitDefault);
			return cb_initDefault;
		}

		/// <summary>
		/// The managed string result is copied into a new Java string and returned to Java as a
		/// local reference.
		/// </summary>
		static IntPtr n_InitDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InitDefault ());
		}
#pragma warning restore 0169

		static IntPtr id_initDefault;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/method[@name='initDefault' and count(parameter)=0]"
		[Register ("initDefault", "()Ljava/lang/String;", "GetInitDefaultHandler")]
		protected virtual string InitDefault ()
		{
			if (id_initDefault == IntPtr.Zero)
				id_initDefault = JNIEnv.GetMethodID (class_ref, "initDefault", "()Ljava/lang/String;");
			try {

				// GetString copies the returned Java string into a managed string and releases the
				// local reference. A null Java result gives null.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle,  id_initDefault), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_initDefault), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_onItemSelected_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnItemSelected_ILjava_lang_String_Handler ()
		{
			if (cb_onItemSelected_ILjava_lang_String_ == null)
				cb_onItemSelected_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnItemSelected_ILjava_lang_String_);
			return cb_onItemSelected_ILjava_lang_String_;
		}

		/// <summary>
		/// item is read with DoNotTransfer because the reference belongs to the calling Java frame,
		/// which releases it itself.
		/// </summary>
		static void n_OnItemSelected_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_item)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.String item = JNIEnv.GetString (native_item, JniHandleOwnership.DoNotTransfer);
			__this.OnItemSelected (position, item);
		}
#pragma warning restore 0169

		static IntPtr id_onItemSelected_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/method[@name='onItemSelected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onItemSelected", "(ILjava/lang/String;)V", "GetOnItemSelected_ILjava_lang_String_Handler")]
		protected virtual void OnItemSelected (int position, string item)
		{
			if (id_onItemSelected_ILjava_lang_String_ == IntPtr.Zero)
				id_onItemSelected_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onItemSelected", "(ILjava/lang/String;)V");
			// A new Java string is made for item before the call. The finally block deletes it
			// whether or not the call throws.
			IntPtr native_item = JNIEnv.NewString (item);
			try {
				JValue* __args = stackalloc JValue [2];
				// position and item are placed in the order required by (ILjava/lang/String;)V.
				__args [0] = new JValue (position);
				__args [1] = new JValue (native_item);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_onItemSelected_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_onItemSelected_ILjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
			}
		}

		static Delegate cb_setMaxYear_I;
#pragma warning disable 0169
		static Delegate GetSetMaxYear_IHandler ()
		{
			if (cb_setMaxYear_I == null)
				cb_setMaxYear_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMaxYear_I);
			return cb_setMaxYear_I;
		}

		/// <summary>
		/// Forwards Java's setMaxYear to the managed SetMaxYear, so an override sees the value.
		/// </summary>
		static void n_SetMaxYear_I (IntPtr jnienv, IntPtr native__this, int maxYear)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxYear (maxYear);
		}
#pragma warning restore 0169

		static IntPtr id_setMaxYear_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/method[@name='setMaxYear' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaxYear", "(I)V", "GetSetMaxYear_IHandler")]
		public virtual void SetMaxYear (int maxYear)
		{
			// The value goes to the Java setter unchanged. No check against MinYear is made on the
			// managed side.
			if (id_setMaxYear_I == IntPtr.Zero)
				id_setMaxYear_I = JNIEnv.GetMethodID (class_ref, "setMaxYear", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (maxYear);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_setMaxYear_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setMaxYear_I, __args);
			} finally {
			}
		}

		static Delegate cb_setMinYear_I;
#pragma warning disable 0169
		static Delegate GetSetMinYear_IHandler ()
		{
			if (cb_setMinYear_I == null)
				cb_setMinYear_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMinYear_I);
			return cb_setMinYear_I;
		}

		/// <summary>
		/// Forwards Java's setMinYear to the managed SetMinYear.
		/// </summary>
		static void n_SetMinYear_I (IntPtr jnienv, IntPtr native__this, int minYear)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMinYear (minYear);
		}
#pragma warning restore 0169

		static IntPtr id_setMinYear_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/method[@name='setMinYear' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMinYear", "(I)V", "GetSetMinYear_IHandler")]
		public virtual void SetMinYear (int minYear)
		{
			// As with SetMaxYear, minYear is passed through unchecked.
			if (id_setMinYear_I == IntPtr.Zero)
				id_setMinYear_I = JNIEnv.GetMethodID (class_ref, "setMinYear", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (minYear);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_setMinYear_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setMinYear_I, __args);
			} finally {
			}
		}
		
		static Delegate cb_setOnYearSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_OnYearSelectedListener_;
#pragma warning disable 0169
		static Delegate GetSetOnYearSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_OnYearSelectedListener_Handler ()
		{
			if (cb_setOnYearSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_OnYearSelectedListener_ == null)
				cb_setOnYearSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_OnYearSelectedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnYearSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_OnYearSelectedListener_);
			return cb_setOnYearSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_OnYearSelectedListener_;
		}

		/// <summary>
		/// Wraps the Java listener reference as a managed IOnYearSelectedListener before forwarding
		/// it. For a Java-implemented listener this yields the invoker named on the interface's
		/// Register attribute, and a null reference yields null.
		/// </summary>
		static void n_SetOnYearSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_OnYearSelectedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onYearSelectedListener)
		{
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.IOnYearSelectedListener onYearSelectedListener = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.IOnYearSelectedListener> (native_onYearSelectedListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnYearSelectedListener (onYearSelectedListener);
		}
#pragma warning restore 0169

		static IntPtr id_setOnYearSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_OnYearSelectedListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/method[@name='setOnYearSelectedListener' and count(parameter)=1 and parameter[1][@type='com.github.galvolia.singledateandtimepicker.widget.WheelYearPicker.OnYearSelectedListener']]"
		[Register ("setOnYearSelectedListener", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelYearPicker$OnYearSelectedListener;)V", "GetSetOnYearSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_OnYearSelectedListener_Handler")]
		public virtual void SetOnYearSelectedListener (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.IOnYearSelectedListener onYearSelectedListener)
		{
			// The JNI signature names the nested Java interface with '$', the JVM form of a nested
			// type name.
			if (id_setOnYearSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_OnYearSelectedListener_ == IntPtr.Zero)
				id_setOnYearSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_OnYearSelectedListener_ = JNIEnv.GetMethodID (class_ref, "setOnYearSelectedListener", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelYearPicker$OnYearSelectedListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The listener is passed by its Java handle. Passing null is how the YearSelected
				// remove path clears the listener.
				__args [0] = new JValue (onYearSelectedListener);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_setOnYearSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_OnYearSelectedListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setOnYearSelectedListener_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_OnYearSelectedListener_, __args);
			} finally {
				// Keeps the listener's managed peer reachable until the Java call has returned.
				GC.KeepAlive (onYearSelectedListener);
			}
		}

		/// <summary>
		/// Holds the implementor installed by YearSelected only weakly, so this field alone does
		/// not keep it alive. If it is gone, the next add creates and installs a fresh one.
		/// </summary>
		WeakReference weak_implementor_SetOnYearSelectedListener;

		public event EventHandler<YearSelectedEventArgs> YearSelected {
			add {
				// Reuses the live implementor if there is one. Otherwise it creates one with
				// __CreateIOnYearSelectedListenerImplementor and passes it to
				// SetOnYearSelectedListener. It then appends value to that implementor's Handler.
				global::Java.Interop.EventHelper.AddEventHandler<IOnYearSelectedListener, IOnYearSelectedListenerImplementor> (
						ref weak_implementor_SetOnYearSelectedListener,
						__CreateIOnYearSelectedListenerImplementor,
						SetOnYearSelectedListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes value from the implementor's Handler. Once __IsEmpty reports no handlers
				// left, the Java listener is cleared by calling SetOnYearSelectedListener(null).
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnYearSelectedListener, IOnYearSelectedListenerImplementor> (
						ref weak_implementor_SetOnYearSelectedListener,
						IOnYearSelectedListenerImplementor.__IsEmpty,
						__v => SetOnYearSelectedListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this picker as sender, so YearSelected handlers receive the picker as their
		/// sender argument.
		/// </summary>
		IOnYearSelectedListenerImplementor __CreateIOnYearSelectedListenerImplementor ()
		{
			return new IOnYearSelectedListenerImplementor (this);
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/constructor[@name='com.github.galvolia.singledateandtimepicker.widget.WheelYearPicker' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe WheelYearPicker (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object was already created, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				// A managed subclass gets an instance of its own Java type created with the
				// (Context) signature, so Java calls reach its overrides.
				if (GetType () != typeof (WheelYearPicker)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// For this exact type, the Java (Context) constructor id is cached on first use
				// and reused.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
			} finally {
				// Keeps context reachable until the Java constructor has consumed its handle.
				GC.KeepAlive (context);
			}
		}
		
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelYearPicker']/constructor[@name='com.github.galvolia.singledateandtimepicker.widget.WheelYearPicker' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe WheelYearPicker (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor when the Java object already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (attrs);
				// Subclass path, as in the one-argument constructor, but with the (Context,
				// AttributeSet) signature.
				if (GetType () != typeof (WheelYearPicker)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
			} finally {
				// Both arguments stay reachable until construction has finished, whether it
				// succeeded or threw.
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Lets a lambda serve as an IOnYearSelectedListener for SetOnYearSelectedListener. It is
		/// an alternative to the YearSelected event.
		/// </summary>
		public sealed class YearSelectedListener : Java.Lang.Object, IOnYearSelectedListener {
			readonly Action<WheelYearPicker, int, int> _onYearSelected;

			public YearSelectedListener (Action<WheelYearPicker, int, int> onYearSelected = null) : base ()
			{
				_onYearSelected = onYearSelected;
			}

			public void OnYearSelected (WheelYearPicker picker, int position, int year)
			{
				// With no action supplied, the callback does nothing.
				_onYearSelected?.Invoke (picker, position, year);
			}
		}

		/// <summary>
		/// Carries the picker, position and year of one selection. The values are fixed at
		/// construction and exposed read-only.
		/// </summary>
		public class YearSelectedEventArgs : EventArgs {
			private WheelYearPicker picker;
			private int position;
			private int year;

			public YearSelectedEventArgs (WheelYearPicker picker, int position, int year) : base ()
			{
				this.picker = picker;
				this.position = position;
				this.year = year;
			}

			public WheelYearPicker Picker { get { return picker; } }
			public int Position { get { return position; } }
			public int Year { get { return year; } }
		}

		[Register ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelYearPicker_OnYearSelectedListenerImplementor")]
		internal sealed class IOnYearSelectedListenerImplementor : global::Java.Lang.Object, IOnYearSelectedListener {
			/// <summary>
			/// Multicast delegate built by YearSelected's add and remove. It is null when no
			/// handlers remain, which is what __IsEmpty checks.
			/// </summary>
			public EventHandler<YearSelectedEventArgs> Handler;
#pragma warning disable 0169
			private object sender;

			/// <summary>
			/// The base call creates the Java object through its no-argument constructor by class
			/// name before the body runs. FinishCreateInstance completes it once the managed peer
			/// holds the handle.
			/// </summary>
			public IOnYearSelectedListenerImplementor (object sender) : base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/galvolia/singledateandtimepicker/widget/WheelYearPicker_OnYearSelectedListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnYearSelected (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker picker, int position, int year)
			{
				// The delegate is copied first so that a removal between the null check and the
				// call cannot leave it null at invocation.
				EventHandler<YearSelectedEventArgs> handler = this.Handler;
				if (handler != null)
					handler (this.sender, new YearSelectedEventArgs (picker, position, year));
			}

			/// <summary>
			/// Used by YearSelected's remove to decide when the Java listener should be cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnYearSelectedListenerImplementor value)
			{
				return value.Handler == null;
			}
#pragma warning restore 0169
		}

		/// <summary>
		/// Managed view of an OnYearSelectedListener implemented in Java. It forwards managed calls
		/// to that Java object.
		/// </summary>
		[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/WheelYearPicker$OnYearSelectedListener", DoNotGenerateAcw=true)]
		internal class IOnYearSelectedListenerInvoker : global::Java.Lang.Object, IOnYearSelectedListener {

			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelYearPicker$OnYearSelectedListener", typeof (IOnYearSelectedListenerInvoker));

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, not the
			/// interface. Method ids are looked up on it and it serves as ThresholdClass.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			public static IOnYearSelectedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<WheelYearPicker.IOnYearSelectedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor. It throws InvalidCastException, naming both
			/// classes, if the handle is not an instance of the listener interface, so no wrapper
			/// is built around a wrong object.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.github.galvolia.singledateandtimepicker.widget.WheelYearPicker.OnYearSelectedListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference and zeroes it, so a second Dispose does not delete it
			/// twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnYearSelectedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// outlives this constructor, and the local one is then deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_II;
#pragma warning disable 0169
			static Delegate GetOnYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_IIHandler ()
			{
				if (cb_onYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_II == null)
					cb_onYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_II);
				return cb_onYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_II;
			}

			/// <summary>
			/// Called from Java when the listener is a managed object. The picker is wrapped
			/// without taking ownership, and the call is forwarded with position and year
			/// unchanged.
			/// </summary>
			static void n_OnYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_II (IntPtr jnienv, IntPtr native__this, IntPtr native_picker, int position, int year)
			{
				global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.IOnYearSelectedListener __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker.IOnYearSelectedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker picker = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker> (native_picker, JniHandleOwnership.DoNotTransfer);
				__this.OnYearSelected (picker, position, year);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance rather than static, because the id belongs to this object's class_ref,
			/// which can differ between wrapped listeners.
			/// </summary>
			IntPtr id_onYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_II;
			public unsafe void OnYearSelected (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker picker, int position, int year)
			{
				if (id_onYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_II == IntPtr.Zero)
					id_onYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_II = JNIEnv.GetMethodID (class_ref, "onYearSelected", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelYearPicker;II)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (picker);
				__args [1] = new JValue (position);
				__args [2] = new JValue (year);
				// Arguments are packed as picker, position, year to match (L…WheelYearPicker;II)V.
				// The call is always virtual, so the Java object's own implementation runs.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_II, __args);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/interface[@name='WheelYearPicker.OnYearSelectedListener']"
		[Register ("com/github/galvolia/singledateandtimepicker/widget/WheelYearPicker$OnYearSelectedListener", "", "Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker/IOnYearSelectedListenerInvoker")]
		public interface IOnYearSelectedListener : IJavaObject, global::Java.Interop.IJavaPeerable {
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/interface[@name='WheelYearPicker.OnYearSelectedListener']/method[@name='onYearSelected' and count(parameter)=3 and parameter[1][@type='com.github.galvolia.singledateandtimepicker.widget.WheelYearPicker'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("onYearSelected", "(Lcom/github/galvolia/singledateandtimepicker/widget/WheelYearPicker;II)V", "GetOnYearSelected_Lcom_github_galvolia_singledateandtimepicker_widget_WheelYearPicker_IIHandler:Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker/IOnYearSelectedListenerInvoker, Galvolia.SingleDateAndTimePicker")]
			void OnYearSelected (global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelYearPicker picker, int position, int year);
		}
	}
}
