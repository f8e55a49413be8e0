/*
 * Managed wrapper for a Java enum with four constants. Each static property reads the matching
 * Java static field through the shared _members accessor. It then wraps the returned reference
 * with GetObject, which takes ownership of the local reference. ValueOf and Values call the Java
 * enum's own static methods the same way. The class is sealed and can only be constructed from an
 * existing Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TalnoTro.WhatsNewLib.Utils
{

	// Metadata.xml XPath class reference: path="/api/package[@name='io.github.talnotro.whatsnew.util']/class[@name='PresentationOption']"
	[global::Android.Runtime.Register ("io/github/talnotro/whatsnew/util/PresentationOption", DoNotGenerateAcw=true)]
	public sealed class PresentationOption : global::Java.Lang.Enum
	{
		/// <summary>
		/// Holds the JNI class name and the member lookups used by every field read and method call
		/// below. Each id string pairs a member name with its JNI signature after the dot.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/github/talnotro/whatsnew/util/PresentationOption", typeof (PresentationOption));

		[Register ("ALWAYS")]
		public static PresentationOption Always {
			get {
				// Every read crosses JNI again and wraps the result. The constant is not cached on
				// the managed side.
				return GetObject<PresentationOption>(_members.StaticFields.GetObjectValue ("ALWAYS.Lio/github/talnotro/whatsnew/util/PresentationOption;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DEBUG")]
		public static PresentationOption Debug {
			get {
				return GetObject<PresentationOption>(_members.StaticFields.GetObjectValue ("DEBUG.Lio/github/talnotro/whatsnew/util/PresentationOption;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IF_NEEDED")]
		public static PresentationOption IfNeeded {
			get {
				return GetObject<PresentationOption>(_members.StaticFields.GetObjectValue ("IF_NEEDED.Lio/github/talnotro/whatsnew/util/PresentationOption;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NEVER")]
		public static PresentationOption Never {
			get {
				return GetObject<PresentationOption>(_members.StaticFields.GetObjectValue ("NEVER.Lio/github/talnotro/whatsnew/util/PresentationOption;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
		/// type, so the base wrapper sees the bound class as PresentationOption itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Builds a wrapper around an existing Java reference. The transfer argument says whether
		/// the wrapper takes over that reference.
		/// </summary>
		internal PresentationOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew.util']/class[@name='PresentationOption']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/github/talnotro/whatsnew/util/PresentationOption;", "")]
		public static unsafe TalnoTro.WhatsNewLib.Utils.PresentationOption ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lio/github/talnotro/whatsnew/util/PresentationOption;";
			// The Java string made from name is a local reference, and the finally block deletes
			// it even when the call throws. A name that matches no constant makes the Java valueOf
			// throw, and the string is still freed.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The call goes through StaticMethods because valueOf is static on the Java enum.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<TalnoTro.WhatsNewLib.Utils.PresentationOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.talnotro.whatsnew.util']/class[@name='PresentationOption']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/github/talnotro/whatsnew/util/PresentationOption;", "")]
		public static unsafe TalnoTro.WhatsNewLib.Utils.PresentationOption[] Values ()
		{
			const string __id = "values.()[Lio/github/talnotro/whatsnew/util/PresentationOption;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray turns the returned Java array into a managed array of PresentationOption
			// wrappers and takes ownership of the local reference.
			return (TalnoTro.WhatsNewLib.Utils.PresentationOption[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (TalnoTro.WhatsNewLib.Utils.PresentationOption));
		}

	}
}
