// Stand-in for Mono.Android: the Android.Content.PM types the app uses. The package's name and
// version come from the app's AndroidManifest.xml in the build output.
using System;
using Android.Runtime;

namespace Android.Content.PM {

	public enum Permission {
		Denied = -1,
		Granted = 0,
	}

	[Flags]
	public enum PackageInfoFlags {
		Activities = 1,
	}

	public enum ScreenOrientation {
		Portrait = 1,
	}

	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public class PackageInfo : Java.Lang.Object {
		public string PackageName { get; set; }
		public string VersionName { get; set; }
	}

	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public class PackageManager : Java.Lang.Object {
		readonly Android.App.ActivityThread thread;

		internal PackageManager (Android.App.ActivityThread thread)
		{
			this.thread = thread;
		}

		// Only the running app's own package is installed here.
		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			if (packageName != thread.PackageName)
				throw new NameNotFoundException (packageName);
			return new PackageInfo { PackageName = thread.PackageName, VersionName = thread.VersionName };
		}

		[Register ("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
		public class NameNotFoundException : Java.Lang.Exception {
			public NameNotFoundException (string name)
				: base (name)
			{
			}
		}
	}
}
