// Stand-in for Mono.Android: Android.Resource, the framework's own resource ids (android.R), with
// their values on a device.
namespace Android {

	public sealed partial class Resource {
		public sealed partial class Id {
			public const int Content = 16908290;
			public const int Home = 16908332;
		}

		public sealed partial class Color {
			public const int White = 17170443;
		}
	}
}
