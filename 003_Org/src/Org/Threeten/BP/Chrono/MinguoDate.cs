/*
 * Wraps a Java date of the Minguo calendar as a ChronoLocalDate, so the shared date API can read
 * its fields, measure spans and derive new dates through it. Each override forwards to the Java
 * method named in its Register attribute via the shared _members table. Nulls are passed as Java
 * null handles, and returned references are wrapped with ownership of the local reference. Plus
 * and With hand back the object the Java call yields, wrapped as a new managed ITemporal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Chrono {

	/// <summary>
	/// Binds the Java date in the Minguo calendar system, as MinguoChronology returns them.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='MinguoDate']"
	[global::Android.Runtime.Register ("org/threeten/bp/chrono/MinguoDate", DoNotGenerateAcw=true)]
	public sealed class MinguoDate : global::Org.Threeten.BP.Chrono.ChronoLocalDate, global::Java.IO.ISerializable {
		/// <summary>
		/// This static table is keyed on this Java class name. Calls from this class resolve
		/// against MinguoDate's Java class rather than the base class's.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/chrono/MinguoDate", typeof (MinguoDate));

		/// <summary>
		/// The new modifier hides the base class's class_ref. Code that needs this class's handle
		/// must reach it through MinguoDate.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// Wraps an existing Java MinguoDate reference. The reference is passed up to
		/// ChronoLocalDate, which handles it according to the transfer value.
		/// </summary>
		internal MinguoDate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='MinguoDate']/method[@name='getChronology' and count(parameter)=0]"
		public override unsafe global::Org.Threeten.BP.Chrono.Chronology Chronology {
			[Register ("getChronology", "()Lorg/threeten/bp/chrono/MinguoChronology;", "")]
			get {
				// The JNI signature names MinguoChronology as the Java return type. The property
				// is typed Chronology so that it fits the base override.
				const string __id = "getChronology.()Lorg/threeten/bp/chrono/MinguoChronology;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.Chronology> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='MinguoDate']/method[@name='getLong' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalField']]"
		[Register ("getLong", "(Lorg/threeten/bp/temporal/TemporalField;)J", "")]
		public override unsafe long GetLong (global::Org.Threeten.BP.Temporal.ITemporalField field)
		{
			const string __id = "getLong.(Lorg/threeten/bp/temporal/TemporalField;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='MinguoDate']/method[@name='lengthOfMonth' and count(parameter)=0]"
		[Register ("lengthOfMonth", "()I", "")]
		public override unsafe int LengthOfMonth ()
		{
			const string __id = "lengthOfMonth.()I";
			try {
				// Returns the month length computed by the Java object for this date, through a
				// virtual call with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='MinguoDate']/method[@name='plus' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[Register ("plus", "(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/chrono/MinguoDate;", "")]
		public override unsafe global::Org.Threeten.BP.Temporal.ITemporal Plus (long amountToAdd, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// The Java method returns a MinguoDate, but this override is typed ITemporal to match
			// the base signature. Callers that need MinguoDate members must cast the result.
			const string __id = "plus.(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/chrono/MinguoDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The amount is passed by value as a long (J in the signature). Only the unit goes
				// through the null-to-Java-null mapping.
				__args [0] = new JniArgumentValue (amountToAdd);
				__args [1] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='MinguoDate']/method[@name='until' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.chrono.ChronoLocalDate']]"
		[Register ("until", "(Lorg/threeten/bp/chrono/ChronoLocalDate;)Lorg/threeten/bp/chrono/ChronoPeriod;", "")]
		public override unsafe global::Org.Threeten.BP.Chrono.ChronoPeriod Until (global::Org.Threeten.BP.Chrono.ChronoLocalDate endDate)
		{
			// This overload returns a ChronoPeriod between two dates, while the next one returns a
			// count in a single unit. The JNI signature in __id selects which Java method runs.
			const string __id = "until.(Lorg/threeten/bp/chrono/ChronoLocalDate;)Lorg/threeten/bp/chrono/ChronoPeriod;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((endDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endDate).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Chrono.ChronoPeriod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='MinguoDate']/method[@name='until' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.temporal.Temporal'] and parameter[2][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[Register ("until", "(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J", "")]
		public override unsafe long Until (global::Org.Threeten.BP.Temporal.ITemporal endExclusive, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			const string __id = "until.(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// endExclusive goes first and unit second, matching the parameter order in the
				// signature. A null for either one reaches Java as null.
				__args [0] = new JniArgumentValue ((endExclusive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endExclusive).Handle);
				__args [1] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.chrono']/class[@name='MinguoDate']/method[@name='with' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.temporal.TemporalField'] and parameter[2][@type='long']]"
		[Register ("with", "(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/chrono/MinguoDate;", "")]
		public override unsafe global::Org.Threeten.BP.Temporal.ITemporal With (global::Org.Threeten.BP.Temporal.ITemporalField field, long newValue)
		{
			// Returns the date the Java call yields for this field and value. The field is passed
			// first and the long value second, as in the signature.
			const string __id = "with.(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/chrono/MinguoDate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				__args [1] = new JniArgumentValue (newValue);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The Java return type is MinguoDate, but the result is wrapped as ITemporal to
				// match the base override.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
