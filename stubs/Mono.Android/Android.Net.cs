// Stand-in for Mono.Android: the Android.Net and Android.Net.Http types the app uses.
using Android.Runtime;

namespace Android.Net {

	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public sealed class Uri : Java.Lang.Object {
		readonly string uriString;

		Uri (string uriString)
		{
			this.uriString = uriString;
		}

		public static Uri Parse (string uriString) => new Uri (uriString);

		public override string ToString () => uriString;
	}
}

namespace Android.Net.Http {

	// The app imports the namespace; this class is all of it that is here.
	[Register ("android/net/http/SslError", DoNotGenerateAcw = true)]
	public class SslError : Java.Lang.Object {
	}
}
