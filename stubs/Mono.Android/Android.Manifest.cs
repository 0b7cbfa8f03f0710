// Stand-in for Mono.Android: Android.Manifest, the platform's permission names.
namespace Android {

	public static class Manifest {
		public static class Permission {
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}
}
