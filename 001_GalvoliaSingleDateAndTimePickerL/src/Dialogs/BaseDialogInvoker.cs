/*
 * Lets managed code wrap an existing Java BaseDialog object by its JNI handle. All instances share
 * one static member table, which resolves Java calls against that class.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Galvolia.SingleDateAndTimePickerLib.Dialogs
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is built for this type. The register name maps
    /// it onto the existing Java BaseDialog.
    /// </summary>
    [Register ("com/github/galvolia/singledateandtimepicker/dialog/BaseDialog", DoNotGenerateAcw=true)]
    internal class BaseDialogInvoker : BaseDialog
    {
        public BaseDialogInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// The member table is built once per type and reused by every wrapper instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/dialog/BaseDialog", typeof (BaseDialogInvoker));

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
    }
}
