// Stand-in for Mono.Android/Java.Interop: the Java.Lang types that binding code uses.
// There is no Java VM here: a wrapper's Handle is IntPtr.Zero, and GetObject of a handle gives
// null (the default) because no Java object stands behind it.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	public static class JavaSystem {
		public static long CurrentTimeMillis () => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
	}

	// The base of every bound Java class.
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IDisposable, IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		public Object ()
		{
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new JniObjectReference (Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			// The ownership argument is ignored and the handle is stored as given; Mono.Android
			// acts on it, for example taking a global reference and deleting the local one it was
			// handed.
			Handle = value;
		}

		// A string is a java.lang.String where an Object is taken, as in Mono.Android.
		public static implicit operator Object (string value) => value == null ? null : new String (value);

		// An Object read as a string is its toString(), as in Mono.Android.
		public static explicit operator string (Object value) => value?.ToString ();

		// A long is a java.lang.Long where an Object is taken, as in Mono.Android.
		public static implicit operator Object (long value) => new Long (value);

		// The managed wrapper of a Java reference; no Java object stands behind any handle here.
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			return null;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Empty here, so Dispose releases nothing; in Mono.Android it drops the object's global
		/// reference to its Java peer.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
		}
	}

	// java.lang.Throwable: a System.Exception, not a Java.Lang.Object, as in Mono.Android.
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		public Throwable ()
		{
		}

		public Throwable (string message)
			: base (message)
		{
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new JniObjectReference (Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Empty here as well, so disposing a Throwable releases nothing, unlike Mono.Android.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		public Exception ()
		{
		}

		public Exception (string message)
			: base (message)
		{
		}

		protected Exception (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception {
		public RuntimeException ()
		{
		}

		public RuntimeException (string message)
			: base (message)
		{
		}

		protected RuntimeException (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/NullPointerException", DoNotGenerateAcw = true)]
	public class NullPointerException : RuntimeException {
		public NullPointerException (string message)
			: base (message)
		{
		}
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public class IllegalStateException : RuntimeException {
		public IllegalStateException (string message)
			: base (message)
		{
		}
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException {
		public IllegalArgumentException (string message)
			: base (message)
		{
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object, IComparable, Java.IO.ISerializable {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Always 0 here; Java orders enum constants by their ordinal.
		/// </summary>
		public int CompareTo (Object o) => default;
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract class Number : Object, Java.IO.ISerializable {
		public Number ()
		{
		}

		protected Number (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public abstract double DoubleValue ();
		public abstract float FloatValue ();
		public abstract int IntValue ();
		public abstract long LongValue ();
	}

	[Register ("java/lang/Comparable")]
	public interface IComparable : IJavaObject {
		int CompareTo (Object o);
	}

	[Register ("java/lang/CharSequence")]
	public interface ICharSequence : IJavaObject, IEnumerable<char> {
		char CharAt (int index);
		int Length ();
		ICharSequence SubSequenceFormatted (int start, int end);
		string ToString ();
	}

	[Register ("java/lang/Cloneable")]
	public interface ICloneable : IJavaObject {
	}

	[Register ("java/lang/Appendable")]
	public interface IAppendable : IJavaObject {
	}

	// java.lang.String, holding its text in-process.
	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence, IComparable, Java.IO.ISerializable {
		readonly string value;

		public String (string value)
		{
			this.value = value ?? "";
		}

		public char CharAt (int index) => value [index];
		public int Length () => value.Length;
		public ICharSequence SubSequenceFormatted (int start, int end) => new String (value.Substring (start, end - start));
		/// <summary>
		/// A null argument gives a positive result here, where Java's compareTo throws
		/// NullPointerException.
		/// </summary>
		public int CompareTo (Object o) => string.CompareOrdinal (value, o?.ToString ());
		public override string ToString () => value;
		public IEnumerator<char> GetEnumerator () => value.GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	[Register ("java/lang/StringBuffer", DoNotGenerateAcw = true)]
	public sealed class StringBuffer : Object, IAppendable, ICharSequence, Java.IO.ISerializable {
		/// <summary>
		/// No append method exists, so a StringBuffer here always stays empty and Length gives 0,
		/// unlike Java's.
		/// </summary>
		readonly System.Text.StringBuilder value = new System.Text.StringBuilder ();

		public StringBuffer ()
		{
		}

		public char CharAt (int index) => value [index];
		public int Length () => value.Length;
		public ICharSequence SubSequenceFormatted (int start, int end) => new String (value.ToString (start, end - start));
		public override string ToString () => value.ToString ();
		public IEnumerator<char> GetEnumerator () => value.ToString ().GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object, Java.IO.ISerializable, Java.Lang.Reflect.IType {
		internal Class (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/ClassLoader", DoNotGenerateAcw = true)]
	public abstract class ClassLoader : Object {
		protected ClassLoader (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Number, IComparable {
		readonly long value;

		public Long (long value)
		{
			this.value = value;
		}

		public override double DoubleValue () => value;
		public override float FloatValue () => value;
		public override int IntValue () => (int) value;
		public override long LongValue () => value;
		/// <summary>
		/// Anything that is not a Number, null included, is compared as if it were 0 here; Java
		/// throws instead.
		/// </summary>
		public int CompareTo (Object o) => value.CompareTo ((o as Number)?.LongValue () ?? 0);
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Number, IComparable {
		readonly int value;

		public Integer (int value)
		{
			this.value = value;
		}

		public override double DoubleValue () => value;
		public override float FloatValue () => value;
		public override int IntValue () => value;
		public override long LongValue () => value;
		/// <summary>
		/// As in Long, a null or non-Number argument compares as 0 here, where Java throws.
		/// </summary>
		public int CompareTo (Object o) => value.CompareTo ((o as Number)?.IntValue () ?? 0);
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}
}

namespace Java.Lang.Reflect {

	[Register ("java/lang/reflect/Type")]
	public interface IType : IJavaObject {
	}

	[Register ("java/lang/reflect/InvocationHandler")]
	public interface IInvocationHandler : IJavaObject {
	}

	[Register ("java/lang/reflect/Method", DoNotGenerateAcw = true)]
	public sealed class Method : Object {
		internal Method (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/reflect/Field", DoNotGenerateAcw = true)]
	public sealed class Field : Object {
		internal Field (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

namespace Java.Lang.Annotation {

	[Register ("java/lang/annotation/Annotation")]
	public interface IAnnotation : IJavaObject {
	}
}
