// Stand-in for Mono.Android: the Java.Security types the app uses. A MessageDigest computes its
// hash with .NET's own algorithms of the same name.
using System;
using System.IO;
using Android.Runtime;

namespace Java.Security {

	[Register ("java/security/NoSuchAlgorithmException", DoNotGenerateAcw = true)]
	public class NoSuchAlgorithmException : Java.Lang.Exception {
		public NoSuchAlgorithmException (string message)
			: base (message)
		{
		}
	}

	[Register ("java/security/MessageDigest", DoNotGenerateAcw = true)]
	public class MessageDigest : Java.Lang.Object {
		readonly string algorithm;
		readonly MemoryStream input = new MemoryStream ();

		MessageDigest (string algorithm)
		{
			this.algorithm = algorithm;
		}

		public static MessageDigest GetInstance (string algorithm)
		{
			switch ((algorithm ?? "").ToUpperInvariant ().Replace ("-", "")) {
			case "MD5":
			case "SHA1":
			case "SHA256":
				return new MessageDigest (algorithm.ToUpperInvariant ().Replace ("-", ""));
			default:
				throw new NoSuchAlgorithmException (algorithm + " MessageDigest not available");
			}
		}

		public void Update (byte [] input) => this.input.Write (input, 0, input.Length);

		public byte [] Digest ()
		{
			byte [] data = input.ToArray ();
			input.SetLength (0);
			switch (algorithm) {
			case "MD5": return System.Security.Cryptography.MD5.HashData (data);
			case "SHA1": return System.Security.Cryptography.SHA1.HashData (data);
			default: return System.Security.Cryptography.SHA256.HashData (data);
			}
		}

		public byte [] Digest (byte [] input)
		{
			Update (input);
			return Digest ();
		}
	}
}

namespace Java.Security.Spec {

	// The app imports the namespace and calls nothing of it; this interface is all of it that is
	// here.
	[Register ("java/security/spec/KeySpec", DoNotGenerateAcw = true)]
	public interface IKeySpec : IJavaObject {
	}
}
