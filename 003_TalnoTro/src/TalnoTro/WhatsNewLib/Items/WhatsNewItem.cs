/*
 * Binds a sealed Java class whose objects are made from a title, a content string and an int icon.
 * It does this either by wrapping an existing Java reference through the internal constructor or
 * by constructing a new Java object from C#. The public constructor turns both strings into Java
 * strings and creates the Java object through the shared peer-members table. It then binds the
 * object to this peer and frees the temporary string references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TalnoTro.WhatsNewLib.Items
{

	// Metadata.xml XPath class reference: path="/api/package[@name='io.github.talnotro.whatsnew.item']/class[@name='WhatsNewItem']"
	[global::Android.Runtime.Register ("io/github/talnotro/whatsnew/item/WhatsNewItem", DoNotGenerateAcw=true)]
	public sealed class WhatsNewItem : global::Java.Lang.Object
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/github/talnotro/whatsnew/item/WhatsNewItem", typeof (WhatsNewItem));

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
		/// Internal only: wraps a reference that the binding layer already holds, without creating
		/// a Java object.
		/// </summary>
		internal WhatsNewItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.github.talnotro.whatsnew.item']/class[@name='WhatsNewItem']/constructor[@name='WhatsNewItem' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;I)V", "")]
		public unsafe WhatsNewItem (string title, string content, int icon) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/lang/String;I)V";

			// A non-zero handle means a Java object is already attached to this peer, so no second
			// one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The Java copies of title and content are local references, released in the finally
			// block whether or not construction throws.
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_title);
				__args [1] = new JniArgumentValue (native_content);
				__args [2] = new JniArgumentValue (icon);
				// Creates the Java object with the (String, String, int) constructor. SetHandle
				// then binds it to this peer and takes over the returned local reference.
				// FinishCreateInstance runs only after the handle is set.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Once the constructor has run, the Java object no longer needs these local string
				// references.
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_content);
			}
		}
	}
}
