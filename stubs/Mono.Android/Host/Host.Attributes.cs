// Stand-in for a layout file's attributes (DESIGN rule 8): what the layout inflater hands a view's
// constructor on a phone.
using Android.Runtime;

namespace StandIn
{
	public static partial class Host
	{
		/// <summary>An attribute set carrying the given named values, as a layout file would.</summary>
		public static Android.Util.IAttributeSet CreateAttributeSet (params (string name, int value)[] attributes) =>
			Java.Lang.Object.GetObject<Android.Util.IAttributeSet> (Jvm.Vm.NewRef (new android.util.NamedAttributeSet (attributes)), JniHandleOwnership.TransferLocalRef);
	}
}
