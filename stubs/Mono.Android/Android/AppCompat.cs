// Stand-in for androidx.appcompat.app.AppCompatActivity (an activity of an installed app: its package,
// version code, debug flag and shared preferences), androidx.fragment.app.Fragment, DialogFragment and
// FragmentManager (showing a dialog fragment attaches it and makes its view at once), and the
// android.content.pm / android.content.SharedPreferences pieces they use: their Java side and C# peers.
// The installed packages and the preferences files live as long as the process, as a device's would.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace android.content
{
	public interface SharedPreferences
	{
		long getLong (string key, long defValue);
		Editor edit ();

		public interface Editor
		{
			Editor putLong (string key, long value);
			void apply ();
		}
	}
}

namespace android.content.pm
{
	public class ApplicationInfo : global::java.lang.Object
	{
		public const int FLAG_DEBUGGABLE = 1 << 1;
		public int flags;
	}

	public class PackageInfo : global::java.lang.Object
	{
		public string packageName;
		public ApplicationInfo applicationInfo;
		internal long versionCode;
		public virtual long getLongVersionCode () => versionCode;
	}

	public class PackageManager : global::java.lang.Object
	{
		// Installed by the launcher stand-in (StandIn.Host.LaunchActivity).
		internal static readonly Dictionary<string, PackageInfo> installed = new Dictionary<string, PackageInfo> ();

		public virtual PackageInfo getPackageInfo (string packageName, int flags)
		{
			// An unknown package name throws KeyNotFoundException here, unlike Android, which
			// throws PackageManager.NameNotFoundException. The flags are ignored.
			lock (installed)
				return installed [packageName];
		}
	}
}

namespace android.app
{
	// A preferences file of an app; edits reach it on apply ().
	sealed class SharedPreferencesImpl : global::java.lang.Object, android.content.SharedPreferences
	{
		static readonly Dictionary<string, SharedPreferencesImpl> files = new Dictionary<string, SharedPreferencesImpl> ();
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		internal static SharedPreferencesImpl Open (string path)
		{
			lock (files) {
				if (!files.TryGetValue (path, out var file))
					files [path] = file = new SharedPreferencesImpl ();
				return file;
			}
		}

		public long getLong (string key, long defValue) => values.TryGetValue (key, out var v) ? (long) v : defValue;
		public android.content.SharedPreferences.Editor edit () => new EditorImpl (this);

		sealed class EditorImpl : global::java.lang.Object, android.content.SharedPreferences.Editor
		{
			readonly SharedPreferencesImpl file;
			readonly Dictionary<string, object> changes = new Dictionary<string, object> ();
			public EditorImpl (SharedPreferencesImpl file) { this.file = file; }

			public android.content.SharedPreferences.Editor putLong (string key, long value) { changes [key] = value; return this; }
			/// <summary>
			/// Copies the changes straight into the in-memory file. Android applies them to memory
			/// and writes them to disk in the background.
			/// </summary>
			public void apply ()
			{
				foreach (var change in changes)
					file.values [change.Key] = change.Value;
			}
		}
	}
}

namespace androidx.appcompat.app
{
	public class AppCompatActivity : android.content.Context
	{
		readonly android.content.pm.PackageInfo package;
		androidx.fragment.app.FragmentManager fragmentManager;

		internal AppCompatActivity (android.content.pm.PackageInfo package) { this.package = package; }

		public virtual string getPackageName () => package.packageName;
		public virtual android.content.pm.PackageManager getPackageManager () => new android.content.pm.PackageManager ();
		public virtual android.content.pm.ApplicationInfo getApplicationInfo () => package.applicationInfo;
		public virtual android.content.SharedPreferences getSharedPreferences (string name, int mode) => android.app.SharedPreferencesImpl.Open (package.packageName + "/" + name);
		public virtual androidx.fragment.app.FragmentManager getSupportFragmentManager () => fragmentManager ??= new androidx.fragment.app.FragmentManager (this);
	}
}

namespace androidx.fragment.app
{
	public class Fragment : global::java.lang.Object
	{
		android.content.Context context;
		android.view.View view;

		public Fragment () {}

		public android.content.Context requireContext () =>
			context ?? throw new global::java.lang.IllegalStateException ("Fragment " + this + " not attached to a context.");

		// Views are made in code here: no inflater and no saved state are passed.
		public virtual android.view.View onCreateView (android.view.ViewGroup container) => null;
		public virtual android.view.View getView () => view;

		internal void attach (android.content.Context context)
		{
			this.context = context;
			view = onCreateView (null);
		}
	}

	public class DialogFragment : Fragment
	{
		/// <summary>
		/// The tag is ignored here. Android's show commits a fragment transaction that runs later,
		/// not at once.
		/// </summary>
		public virtual void show (FragmentManager manager, string tag) => manager.add (this);
	}

	public class FragmentManager : global::java.lang.Object
	{
		readonly android.content.Context host;
		readonly global::java.util.ArrayList fragments = new global::java.util.ArrayList ();

		internal FragmentManager (android.content.Context host) { this.host = host; }

		internal void add (Fragment fragment)
		{
			fragment.attach (host);
			fragments.add (fragment);
		}

		public virtual global::java.util.List getFragments () => new global::java.util.ArrayList (fragments);
	}
}

namespace AndroidX.AppCompat.App
{
	[Register ("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw=true)]
	public partial class AppCompatActivity : Android.Content.Context
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/appcompat/app/AppCompatActivity", typeof (AppCompatActivity));
		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::AndroidX.Fragment.App.FragmentManager SupportFragmentManager =>
			GetObject<global::AndroidX.Fragment.App.FragmentManager> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSupportFragmentManager.()Landroidx/fragment/app/FragmentManager;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}
}

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/Fragment", DoNotGenerateAcw=true)]
	public partial class Fragment : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/fragment/app/Fragment", typeof (Fragment));
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe Android.Views.View View =>
			GetObject<Android.Views.View> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getView.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	[Register ("androidx/fragment/app/DialogFragment", DoNotGenerateAcw=true)]
	public partial class DialogFragment : Fragment
	{
		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("androidx/fragment/app/FragmentManager", DoNotGenerateAcw=true)]
	public partial class FragmentManager : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/fragment/app/FragmentManager", typeof (FragmentManager));
		protected FragmentManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe IList<Fragment> Fragments =>
			JavaList<Fragment>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFragments.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}
}
