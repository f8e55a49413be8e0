/*
 * Wraps a Java object that pairs a java.util.Date with a String label, exposing its two fields as
 * the Date and Label properties plus a two-argument constructor. Every access goes through JNI.
 * Field ids are looked up on first use and kept in static fields, and the Java class handle comes
 * from the shared _members descriptor.
 */
using System;
using System.Text;
using Android.Runtime;

// Metadata.xml XPath class reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='DateWithLabel']"
namespace Galvolia.SingleDateAndTimePickerLib.Widgets
{
	[Register("com/github/galvolia/singledateandtimepicker/widget/DateWithLabel", DoNotGenerateAcw=true)]
	public unsafe class DateWithLabel : global::Java.Lang.Object {
		/// <summary>
		/// JNI id of the Java date field. It stays zero until the first get or set, and both
		/// accessors then reuse it.
		/// </summary>
		static IntPtr date_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='DateWithLabel']/field[@name='date']"
		[Register ("date")]
		public global::Java.Util.Date Date {
			get {
				if (date_jfieldId == IntPtr.Zero)
					date_jfieldId = JNIEnv.GetFieldID (class_ref, "date", "Ljava/util/Date;");
				// GetObjectField returns a local reference, and TransferLocalRef hands it to the
				// returned wrapper, so no separate delete is needed. A null Java field comes back
				// as null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, date_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (date_jfieldId == IntPtr.Zero)
					date_jfieldId = JNIEnv.GetFieldID (class_ref, "date", "Ljava/util/Date;");
				// The Java field keeps its own reference to the object once set, so the temporary
				// local handle is deleted right after SetField.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, date_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr label_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='DateWithLabel']/field[@name='label']"
		[Register ("label")]
		public string Label {
			get {
				if (label_jfieldId == IntPtr.Zero)
					label_jfieldId = JNIEnv.GetFieldID (class_ref, "label", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, label_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (label_jfieldId == IntPtr.Zero)
					label_jfieldId = JNIEnv.GetFieldID (class_ref, "label", "Ljava/lang/String;");
				// NewString copies the managed text into a new Java string. Its local reference is
				// released after the field takes it.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, label_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Ties the Java class name to this managed type. class_ref, ThresholdClass and
		/// ThresholdType are all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/DateWithLabel", typeof (DateWithLabel));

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
		/// Wraps an already existing Java object; transfer states who owns javaReference.
		/// </summary>
		protected DateWithLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_util_Date_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='DateWithLabel']/constructor[@name='com.github.galvolia.singledateandtimepicker.widget.DateWithLabel' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Date']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/Date;)V", "")]
		public unsafe DateWithLabel (string label, global::Java.Util.Date date)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_label = JNIEnv.NewString (label);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_label);
				__args [1] = new JValue (date);
				// For a managed subclass, the Java object is built from the subclass's own Java
				// type with the same (String, Date) signature, so that its overrides are reachable
				// from Java.
				if (GetType () != typeof (DateWithLabel)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/util/Date;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/util/Date;)V", __args);
					return;
				}

				// Otherwise the constructor id on this class is looked up once and cached for
				// later instances.
				if (id_ctor_Ljava_lang_String_Ljava_util_Date_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/util/Date;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_util_Date_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/util/Date;)V", __args);
			} finally {
				// Runs whether or not creation throws. The label string is released, and date is
				// kept reachable until after the native call has read its handle.
				JNIEnv.DeleteLocalRef (native_label);
				GC.KeepAlive (date);
			}
		}
		
	}
}
