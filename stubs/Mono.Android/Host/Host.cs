// Stand-in for what the user and the OS do on a phone (DESIGN rule 8): plain calls that act on the Java
// side as a touch, the clock or the launcher would. Each area adds its calls in a partial file.
using Android.Runtime;

namespace StandIn
{
	public static partial class Host
	{
		/// <summary>An application context, as the OS hands one to an app.</summary>
		public static Android.Content.Context CreateContext () =>
			Java.Lang.Object.GetObject<Android.Content.Context> (Jvm.Vm.NewRef (new android.content.Context ()), JniHandleOwnership.TransferLocalRef);
	}
}
