// Stand-in for Mono.Android/Java.Interop: the Java.IO types that binding code uses.
using System;
using Android.Runtime;

namespace Java.IO {

	[Register ("java/io/Serializable")]
	public interface ISerializable : IJavaObject {
	}

	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object, ISerializable, Java.Lang.IComparable {
		protected File (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public File (string pathname)
		{
			Path = pathname;
		}

		public string Path { get; }
		public string AbsolutePath => System.IO.Path.GetFullPath (Path);

		/// <summary>
		/// Always 0 here; Java's File compares the two paths.
		/// </summary>
		public int CompareTo (Java.Lang.Object o) => default;
	}
}
