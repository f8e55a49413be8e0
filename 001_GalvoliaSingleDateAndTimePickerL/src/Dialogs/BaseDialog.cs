/*
 * Gives C# a way to hold an abstract Java dialog class. A BaseDialog only ever wraps a Java object
 * that already exists, through the constructor that takes a JNI reference and an ownership flag.
 * One static peer-members table, built once from the Java class name, backs JniPeerMembers,
 * ThresholdClass and ThresholdType, so the runtime resolves the Java class and the managed type
 * from the same source.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvolia.SingleDateAndTimePickerLib.Dialogs
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.dialog']/class[@name='BaseDialog']"
    [Register ("com/github/galvolia/singledateandtimepicker/dialog/BaseDialog", DoNotGenerateAcw=true)]
    public abstract class BaseDialog : global::Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/dialog/BaseDialog", typeof (BaseDialog));

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected BaseDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
