/*
 * Exposes the Java io.gsonfire.util.FieldNameResolver class to managed code as a sealed peer. Its
 * internal constructor lets it be built only around an existing Java reference. GetFieldName
 * passes a reflection Field across JNI by handle and calls the Java getFieldName method through
 * the shared _members table. It then converts the returned Java string into a managed one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Gsonfire.Util {
	[global::Android.Runtime.Register ("io/gsonfire/util/FieldNameResolver", DoNotGenerateAcw=true)]
	public sealed class FieldNameResolver : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal FieldNameResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// _members ties the JNI class name to this type, and class_ref, ThresholdClass and
		/// GetFieldName all resolve through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/gsonfire/util/FieldNameResolver", typeof (FieldNameResolver));

		// Metadata.xml XPath method reference: path="/api/package[@name='io.gsonfire.util']/class[@name='FieldNameResolver']/method[@name='getFieldName' and count(parameter)=1 and parameter[1][@type='java.lang.reflect.Field']]"
		[Register ("getFieldName", "(Ljava/lang/reflect/Field;)Ljava/lang/String;", "")]
		public unsafe string? GetFieldName (global::Java.Lang.Reflect.Field? @field)
		{
			const string __id = "getFieldName.(Ljava/lang/reflect/Field;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null field is sent as a zero handle, which the Java side receives as null.
			__args [0] = new JniArgumentValue ((@field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @field).Handle);
			// With TransferLocalRef, GetString takes ownership of the returned local reference and
			// releases it once the string is copied, so no JNI local reference is left behind.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
