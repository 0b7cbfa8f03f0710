/*
 * Exposes the Java enum org.threeten.bp.temporal.ChronoField to .NET by forwarding its members
 * over JNI to the Java class. Each static property reads one enum constant from a Java static
 * field. The instance members call the matching Java method on the object behind this wrapper, and
 * ValueOf and Values call the enum's static methods. All of them share the single _members table,
 * which finds fields and methods by an id made of the Java name and its JNI signature. Handles
 * created for a call are freed in finally blocks, and returned local references go to GetObject,
 * GetString or GetArray with TransferLocalRef, which take ownership of them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Temporal {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']"
	[global::Android.Runtime.Register ("org/threeten/bp/temporal/ChronoField", DoNotGenerateAcw = true)]
	public sealed class ChronoField : global::Java.Lang.Enum, global::Org.Threeten.BP.Temporal.ITemporalField {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='ALIGNED_DAY_OF_WEEK_IN_MONTH']"
		[Register ("ALIGNED_DAY_OF_WEEK_IN_MONTH")]
		public static global::Org.Threeten.BP.Temporal.ChronoField AlignedDayOfWeekInMonth {
			get {
				// The id joins the Java field name and its JNI type descriptor with a dot:
				// "ALIGNED_DAY_OF_WEEK_IN_MONTH" plus "Lorg/threeten/bp/temporal/ChronoField;",
				// the descriptor for an object of this enum's class. Both halves must match the
				// Java field exactly, or the lookup fails when the property is first read.
				const string __id = "ALIGNED_DAY_OF_WEEK_IN_MONTH.Lorg/threeten/bp/temporal/ChronoField;";
				// Reads the static field through the shared _members table on every access.
				// Nothing is cached here, so each read does a JNI field lookup and yields a new
				// local reference.
				var __ret = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands that local reference to GetObject, which takes ownership
				// of it, so this getter must not delete it again. The result is a managed
				// ChronoField wrapper for the Java constant.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='ALIGNED_DAY_OF_WEEK_IN_YEAR']"
		[Register ("ALIGNED_DAY_OF_WEEK_IN_YEAR")]
		public static global::Org.Threeten.BP.Temporal.ChronoField AlignedDayOfWeekInYear {
			get {
				// This getter follows the same three steps as the one above. Only the field name
				// in the id differs, and it must be the Java constant name rather than the
				// PascalCase property name.
				const string __id = "ALIGNED_DAY_OF_WEEK_IN_YEAR.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='ALIGNED_WEEK_OF_MONTH']"
		[Register ("ALIGNED_WEEK_OF_MONTH")]
		public static global::Org.Threeten.BP.Temporal.ChronoField AlignedWeekOfMonth {
			get {
				// The descriptor half of the id is the same for every constant in this class
				// because each field holds a ChronoField. Only the name half tells the constants
				// apart.
				const string __id = "ALIGNED_WEEK_OF_MONTH.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='ALIGNED_WEEK_OF_YEAR']"
		[Register ("ALIGNED_WEEK_OF_YEAR")]
		public static global::Org.Threeten.BP.Temporal.ChronoField AlignedWeekOfYear {
			get {
				const string __id = "ALIGNED_WEEK_OF_YEAR.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='AMPM_OF_DAY']"
		[Register ("AMPM_OF_DAY")]
		public static global::Org.Threeten.BP.Temporal.ChronoField AmpmOfDay {
			get {
				// The Java constant is spelled AMPM_OF_DAY, so the id keeps that spelling even
				// though the property is AmpmOfDay.
				const string __id = "AMPM_OF_DAY.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='CLOCK_HOUR_OF_AMPM']"
		[Register ("CLOCK_HOUR_OF_AMPM")]
		public static global::Org.Threeten.BP.Temporal.ChronoField ClockHourOfAmpm {
			get {
				// CLOCK_HOUR_OF_AMPM and HOUR_OF_AMPM are separate Java fields. Swapping the name
				// halves of their ids would compile and run but quietly return the other constant.
				const string __id = "CLOCK_HOUR_OF_AMPM.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='CLOCK_HOUR_OF_DAY']"
		[Register ("CLOCK_HOUR_OF_DAY")]
		public static global::Org.Threeten.BP.Temporal.ChronoField ClockHourOfDay {
			get {
				const string __id = "CLOCK_HOUR_OF_DAY.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='DAY_OF_MONTH']"
		[Register ("DAY_OF_MONTH")]
		public static global::Org.Threeten.BP.Temporal.ChronoField DayOfMonth {
			get {
				const string __id = "DAY_OF_MONTH.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='DAY_OF_WEEK']"
		[Register ("DAY_OF_WEEK")]
		public static global::Org.Threeten.BP.Temporal.ChronoField DayOfWeek {
			get {
				// This property shares its name with System.DayOfWeek. Inside this class, simple
				// name lookup finds the property first, so code here that needs the System enum
				// must qualify it.
				const string __id = "DAY_OF_WEEK.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='DAY_OF_YEAR']"
		[Register ("DAY_OF_YEAR")]
		public static global::Org.Threeten.BP.Temporal.ChronoField DayOfYear {
			get {
				const string __id = "DAY_OF_YEAR.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='EPOCH_DAY']"
		[Register ("EPOCH_DAY")]
		public static global::Org.Threeten.BP.Temporal.ChronoField EpochDay {
			get {
				const string __id = "EPOCH_DAY.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				// The property returns the EPOCH_DAY constant object, not a day count. An actual
				// value for a date comes from calling GetFrom on the returned field.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='ERA']"
		[Register ("ERA")]
		public static global::Org.Threeten.BP.Temporal.ChronoField Era {
			get {
				const string __id = "ERA.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='HOUR_OF_AMPM']"
		[Register ("HOUR_OF_AMPM")]
		public static global::Org.Threeten.BP.Temporal.ChronoField HourOfAmpm {
			get {
				const string __id = "HOUR_OF_AMPM.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='HOUR_OF_DAY']"
		[Register ("HOUR_OF_DAY")]
		public static global::Org.Threeten.BP.Temporal.ChronoField HourOfDay {
			get {
				const string __id = "HOUR_OF_DAY.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='INSTANT_SECONDS']"
		[Register ("INSTANT_SECONDS")]
		public static global::Org.Threeten.BP.Temporal.ChronoField InstantSeconds {
			get {
				const string __id = "INSTANT_SECONDS.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='MICRO_OF_DAY']"
		[Register ("MICRO_OF_DAY")]
		public static global::Org.Threeten.BP.Temporal.ChronoField MicroOfDay {
			get {
				const string __id = "MICRO_OF_DAY.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='MICRO_OF_SECOND']"
		[Register ("MICRO_OF_SECOND")]
		public static global::Org.Threeten.BP.Temporal.ChronoField MicroOfSecond {
			get {
				const string __id = "MICRO_OF_SECOND.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='MILLI_OF_DAY']"
		[Register ("MILLI_OF_DAY")]
		public static global::Org.Threeten.BP.Temporal.ChronoField MilliOfDay {
			get {
				const string __id = "MILLI_OF_DAY.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='MILLI_OF_SECOND']"
		[Register ("MILLI_OF_SECOND")]
		public static global::Org.Threeten.BP.Temporal.ChronoField MilliOfSecond {
			get {
				const string __id = "MILLI_OF_SECOND.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='MINUTE_OF_DAY']"
		[Register ("MINUTE_OF_DAY")]
		public static global::Org.Threeten.BP.Temporal.ChronoField MinuteOfDay {
			get {
				const string __id = "MINUTE_OF_DAY.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='MINUTE_OF_HOUR']"
		[Register ("MINUTE_OF_HOUR")]
		public static global::Org.Threeten.BP.Temporal.ChronoField MinuteOfHour {
			get {
				const string __id = "MINUTE_OF_HOUR.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='MONTH_OF_YEAR']"
		[Register ("MONTH_OF_YEAR")]
		public static global::Org.Threeten.BP.Temporal.ChronoField MonthOfYear {
			get {
				const string __id = "MONTH_OF_YEAR.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='NANO_OF_DAY']"
		[Register ("NANO_OF_DAY")]
		public static global::Org.Threeten.BP.Temporal.ChronoField NanoOfDay {
			get {
				const string __id = "NANO_OF_DAY.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='NANO_OF_SECOND']"
		[Register ("NANO_OF_SECOND")]
		public static global::Org.Threeten.BP.Temporal.ChronoField NanoOfSecond {
			get {
				const string __id = "NANO_OF_SECOND.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='OFFSET_SECONDS']"
		[Register ("OFFSET_SECONDS")]
		public static global::Org.Threeten.BP.Temporal.ChronoField OffsetSeconds {
			get {
				// Like every getter here, this returns the field object itself. The offset in
				// seconds for a given temporal is obtained separately through GetFrom on it.
				const string __id = "OFFSET_SECONDS.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='PROLEPTIC_MONTH']"
		[Register ("PROLEPTIC_MONTH")]
		public static global::Org.Threeten.BP.Temporal.ChronoField ProlepticMonth {
			get {
				const string __id = "PROLEPTIC_MONTH.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='SECOND_OF_DAY']"
		[Register ("SECOND_OF_DAY")]
		public static global::Org.Threeten.BP.Temporal.ChronoField SecondOfDay {
			get {
				const string __id = "SECOND_OF_DAY.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='SECOND_OF_MINUTE']"
		[Register ("SECOND_OF_MINUTE")]
		public static global::Org.Threeten.BP.Temporal.ChronoField SecondOfMinute {
			get {
				const string __id = "SECOND_OF_MINUTE.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='YEAR']"
		[Register ("YEAR")]
		public static global::Org.Threeten.BP.Temporal.ChronoField Year {
			get {
				const string __id = "YEAR.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/field[@name='YEAR_OF_ERA']"
		[Register ("YEAR_OF_ERA")]
		public static global::Org.Threeten.BP.Temporal.ChronoField YearOfEra {
			get {
				const string __id = "YEAR_OF_ERA.Lorg/threeten/bp/temporal/ChronoField;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				// This is the last constant getter. Each one is independent and touches only its
				// own Java field.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The new modifier hides the base member of the same name, so code in this namespace gets
		/// the JNI class handle of ChronoField rather than of a base type. The handle is read from
		/// the peer type held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table, so the base Java.Lang.Object code resolves fields and methods
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the Java class handle of ChronoField to use as the reference point
		/// when it dispatches calls for this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the managed counterpart of ThresholdClass; the base compares an instance's
		/// runtime type against it when it chooses how to call into Java.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The transfer argument tells the base whether to
		/// take over, copy or leave the caller's reference, so it must match how javaReference was
		/// obtained. No public constructor is declared, so managed code gets instances from the
		/// constant getters, ValueOf, Values or members returning this type.
		/// </summary>
		internal ChronoField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This table is created once for the type and shared by every member. The class name must
		/// be the slash-separated JNI name, matching the Register attribute on the class, because
		/// every field and method id is looked up against it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/temporal/ChronoField", typeof (ChronoField));
		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/method[@name='getBaseUnit' and count(parameter)=0]"
		public unsafe global::Org.Threeten.BP.Temporal.ITemporalUnit BaseUnit {
			// Maps this getter to the Java getBaseUnit method. The signature
			// ()Lorg/threeten/bp/temporal/TemporalUnit; means it takes no parameters and returns a
			// TemporalUnit.
			[Register ("getBaseUnit", "()Lorg/threeten/bp/temporal/TemporalUnit;", "GetGetBaseUnitHandler")]
			get {
				const string __id = "getBaseUnit.()Lorg/threeten/bp/temporal/TemporalUnit;";
				try {
					// InvokeAbstractObjectMethod makes a virtual call on the Java object behind
					// this. The argument pointer is null because the method takes no parameters.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the result as ITemporalUnit; ownership of the local reference passes
					// to GetObject.
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/method[@name='isDateBased' and count(parameter)=0]"
		public unsafe bool IsDateBased {
			[Register ("isDateBased", "()Z", "GetIsDateBasedHandler")]
			get {
				const string __id = "isDateBased.()Z";
				try {
					// The Java boolean comes back as a bool, so there is no handle to release.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/method[@name='isTimeBased' and count(parameter)=0]"
		public unsafe bool IsTimeBased {
			[Register ("isTimeBased", "()Z", "GetIsTimeBasedHandler")]
			get {
				const string __id = "isTimeBased.()Z";
				try {
					// This has the same call shape as IsDateBased and differs only in the method
					// id. Both answers come from the Java object, not from any table in this
					// class.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/method[@name='getRangeUnit' and count(parameter)=0]"
		public unsafe global::Org.Threeten.BP.Temporal.ITemporalUnit RangeUnit {
			[Register ("getRangeUnit", "()Lorg/threeten/bp/temporal/TemporalUnit;", "GetGetRangeUnitHandler")]
			get {
				const string __id = "getRangeUnit.()Lorg/threeten/bp/temporal/TemporalUnit;";
				try {
					// This works like BaseUnit but calls getRangeUnit. The two share a return
					// descriptor, so the method name in the id is the only thing that tells them
					// apart.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/method[@name='adjustInto' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.temporal.Temporal'] and parameter[2][@type='long']]"
		[Register ("adjustInto", "(Lorg/threeten/bp/temporal/Temporal;J)Lorg/threeten/bp/temporal/Temporal;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R extends org.threeten.bp.temporal.Temporal"})]
		public unsafe global::Java.Lang.Object AdjustInto (global::Java.Lang.Object temporal, long newValue)
		{
			const string __id = "adjustInto.(Lorg/threeten/bp/temporal/Temporal;J)Lorg/threeten/bp/temporal/Temporal;";
			// ToLocalJniHandle creates a new local reference for temporal, or IntPtr.Zero when it
			// is null. This method owns that reference and is responsible for deleting it.
			IntPtr native_temporal = JNIEnv.ToLocalJniHandle (temporal);
			try {
				// stackalloc keeps the argument array on the stack, which is why the method is
				// marked unsafe. The entries must follow the signature order: the Temporal object
				// first, then the long (J).
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_temporal);
				__args [1] = new JniArgumentValue (newValue);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The Java method returns a type parameter R bounded by Temporal, so the result is
				// typed as Java.Lang.Object. A caller that needs a concrete type must cast it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting in finally frees the local reference even when the Java call throws.
				// This stops references from building up in the JNI local reference table across
				// repeated calls.
				JNIEnv.DeleteLocalRef (native_temporal);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/method[@name='checkValidIntValue' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("checkValidIntValue", "(J)I", "")]
		public unsafe int CheckValidIntValue (long value)
		{
			const string __id = "checkValidIntValue.(J)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// If the Java method throws, the exception comes out of this call instead of a
				// returned value.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/method[@name='checkValidValue' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("checkValidValue", "(J)J", "")]
		public unsafe long CheckValidValue (long value)
		{
			// Unlike CheckValidIntValue, the result stays 64-bit ((J)J), so no narrowing happens
			// on either side.
			const string __id = "checkValidValue.(J)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/method[@name='getDisplayName' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("getDisplayName", "(Ljava/util/Locale;)Ljava/lang/String;", "")]
		public unsafe string? GetDisplayName (global::Java.Util.Locale? locale)
		{
			const string __id = "getDisplayName.(Ljava/util/Locale;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null locale is sent as IntPtr.Zero, which Java sees as null. Otherwise the
				// existing handle is borrowed rather than duplicated, so nothing is deleted
				// afterward.
				__args [0] = new JniArgumentValue (locale == null ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetString turns the returned Java string into a managed string and takes
				// ownership of the local reference. The return type allows null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/method[@name='getFrom' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalAccessor']]"
		[Register ("getFrom", "(Lorg/threeten/bp/temporal/TemporalAccessor;)J", "")]
		public unsafe long GetFrom (global::Org.Threeten.BP.Temporal.ITemporalAccessor? temporal)
		{
			const string __id = "getFrom.(Lorg/threeten/bp/temporal/TemporalAccessor;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object requires the ITemporalAccessor to be a Java-backed
				// object; any other implementation throws InvalidCastException here. A null
				// temporal is sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue (temporal == null ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
				// The Java long result is returned unchanged, with no conversion on the managed
				// side.
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/method[@name='isSupportedBy' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalAccessor']]"
		[Register ("isSupportedBy", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Z", "")]
		public unsafe bool IsSupportedBy (global::Org.Threeten.BP.Temporal.ITemporalAccessor? temporal)
		{
			const string __id = "isSupportedBy.(Lorg/threeten/bp/temporal/TemporalAccessor;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// This uses the same borrowed-handle rule as GetFrom, so nothing needs deleting.
				// The boolean answer comes straight from the Java object.
				__args [0] = new JniArgumentValue (temporal == null ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/method[@name='range' and count(parameter)=0]"
		[Register ("range", "()Lorg/threeten/bp/temporal/ValueRange;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ValueRange Range ()
		{
			const string __id = "range.()Lorg/threeten/bp/temporal/ValueRange;";
			try {
				// Range takes no arguments and returns a ValueRange wrapper. Each call crosses
				// JNI, so code that reads it many times pays that cost every time.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ValueRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/method[@name='rangeRefinedBy' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalAccessor']]"
		[Register ("rangeRefinedBy", "(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/temporal/ValueRange;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ValueRange? RangeRefinedBy (global::Org.Threeten.BP.Temporal.ITemporalAccessor? temporal)
		{
			const string __id = "rangeRefinedBy.(Lorg/threeten/bp/temporal/TemporalAccessor;)Lorg/threeten/bp/temporal/ValueRange;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// This uses the same borrowed-handle rule as GetFrom: null becomes IntPtr.Zero and
				// no reference is created.
				__args [0] = new JniArgumentValue (temporal == null ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetObject receives the raw returned handle and wraps it. The nullable
				// ValueRange? return type allows for a null result.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ValueRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/method[@name='resolve' and count(parameter)=3 and parameter[1][@type='java.util.Map&lt;org.threeten.bp.temporal.TemporalField, java.lang.Long&gt;'] and parameter[2][@type='org.threeten.bp.temporal.TemporalAccessor'] and parameter[3][@type='org.threeten.bp.format.ResolverStyle']]"
		[Register ("resolve", "(Ljava/util/Map;Lorg/threeten/bp/temporal/TemporalAccessor;Lorg/threeten/bp/format/ResolverStyle;)Lorg/threeten/bp/temporal/TemporalAccessor;", "")]
		public unsafe global::Org.Threeten.BP.Temporal.ITemporalAccessor? Resolve (global::System.Collections.Generic.IDictionary<global::Org.Threeten.BP.Temporal.ITemporalField, global::Java.Lang.Long>? fieldValues, global::Org.Threeten.BP.Temporal.ITemporalAccessor? partialTemporal, global::Org.Threeten.BP.Format.ResolverStyle? resolverStyle)
		{
			const string __id = "resolve.(Ljava/util/Map;Lorg/threeten/bp/temporal/TemporalAccessor;Lorg/threeten/bp/format/ResolverStyle;)Lorg/threeten/bp/temporal/TemporalAccessor;";
			// Converts the managed dictionary into a Java Map handle owned by this method. The
			// values are Java.Lang.Long wrappers, so each number must be passed as a Java Long.
			IntPtr native_fieldValues = global::Android.Runtime.JavaDictionary<global::Org.Threeten.BP.Temporal.ITemporalField, global::Java.Lang.Long>.ToLocalJniHandle (fieldValues);
			try {
				// The entries follow the descriptor order: Map, then TemporalAccessor, then
				// ResolverStyle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_fieldValues);
				// partialTemporal and resolverStyle are borrowed handles, so unlike
				// native_fieldValues they are not deleted afterward.
				__args [1] = new JniArgumentValue (partialTemporal == null ? IntPtr.Zero : ((global::Java.Lang.Object) partialTemporal).Handle);
				__args [2] = new JniArgumentValue (resolverStyle == null ? IntPtr.Zero : ((global::Java.Lang.Object) resolverStyle).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalAccessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the Map handle is deleted because it is the only reference this method
				// created. The finally block frees it even when resolve throws.
				JNIEnv.DeleteLocalRef (native_fieldValues);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/threeten/bp/temporal/ChronoField;", "")]
		public static unsafe global::Org.Threeten.BP.Temporal.ChronoField ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lorg/threeten/bp/temporal/ChronoField;";
			// NewString creates a Java string local reference from name. The name must equal a
			// Java constant name such as "YEAR", not a property name such as Year.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// valueOf is static, so it is called through StaticMethods with no instance.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed in finally so the string reference is released even when valueOf throws
				// for a name that matches no constant.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoField']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/threeten/bp/temporal/ChronoField;", "")]
		public static unsafe global::Org.Threeten.BP.Temporal.ChronoField[] Values ()
		{
			const string __id = "values.()[Lorg/threeten/bp/temporal/ChronoField;";
			try {
				// values takes no arguments, so the argument pointer is null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray converts the returned Java array into a managed ChronoField[] of
				// wrappers and takes ownership of the array's local reference through
				// TransferLocalRef.
				return (global::Org.Threeten.BP.Temporal.ChronoField[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Threeten.BP.Temporal.ChronoField));
			} finally {
			}
		}

	}
}
