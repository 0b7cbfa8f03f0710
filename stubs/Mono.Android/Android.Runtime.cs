// Stand-in for Mono.Android/Java.Interop: the Android.Runtime types that binding code calls.
// There is no Java VM here: JNI calls return the default value of their type (IntPtr.Zero for
// a reference, null for a wrapper object, string or array).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime {

	[Flags]
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
		DoNotRegister = 0x10,
	}

	// Names the Java class, method or field a managed member binds to.
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
			: this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	// Marks a parameter or return value whose int constants the binding turned into an enum.
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute {
	}

	public interface IJavaObject : IDisposable, IJavaPeerable {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	// One argument of an old-style JNIEnv.Call*Method call.
	public struct JValue {
		readonly long value;

		public JValue (bool value) { this.value = value ? 1 : 0; }
		public JValue (sbyte value) { this.value = value; }
		public JValue (char value) { this.value = value; }
		public JValue (short value) { this.value = value; }
		public JValue (int value) { this.value = value; }
		public JValue (long value) { this.value = value; }
		public JValue (float value) { this.value = BitConverter.SingleToInt32Bits (value); }
		public JValue (double value) { this.value = BitConverter.DoubleToInt64Bits (value); }
		public JValue (IntPtr value) { this.value = (long) value; }
		public JValue (IJavaObject value) { this.value = value == null ? 0 : (long) value.Handle; }
	}

	// The JNI entry points; each returns the default value of its type.
	public static unsafe class JNIEnv {
		public static IntPtr NewString (string text) => IntPtr.Zero;
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => null;

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static IntPtr NewGlobalRef (IntPtr jobject) => IntPtr.Zero;
		public static void DeleteGlobalRef (IntPtr jobject) { }

		public static IntPtr GetObjectClass (IntPtr jobject) => IntPtr.Zero;
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => false;
		public static string GetClassNameFromInstance (IntPtr jobject) => null;
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => IntPtr.Zero;

		public static IntPtr StartCreateInstance (string jniClassName, string constructorSignature, params JValue [] constructorParameters) => IntPtr.Zero;
		public static void FinishCreateInstance (IntPtr instance, string constructorSignature, params JValue [] constructorParameters) { }

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => IntPtr.Zero;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type = null) => null;

		public static IntPtr NewArray (bool [] array) => IntPtr.Zero;
		public static IntPtr NewArray (byte [] array) => IntPtr.Zero;
		public static IntPtr NewArray (char [] array) => IntPtr.Zero;
		public static IntPtr NewArray (short [] array) => IntPtr.Zero;
		public static IntPtr NewArray (int [] array) => IntPtr.Zero;
		public static IntPtr NewArray (long [] array) => IntPtr.Zero;
		public static IntPtr NewArray (float [] array) => IntPtr.Zero;
		public static IntPtr NewArray (double [] array) => IntPtr.Zero;
		public static IntPtr NewArray (string [] array) => IntPtr.Zero;
		public static IntPtr NewArray<T> (T [] array) => IntPtr.Zero;

		// Copies between a Java array and a managed one; with no Java array, the managed one
		// is left as it is.
		public static void CopyArray (IntPtr src, bool [] dest) { }
		public static void CopyArray (IntPtr src, byte [] dest) { }
		public static void CopyArray (IntPtr src, char [] dest) { }
		public static void CopyArray (IntPtr src, short [] dest) { }
		public static void CopyArray (IntPtr src, int [] dest) { }
		public static void CopyArray (IntPtr src, long [] dest) { }
		public static void CopyArray (IntPtr src, float [] dest) { }
		public static void CopyArray (IntPtr src, double [] dest) { }
		public static void CopyArray (IntPtr src, string [] dest) { }
		public static void CopyArray<T> (IntPtr src, T [] dest) { }
		public static void CopyArray (bool [] src, IntPtr dest) { }
		public static void CopyArray (byte [] src, IntPtr dest) { }
		public static void CopyArray (char [] src, IntPtr dest) { }
		public static void CopyArray (short [] src, IntPtr dest) { }
		public static void CopyArray (int [] src, IntPtr dest) { }
		public static void CopyArray (long [] src, IntPtr dest) { }
		public static void CopyArray (float [] src, IntPtr dest) { }
		public static void CopyArray (double [] src, IntPtr dest) { }
		public static void CopyArray (string [] src, IntPtr dest) { }
		public static void CopyArray<T> (T [] src, IntPtr dest) { }
	}

	public static class JNINativeWrapper {
		// Wraps a marshal method for registration with Java; here the delegate is used as is.
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class CharSequence {
		public static IntPtr ToLocalJniHandle (string value) => IntPtr.Zero;
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value) => value == null ? IntPtr.Zero : value.Handle;
	}

	// The wrappers for java.util collections; with no Java collection behind a handle,
	// FromJniHandle gives null and ToLocalJniHandle the null reference.
	public class JavaCollection : Java.Lang.Object {
		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (ICollection items) => IntPtr.Zero;
	}

	public class JavaList<T> : Java.Lang.Object {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IList<T> items) => IntPtr.Zero;
	}

	public class JavaSet<T> : Java.Lang.Object {
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => IntPtr.Zero;
	}

	public class JavaDictionary<K, V> : Java.Lang.Object {
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => IntPtr.Zero;
	}

	public class InputStreamAdapter : Java.Lang.Object {
		public static IntPtr ToLocalJniHandle (Stream value) => IntPtr.Zero;
	}

	public class InputStreamInvoker : Stream {
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;

		InputStreamInvoker () { }

		public override bool CanRead => false;
		public override bool CanSeek => false;
		public override bool CanWrite => false;
		public override long Length => throw new NotSupportedException ();
		public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
		public override void Flush () { }
		public override int Read (byte [] buffer, int offset, int count) => 0;
		public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
		public override void SetLength (long value) => throw new NotSupportedException ();
		public override void Write (byte [] buffer, int offset, int count) => throw new NotSupportedException ();
	}

	// Marks the assembly's Resource class; the one with IsApplication = true is the app's.
	[AttributeUsage (AttributeTargets.Assembly)]
	public sealed class ResourceDesignerAttribute : Attribute {
		public ResourceDesignerAttribute (string fullName)
		{
			FullName = fullName;
		}

		public string FullName { get; }
		public bool IsApplication { get; set; }
	}

	// Resource ids of libraries are renumbered at start by the app's Resource.UpdateIdValues();
	// the Resource.* classes call UpdateIdValues() from their static constructors. The first
	// call finds the loaded assembly marked [assembly: ResourceDesigner (..., IsApplication =
	// true)] and runs its Resource class's UpdateIdValues once.
	public static class ResourceIdManager {
		static bool id_values_updated;

		public static void UpdateIdValues ()
		{
			if (id_values_updated)
				return;
			id_values_updated = true;
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
				var designer = assembly.GetCustomAttributes<ResourceDesignerAttribute> ().FirstOrDefault (a => a.IsApplication);
				if (designer == null)
					continue;
				var update = assembly.GetType (designer.FullName)?.GetMethod ("UpdateIdValues", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
				update?.Invoke (null, null);
				return;
			}
		}
	}
}
