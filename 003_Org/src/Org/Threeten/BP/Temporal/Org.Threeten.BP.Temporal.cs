/*
 * Exposes two Java classes from the org.threeten.bp.temporal package to C# over JNI, so managed
 * code can call into them. ChronoUnit wraps a Java enum. Its static properties fetch each constant
 * from its Java static field, its instance members forward to the Java methods, and ValueOf and
 * Values expose the enum's name lookup and full list. IsoFields exposes static fields typed as the
 * temporal field and temporal unit interfaces. Each class has one static JniPeerMembers table
 * built from its Java class name, and every member finds its Java counterpart through that table
 * by a "name.signature" id string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Temporal {
  [global::Android.Runtime.Register ("org/threeten/bp/temporal/ChronoUnit", DoNotGenerateAcw=true)]
  public sealed unsafe partial class ChronoUnit : global::Java.Lang.Enum, global::Org.Threeten.BP.Temporal.ITemporalUnit {
    /// <summary>
    /// Lookup table used by every member of ChronoUnit. It is bound to the Java class name and the
    /// managed type, and turns the id strings below into Java method and field ids. The new
    /// modifier hides the base class member of the same name, so these lookups target ChronoUnit
    /// and not the base Java class.
    /// </summary>
    internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/threeten/bp/temporal/ChronoUnit", typeof (ChronoUnit));
    
    /// <summary>
    /// Raw JNI handle of the Java class, read through the shared table, for internal use with raw
    /// JNI calls.
    /// </summary>
    internal static global::System.IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }
    
    /// <summary>
    /// Returning the shared table lets the base class resolve members against ChronoUnit's Java
    /// class and not its parent's.
    /// </summary>
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }

    /// <summary>
    /// Java class handle reported to the base class. It comes from the same table as ThresholdType,
    /// so the two always describe the same class.
    /// </summary>
    protected override global::System.IntPtr ThresholdClass {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Managed type paired with ThresholdClass, taken from the table built with typeof
    /// (ChronoUnit).
    /// </summary>
    protected override global::System.Type ThresholdType {
      get {
        return _members.ManagedPeerType;
      }
    }

    /// <summary>
    /// Wraps an existing Java object; transfer says how the wrapper treats ownership of the given
    /// reference. Because it is not public, outside code gets instances only from the static
    /// accessors, ValueOf and Values.
    /// </summary>
    internal ChronoUnit (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

    public unsafe global::Org.Threeten.BP.Duration? Duration {
      [global::Android.Runtime.Register ("getDuration", "()Lorg/threeten/bp/Duration;", "GetGetDurationHandler")]
      get {
        // The id joins the Java method name to its JNI signature: no arguments, returning an
        // org.threeten.bp.Duration object.
        const string __id = "getDuration.()Lorg/threeten/bp/Duration;";
        try {
          // The abstract invoke dispatches on the Java object's runtime class rather than binding
          // to one fixed implementation.
          global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
          // TransferLocalRef makes the wrapper the owner of the local reference the call returned,
          // so nothing else in this getter frees it.
          return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Duration> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    public bool IsDateBased {
      [global::Android.Runtime.Register ("isDateBased", "()Z", "GetIsDateBasedHandler")]
      get {
        // ()Z is the JNI signature of a method with no arguments that returns a boolean.
        const string __id = "isDateBased.()Z";
        try {
          // A null argument array matches the empty argument list in the signature; the Java
          // boolean converts straight to bool with no wrapping.
          return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
        } finally {
        }
      }
    }

    /// <summary>
    /// Same no-argument boolean call as IsDateBased, aimed at isDurationEstimated.
    /// </summary>
    public bool IsDurationEstimated {
      [global::Android.Runtime.Register ("isDurationEstimated", "()Z", "GetIsDurationEstimatedHandler")]
      get {
        const string __id = "isDurationEstimated.()Z";
        try {
          return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
        } finally {
        }
      }
    }

    /// <summary>
    /// Same no-argument boolean call again, aimed at isTimeBased.
    /// </summary>
    public bool IsTimeBased {
      [global::Android.Runtime.Register ("isTimeBased", "()Z", "GetIsTimeBasedHandler")]
      get {
        const string __id = "isTimeBased.()Z";
        try {
          return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
        } finally {
        }
      }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoUnit']/field[@name='CENTURIES']"
    [Register ("CENTURIES")]
    public static global::Org.Threeten.BP.Temporal.ChronoUnit? Centuries {
      get {
        // The id names the Java static field and its type. The value is fetched from Java on every
        // get, and no copy is kept on the managed side.
        const string __id = "CENTURIES.Lorg/threeten/bp/temporal/ChronoUnit;";
        // GetObjectValue returns a local reference to whatever object the static field holds at
        // this moment.
        var __v = _members.StaticFields.GetObjectValue (__id);
        // Wraps that reference; TransferLocalRef hands ownership of the local reference to the
        // wrapper.
        return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoUnit>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    
    // Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoUnit']/field[@name='DAYS']"
    [Register ("DAYS")]
    public static global::Org.Threeten.BP.Temporal.ChronoUnit? Days {
      get {
        // Same field read as Centuries. Each constant getter below differs only in the field name
        // inside its id.
        const string __id = "DAYS.Lorg/threeten/bp/temporal/ChronoUnit;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoUnit>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    
    // Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoUnit']/field[@name='DECADES']"
    [Register ("DECADES")]
    public static global::Org.Threeten.BP.Temporal.ChronoUnit? Decades {
      get {
        const string __id = "DECADES.Lorg/threeten/bp/temporal/ChronoUnit;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoUnit>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    
    // Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoUnit']/field[@name='ERAS']"
    [Register ("ERAS")]
    public static global::Org.Threeten.BP.Temporal.ChronoUnit? Eras {
      get {
        const string __id = "ERAS.Lorg/threeten/bp/temporal/ChronoUnit;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoUnit>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    
    // Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoUnit']/field[@name='FOREVER']"
    [Register ("FOREVER")]
    public static global::Org.Threeten.BP.Temporal.ChronoUnit? Forever {
      get {
        // The field is still typed ChronoUnit in the id, so it is wrapped the same way as the
        // finite units.
        const string __id = "FOREVER.Lorg/threeten/bp/temporal/ChronoUnit;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoUnit>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    
    // Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoUnit']/field[@name='HALF_DAYS']"
    [Register ("HALF_DAYS")]
    public static global::Org.Threeten.BP.Temporal.ChronoUnit? HalfDays {
      get {
        const string __id = "HALF_DAYS.Lorg/threeten/bp/temporal/ChronoUnit;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoUnit>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    
    // Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoUnit']/field[@name='HOURS']"
    [Register ("HOURS")]
    public static global::Org.Threeten.BP.Temporal.ChronoUnit? Hours {
      get {
        const string __id = "HOURS.Lorg/threeten/bp/temporal/ChronoUnit;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoUnit>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    
    // Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoUnit']/field[@name='MICROS']"
    [Register ("MICROS")]
    public static global::Org.Threeten.BP.Temporal.ChronoUnit? Micros {
      get {
        const string __id = "MICROS.Lorg/threeten/bp/temporal/ChronoUnit;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoUnit>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    
    // Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoUnit']/field[@name='MILLENNIA']"
    [Register ("MILLENNIA")]
    public static global::Org.Threeten.BP.Temporal.ChronoUnit? Millennia {
      get {
        const string __id = "MILLENNIA.Lorg/threeten/bp/temporal/ChronoUnit;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoUnit>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    
    // Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoUnit']/field[@name='MILLIS']"
    [Register ("MILLIS")]
    public static global::Org.Threeten.BP.Temporal.ChronoUnit? Millis {
      get {
        const string __id = "MILLIS.Lorg/threeten/bp/temporal/ChronoUnit;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoUnit>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    
    // Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoUnit']/field[@name='MINUTES']"
    [Register ("MINUTES")]
    public static global::Org.Threeten.BP.Temporal.ChronoUnit? Minutes {
      get {
        const string __id = "MINUTES.Lorg/threeten/bp/temporal/ChronoUnit;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoUnit>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    
    // Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoUnit']/field[@name='MONTHS']"
    [Register ("MONTHS")]
    public static global::Org.Threeten.BP.Temporal.ChronoUnit? Months {
      get {
        const string __id = "MONTHS.Lorg/threeten/bp/temporal/ChronoUnit;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoUnit>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    
    // Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoUnit']/field[@name='NANOS']"
    [Register ("NANOS")]
    public static global::Org.Threeten.BP.Temporal.ChronoUnit? Nanos {
      get {
        const string __id = "NANOS.Lorg/threeten/bp/temporal/ChronoUnit;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoUnit>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    
    // Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoUnit']/field[@name='SECONDS']"
    [Register ("SECONDS")]
    public static global::Org.Threeten.BP.Temporal.ChronoUnit? Seconds {
      get {
        const string __id = "SECONDS.Lorg/threeten/bp/temporal/ChronoUnit;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoUnit>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    
    // Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoUnit']/field[@name='WEEKS']"
    [Register ("WEEKS")]
    public static global::Org.Threeten.BP.Temporal.ChronoUnit? Weeks {
      get {
        const string __id = "WEEKS.Lorg/threeten/bp/temporal/ChronoUnit;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoUnit>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    
    // Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='ChronoUnit']/field[@name='YEARS']"
    [Register ("YEARS")]
    public static global::Org.Threeten.BP.Temporal.ChronoUnit? Years {
      get {
        const string __id = "YEARS.Lorg/threeten/bp/temporal/ChronoUnit;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoUnit>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// The Java method is generic (R extends Temporal). Here both the argument and the result are
    /// plain Java.Lang.Object, so a caller must cast the result to the type it wants.
    /// </summary>
    [global::Android.Runtime.Register ("addTo", "(Lorg/threeten/bp/temporal/Temporal;J)Lorg/threeten/bp/temporal/Temporal;", "")]
    [global::Java.Interop.JavaTypeParameters (new string [] {"R extends org.threeten.bp.temporal.Temporal"})]
    public unsafe global::Java.Lang.Object? AddTo (global::Java.Lang.Object? dateTime, long periodToAdd)
    {
      // ToLocalJniHandle makes a new local reference that this method owns. That is why the outer
      // finally deletes it even when the Java call throws.
      global::System.IntPtr native_dateTime = global::Android.Runtime.JNIEnv.ToLocalJniHandle (dateTime);
      try {
        // Two argument slots on the stack, in the order the signature lists them: the Temporal
        // object, then the J (long) amount.
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (native_dateTime);
        // The long goes across by value, so any value, including zero or a negative amount, is
        // passed unchanged.
        __args [1] = new JniArgumentValue (periodToAdd);
        const string __id = "addTo.(Lorg/threeten/bp/temporal/Temporal;J)Lorg/threeten/bp/temporal/Temporal;";
        try {
          // Runs addTo on this constant with both arguments, dispatching on the Java object's
          // runtime class.
          var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
          // The returned local reference passes to the new wrapper, which is typed only as
          // Java.Lang.Object.
          return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      } finally {
        // Frees only the argument reference made above. The returned object belongs to its wrapper
        // and is unaffected.
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dateTime);
      }
    }

    /// <summary>
    /// Returns the Java long result directly. Unlike AddTo, it makes no new references, so it has
    /// nothing to delete afterwards.
    /// </summary>
    [global::Android.Runtime.Register ("between", "(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/Temporal;)J", "")]
    public unsafe long Between (global::Org.Threeten.BP.Temporal.ITemporal? temporal1, global::Org.Threeten.BP.Temporal.ITemporal? temporal2)
    {
      const string __id = "between.(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/Temporal;)J";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        // Each ITemporal is cast to Java.Lang.Object to reach its handle. An implementation that
        // is not a Java.Lang.Object makes the cast throw InvalidCastException before any call,
        // while null goes across as a Java null.
        __args [0] = new JniArgumentValue (temporal1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) temporal1).Handle);
        __args [1] = new JniArgumentValue (temporal2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) temporal2).Handle);
        // The J at the end of the signature selects the Int64 invoke; the value needs no
        // conversion or wrapping.
        var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
        return __rm;
      } finally {
      }
    }

    [global::Android.Runtime.Register ("isSupportedBy", "(Lorg/threeten/bp/temporal/Temporal;)Z", "")]
    public unsafe bool IsSupportedBy (global::Org.Threeten.BP.Temporal.ITemporal? temporal)
    {
      const string __id = "isSupportedBy.(Lorg/threeten/bp/temporal/Temporal;)Z";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // Same handle rule as Between: the cast needs a Java.Lang.Object, and null is sent as
        // IntPtr.Zero.
        __args [0] = new JniArgumentValue (temporal == null ? IntPtr.Zero : ((global::Java.Lang.Object) temporal).Handle);
        // The boolean result returns directly, with no reference to release.
        var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
        return __rm;
      } finally {
      }
    }

    [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/threeten/bp/temporal/ChronoUnit;", "")]
    public static unsafe global::Org.Threeten.BP.Temporal.ChronoUnit? ValueOf (string? name)
    {
      // NewString copies the C# string into a new Java string, held as a local reference owned
      // here. The outer finally deletes it whether the lookup succeeds or throws.
      IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_name);
        const string __id = "valueOf.(Ljava/lang/String;)Lorg/threeten/bp/temporal/ChronoUnit;";
        try {
          // Static call: no instance is passed, and the target class comes from the shared table.
          var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
          // The matching constant is wrapped as ChronoUnit, and the wrapper takes over the
          // returned local reference.
          return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ChronoUnit> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      } finally {
        // Only the temporary Java string is freed here; the returned constant stays owned by its
        // wrapper.
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
      }
    }

    [global::Android.Runtime.Register ("values", "()[Lorg/threeten/bp/temporal/ChronoUnit;", "")]
    public static unsafe global::Org.Threeten.BP.Temporal.ChronoUnit?[]? Values ()
    {
      // The signature returns an array of ChronoUnit, marked by the leading [ before the class
      // type.
      const string __id = "values.()[Lorg/threeten/bp/temporal/ChronoUnit;";
      try {
        // Each call to Values asks Java again, so each call yields a separate managed array.
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
        // GetArray builds a managed array of ChronoUnit wrappers from the Java array and takes
        // over the array's local reference. The cast gives the result its element type.
        return (global::Org.Threeten.BP.Temporal.ChronoUnit?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Org.Threeten.BP.Temporal.ChronoUnit));
      } finally {
      }
    }

  }

  [global::Android.Runtime.Register ("org/threeten/bp/temporal/IsoFields", DoNotGenerateAcw=true)]
  public sealed partial class IsoFields : global::Java.Lang.Object {
    // Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='IsoFields']/field[@name='DAY_OF_QUARTER']"
    [Register ("DAY_OF_QUARTER")]
    public static global::Org.Threeten.BP.Temporal.ITemporalField? DayOfQuarter {
      get {
        // The id types this field as the TemporalField interface, not a concrete class.
        const string __id = "DAY_OF_QUARTER.Lorg/threeten/bp/temporal/TemporalField;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        // Wrapped as ITemporalField, so callers see only the interface. The value is re-read from
        // Java on every access, like the ChronoUnit constants.
        return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalField>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    
    // Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='IsoFields']/field[@name='QUARTER_OF_YEAR']"
    [Register ("QUARTER_OF_YEAR")]
    public static global::Org.Threeten.BP.Temporal.ITemporalField? QuarterOfYear {
      get {
        // Same interface-typed field read as DayOfQuarter, for another field name.
        const string __id = "QUARTER_OF_YEAR.Lorg/threeten/bp/temporal/TemporalField;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalField>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    
    // Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='IsoFields']/field[@name='QUARTER_YEARS']"
    [Register ("QUARTER_YEARS")]
    public static global::Org.Threeten.BP.Temporal.ITemporalUnit? QuarterYears {
      get {
        // A unit rather than a field: the signature names TemporalUnit, and the result is wrapped
        // as ITemporalUnit.
        const string __id = "QUARTER_YEARS.Lorg/threeten/bp/temporal/TemporalUnit;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalUnit>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    
    // Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='IsoFields']/field[@name='WEEK_BASED_YEAR']"
    [Register ("WEEK_BASED_YEAR")]
    public static global::Org.Threeten.BP.Temporal.ITemporalField? WeekBasedYear {
      get {
        // Field read again, this time with the TemporalField type in the id.
        const string __id = "WEEK_BASED_YEAR.Lorg/threeten/bp/temporal/TemporalField;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalField>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    
    // Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='IsoFields']/field[@name='WEEK_BASED_YEARS']"
    [Register ("WEEK_BASED_YEARS")]
    public static global::Org.Threeten.BP.Temporal.ITemporalUnit? WeekBasedYears {
      get {
        // Another unit-typed field, wrapped as ITemporalUnit to match its signature.
        const string __id = "WEEK_BASED_YEARS.Lorg/threeten/bp/temporal/TemporalUnit;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalUnit>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    
    // Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.temporal']/class[@name='IsoFields']/field[@name='WEEK_OF_WEEK_BASED_YEAR']"
    [Register ("WEEK_OF_WEEK_BASED_YEAR")]
    public static global::Org.Threeten.BP.Temporal.ITemporalField? WeekOfWeekBasedYear {
      get {
        // The last field accessor follows the same pattern, typed as TemporalField.
        const string __id = "WEEK_OF_WEEK_BASED_YEAR.Lorg/threeten/bp/temporal/TemporalField;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalField>(__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }
    
    /// <summary>
    /// Lookup table for IsoFields, declared after the properties that use it. That order is
    /// harmless, because the properties read it only when called, and by then the type's static
    /// initialization has run.
    /// </summary>
    internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/threeten/bp/temporal/IsoFields", typeof (IsoFields));
    
    /// <summary>
    /// Raw JNI handle of the IsoFields Java class, for internal use.
    /// </summary>
    internal static global::System.IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }
    
    /// <summary>
    /// Directs base-class lookups to the IsoFields table instead of the one inherited from
    /// Java.Lang.Object.
    /// </summary>
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }

    /// <summary>
    /// Class handle and managed type both come from the same table, so they describe the same
    /// class.
    /// </summary>
    protected override global::System.IntPtr ThresholdClass {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    protected override global::System.Type ThresholdType {
      get {
        return _members.ManagedPeerType;
      }
    }

    /// <summary>
    /// Wraps an existing Java object under the given ownership rule. Since it is not public, the
    /// static accessors are the only public way to use this class.
    /// </summary>
    internal IsoFields (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
  }
}
