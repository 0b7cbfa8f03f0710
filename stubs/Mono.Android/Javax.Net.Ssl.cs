// Stand-in for Mono.Android/Java.Interop: the Javax.Net.Ssl types that binding code uses.
using Android.Runtime;

namespace Javax.Net.Ssl {

	[Register ("javax/net/ssl/KeyManager")]
	public interface IKeyManager : IJavaObject {
	}
}
