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

		// scheme:ssp#fragment, the scheme-specific part and fragment encoded.
		public static Uri FromParts (string scheme, string ssp, string fragment)
		{
			return new Uri (scheme + ":" + Encode (ssp) + (fragment == null ? "" : "#" + Encode (fragment)));
		}

		// Every character but letters, digits and "_-!.~'()*" is %-encoded (UTF-8), as on a device.
		public static string Encode (string s)
		{
			if (s == null)
				return null;
			var sb = new System.Text.StringBuilder ();
			foreach (byte b in System.Text.Encoding.UTF8.GetBytes (s)) {
				char c = (char) b;
				if (b < 128 && (char.IsLetterOrDigit (c) || "_-!.~'()*".IndexOf (c) >= 0))
					sb.Append (c);
				else
					sb.Append ('%').Append (b.ToString ("X2"));
			}
			return sb.ToString ();
		}

		// The part before the first ':' ("mibenix" of "mibenix://open?page=Notif").
		public string Scheme => uriString.IndexOf (':') > 0 ? uriString.Substring (0, uriString.IndexOf (':')) : null;

		// The decoded value of the first query parameter of that name, or null.
		public string GetQueryParameter (string key)
		{
			int q = uriString.IndexOf ('?');
			if (q < 0)
				return null;
			foreach (var pair in uriString.Substring (q + 1).Split ('&')) {
				int eq = pair.IndexOf ('=');
				string name = eq < 0 ? pair : pair.Substring (0, eq);
				if (System.Uri.UnescapeDataString (name) == key)
					return eq < 0 ? "" : System.Uri.UnescapeDataString (pair.Substring (eq + 1).Replace ('+', ' '));
			}
			return null;
		}

		public override string ToString () => uriString;
	}

	// The device's network: it is connected (the backend is reached over loopback).
	[Register ("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
	public class ConnectivityManager : Java.Lang.Object {
		internal ConnectivityManager ()
		{
		}

		public NetworkInfo ActiveNetworkInfo => new NetworkInfo ();
	}

	[Register ("android/net/NetworkInfo", DoNotGenerateAcw = true)]
	public class NetworkInfo : Java.Lang.Object {
		internal NetworkInfo ()
		{
		}

		public bool IsConnected => true;
	}
}

namespace Android.Net.Http {

	// The app imports the namespace; this class is all of it that is here.
	[Register ("android/net/http/SslError", DoNotGenerateAcw = true)]
	public class SslError : Java.Lang.Object {
	}
}
