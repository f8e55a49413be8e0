// Stand-in for the package installer and the launcher (DESIGN rule 8): installs or updates an app at a
// version code, as a debug build or not, and launches an activity of it. The app's shared preferences
// stay from one launch to the next, as on a phone.
using Android.Runtime;

namespace StandIn
{
	public static partial class Host
	{
		/// <summary>Installs (or updates) the app <paramref name="packageName"/> and launches an activity of it.</summary>
		public static AndroidX.AppCompat.App.AppCompatActivity LaunchActivity (string packageName, int versionCode, bool debugBuild)
		{
			var package = new android.content.pm.PackageInfo {
				packageName = packageName,
				versionCode = versionCode,
				applicationInfo = new android.content.pm.ApplicationInfo { flags = debugBuild ? android.content.pm.ApplicationInfo.FLAG_DEBUGGABLE : 0 },
			};
			lock (android.content.pm.PackageManager.installed)
				android.content.pm.PackageManager.installed [packageName] = package;
			return Java.Lang.Object.GetObject<AndroidX.AppCompat.App.AppCompatActivity> (Jvm.Vm.NewRef (new androidx.appcompat.app.AppCompatActivity (package)), JniHandleOwnership.TransferLocalRef);
		}
	}
}
