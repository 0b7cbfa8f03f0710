// Stand-in for Mono.Android: the Javax.Crypto and Javax.Crypto.Spec namespaces, which the app
// imports and calls nothing of; these classes are all of them that is here.
using Android.Runtime;

namespace Javax.Crypto {

	[Register ("javax/crypto/Cipher", DoNotGenerateAcw = true)]
	public class Cipher : Java.Lang.Object {
		Cipher ()
		{
		}
	}
}

namespace Javax.Crypto.Spec {

	[Register ("javax/crypto/spec/SecretKeySpec", DoNotGenerateAcw = true)]
	public class SecretKeySpec : Java.Lang.Object {
		SecretKeySpec ()
		{
		}
	}
}
