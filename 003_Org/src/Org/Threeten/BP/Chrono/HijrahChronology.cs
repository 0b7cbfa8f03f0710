/*
 * Exposes the Java Hijrah calendar chronology to managed code, where nearly every member forwards
 * to its Java counterpart over JNI. Each call names the Java method by name and signature, and
 * packs the arguments into a stack-allocated JniArgumentValue array. It then invokes the method
 * through the shared static _members table and wraps the returned local reference as a managed
 * peer, taking ownership of it. CompareTo is the one exception: it runs in managed code and orders
 * chronologies by their Id strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Org.Threeten.BP.Format;
using Org.Threeten.BP.Temporal;

namespace Org.Threeten.BP.Chrono
{
	/// <summary>
	/// The registration ties this managed type to the Java class
	/// org/threeten/bp/chrono/HijrahChronology; DoNotGenerateAcw means no Java-side wrapper class
	/// is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("org/threeten/bp/chrono/HijrahChronology", DoNotGenerateAcw=true)]
	public sealed class HijrahChronology : global::Org.Threeten.BP.Chrono.Chronology, global::Java.IO.ISerializable {

		/// <summary>
		/// Orders chronologies by Id alone, so two chronologies with equal Ids compare as 0.
		/// </summary>
		public override int CompareTo (Java.Lang.Object o) {
			if (o is Chronology)
			{
				// Both Ids are fetched from Java on every comparison, and string.CompareTo is
				// culture-sensitive. For example, comparing against a chronology whose Id matches
				// this one returns 0.
				return this.Id.CompareTo(((Chronology) o).Id);
			}

			// Any argument that is not a Chronology, including null, sorts as -1 rather than
			// raising an error.
			return -1;
		}

		
		[global::Android.Runtime.Register ("date", "(III)Lorg/threeten/bp/chrono/HijrahDate;", "")]
		public unsafe override global::Org.Threeten.BP.Chrono.ChronoLocalDate Date (int prolepticYear, int month, int dayOfMonth)
		{
			// The method is looked up by name and full JNI signature, and the signature declares
			// HijrahDate as the return type. This text must match the Java method exactly or the
			// lookup fails.
			const string __id = "date.(III)Lorg/threeten/bp/chrono/HijrahDate;";
			// stackalloc keeps the argument block on the stack, so it lives only for this call and
			// needs no freeing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (prolepticYear);
			__args [1] = new JniArgumentValue (month);
			__args [2] = new JniArgumentValue (dayOfMonth);
			// InvokeAbstractObjectMethod dispatches virtually on the Java object, so the Java
			// class decides which implementation runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// TransferLocalRef hands the returned local reference to the wrapper, which frees it;
			// the result is typed HijrahDate but returned as ChronoLocalDate.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.HijrahDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("date", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/chrono/HijrahDate;", "")]
		public unsafe override global::Org.Threeten.BP.Chrono.ChronoLocalDate Date (global::Org.Threeten.BP.Temporal.ITemporalAccessor temporal)
		{
			const string __id = "date.(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/chrono/HijrahDate;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null temporal is passed to Java as a null reference; otherwise its existing Java
			// handle is passed directly.
			__args [0] = new JniArgumentValue ((temporal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.HijrahDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("dateEpochDay", "(J)Lorg/threeten/bp/chrono/HijrahDate;", "")]
		public unsafe override global::Org.Threeten.BP.Chrono.ChronoLocalDate DateEpochDay (long epochDay)
		{
			const string __id = "dateEpochDay.(J)Lorg/threeten/bp/chrono/HijrahDate;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (epochDay);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.HijrahDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("dateYearDay", "(II)Lorg/threeten/bp/chrono/HijrahDate;", "")]
		public unsafe override global::Org.Threeten.BP.Chrono.ChronoLocalDate DateYearDay (int prolepticYear, int dayOfYear)
		{
			const string __id = "dateYearDay.(II)Lorg/threeten/bp/chrono/HijrahDate;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (prolepticYear);
			__args [1] = new JniArgumentValue (dayOfYear);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.HijrahDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("resolveDate", "(Ljava/util/Map;Lorg/threeten/bp/format/ResolverStyle;)Lorg/threeten/bp/chrono/HijrahDate;", "")]
		public unsafe override global::Org.Threeten.BP.Chrono.ChronoLocalDate ResolveDate (global::System.Collections.Generic.IDictionary<global::Org.Threeten.BP.Temporal.ITemporalField, global::Java.Lang.Long> fieldValues, global::Org.Threeten.BP.Format.ResolverStyle resolverStyle)
		{
			const string __id = "resolveDate.(Ljava/util/Map;Lorg/threeten/bp/format/ResolverStyle;)Lorg/threeten/bp/chrono/HijrahDate;";
			// The managed dictionary has to become a Java Map before it can be passed. This
			// creates a new local reference that this method owns.
			IntPtr native_fieldValues = global::Android.Runtime.JavaDictionary<global::Org.Threeten.BP.Temporal.ITemporalField, global::Java.Lang.Long>.ToLocalJniHandle (fieldValues);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldValues);
				__args [1] = new JniArgumentValue (resolverStyle == null ? IntPtr.Zero : ((global::Java.Lang.Object) resolverStyle).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.HijrahDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the Map reference in finally releases it even when the Java call
				// throws, so repeated calls do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_fieldValues);
			}
		}

		[global::Android.Runtime.Register ("eraOf", "(I)Lorg/threeten/bp/chrono/HijrahEra;", "")]
		public unsafe override global::Org.Threeten.BP.Chrono.IEra EraOf (int eraValue)
		{
			const string __id = "eraOf.(I)Lorg/threeten/bp/chrono/HijrahEra;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (eraValue);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.HijrahEra> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Each read fetches the Java static INSTANCE field again and wraps the reference, instead
		/// of caching a managed copy.
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Org.Threeten.BP.Chrono.HijrahChronology Instance {
			get {
				const string __id = "INSTANCE.Lorg/threeten/bp/chrono/HijrahChronology;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.HijrahChronology> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the JNI class and method handles for this binding; every member here resolves its
		/// Java method, field and class through this one object.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("org/threeten/bp/chrono/HijrahChronology", typeof (HijrahChronology));

		/// <summary>
		/// Gives the raw JNI class handle from the cached peer type to other binding code in this
		/// assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding is
		/// tied to, both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether this wrapper takes over,
		/// copies or borrows that reference.
		/// </summary>
		internal HijrahChronology (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override unsafe string CalendarType {
			[global::Android.Runtime.Register ("getCalendarType", "()Ljava/lang/String;", "GetGetCalendarTypeHandler")]
			get {
				const string __id = "getCalendarType.()Ljava/lang/String;";
				// Passes null for the arguments, since the Java getter takes none.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the returned java.lang.String into a managed string and releases the
				// local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe string Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("eras", "()Ljava/util/List;", "")]
		public unsafe override global::System.Collections.Generic.IList<global::Org.Threeten.BP.Chrono.IEra> Eras ()
		{
			const string __id = "eras.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Wraps the returned java.util.List handle as an IList<IEra>, with each element typed
			// as IEra.
			return global::Android.Runtime.JavaList<global::Org.Threeten.BP.Chrono.IEra>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("isLeapYear", "(J)Z", "")]
		public unsafe override bool IsLeapYear (long prolepticYear)
		{
			const string __id = "isLeapYear.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (prolepticYear);
			// Boolean and int results come back as primitives, so no reference has to be wrapped
			// or released.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("prolepticYear", "(Lorg/threeten/bp/chrono/Era;I)I", "")]
		public unsafe override int ProlepticYear (global::Org.Threeten.BP.Chrono.IEra era, int yearOfEra)
		{
			const string __id = "prolepticYear.(Lorg/threeten/bp/chrono/Era;I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null era is sent as a Java null; the Java method decides how to handle it.
			__args [0] = new JniArgumentValue ((era == null) ? IntPtr.Zero : ((global::Java.Lang.Object) era).Handle);
			__args [1] = new JniArgumentValue (yearOfEra);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("range", "(Lorg/threeten/bp/temporal/ChronoField;)Lorg/threeten/bp/temporal/ValueRange;", "")]
		public unsafe override global::Org.Threeten.BP.Temporal.ValueRange Range (global::Org.Threeten.BP.Temporal.ChronoField field)
		{
			const string __id = "range.(Lorg/threeten/bp/temporal/ChronoField;)Lorg/threeten/bp/temporal/ValueRange;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The ValueRange wrapper takes ownership of the returned reference, like the other
			// object-returning members.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ValueRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
