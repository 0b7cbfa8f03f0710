/*
 * Lets C# code use the Java class com/sun/jna/Pointer. Properties and methods forward to Java
 * fields, static methods and instance methods through the shared _members table, and each member
 * is found by a string joining its Java name and JNI signature. Arguments travel in a
 * stack-allocated JniArgumentValue array, and object results come back as JNI local references
 * that the wrapping call takes over. Virtual methods also have a cached delegate, named in their
 * Register attribute, whose n_ callback lets Java reach a managed override. Strings and arrays are
 * converted at the boundary, and non-null array arguments are copied back after the Java call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sun.Jna {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']"
	[global::Android.Runtime.Register ("com/sun/jna/Pointer", DoNotGenerateAcw=true)]
	public partial class Pointer : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/field[@name='SIZE']"
		[Register ("SIZE")]
		public static int Size {
			get {
				// Reads the Java static int field SIZE each time the property is read, with
				// nothing cached; the id SIZE.I pairs the field name with I, the JNI code for a
				// 32-bit int.
				return _members.StaticFields.GetInt32Value ("SIZE.I");
			}
		}

		/// <summary>
		/// Binds the Java instance field peer, of JNI type J (a 64-bit long), to a protected
		/// property, so only Pointer and its subclasses can read or change it from C#.
		/// </summary>
		[Register ("peer")]
		protected long Peer {
			get {
				// The get reads the field from this Java object on each call, so a value that Java
				// code wrote earlier is seen without any managed copy to refresh.
				return _members.InstanceFields.GetInt64Value ("peer.J", this);
			}
			set {
				// The set writes into the same Java field through the same id peer.J, so both
				// accessors depend on that id matching the Java field's name and type.
				_members.InstanceFields.SetValue ("peer.J", this, value);
			}
		}

		/// <summary>
		/// This is the single member table for the class. Fields, constructors and methods here,
		/// and in the partial files for Null and the long constructor, are all resolved through it
		/// by name-and-signature ids. Because it is static, every Pointer instance shares it, and
		/// it ties the Java class com/sun/jna/Pointer to the managed type Pointer.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sun/jna/Pointer", typeof (Pointer));

		internal static IntPtr class_ref {
			get {
				// Gives internal code the JNI class handle kept by _members; it is looked up on
				// each read rather than stored in this class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning _members lets the Java.Lang.Object base class use this class's member
			// table for calls made on a Pointer.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report the Java class and the managed type that
			// this binding covers, both taken from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating a new Java object; transfer
		/// states whether this wrapper takes over the reference. Because it is protected,
		/// subclasses can chain to it for the same purpose.
		/// </summary>
		protected Pointer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for Java calls to clear(long); it is created on the first GetClear_JHandler
		/// call and kept for later ones.
		/// </summary>
		static Delegate cb_clear_J;
		/// <summary>
		/// This is the connector named in the Register attribute on Clear. The runtime asks it for
		/// the delegate when a managed subclass overrides Clear, so that Java calls to clear reach
		/// n_Clear_J.
		/// </summary>
		static Delegate GetClear_JHandler ()
		{
			// The Action<IntPtr, IntPtr, long> cast fixes the shape that JNI calls with: the JNI
			// environment, the Java this, then the long argument, with no return value because the
			// Java method is void.
			if (cb_clear_J == null)
				cb_clear_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_Clear_J);
			// Later calls return the same delegate, so Java keeps calling one stable instance.
			return cb_clear_J;
		}

		/// <summary>
		/// Entry point from Java: jnienv and native__this come from JNI, and size is the Java long
		/// passed to clear.
		/// </summary>
		static void n_Clear_J (IntPtr jnienv, IntPtr native__this, long size)
		{
			// Uses DoNotTransfer because the Java caller still owns native__this. GetObject yields
			// the managed Pointer for it, so the virtual call that follows runs any managed
			// override.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear (size);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='clear' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("clear", "(J)V", "GetClear_JHandler")]
		public virtual unsafe void Clear (long size)
		{

			// The id clear.(J)V means method clear, one long argument (J) and a void result (V);
			// it has to match the signature in the Register attribute.
			const string __id = "clear.(J)V";
			// stackalloc keeps the argument block on the stack for this call only, which is why
			// the method needs the unsafe modifier; no heap allocation happens per call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (size);
			// Runs clear(long) on this object's Java handle; there is no result to convert.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='createConstant' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("createConstant", "(I)Lcom/sun/jna/Pointer;", "")]
		public static unsafe global::Com.Sun.Jna.Pointer CreateConstant (int peer)
		{
			// Static, so there is no cached delegate or n_ callback, because a static Java method
			// cannot be overridden by a managed subclass. The signature (I)Lcom/sun/jna/Pointer;
			// takes one int and returns a com.sun.jna.Pointer object.
			const string __id = "createConstant.(I)Lcom/sun/jna/Pointer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (peer);
			// StaticMethods calls the method on the class itself, with no instance handle.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef hands the returned local reference to GetObject, which takes it
			// over, so this method deletes nothing.
			return global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='createConstant' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("createConstant", "(J)Lcom/sun/jna/Pointer;", "")]
		public static unsafe global::Com.Sun.Jna.Pointer CreateConstant (long peer)
		{
			// C# overload resolution picks between the two CreateConstant methods by argument
			// type. CreateConstant(5) binds to the int overload with (I), while CreateConstant(5L)
			// or a long variable binds here with (J), so the two calls reach different Java
			// overloads.
			const string __id = "createConstant.(J)Lcom/sun/jna/Pointer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (peer);
			// Same call path as the int overload; only the argument stored in JniArgumentValue
			// differs, here a 64-bit long.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to dump(long, int), filled lazily by GetDump_JIHandler; the JI
		/// suffix mirrors the parameter codes.
		/// </summary>
		static Delegate cb_dump_JI;
		static Delegate GetDump_JIHandler ()
		{
			// The Func ends in IntPtr because the callback hands Java a JNI string reference, not
			// a managed string.
			if (cb_dump_JI == null)
				cb_dump_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, IntPtr>) n_Dump_JI);
			return cb_dump_JI;
		}

		/// <summary>
		/// Java passes offset as a long and size as an int, matching the (JI) part of the
		/// signature.
		/// </summary>
		static IntPtr n_Dump_JI (IntPtr jnienv, IntPtr native__this, long offset, int size)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString turns the managed string from Dump into a new Java string
			// reference, which becomes the value returned to Java.
			return JNIEnv.NewString (__this.Dump (offset, size));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='dump' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("dump", "(JI)Ljava/lang/String;", "GetDump_JIHandler")]
		public virtual unsafe string Dump (long offset, int size)
		{

			// dump.(JI)Ljava/lang/String; takes a long and then an int, and returns a
			// java.lang.String. __args follows that order, with offset in slot 0 and size in slot
			// 1.
			const string __id = "dump.(JI)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (size);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetString with TransferLocalRef builds the managed string and takes over the
			// returned local reference, so it is not left in the current JNI frame.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to getByte(long); its Func ends in sbyte because a Java byte is
		/// signed.
		/// </summary>
		static Delegate cb_getByte_J;
		static Delegate GetGetByte_JHandler ()
		{
			if (cb_getByte_J == null)
				cb_getByte_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, sbyte>) n_GetByte_J);
			return cb_getByte_J;
		}

		/// <summary>
		/// Called from Java with only the offset; the byte result goes back to Java as a primitive.
		/// </summary>
		static sbyte n_GetByte_J (IntPtr jnienv, IntPtr native__this, long offset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java byte passes through as sbyte with its sign intact, so -1 stays -1 rather than
			// becoming 255.
			return __this.GetByte (offset);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getByte' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getByte", "(J)B", "GetGetByte_JHandler")]
		public virtual unsafe sbyte GetByte (long offset)
		{

			// getByte.(J)B takes one long and returns one Java byte (B) in the range -128 to 127,
			// which is why the C# result is sbyte.
			const string __id = "getByte.(J)B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			// The primitive comes back directly; no reference is involved, so there is nothing to
			// release.
			var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate for Java calls to getByteArray(long, int), created on first request by
		/// GetGetByteArray_JIHandler.
		/// </summary>
		static Delegate cb_getByteArray_JI;
		static Delegate GetGetByteArray_JIHandler ()
		{
			if (cb_getByteArray_JI == null)
				cb_getByteArray_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, IntPtr>) n_GetByteArray_JI);
			return cb_getByteArray_JI;
		}

		static IntPtr n_GetByteArray_JI (IntPtr jnienv, IntPtr native__this, long offset, int arraySize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray turns the managed byte[] from the override into a new Java byte[], which
			// Java receives as the result.
			return JNIEnv.NewArray (__this.GetByteArray (offset, arraySize));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getByteArray' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("getByteArray", "(JI)[B", "GetGetByteArray_JIHandler")]
		public virtual unsafe byte[] GetByteArray (long offset, int arraySize)
		{

			// getByteArray.(JI)[B takes a long offset and an int count, and returns a byte array
			// ([B).
			const string __id = "getByteArray.(JI)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (arraySize);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetArray with typeof(byte) builds a managed byte[] from the Java array and takes
			// over its local reference. Signedness changes here: a Java element -1 has bits 0xFF
			// and reads as 255 in the byte[], while GetByte returns a Java -1 as sbyte -1.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Delegate for Java calls to getByteBuffer(long, long); both parameters are longs, hence
		/// JJ.
		/// </summary>
		static Delegate cb_getByteBuffer_JJ;
		static Delegate GetGetByteBuffer_JJHandler ()
		{
			if (cb_getByteBuffer_JJ == null)
				cb_getByteBuffer_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, IntPtr>) n_GetByteBuffer_JJ);
			return cb_getByteBuffer_JJ;
		}

		static IntPtr n_GetByteBuffer_JJ (IntPtr jnienv, IntPtr native__this, long offset, long length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives a local JNI reference for the managed ByteBuffer wrapper,
			// which is the form Java expects from an object-returning call.
			return JNIEnv.ToLocalJniHandle (__this.GetByteBuffer (offset, length));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getByteBuffer' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("getByteBuffer", "(JJ)Ljava/nio/ByteBuffer;", "GetGetByteBuffer_JJHandler")]
		public virtual unsafe global::Java.Nio.ByteBuffer GetByteBuffer (long offset, long length)
		{

			// getByteBuffer.(JJ)Ljava/nio/ByteBuffer; takes two longs and returns a
			// java.nio.ByteBuffer; slot 0 holds offset and slot 1 holds length.
			const string __id = "getByteBuffer.(JJ)Ljava/nio/ByteBuffer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (length);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Java buffer comes back wrapped as Java.Nio.ByteBuffer, which takes ownership of
			// the local reference through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to getChar(long); its Func returns a C# char.
		/// </summary>
		static Delegate cb_getChar_J;
		static Delegate GetGetChar_JHandler ()
		{
			if (cb_getChar_J == null)
				cb_getChar_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, char>) n_GetChar_J);
			return cb_getChar_J;
		}

		static char n_GetChar_J (IntPtr jnienv, IntPtr native__this, long offset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java char and C# char are both 16-bit UTF-16 code units, so the value crosses
			// without conversion.
			return __this.GetChar (offset);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getChar' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getChar", "(J)C", "GetGetChar_JHandler")]
		public virtual unsafe char GetChar (long offset)
		{

			// getChar.(J)C takes one long and returns one Java char (C); for example, a Java char
			// 0x41 arrives as C# 'A'.
			const string __id = "getChar.(J)C";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			var __rm = _members.InstanceMethods.InvokeVirtualCharMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate for Java calls to getCharArray(long, int).
		/// </summary>
		static Delegate cb_getCharArray_JI;
		static Delegate GetGetCharArray_JIHandler ()
		{
			if (cb_getCharArray_JI == null)
				cb_getCharArray_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, IntPtr>) n_GetCharArray_JI);
			return cb_getCharArray_JI;
		}

		static IntPtr n_GetCharArray_JI (IntPtr jnienv, IntPtr native__this, long offset, int arraySize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The char[] from the override becomes a new Java char[] through NewArray before it
			// returns to Java.
			return JNIEnv.NewArray (__this.GetCharArray (offset, arraySize));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getCharArray' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("getCharArray", "(JI)[C", "GetGetCharArray_JIHandler")]
		public virtual unsafe char[] GetCharArray (long offset, int arraySize)
		{

			// getCharArray.(JI)[C passes the count as a Java int, so it is limited to int range
			// like any Java array length.
			const string __id = "getCharArray.(JI)[C";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (arraySize);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// typeof(char) tells GetArray which managed element type to build, and the cast to
			// char[] matches that choice.
			return (char[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (char));
		}

		/// <summary>
		/// Delegate for Java calls to getDouble(long).
		/// </summary>
		static Delegate cb_getDouble_J;
		static Delegate GetGetDouble_JHandler ()
		{
			if (cb_getDouble_J == null)
				cb_getDouble_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, double>) n_GetDouble_J);
			return cb_getDouble_J;
		}

		static double n_GetDouble_J (IntPtr jnienv, IntPtr native__this, long offset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java double and C# double are both 64-bit IEEE 754 values, so no conversion happens.
			return __this.GetDouble (offset);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getDouble' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getDouble", "(J)D", "GetGetDouble_JHandler")]
		public virtual unsafe double GetDouble (long offset)
		{

			// getDouble.(J)D takes one long and returns one double (D), read through
			// InvokeVirtualDoubleMethod.
			const string __id = "getDouble.(J)D";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate for Java calls to getDoubleArray(long, int).
		/// </summary>
		static Delegate cb_getDoubleArray_JI;
		static Delegate GetGetDoubleArray_JIHandler ()
		{
			if (cb_getDoubleArray_JI == null)
				cb_getDoubleArray_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, IntPtr>) n_GetDoubleArray_JI);
			return cb_getDoubleArray_JI;
		}

		static IntPtr n_GetDoubleArray_JI (IntPtr jnienv, IntPtr native__this, long offset, int arraySize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's double[] becomes a new Java double[] for the Java caller.
			return JNIEnv.NewArray (__this.GetDoubleArray (offset, arraySize));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getDoubleArray' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("getDoubleArray", "(JI)[D", "GetGetDoubleArray_JIHandler")]
		public virtual unsafe double[] GetDoubleArray (long offset, int arraySize)
		{

			// getDoubleArray.(JI)[D takes a long offset and an int count, and returns a double
			// array.
			const string __id = "getDoubleArray.(JI)[D";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (arraySize);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The managed double[] is a CLR array built from the Java one, so later changes to it
			// do not reach the Java array.
			return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
		}

		/// <summary>
		/// Delegate for Java calls to getFloat(long).
		/// </summary>
		static Delegate cb_getFloat_J;
		static Delegate GetGetFloat_JHandler ()
		{
			if (cb_getFloat_J == null)
				cb_getFloat_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, float>) n_GetFloat_J);
			return cb_getFloat_J;
		}

		static float n_GetFloat_J (IntPtr jnienv, IntPtr native__this, long offset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java float and C# float are both 32-bit IEEE 754 values, so the callback returns the
			// value unchanged.
			return __this.GetFloat (offset);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getFloat' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getFloat", "(J)F", "GetGetFloat_JHandler")]
		public virtual unsafe float GetFloat (long offset)
		{

			// getFloat.(J)F uses F, the JNI code for a 32-bit float, which
			// InvokeVirtualSingleMethod names Single.
			const string __id = "getFloat.(J)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate for Java calls to getFloatArray(long, int).
		/// </summary>
		static Delegate cb_getFloatArray_JI;
		static Delegate GetGetFloatArray_JIHandler ()
		{
			if (cb_getFloatArray_JI == null)
				cb_getFloatArray_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, IntPtr>) n_GetFloatArray_JI);
			return cb_getFloatArray_JI;
		}

		static IntPtr n_GetFloatArray_JI (IntPtr jnienv, IntPtr native__this, long offset, int arraySize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray turns the managed float[] into a Java float[] for the caller.
			return JNIEnv.NewArray (__this.GetFloatArray (offset, arraySize));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getFloatArray' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("getFloatArray", "(JI)[F", "GetGetFloatArray_JIHandler")]
		public virtual unsafe float[] GetFloatArray (long offset, int arraySize)
		{

			// getFloatArray.(JI)[F takes a long offset and an int count, and returns a float
			// array.
			const string __id = "getFloatArray.(JI)[F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (arraySize);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetArray with typeof(float) takes over the returned local reference while it builds
			// the float[].
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		/// <summary>
		/// Delegate for Java calls to getInt(long).
		/// </summary>
		static Delegate cb_getInt_J;
		static Delegate GetGetInt_JHandler ()
		{
			if (cb_getInt_J == null)
				cb_getInt_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetInt_J);
			return cb_getInt_J;
		}

		static int n_GetInt_J (IntPtr jnienv, IntPtr native__this, long offset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java int and C# int are both 32-bit signed, so the result passes straight back.
			return __this.GetInt (offset);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getInt' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getInt", "(J)I", "GetGetInt_JHandler")]
		public virtual unsafe int GetInt (long offset)
		{

			const string __id = "getInt.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate for Java calls to getIntArray(long, int).
		/// </summary>
		static Delegate cb_getIntArray_JI;
		static Delegate GetGetIntArray_JIHandler ()
		{
			if (cb_getIntArray_JI == null)
				cb_getIntArray_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, IntPtr>) n_GetIntArray_JI);
			return cb_getIntArray_JI;
		}

		static IntPtr n_GetIntArray_JI (IntPtr jnienv, IntPtr native__this, long offset, int arraySize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int[] from the override goes back to Java as a new Java int[].
			return JNIEnv.NewArray (__this.GetIntArray (offset, arraySize));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getIntArray' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("getIntArray", "(JI)[I", "GetGetIntArray_JIHandler")]
		public virtual unsafe int[] GetIntArray (long offset, int arraySize)
		{

			const string __id = "getIntArray.(JI)[I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (arraySize);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		/// <summary>
		/// Delegate for Java calls to getLong(long). Both the argument and the result are 64-bit,
		/// which gives Func&lt;IntPtr, IntPtr, long, long&gt;.
		/// </summary>
		static Delegate cb_getLong_J;
		static Delegate GetGetLong_JHandler ()
		{
			if (cb_getLong_J == null)
				cb_getLong_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long>) n_GetLong_J);
			return cb_getLong_J;
		}

		static long n_GetLong_J (IntPtr jnienv, IntPtr native__this, long offset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java long and C# long are both 64-bit signed, so nothing is converted.
			return __this.GetLong (offset);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getLong' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getLong", "(J)J", "GetGetLong_JHandler")]
		public virtual unsafe long GetLong (long offset)
		{

			// In getLong.(J)J, the J inside the parentheses is the long offset and the J after
			// them is the long result.
			const string __id = "getLong.(J)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate for Java calls to getLongArray(long, int).
		/// </summary>
		static Delegate cb_getLongArray_JI;
		static Delegate GetGetLongArray_JIHandler ()
		{
			if (cb_getLongArray_JI == null)
				cb_getLongArray_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, IntPtr>) n_GetLongArray_JI);
			return cb_getLongArray_JI;
		}

		static IntPtr n_GetLongArray_JI (IntPtr jnienv, IntPtr native__this, long offset, int arraySize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray sends the override's long[] to Java as a new Java long[].
			return JNIEnv.NewArray (__this.GetLongArray (offset, arraySize));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getLongArray' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("getLongArray", "(JI)[J", "GetGetLongArray_JIHandler")]
		public virtual unsafe long[] GetLongArray (long offset, int arraySize)
		{

			// getLongArray.(JI)[J takes a long offset and an int count, and returns a long array.
			const string __id = "getLongArray.(JI)[J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (arraySize);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (long[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (long));
		}

		/// <summary>
		/// Delegate for Java calls to getNativeLong(long); it returns IntPtr because the result is
		/// a Java object reference.
		/// </summary>
		static Delegate cb_getNativeLong_J;
		static Delegate GetGetNativeLong_JHandler ()
		{
			if (cb_getNativeLong_J == null)
				cb_getNativeLong_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetNativeLong_J);
			return cb_getNativeLong_J;
		}

		static IntPtr n_GetNativeLong_J (IntPtr jnienv, IntPtr native__this, long offset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the NativeLong returned by the
			// override.
			return JNIEnv.ToLocalJniHandle (__this.GetNativeLong (offset));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getNativeLong' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getNativeLong", "(J)Lcom/sun/jna/NativeLong;", "GetGetNativeLong_JHandler")]
		public virtual unsafe global::Com.Sun.Jna.NativeLong GetNativeLong (long offset)
		{

			// getNativeLong.(J)Lcom/sun/jna/NativeLong; takes one long and returns a
			// com.sun.jna.NativeLong object.
			const string __id = "getNativeLong.(J)Lcom/sun/jna/NativeLong;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetObject wraps the returned reference as a managed NativeLong and takes it over
			// through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.NativeLong> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to getPointer(long).
		/// </summary>
		static Delegate cb_getPointer_J;
		static Delegate GetGetPointer_JHandler ()
		{
			if (cb_getPointer_J == null)
				cb_getPointer_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetPointer_J);
			return cb_getPointer_J;
		}

		static IntPtr n_GetPointer_J (IntPtr jnienv, IntPtr native__this, long offset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Pointer returned by the override goes back to Java as a local JNI reference.
			return JNIEnv.ToLocalJniHandle (__this.GetPointer (offset));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getPointer' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getPointer", "(J)Lcom/sun/jna/Pointer;", "GetGetPointer_JHandler")]
		public virtual unsafe global::Com.Sun.Jna.Pointer GetPointer (long offset)
		{

			// getPointer.(J)Lcom/sun/jna/Pointer; takes one long and returns another
			// com.sun.jna.Pointer.
			const string __id = "getPointer.(J)Lcom/sun/jna/Pointer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is wrapped as a managed Pointer through GetObject with TransferLocalRef,
			// the same path that CreateConstant uses for its result.
			return global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to the one-argument getPointerArray(long); the overload that
		/// also takes an int has its own field because its JNI signature differs.
		/// </summary>
		static Delegate cb_getPointerArray_J;
		static Delegate GetGetPointerArray_JHandler ()
		{
			if (cb_getPointerArray_J == null)
				cb_getPointerArray_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetPointerArray_J);
			return cb_getPointerArray_J;
		}

		static IntPtr n_GetPointerArray_J (IntPtr jnienv, IntPtr native__this, long offset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray<Pointer> is the generic form for object element types; it builds a Java
			// Pointer[] that holds the elements' handles.
			return JNIEnv.NewArray<global::Com.Sun.Jna.Pointer> (__this.GetPointerArray (offset));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getPointerArray' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getPointerArray", "(J)[Lcom/sun/jna/Pointer;", "GetGetPointerArray_JHandler")]
		public virtual unsafe global::Com.Sun.Jna.Pointer[] GetPointerArray (long offset)
		{

			// getPointerArray.(J)[Lcom/sun/jna/Pointer; takes a long and returns a Pointer array;
			// [Lcom/sun/jna/Pointer; is the JNI form of Pointer[].
			const string __id = "getPointerArray.(J)[Lcom/sun/jna/Pointer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetArray with typeof(Pointer) wraps each Java element as a managed Pointer inside a
			// new Pointer[].
			return (global::Com.Sun.Jna.Pointer[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sun.Jna.Pointer));
		}

		/// <summary>
		/// Delegate for Java calls to getPointerArray(long, int), the overload that also takes a
		/// count.
		/// </summary>
		static Delegate cb_getPointerArray_JI;
		static Delegate GetGetPointerArray_JIHandler ()
		{
			if (cb_getPointerArray_JI == null)
				cb_getPointerArray_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, IntPtr>) n_GetPointerArray_JI);
			return cb_getPointerArray_JI;
		}

		static IntPtr n_GetPointerArray_JI (IntPtr jnienv, IntPtr native__this, long offset, int arraySize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as the one-argument callback, except that arraySize is forwarded to
			// the override.
			return JNIEnv.NewArray<global::Com.Sun.Jna.Pointer> (__this.GetPointerArray (offset, arraySize));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getPointerArray' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("getPointerArray", "(JI)[Lcom/sun/jna/Pointer;", "GetGetPointerArray_JIHandler")]
		public virtual unsafe global::Com.Sun.Jna.Pointer[] GetPointerArray (long offset, int arraySize)
		{

			// For getPointerArray.(JI)[Lcom/sun/jna/Pointer;, GetPointerArray(0) binds to the (J)
			// overload and GetPointerArray(0, 3) binds to this one.
			const string __id = "getPointerArray.(JI)[Lcom/sun/jna/Pointer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (arraySize);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Java Pointer[] result is taken over with TransferLocalRef while its elements are
			// wrapped.
			return (global::Com.Sun.Jna.Pointer[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sun.Jna.Pointer));
		}

		/// <summary>
		/// Delegate for Java calls to getShort(long).
		/// </summary>
		static Delegate cb_getShort_J;
		static Delegate GetGetShort_JHandler ()
		{
			if (cb_getShort_J == null)
				cb_getShort_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, short>) n_GetShort_J);
			return cb_getShort_J;
		}

		static short n_GetShort_J (IntPtr jnienv, IntPtr native__this, long offset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java short and C# short are both signed 16-bit values in the range -32768 to 32767,
			// so the value passes unchanged.
			return __this.GetShort (offset);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getShort' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getShort", "(J)S", "GetGetShort_JHandler")]
		public virtual unsafe short GetShort (long offset)
		{

			// getShort.(J)S uses S, the JNI code for the short that InvokeVirtualInt16Method
			// returns.
			const string __id = "getShort.(J)S";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			var __rm = _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate for Java calls to getShortArray(long, int).
		/// </summary>
		static Delegate cb_getShortArray_JI;
		static Delegate GetGetShortArray_JIHandler ()
		{
			if (cb_getShortArray_JI == null)
				cb_getShortArray_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, IntPtr>) n_GetShortArray_JI);
			return cb_getShortArray_JI;
		}

		static IntPtr n_GetShortArray_JI (IntPtr jnienv, IntPtr native__this, long offset, int arraySize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The short[] from the override becomes a new Java short[] for the caller.
			return JNIEnv.NewArray (__this.GetShortArray (offset, arraySize));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getShortArray' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("getShortArray", "(JI)[S", "GetGetShortArray_JIHandler")]
		public virtual unsafe short[] GetShortArray (long offset, int arraySize)
		{

			// getShortArray.(JI)[S takes a long offset and an int count, and returns a short
			// array.
			const string __id = "getShortArray.(JI)[S";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (arraySize);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (short[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (short));
		}

		/// <summary>
		/// Delegate for Java calls to getString(long); there are three getString overloads, and
		/// each has its own field because the JNI signatures differ.
		/// </summary>
		static Delegate cb_getString_J;
		static Delegate GetGetString_JHandler ()
		{
			if (cb_getString_J == null)
				cb_getString_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetString_J);
			return cb_getString_J;
		}

		static IntPtr n_GetString_J (IntPtr jnienv, IntPtr native__this, long offset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the override's managed string into a Java string reference that is
			// returned to Java.
			return JNIEnv.NewString (__this.GetString (offset));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getString' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getString", "(J)Ljava/lang/String;", "GetGetString_JHandler")]
		public virtual unsafe string GetString (long offset)
		{

			// getString.(J)Ljava/lang/String; takes one long and returns a java.lang.String.
			const string __id = "getString.(J)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetString takes over the returned local reference while it converts it to a managed
			// string.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to getString(long, boolean); Z is the JNI code for boolean.
		/// </summary>
		static Delegate cb_getString_JZ;
		static Delegate GetGetString_JZHandler ()
		{
			if (cb_getString_JZ == null)
				cb_getString_JZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, IntPtr>) n_GetString_JZ);
			return cb_getString_JZ;
		}

		static IntPtr n_GetString_JZ (IntPtr jnienv, IntPtr native__this, long offset, bool wide)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// wide arrives as a JNI boolean already mapped to C# bool and is forwarded unchanged.
			return JNIEnv.NewString (__this.GetString (offset, wide));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getString' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Obsolete ("deprecated")]
		[Register ("getString", "(JZ)Ljava/lang/String;", "GetGetString_JZHandler")]
		public virtual unsafe string GetString (long offset, bool wide)
		{

			// The Obsolete attribute flags C# callers of this overload.
			// getString.(JZ)Ljava/lang/String; takes a long and a boolean.
			const string __id = "getString.(JZ)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (wide);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to getString(long, String); the second parameter crosses as a
		/// JNI reference (IntPtr).
		/// </summary>
		static Delegate cb_getString_JLjava_lang_String_;
		static Delegate GetGetString_JLjava_lang_String_Handler ()
		{
			if (cb_getString_JLjava_lang_String_ == null)
				cb_getString_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, IntPtr>) n_GetString_JLjava_lang_String_);
			return cb_getString_JLjava_lang_String_;
		}

		static IntPtr n_GetString_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_encoding)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The encoding reference belongs to the Java caller, so it is read with DoNotTransfer
			// and not deleted here.
			var encoding = JNIEnv.GetString (native_encoding, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetString (offset, encoding));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getString' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register ("getString", "(JLjava/lang/String;)Ljava/lang/String;", "GetGetString_JLjava_lang_String_Handler")]
		public virtual unsafe string GetString (long offset, string encoding)
		{
			// The encoding becomes a Java string local reference before the call. The finally
			// deletes it even when the Java method throws, so repeated calls do not pile up local
			// references in the JNI frame.
			IntPtr native_encoding = JNIEnv.NewString (encoding);
			try {
				const string __id = "getString.(JLjava/lang/String;)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (native_encoding);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is converted with TransferLocalRef inside the try, before the finally
				// releases native_encoding.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_encoding);
			}
		}

		/// <summary>
		/// Delegate for Java calls to getStringArray(long). Six getStringArray overloads follow,
		/// and each has its own field and handler because their JNI signatures differ.
		/// </summary>
		static Delegate cb_getStringArray_J;
		static Delegate GetGetStringArray_JHandler ()
		{
			if (cb_getStringArray_J == null)
				cb_getStringArray_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetStringArray_J);
			return cb_getStringArray_J;
		}

		static IntPtr n_GetStringArray_J (IntPtr jnienv, IntPtr native__this, long offset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray with a string[] builds a Java String[] to hand back to the Java caller.
			return JNIEnv.NewArray (__this.GetStringArray (offset));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getStringArray' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getStringArray", "(J)[Ljava/lang/String;", "GetGetStringArray_JHandler")]
		public virtual unsafe string[] GetStringArray (long offset)
		{

			// getStringArray.(J)[Ljava/lang/String; returns [Ljava/lang/String;, which is the JNI
			// form of String[].
			const string __id = "getStringArray.(J)[Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetArray with typeof(string) converts each Java string element and takes over the
			// array's local reference.
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Delegate for Java calls to getStringArray(long, boolean).
		/// </summary>
		static Delegate cb_getStringArray_JZ;
		static Delegate GetGetStringArray_JZHandler ()
		{
			if (cb_getStringArray_JZ == null)
				cb_getStringArray_JZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, IntPtr>) n_GetStringArray_JZ);
			return cb_getStringArray_JZ;
		}

		static IntPtr n_GetStringArray_JZ (IntPtr jnienv, IntPtr native__this, long offset, bool wide)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The boolean wide is forwarded as is, and the string[] result becomes a Java
			// String[].
			return JNIEnv.NewArray (__this.GetStringArray (offset, wide));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getStringArray' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Obsolete ("deprecated")]
		[Register ("getStringArray", "(JZ)[Ljava/lang/String;", "GetGetStringArray_JZHandler")]
		public virtual unsafe string[] GetStringArray (long offset, bool wide)
		{

			// Like the other string methods that take a boolean flag, this one is marked Obsolete;
			// getStringArray.(JZ) takes a long and a boolean.
			const string __id = "getStringArray.(JZ)[Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (wide);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Delegate for Java calls to getStringArray(long, int, boolean).
		/// </summary>
		static Delegate cb_getStringArray_JIZ;
		static Delegate GetGetStringArray_JIZHandler ()
		{
			if (cb_getStringArray_JIZ == null)
				cb_getStringArray_JIZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, bool, IntPtr>) n_GetStringArray_JIZ);
			return cb_getStringArray_JIZ;
		}

		/// <summary>
		/// Java passes offset, length and wide in that order, and the Func type lists them the same
		/// way after jnienv and native__this.
		/// </summary>
		static IntPtr n_GetStringArray_JIZ (IntPtr jnienv, IntPtr native__this, long offset, int length, bool wide)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetStringArray (offset, length, wide));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getStringArray' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Obsolete ("deprecated")]
		[Register ("getStringArray", "(JIZ)[Ljava/lang/String;", "GetGetStringArray_JIZHandler")]
		public virtual unsafe string[] GetStringArray (long offset, int length, bool wide)
		{

			// getStringArray.(JIZ) takes a long, an int and a boolean, so __args has three slots
			// in that order.
			const string __id = "getStringArray.(JIZ)[Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (length);
			__args [2] = new JniArgumentValue (wide);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Delegate for Java calls to getStringArray(long, int, String).
		/// </summary>
		static Delegate cb_getStringArray_JILjava_lang_String_;
		static Delegate GetGetStringArray_JILjava_lang_String_Handler ()
		{
			if (cb_getStringArray_JILjava_lang_String_ == null)
				cb_getStringArray_JILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, IntPtr, IntPtr>) n_GetStringArray_JILjava_lang_String_);
			return cb_getStringArray_JILjava_lang_String_;
		}

		static IntPtr n_GetStringArray_JILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long offset, int length, IntPtr native_encoding)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The encoding reference stays with the Java caller (DoNotTransfer) and is only read
			// into a managed string.
			var encoding = JNIEnv.GetString (native_encoding, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetStringArray (offset, length, encoding));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getStringArray' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("getStringArray", "(JILjava/lang/String;)[Ljava/lang/String;", "GetGetStringArray_JILjava_lang_String_Handler")]
		public virtual unsafe string[] GetStringArray (long offset, int length, string encoding)
		{
			// native_encoding is created before the try and deleted in its finally, which covers
			// both a normal return and a Java exception.
			IntPtr native_encoding = JNIEnv.NewString (encoding);
			try {
				const string __id = "getStringArray.(JILjava/lang/String;)[Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (length);
				__args [2] = new JniArgumentValue (native_encoding);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The String[] result is converted with TransferLocalRef before native_encoding is
				// released.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				JNIEnv.DeleteLocalRef (native_encoding);
			}
		}

		/// <summary>
		/// Delegate for Java calls to getStringArray(long, int).
		/// </summary>
		static Delegate cb_getStringArray_JI;
		static Delegate GetGetStringArray_JIHandler ()
		{
			if (cb_getStringArray_JI == null)
				cb_getStringArray_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, IntPtr>) n_GetStringArray_JI);
			return cb_getStringArray_JI;
		}

		static IntPtr n_GetStringArray_JI (IntPtr jnienv, IntPtr native__this, long offset, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// length is forwarded unchanged, and the managed string[] result goes back as a Java
			// String[].
			return JNIEnv.NewArray (__this.GetStringArray (offset, length));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getStringArray' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("getStringArray", "(JI)[Ljava/lang/String;", "GetGetStringArray_JIHandler")]
		public virtual unsafe string[] GetStringArray (long offset, int length)
		{

			// C# picks among the int-count forms by argument types. GetStringArray(0, 4) lands
			// here on (JI), GetStringArray(0, 4, true) goes to the obsolete (JIZ) form, and
			// GetStringArray(0, 4, enc), where enc is a string, goes to the encoding form.
			const string __id = "getStringArray.(JI)[Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (length);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Delegate for Java calls to getStringArray(long, String).
		/// </summary>
		static Delegate cb_getStringArray_JLjava_lang_String_;
		static Delegate GetGetStringArray_JLjava_lang_String_Handler ()
		{
			if (cb_getStringArray_JLjava_lang_String_ == null)
				cb_getStringArray_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, IntPtr>) n_GetStringArray_JLjava_lang_String_);
			return cb_getStringArray_JLjava_lang_String_;
		}

		static IntPtr n_GetStringArray_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_encoding)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var encoding = JNIEnv.GetString (native_encoding, JniHandleOwnership.DoNotTransfer);
			// The encoding is read from the caller's reference without taking it over, then passed
			// with offset to the override.
			return JNIEnv.NewArray (__this.GetStringArray (offset, encoding));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getStringArray' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register ("getStringArray", "(JLjava/lang/String;)[Ljava/lang/String;", "GetGetStringArray_JLjava_lang_String_Handler")]
		public virtual unsafe string[] GetStringArray (long offset, string encoding)
		{
			// GetStringArray(0, null) resolves to this overload, because null converts to string
			// but not to bool or int. The encoding reference made here is released in the finally.
			IntPtr native_encoding = JNIEnv.NewString (encoding);
			try {
				const string __id = "getStringArray.(JLjava/lang/String;)[Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (native_encoding);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				JNIEnv.DeleteLocalRef (native_encoding);
			}
		}

		/// <summary>
		/// Delegate for Java calls to getWideString(long).
		/// </summary>
		static Delegate cb_getWideString_J;
		static Delegate GetGetWideString_JHandler ()
		{
			if (cb_getWideString_J == null)
				cb_getWideString_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetWideString_J);
			return cb_getWideString_J;
		}

		static IntPtr n_GetWideString_J (IntPtr jnienv, IntPtr native__this, long offset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the override's result into a Java string.
			return JNIEnv.NewString (__this.GetWideString (offset));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getWideString' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getWideString", "(J)Ljava/lang/String;", "GetGetWideString_JHandler")]
		public virtual unsafe string GetWideString (long offset)
		{

			// getWideString.(J)Ljava/lang/String; has the same shape as getString(long) but names
			// a different Java method, which is reached through its own id.
			const string __id = "getWideString.(J)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to getWideStringArray(long).
		/// </summary>
		static Delegate cb_getWideStringArray_J;
		static Delegate GetGetWideStringArray_JHandler ()
		{
			if (cb_getWideStringArray_J == null)
				cb_getWideStringArray_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetWideStringArray_J);
			return cb_getWideStringArray_J;
		}

		static IntPtr n_GetWideStringArray_J (IntPtr jnienv, IntPtr native__this, long offset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string[] from the override is sent back as a Java String[].
			return JNIEnv.NewArray (__this.GetWideStringArray (offset));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getWideStringArray' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getWideStringArray", "(J)[Ljava/lang/String;", "GetGetWideStringArray_JHandler")]
		public virtual unsafe string[] GetWideStringArray (long offset)
		{

			// getWideStringArray.(J)[Ljava/lang/String; takes one long and returns a String[].
			const string __id = "getWideStringArray.(J)[Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Delegate for Java calls to getWideStringArray(long, int).
		/// </summary>
		static Delegate cb_getWideStringArray_JI;
		static Delegate GetGetWideStringArray_JIHandler ()
		{
			if (cb_getWideStringArray_JI == null)
				cb_getWideStringArray_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, IntPtr>) n_GetWideStringArray_JI);
			return cb_getWideStringArray_JI;
		}

		static IntPtr n_GetWideStringArray_JI (IntPtr jnienv, IntPtr native__this, long offset, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// length is passed on to the override together with the offset.
			return JNIEnv.NewArray (__this.GetWideStringArray (offset, length));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='getWideStringArray' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("getWideStringArray", "(JI)[Ljava/lang/String;", "GetGetWideStringArray_JIHandler")]
		public virtual unsafe string[] GetWideStringArray (long offset, int length)
		{

			// For getWideStringArray.(JI)[Ljava/lang/String;, GetWideStringArray(0) goes to the
			// (J) form and GetWideStringArray(0, 2) comes here.
			const string __id = "getWideStringArray.(JI)[Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (length);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Delegate for Java calls to indexOf(long, byte); its Func ends in long, the Java result
		/// type.
		/// </summary>
		static Delegate cb_indexOf_JB;
		static Delegate GetIndexOf_JBHandler ()
		{
			if (cb_indexOf_JB == null)
				cb_indexOf_JB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, sbyte, long>) n_IndexOf_JB);
			return cb_indexOf_JB;
		}

		static long n_IndexOf_JB (IntPtr jnienv, IntPtr native__this, long offset, sbyte value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// value arrives as a signed Java byte, and the long result returns to Java as a
			// primitive with no reference to manage.
			return __this.IndexOf (offset, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='indexOf' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='byte']]"
		[Register ("indexOf", "(JB)J", "GetIndexOf_JBHandler")]
		public virtual unsafe long IndexOf (long offset, sbyte value)
		{

			// indexOf.(JB)J takes a long and a byte, and returns a long. A byte value above 127
			// has to be passed as sbyte; for example, unchecked((sbyte)0xFF) is -1.
			const string __id = "indexOf.(JB)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='nativeValue' and count(parameter)=1 and parameter[1][@type='com.sun.jna.Pointer']]"
		[Register ("nativeValue", "(Lcom/sun/jna/Pointer;)J", "")]
		public static unsafe long NativeValue (global::Com.Sun.Jna.Pointer p)
		{
			// Static, so Java cannot route it back through a managed override and no delegate
			// exists. nativeValue.(Lcom/sun/jna/Pointer;)J takes a Pointer and returns a long.
			const string __id = "nativeValue.(Lcom/sun/jna/Pointer;)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null p goes to Java as IntPtr.Zero, a Java null. Otherwise the cast to
			// Java.Lang.Object reads the base Handle even if a subclass hides it with new.
			__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
			// InvokeInt64Method returns the Java long as a C# long, with no reference to release.
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='nativeValue' and count(parameter)=2 and parameter[1][@type='com.sun.jna.Pointer'] and parameter[2][@type='long']]"
		[Register ("nativeValue", "(Lcom/sun/jna/Pointer;J)V", "")]
		public static unsafe void NativeValue (global::Com.Sun.Jna.Pointer p, long value)
		{
			// nativeValue.(Lcom/sun/jna/Pointer;J)V shares its Java name with the getter above. C#
			// tells the two apart by argument count, and this form returns nothing.
			const string __id = "nativeValue.(Lcom/sun/jna/Pointer;J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
			__args [1] = new JniArgumentValue (value);
			// StaticMethods.InvokeVoidMethod needs no instance; p is only an argument here.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Delegate for Java calls to read(long, byte[], int, int); Jarray in the name marks the
		/// array parameter.
		/// </summary>
		static Delegate cb_read_JarrayBII;
		static Delegate GetRead_JarrayBIIHandler ()
		{
			if (cb_read_JarrayBII == null)
				cb_read_JarrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, int, int>) n_Read_JarrayBII);
			return cb_read_JarrayBII;
		}

		/// <summary>
		/// Java calls here when a managed subclass overrides Read for byte arrays. buf starts as a
		/// managed copy of the Java array, the override fills it, and the copy afterwards writes
		/// its contents into native_buf so the Java caller sees them.
		/// </summary>
		static void n_Read_JarrayBII (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_buf, int index, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves native_buf owned by the Java caller; only its contents are
			// read.
			var buf = (byte[]) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Read (offset, buf, index, length);
			// When buf is null there is nothing to write back, so the copy is skipped.
			if (buf != null)
				JNIEnv.CopyArray (buf, native_buf);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='read' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("read", "(J[BII)V", "GetRead_JarrayBIIHandler")]
		public virtual unsafe void Read (long offset, byte[] buf, int index, int length)
		{
			// The whole managed array, not only the slice from index for length elements, goes
			// into a new Java array. For a buf of 8 bytes with index 2 and length 3, all 8 go out
			// and all 8 come back in the finally.
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				const string __id = "read.(J[BII)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (offset);
				// The Java array travels as a reference, followed by index and length as Java
				// ints, matching read.(J[BII)V.
				__args [1] = new JniArgumentValue (native_buf);
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy-back and release sit in finally, so buf is refreshed and native_buf
				// deleted even when the Java call throws; for a null buf both steps are skipped.
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to read(long, char[], int, int).
		/// </summary>
		static Delegate cb_read_JarrayCII;
		static Delegate GetRead_JarrayCIIHandler ()
		{
			if (cb_read_JarrayCII == null)
				cb_read_JarrayCII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, int, int>) n_Read_JarrayCII);
			return cb_read_JarrayCII;
		}

		static void n_Read_JarrayCII (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_buf, int index, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java char[] is read into a managed char[] without taking over native_buf.
			var buf = (char[]) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (char));
			__this.Read (offset, buf, index, length);
			// The override's writes to buf are copied into the Java array so the caller sees them.
			if (buf != null)
				JNIEnv.CopyArray (buf, native_buf);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='read' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='char[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("read", "(J[CII)V", "GetRead_JarrayCIIHandler")]
		public virtual unsafe void Read (long offset, char[] buf, int index, int length)
		{
			// Same round trip as the byte Read: the full char[] is copied to a new Java array,
			// read into, then copied back.
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				// read.(J[CII)V differs from the byte form only by the element code C.
				const string __id = "read.(J[CII)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (native_buf);
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// buf and native_buf are synchronised and released only when buf is not null.
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to read(long, Pointer[], int, int).
		/// </summary>
		static Delegate cb_read_JarrayLcom_sun_jna_Pointer_II;
		static Delegate GetRead_JarrayLcom_sun_jna_Pointer_IIHandler ()
		{
			if (cb_read_JarrayLcom_sun_jna_Pointer_II == null)
				cb_read_JarrayLcom_sun_jna_Pointer_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, int, int>) n_Read_JarrayLcom_sun_jna_Pointer_II);
			return cb_read_JarrayLcom_sun_jna_Pointer_II;
		}

		static void n_Read_JarrayLcom_sun_jna_Pointer_II (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_buf, int index, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Pointer[] becomes a managed Pointer[] of wrappers, and the array reference
			// stays owned by the Java caller.
			var buf = (global::Com.Sun.Jna.Pointer[]) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Sun.Jna.Pointer));
			__this.Read (offset, buf, index, length);
			// CopyArray<Pointer> writes the elements back as Java references, so a Pointer that
			// the override stored in buf appears in the Java array.
			if (buf != null)
				JNIEnv.CopyArray<global::Com.Sun.Jna.Pointer> (buf, native_buf);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='read' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='com.sun.jna.Pointer[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("read", "(J[Lcom/sun/jna/Pointer;II)V", "GetRead_JarrayLcom_sun_jna_Pointer_IIHandler")]
		public virtual unsafe void Read (long offset, global::Com.Sun.Jna.Pointer[] buf, int index, int length)
		{
			// NewArray<Pointer> builds a Java Pointer[] from the handles of buf's elements.
			IntPtr native_buf = JNIEnv.NewArray<global::Com.Sun.Jna.Pointer> (buf);
			try {
				// [Lcom/sun/jna/Pointer; is the JNI form of Pointer[], and the id must match the
				// Java method exactly for _members to find it.
				const string __id = "read.(J[Lcom/sun/jna/Pointer;II)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (native_buf);
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (buf != null) {
					// The generic CopyArray<Pointer> refreshes buf's elements from the Java array
					// after the call.
					JNIEnv.CopyArray<global::Com.Sun.Jna.Pointer> (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to read(long, double[], int, int).
		/// </summary>
		static Delegate cb_read_JarrayDII;
		static Delegate GetRead_JarrayDIIHandler ()
		{
			if (cb_read_JarrayDII == null)
				cb_read_JarrayDII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, int, int>) n_Read_JarrayDII);
			return cb_read_JarrayDII;
		}

		static void n_Read_JarrayDII (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_buf, int index, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// native_buf is read into a managed double[], and the Java caller keeps ownership of
			// the array reference.
			var buf = (double[]) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (double));
			__this.Read (offset, buf, index, length);
			// Values that the override wrote into buf go back into the Java double[].
			if (buf != null)
				JNIEnv.CopyArray (buf, native_buf);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='read' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='double[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("read", "(J[DII)V", "GetRead_JarrayDIIHandler")]
		public virtual unsafe void Read (long offset, double[] buf, int index, int length)
		{
			// The full double[] crosses both ways. index and length are not checked on the managed
			// side, so whether index 5 with length 10 fits a 12-element buf is left to the Java
			// method.
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				// In read.(J[DII)V, D marks the double element type.
				const string __id = "read.(J[DII)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (native_buf);
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to read(long, float[], int, int).
		/// </summary>
		static Delegate cb_read_JarrayFII;
		static Delegate GetRead_JarrayFIIHandler ()
		{
			if (cb_read_JarrayFII == null)
				cb_read_JarrayFII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, int, int>) n_Read_JarrayFII);
			return cb_read_JarrayFII;
		}

		static void n_Read_JarrayFII (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_buf, int index, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java float[] is read without taking over its reference.
			var buf = (float[]) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.Read (offset, buf, index, length);
			// The override's float values are copied back into the Java array.
			if (buf != null)
				JNIEnv.CopyArray (buf, native_buf);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='read' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='float[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("read", "(J[FII)V", "GetRead_JarrayFIIHandler")]
		public virtual unsafe void Read (long offset, float[] buf, int index, int length)
		{
			// The float[] is sent whole and copied back whole after the call.
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				// In read.(J[FII)V, F marks float elements.
				const string __id = "read.(J[FII)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (native_buf);
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// When buf is set, the finally keeps buf in step with native_buf and deletes the
				// local reference.
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to read(long, int[], int, int).
		/// </summary>
		static Delegate cb_read_JarrayIII;
		static Delegate GetRead_JarrayIIIHandler ()
		{
			if (cb_read_JarrayIII == null)
				cb_read_JarrayIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, int, int>) n_Read_JarrayIII);
			return cb_read_JarrayIII;
		}

		static void n_Read_JarrayIII (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_buf, int index, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed int[] from the Java caller's array and leaves ownership with Java.
			var buf = (int[]) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.Read (offset, buf, index, length);
			if (buf != null)
				JNIEnv.CopyArray (buf, native_buf);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='read' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("read", "(J[III)V", "GetRead_JarrayIIIHandler")]
		public virtual unsafe void Read (long offset, int[] buf, int index, int length)
		{
			// An int[] of 4 elements goes to Java as 4 ints and 4 come back, whatever index and
			// length say.
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				const string __id = "read.(J[III)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (native_buf);
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to read(long, long[], int, int).
		/// </summary>
		static Delegate cb_read_JarrayJII;
		static Delegate GetRead_JarrayJIIHandler ()
		{
			if (cb_read_JarrayJII == null)
				cb_read_JarrayJII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, int, int>) n_Read_JarrayJII);
			return cb_read_JarrayJII;
		}

		static void n_Read_JarrayJII (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_buf, int index, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java long[] is read into a managed long[], and Java keeps the array reference.
			var buf = (long[]) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (long));
			__this.Read (offset, buf, index, length);
			if (buf != null)
				JNIEnv.CopyArray (buf, native_buf);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='read' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("read", "(J[JII)V", "GetRead_JarrayJIIHandler")]
		public virtual unsafe void Read (long offset, long[] buf, int index, int length)
		{
			// Round trip for long[]: the array is copied out before the call and back in the
			// finally.
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				// In read.(J[JII)V, [J is long[], so J appears both for the offset and for the
				// element type.
				const string __id = "read.(J[JII)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (native_buf);
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to read(long, short[], int, int).
		/// </summary>
		static Delegate cb_read_JarraySII;
		static Delegate GetRead_JarraySIIHandler ()
		{
			if (cb_read_JarraySII == null)
				cb_read_JarraySII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, int, int>) n_Read_JarraySII);
			return cb_read_JarraySII;
		}

		static void n_Read_JarraySII (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_buf, int index, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed short[] from the Java array without taking it over.
			var buf = (short[]) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (short));
			__this.Read (offset, buf, index, length);
			if (buf != null)
				JNIEnv.CopyArray (buf, native_buf);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='read' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='short[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("read", "(J[SII)V", "GetRead_JarraySIIHandler")]
		public virtual unsafe void Read (long offset, short[] buf, int index, int length)
		{
			// The short[] round trip matches the other Read overloads; all eight differ only in
			// element type.
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				// In read.(J[SII)V, [S is short[].
				const string __id = "read.(J[SII)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (native_buf);
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to setByte(long, byte); it is an Action because nothing is
		/// returned.
		/// </summary>
		static Delegate cb_setByte_JB;
		static Delegate GetSetByte_JBHandler ()
		{
			if (cb_setByte_JB == null)
				cb_setByte_JB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, sbyte>) n_SetByte_JB);
			return cb_setByte_JB;
		}

		static void n_SetByte_JB (IntPtr jnienv, IntPtr native__this, long offset, sbyte value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The signed Java byte is passed to the override as sbyte.
			__this.SetByte (offset, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='setByte' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='byte']]"
		[Register ("setByte", "(JB)V", "GetSetByte_JBHandler")]
		public virtual unsafe void SetByte (long offset, sbyte value)
		{

			// For setByte.(JB)V, an unsigned value such as 200 has to be passed as
			// unchecked((sbyte)200), which is -56 with the same bit pattern.
			const string __id = "setByte.(JB)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for Java calls to setChar(long, char).
		/// </summary>
		static Delegate cb_setChar_JC;
		static Delegate GetSetChar_JCHandler ()
		{
			if (cb_setChar_JC == null)
				cb_setChar_JC = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, char>) n_SetChar_JC);
			return cb_setChar_JC;
		}

		static void n_SetChar_JC (IntPtr jnienv, IntPtr native__this, long offset, char value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetChar (offset, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='setChar' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='char']]"
		[Register ("setChar", "(JC)V", "GetSetChar_JCHandler")]
		public virtual unsafe void SetChar (long offset, char value)
		{

			// setChar.(JC)V takes a long offset and then one 16-bit char.
			const string __id = "setChar.(JC)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for Java calls to setDouble(long, double).
		/// </summary>
		static Delegate cb_setDouble_JD;
		static Delegate GetSetDouble_JDHandler ()
		{
			if (cb_setDouble_JD == null)
				cb_setDouble_JD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, double>) n_SetDouble_JD);
			return cb_setDouble_JD;
		}

		static void n_SetDouble_JD (IntPtr jnienv, IntPtr native__this, long offset, double value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDouble (offset, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='setDouble' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='double']]"
		[Register ("setDouble", "(JD)V", "GetSetDouble_JDHandler")]
		public virtual unsafe void SetDouble (long offset, double value)
		{

			// For setDouble.(JD)V, a float or int argument converts implicitly to double, so
			// SetDouble(0, 2) sends 2.0.
			const string __id = "setDouble.(JD)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for Java calls to setFloat(long, float).
		/// </summary>
		static Delegate cb_setFloat_JF;
		static Delegate GetSetFloat_JFHandler ()
		{
			if (cb_setFloat_JF == null)
				cb_setFloat_JF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, float>) n_SetFloat_JF);
			return cb_setFloat_JF;
		}

		static void n_SetFloat_JF (IntPtr jnienv, IntPtr native__this, long offset, float value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFloat (offset, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='setFloat' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='float']]"
		[Register ("setFloat", "(JF)V", "GetSetFloat_JFHandler")]
		public virtual unsafe void SetFloat (long offset, float value)
		{

			// For setFloat.(JF)V, C# rejects SetFloat(0, 1.5) because a double does not convert
			// implicitly to float, so 1.5f is needed.
			const string __id = "setFloat.(JF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for Java calls to setInt(long, int).
		/// </summary>
		static Delegate cb_setInt_JI;
		static Delegate GetSetInt_JIHandler ()
		{
			if (cb_setInt_JI == null)
				cb_setInt_JI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int>) n_SetInt_JI);
			return cb_setInt_JI;
		}

		static void n_SetInt_JI (IntPtr jnienv, IntPtr native__this, long offset, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetInt (offset, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='setInt' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("setInt", "(JI)V", "GetSetInt_JIHandler")]
		public virtual unsafe void SetInt (long offset, int value)
		{

			// For setInt.(JI)V, C# rejects SetInt(0, 5L) because long does not convert implicitly
			// to int.
			const string __id = "setInt.(JI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for Java calls to setLong(long, long).
		/// </summary>
		static Delegate cb_setLong_JJ;
		static Delegate GetSetLong_JJHandler ()
		{
			if (cb_setLong_JJ == null)
				cb_setLong_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_SetLong_JJ);
			return cb_setLong_JJ;
		}

		static void n_SetLong_JJ (IntPtr jnienv, IntPtr native__this, long offset, long value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLong (offset, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='setLong' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("setLong", "(JJ)V", "GetSetLong_JJHandler")]
		public virtual unsafe void SetLong (long offset, long value)
		{

			// setLong.(JJ)V takes a long offset and a long value. An int converts implicitly, so
			// SetLong(8, 1) sends 1 as a 64-bit value.
			const string __id = "setLong.(JJ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for Java calls to setMemory(long, long, byte).
		/// </summary>
		static Delegate cb_setMemory_JJB;
		static Delegate GetSetMemory_JJBHandler ()
		{
			if (cb_setMemory_JJB == null)
				cb_setMemory_JJB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, sbyte>) n_SetMemory_JJB);
			return cb_setMemory_JJB;
		}

		static void n_SetMemory_JJB (IntPtr jnienv, IntPtr native__this, long offset, long length, sbyte value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// offset, length and value reach the override in the order that Java passed them.
			__this.SetMemory (offset, length, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='setMemory' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='byte']]"
		[Register ("setMemory", "(JJB)V", "GetSetMemory_JJBHandler")]
		public virtual unsafe void SetMemory (long offset, long length, sbyte value)
		{

			// setMemory.(JJB)V takes two longs, offset then length, and one signed byte; __args
			// keeps that order in its three slots.
			const string __id = "setMemory.(JJB)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (length);
			__args [2] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for Java calls to setNativeLong(long, NativeLong).
		/// </summary>
		static Delegate cb_setNativeLong_JLcom_sun_jna_NativeLong_;
		static Delegate GetSetNativeLong_JLcom_sun_jna_NativeLong_Handler ()
		{
			if (cb_setNativeLong_JLcom_sun_jna_NativeLong_ == null)
				cb_setNativeLong_JLcom_sun_jna_NativeLong_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_SetNativeLong_JLcom_sun_jna_NativeLong_);
			return cb_setNativeLong_JLcom_sun_jna_NativeLong_;
		}

		static void n_SetNativeLong_JLcom_sun_jna_NativeLong_ (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// native_value is wrapped with DoNotTransfer, so the Java caller keeps its reference.
			var value = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.NativeLong> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetNativeLong (offset, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='setNativeLong' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='com.sun.jna.NativeLong']]"
		[Register ("setNativeLong", "(JLcom/sun/jna/NativeLong;)V", "GetSetNativeLong_JLcom_sun_jna_NativeLong_Handler")]
		public virtual unsafe void SetNativeLong (long offset, global::Com.Sun.Jna.NativeLong value)
		{

			// setNativeLong.(JLcom/sun/jna/NativeLong;)V takes a long and a NativeLong object, and
			// returns nothing.
			const string __id = "setNativeLong.(JLcom/sun/jna/NativeLong;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			// A null value is sent as IntPtr.Zero, a Java null. No local reference is created, so
			// nothing needs releasing.
			__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for Java calls to setPointer(long, Pointer).
		/// </summary>
		static Delegate cb_setPointer_JLcom_sun_jna_Pointer_;
		static Delegate GetSetPointer_JLcom_sun_jna_Pointer_Handler ()
		{
			if (cb_setPointer_JLcom_sun_jna_Pointer_ == null)
				cb_setPointer_JLcom_sun_jna_Pointer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_SetPointer_JLcom_sun_jna_Pointer_);
			return cb_setPointer_JLcom_sun_jna_Pointer_;
		}

		static void n_SetPointer_JLcom_sun_jna_Pointer_ (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Pointer argument is wrapped without taking over Java's reference to it.
			var value = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetPointer (offset, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='setPointer' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='com.sun.jna.Pointer']]"
		[Register ("setPointer", "(JLcom/sun/jna/Pointer;)V", "GetSetPointer_JLcom_sun_jna_Pointer_Handler")]
		public virtual unsafe void SetPointer (long offset, global::Com.Sun.Jna.Pointer value)
		{

			// setPointer.(JLcom/sun/jna/Pointer;)V takes a long and a Pointer, and returns
			// nothing.
			const string __id = "setPointer.(JLcom/sun/jna/Pointer;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			// value is passed by its existing handle, or IntPtr.Zero for null, so no reference is
			// created or released.
			__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for Java calls to setShort(long, short).
		/// </summary>
		static Delegate cb_setShort_JS;
		static Delegate GetSetShort_JSHandler ()
		{
			if (cb_setShort_JS == null)
				cb_setShort_JS = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, short>) n_SetShort_JS);
			return cb_setShort_JS;
		}

		static void n_SetShort_JS (IntPtr jnienv, IntPtr native__this, long offset, short value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetShort (offset, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='setShort' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='short']]"
		[Register ("setShort", "(JS)V", "GetSetShort_JSHandler")]
		public virtual unsafe void SetShort (long offset, short value)
		{

			// For setShort.(JS)V, a constant int in range converts to short, so SetShort(0, 100)
			// is accepted, but an int variable needs a cast.
			const string __id = "setShort.(JS)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for Java calls to setString(long, WString); there are four setString overloads,
		/// and each has its own field.
		/// </summary>
		static Delegate cb_setString_JLcom_sun_jna_WString_;
		static Delegate GetSetString_JLcom_sun_jna_WString_Handler ()
		{
			if (cb_setString_JLcom_sun_jna_WString_ == null)
				cb_setString_JLcom_sun_jna_WString_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_SetString_JLcom_sun_jna_WString_);
			return cb_setString_JLcom_sun_jna_WString_;
		}

		static void n_SetString_JLcom_sun_jna_WString_ (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The WString argument is wrapped with DoNotTransfer, so the Java caller keeps the
			// reference.
			var value = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.WString> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetString (offset, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='setString' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='com.sun.jna.WString']]"
		[Register ("setString", "(JLcom/sun/jna/WString;)V", "GetSetString_JLcom_sun_jna_WString_Handler")]
		public virtual unsafe void SetString (long offset, global::Com.Sun.Jna.WString value)
		{

			// This overload takes a Com.Sun.Jna.WString object, which is passed by its handle,
			// (JLcom/sun/jna/WString;)V, with no string conversion.
			const string __id = "setString.(JLcom/sun/jna/WString;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			// C# rejects SetString(0, null) as ambiguous between this overload and the string one;
			// a cast such as (WString)null picks this one.
			__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for Java calls to setString(long, String).
		/// </summary>
		static Delegate cb_setString_JLjava_lang_String_;
		static Delegate GetSetString_JLjava_lang_String_Handler ()
		{
			if (cb_setString_JLjava_lang_String_ == null)
				cb_setString_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_SetString_JLjava_lang_String_);
			return cb_setString_JLjava_lang_String_;
		}

		static void n_SetString_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is read into a managed string, and its reference stays with the
			// caller.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetString (offset, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='setString' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register ("setString", "(JLjava/lang/String;)V", "GetSetString_JLjava_lang_String_Handler")]
		public virtual unsafe void SetString (long offset, string value)
		{
			// The C# string becomes a Java string local reference before the call and is deleted
			// in the finally.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				const string __id = "setString.(JLjava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate for Java calls to setString(long, String, boolean).
		/// </summary>
		static Delegate cb_setString_JLjava_lang_String_Z;
		static Delegate GetSetString_JLjava_lang_String_ZHandler ()
		{
			if (cb_setString_JLjava_lang_String_Z == null)
				cb_setString_JLjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, bool>) n_SetString_JLjava_lang_String_Z);
			return cb_setString_JLjava_lang_String_Z;
		}

		static void n_SetString_JLjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_value, bool wide)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetString (offset, value, wide);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='setString' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Obsolete ("deprecated")]
		[Register ("setString", "(JLjava/lang/String;Z)V", "GetSetString_JLjava_lang_String_ZHandler")]
		public virtual unsafe void SetString (long offset, string value, bool wide)
		{
			// Marked Obsolete; value goes over as a Java string and wide as a boolean.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				const string __id = "setString.(JLjava/lang/String;Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (native_value);
				__args [2] = new JniArgumentValue (wide);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate for Java calls to setString(long, String, String).
		/// </summary>
		static Delegate cb_setString_JLjava_lang_String_Ljava_lang_String_;
		static Delegate GetSetString_JLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setString_JLjava_lang_String_Ljava_lang_String_ == null)
				cb_setString_JLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, IntPtr>) n_SetString_JLjava_lang_String_Ljava_lang_String_);
			return cb_setString_JLjava_lang_String_Ljava_lang_String_;
		}

		static void n_SetString_JLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_value, IntPtr native_encoding)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// Both strings are read from the caller's references without taking them over.
			var encoding = JNIEnv.GetString (native_encoding, JniHandleOwnership.DoNotTransfer);
			__this.SetString (offset, value, encoding);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='setString' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("setString", "(JLjava/lang/String;Ljava/lang/String;)V", "GetSetString_JLjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetString (long offset, string value, string encoding)
		{
			// Two local references are made, value first and then encoding, and the finally
			// deletes both. SetString(0, s, null) resolves here, because null converts to string
			// but not to bool.
			IntPtr native_value = JNIEnv.NewString (value);
			IntPtr native_encoding = JNIEnv.NewString (encoding);
			try {
				const string __id = "setString.(JLjava/lang/String;Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (native_value);
				__args [2] = new JniArgumentValue (native_encoding);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
				JNIEnv.DeleteLocalRef (native_encoding);
			}
		}

		/// <summary>
		/// Delegate for Java calls to setWideString(long, String).
		/// </summary>
		static Delegate cb_setWideString_JLjava_lang_String_;
		static Delegate GetSetWideString_JLjava_lang_String_Handler ()
		{
			if (cb_setWideString_JLjava_lang_String_ == null)
				cb_setWideString_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_SetWideString_JLjava_lang_String_);
			return cb_setWideString_JLjava_lang_String_;
		}

		static void n_SetWideString_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetWideString (offset, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='setWideString' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register ("setWideString", "(JLjava/lang/String;)V", "GetSetWideString_JLjava_lang_String_Handler")]
		public virtual unsafe void SetWideString (long offset, string value)
		{
			// Same conversion as SetString(long, string), but the id names setWideString, so a
			// different Java method runs.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				const string __id = "setWideString.(JLjava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate for Java calls to share(long).
		/// </summary>
		static Delegate cb_share_J;
		static Delegate GetShare_JHandler ()
		{
			if (cb_share_J == null)
				cb_share_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_Share_J);
			return cb_share_J;
		}

		static IntPtr n_Share_J (IntPtr jnienv, IntPtr native__this, long offset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Pointer returned by the override goes to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.Share (offset));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='share' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("share", "(J)Lcom/sun/jna/Pointer;", "GetShare_JHandler")]
		public virtual unsafe global::Com.Sun.Jna.Pointer Share (long offset)
		{

			// share.(J)Lcom/sun/jna/Pointer; takes one long and returns a Pointer.
			const string __id = "share.(J)Lcom/sun/jna/Pointer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned Pointer is wrapped through GetObject, which takes over the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to share(long, long).
		/// </summary>
		static Delegate cb_share_JJ;
		static Delegate GetShare_JJHandler ()
		{
			if (cb_share_JJ == null)
				cb_share_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, IntPtr>) n_Share_JJ);
			return cb_share_JJ;
		}

		static IntPtr n_Share_JJ (IntPtr jnienv, IntPtr native__this, long offset, long sz)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// offset and sz are both Java longs and pass to the override unchanged.
			return JNIEnv.ToLocalJniHandle (__this.Share (offset, sz));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='share' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("share", "(JJ)Lcom/sun/jna/Pointer;", "GetShare_JJHandler")]
		public virtual unsafe global::Com.Sun.Jna.Pointer Share (long offset, long sz)
		{

			// For share.(JJ)Lcom/sun/jna/Pointer;, Share(0) picks the one-argument form and
			// Share(0, 16) picks this one.
			const string __id = "share.(JJ)Lcom/sun/jna/Pointer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (sz);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to write(long, byte[], int, int).
		/// </summary>
		static Delegate cb_write_JarrayBII;
		static Delegate GetWrite_JarrayBIIHandler ()
		{
			if (cb_write_JarrayBII == null)
				cb_write_JarrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, int, int>) n_Write_JarrayBII);
			return cb_write_JarrayBII;
		}

		static void n_Write_JarrayBII (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_buf, int index, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java byte[] is read into a managed byte[] while the Java caller keeps the
			// reference.
			var buf = (byte[]) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Write (offset, buf, index, length);
			// Whatever the override changed in buf is copied back into the Java array.
			if (buf != null)
				JNIEnv.CopyArray (buf, native_buf);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='write' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("write", "(J[BII)V", "GetWrite_JarrayBIIHandler")]
		public virtual unsafe void Write (long offset, byte[] buf, int index, int length)
		{
			// Write builds native_buf from the whole buf and, in the finally, copies native_buf
			// back into buf, the same round trip as Read. A buf of 6 bytes sends 6 and receives 6
			// regardless of index and length.
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				// write.(J[BII)V has the same signature as read; only the Java method name
				// differs.
				const string __id = "write.(J[BII)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (native_buf);
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release happen only for a non-null buf.
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to write(long, char[], int, int).
		/// </summary>
		static Delegate cb_write_JarrayCII;
		static Delegate GetWrite_JarrayCIIHandler ()
		{
			if (cb_write_JarrayCII == null)
				cb_write_JarrayCII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, int, int>) n_Write_JarrayCII);
			return cb_write_JarrayCII;
		}

		static void n_Write_JarrayCII (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_buf, int index, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed char[] is built from the caller's Java array.
			var buf = (char[]) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (char));
			__this.Write (offset, buf, index, length);
			if (buf != null)
				JNIEnv.CopyArray (buf, native_buf);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='write' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='char[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("write", "(J[CII)V", "GetWrite_JarrayCIIHandler")]
		public virtual unsafe void Write (long offset, char[] buf, int index, int length)
		{
			// The full char[] is passed and synchronised back after the call.
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				// In write.(J[CII)V, C marks char elements.
				const string __id = "write.(J[CII)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (native_buf);
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to write(long, Pointer[], int, int).
		/// </summary>
		static Delegate cb_write_JarrayLcom_sun_jna_Pointer_II;
		static Delegate GetWrite_JarrayLcom_sun_jna_Pointer_IIHandler ()
		{
			if (cb_write_JarrayLcom_sun_jna_Pointer_II == null)
				cb_write_JarrayLcom_sun_jna_Pointer_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, int, int>) n_Write_JarrayLcom_sun_jna_Pointer_II);
			return cb_write_JarrayLcom_sun_jna_Pointer_II;
		}

		/// <summary>
		/// The first parameter is named bOff here rather than offset; it is still the long that
		/// opens (J[Lcom/sun/jna/Pointer;II)V.
		/// </summary>
		static void n_Write_JarrayLcom_sun_jna_Pointer_II (IntPtr jnienv, IntPtr native__this, long bOff, IntPtr native_buf, int index, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's Pointer[] is wrapped element by element in a new managed array.
			var buf = (global::Com.Sun.Jna.Pointer[]) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Sun.Jna.Pointer));
			__this.Write (bOff, buf, index, length);
			if (buf != null)
				JNIEnv.CopyArray<global::Com.Sun.Jna.Pointer> (buf, native_buf);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='write' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='com.sun.jna.Pointer[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("write", "(J[Lcom/sun/jna/Pointer;II)V", "GetWrite_JarrayLcom_sun_jna_Pointer_IIHandler")]
		public virtual unsafe void Write (long bOff, global::Com.Sun.Jna.Pointer[] buf, int index, int length)
		{
			// NewArray<Pointer> builds the Java array from element handles, and the finally
			// refreshes buf through CopyArray<Pointer>.
			IntPtr native_buf = JNIEnv.NewArray<global::Com.Sun.Jna.Pointer> (buf);
			try {
				const string __id = "write.(J[Lcom/sun/jna/Pointer;II)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (bOff);
				__args [1] = new JniArgumentValue (native_buf);
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (buf != null) {
					JNIEnv.CopyArray<global::Com.Sun.Jna.Pointer> (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to write(long, double[], int, int).
		/// </summary>
		static Delegate cb_write_JarrayDII;
		static Delegate GetWrite_JarrayDIIHandler ()
		{
			if (cb_write_JarrayDII == null)
				cb_write_JarrayDII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, int, int>) n_Write_JarrayDII);
			return cb_write_JarrayDII;
		}

		static void n_Write_JarrayDII (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_buf, int index, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java double[] is read into a managed double[] without taking over the reference.
			var buf = (double[]) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (double));
			__this.Write (offset, buf, index, length);
			if (buf != null)
				JNIEnv.CopyArray (buf, native_buf);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='write' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='double[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("write", "(J[DII)V", "GetWrite_JarrayDIIHandler")]
		public virtual unsafe void Write (long offset, double[] buf, int index, int length)
		{
			// The full double[] goes to Java and is copied back into buf in the finally.
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				// In write.(J[DII)V, [D is double[].
				const string __id = "write.(J[DII)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (native_buf);
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to write(long, float[], int, int).
		/// </summary>
		static Delegate cb_write_JarrayFII;
		static Delegate GetWrite_JarrayFIIHandler ()
		{
			if (cb_write_JarrayFII == null)
				cb_write_JarrayFII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, int, int>) n_Write_JarrayFII);
			return cb_write_JarrayFII;
		}

		static void n_Write_JarrayFII (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_buf, int index, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var buf = (float[]) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.Write (offset, buf, index, length);
			if (buf != null)
				JNIEnv.CopyArray (buf, native_buf);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='write' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='float[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("write", "(J[FII)V", "GetWrite_JarrayFIIHandler")]
		public virtual unsafe void Write (long offset, float[] buf, int index, int length)
		{
			// The float[] round trip matches the other Write overloads; all eight differ only in
			// element type.
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				// In write.(J[FII)V, [F is float[].
				const string __id = "write.(J[FII)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (native_buf);
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to write(long, int[], int, int).
		/// </summary>
		static Delegate cb_write_JarrayIII;
		static Delegate GetWrite_JarrayIIIHandler ()
		{
			if (cb_write_JarrayIII == null)
				cb_write_JarrayIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, int, int>) n_Write_JarrayIII);
			return cb_write_JarrayIII;
		}

		static void n_Write_JarrayIII (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_buf, int index, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed int[] is built from the caller's Java array.
			var buf = (int[]) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.Write (offset, buf, index, length);
			if (buf != null)
				JNIEnv.CopyArray (buf, native_buf);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='write' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("write", "(J[III)V", "GetWrite_JarrayIIIHandler")]
		public virtual unsafe void Write (long offset, int[] buf, int index, int length)
		{
			// For an int[] of 3 elements, 3 ints go to Java and 3 come back in the finally.
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				const string __id = "write.(J[III)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (native_buf);
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to write(long, long[], int, int).
		/// </summary>
		static Delegate cb_write_JarrayJII;
		static Delegate GetWrite_JarrayJIIHandler ()
		{
			if (cb_write_JarrayJII == null)
				cb_write_JarrayJII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, int, int>) n_Write_JarrayJII);
			return cb_write_JarrayJII;
		}

		static void n_Write_JarrayJII (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_buf, int index, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var buf = (long[]) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (long));
			__this.Write (offset, buf, index, length);
			if (buf != null)
				JNIEnv.CopyArray (buf, native_buf);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='write' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("write", "(J[JII)V", "GetWrite_JarrayJIIHandler")]
		public virtual unsafe void Write (long offset, long[] buf, int index, int length)
		{
			// The long[] is copied to a Java long[] first and back into buf after the call.
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				// In write.(J[JII)V, [J is long[].
				const string __id = "write.(J[JII)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (native_buf);
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to write(long, short[], int, int).
		/// </summary>
		static Delegate cb_write_JarraySII;
		static Delegate GetWrite_JarraySIIHandler ()
		{
			if (cb_write_JarraySII == null)
				cb_write_JarraySII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, int, int>) n_Write_JarraySII);
			return cb_write_JarraySII;
		}

		static void n_Write_JarraySII (IntPtr jnienv, IntPtr native__this, long offset, IntPtr native_buf, int index, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Sun.Jna.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java short[] is read into a managed short[] while Java keeps the reference.
			var buf = (short[]) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (short));
			__this.Write (offset, buf, index, length);
			// Changes that the override made to buf are copied into the Java array.
			if (buf != null)
				JNIEnv.CopyArray (buf, native_buf);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/class[@name='Pointer']/method[@name='write' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='short[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("write", "(J[SII)V", "GetWrite_JarraySIIHandler")]
		public virtual unsafe void Write (long offset, short[] buf, int index, int length)
		{
			// The short[] crosses both ways, like the arrays in the other Write overloads.
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				// In write.(J[SII)V, [S is short[].
				const string __id = "write.(J[SII)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (native_buf);
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// When buf is null, neither the copy-back nor the DeleteLocalRef runs.
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
			}
		}
	}
}
