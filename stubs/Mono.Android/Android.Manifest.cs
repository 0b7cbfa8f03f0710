// Stand-in for Mono.Android: Android.Manifest, the platform's permission names.
namespace Android {

	public static class Manifest {
		public static class Permission {
			public const string Camera = "android.permission.CAMERA";
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
			public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
			public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
			public const string UseFingerprint = "android.permission.USE_FINGERPRINT";
		}
	}
}
