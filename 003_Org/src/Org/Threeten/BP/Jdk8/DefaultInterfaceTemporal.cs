/*
 * Exposes an abstract Java date-time class to C# through JNI, in two directions. Managed calls
 * pack their arguments into JNI argument arrays and invoke the Java method found by its
 * name-and-signature id. Java calls into managed overrides go through static n_ callbacks, which
 * are reached through lazily created delegates named in each Register attribute. The invoker class
 * at the end wraps Java instances that have no managed subclass, and forwards the abstract members
 * to the real Java object. Each class keeps its own static _members, and every call in that class
 * resolves its Java methods through it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Jdk8 {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceTemporal']"
	[global::Android.Runtime.Register ("org/threeten/bp/jdk8/DefaultInterfaceTemporal", DoNotGenerateAcw=true)]
	public abstract class DefaultInterfaceTemporal : global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporalAccessor, global::Org.Threeten.BP.Temporal.ITemporal {
		/// <summary>
		/// Holds the JNI class reference and the method-lookup cache for the Java class. The
		/// methods declared in this class refer to this field lexically, so they keep using it even
		/// in the invoker subclass, which hides it with its own field.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/jdk8/DefaultInterfaceTemporal", typeof (DefaultInterfaceTemporal));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members; the new modifier hides the
		/// class_ref inherited from the base binding.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes the base binding's infrastructure resolve methods against this
		/// class's Java type rather than the accessor base type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and the managed type of this binding
		/// level, which the runtime compares against an instance's actual type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the new wrapper takes over the
		/// passed reference or leaves it with the caller.
		/// </summary>
		protected DefaultInterfaceTemporal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceTemporal']/constructor[@name='DefaultInterfaceTemporal' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DefaultInterfaceTemporal () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this managed instance, for
			// example when Java constructed it first, so creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Id for the Java no-argument constructor; the signature must match the Java side
			// exactly, or the lookup fails.
			const string __id = "()V";
			// Creates the Java object for the class that matches GetType(), so a managed subclass
			// gets its own Java counterpart rather than this abstract base.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Takes ownership of the local reference before the constructor runs, because
			// FinishCreateInstance operates on this and needs its handle already set.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated by StartCreateInstance; the two
			// calls must stay paired and in this order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of minus(long, unit); it stays null until its
		/// handler getter first runs.
		/// </summary>
		static Delegate cb_minus_JLorg_threeten_bp_temporal_TemporalUnit_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Minus names this getter. It creates the native-callable
		/// wrapper around n_Minus on the first request and returns the same delegate afterwards.
		/// </summary>
		static Delegate GetMinus_JLorg_threeten_bp_temporal_TemporalUnit_Handler ()
		{
			if (cb_minus_JLorg_threeten_bp_temporal_TemporalUnit_ == null)
				cb_minus_JLorg_threeten_bp_temporal_TemporalUnit_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, IntPtr>) n_Minus_JLorg_threeten_bp_temporal_TemporalUnit_);
			return cb_minus_JLorg_threeten_bp_temporal_TemporalUnit_;
		}

		/// <summary>
		/// Entry point when Java calls minus on an object with a managed peer. It resolves the
		/// managed wrappers with DoNotTransfer, because JNI owns those references for the call. It
		/// then calls the virtual Minus, so a managed override runs, and returns the result as a
		/// new local reference for Java.
		/// </summary>
		static IntPtr n_Minus_JLorg_threeten_bp_temporal_TemporalUnit_ (IntPtr jnienv, IntPtr native__this, long amountToSubtract, IntPtr native_unit)
		{
			global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporal __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Temporal.ITemporalUnit unit = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Minus (amountToSubtract, unit));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceTemporal']/method[@name='minus' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[global::Android.Runtime.Register ("minus", "(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/temporal/Temporal;", "GetMinus_JLorg_threeten_bp_temporal_TemporalUnit_Handler")]
		public virtual unsafe global::Org.Threeten.BP.Temporal.ITemporal Minus (long amountToSubtract, global::Org.Threeten.BP.Temporal.ITemporalUnit unit)
		{
			// Lookup key in the form name.signature: J is a Java long, and L...; is an object type
			// followed by the return type.
			const string __id = "minus.(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/temporal/Temporal;";
			// Stack-allocated argument array, filled in the same order as the parameters in the
			// signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (amountToSubtract);
			// A null unit is passed as a null Java reference. A non-null unit must derive from
			// Java.Lang.Object, or the cast throws InvalidCastException.
			__args [1] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
			// Chooses between a virtual and a non-virtual Java call based on the instance's
			// managed type, so a managed subclass that calls base reaches the Java implementation
			// rather than looping back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef lets the returned wrapper take over and release the local reference
			// from the call, and a null handle yields null.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of minus(amount), built on first use by the
		/// getter below.
		/// </summary>
		static Delegate cb_minus_Lorg_threeten_bp_temporal_TemporalAmount_;
#pragma warning disable 0169
		static Delegate GetMinus_Lorg_threeten_bp_temporal_TemporalAmount_Handler ()
		{
			if (cb_minus_Lorg_threeten_bp_temporal_TemporalAmount_ == null)
				cb_minus_Lorg_threeten_bp_temporal_TemporalAmount_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Minus_Lorg_threeten_bp_temporal_TemporalAmount_);
			return cb_minus_Lorg_threeten_bp_temporal_TemporalAmount_;
		}

		/// <summary>
		/// Converts the Java this and amount to managed wrappers without taking their references,
		/// then calls the managed Minus(amount).
		/// </summary>
		static IntPtr n_Minus_Lorg_threeten_bp_temporal_TemporalAmount_ (IntPtr jnienv, IntPtr native__this, IntPtr native_amount)
		{
			global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporal __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Temporal.ITemporalAmount amount = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalAmount> (native_amount, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Minus (amount));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceTemporal']/method[@name='minus' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalAmount']]"
		[global::Android.Runtime.Register ("minus", "(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/temporal/Temporal;", "GetMinus_Lorg_threeten_bp_temporal_TemporalAmount_Handler")]
		public virtual unsafe global::Org.Threeten.BP.Temporal.ITemporal Minus (global::Org.Threeten.BP.Temporal.ITemporalAmount amount)
		{
			// Differs from the two-argument minus only in its signature: one TemporalAmount object
			// and no long.
			const string __id = "minus.(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/temporal/Temporal;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null amount maps to a null Java reference; otherwise the amount's JNI handle is
			// passed.
			__args [0] = new JniArgumentValue ((amount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of plus(amount), created once by its getter.
		/// </summary>
		static Delegate cb_plus_Lorg_threeten_bp_temporal_TemporalAmount_;
#pragma warning disable 0169
		static Delegate GetPlus_Lorg_threeten_bp_temporal_TemporalAmount_Handler ()
		{
			if (cb_plus_Lorg_threeten_bp_temporal_TemporalAmount_ == null)
				cb_plus_Lorg_threeten_bp_temporal_TemporalAmount_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Plus_Lorg_threeten_bp_temporal_TemporalAmount_);
			return cb_plus_Lorg_threeten_bp_temporal_TemporalAmount_;
		}

		/// <summary>
		/// Routes a Java plus(amount) call to the managed virtual Plus(amount) and hands its result
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_Plus_Lorg_threeten_bp_temporal_TemporalAmount_ (IntPtr jnienv, IntPtr native__this, IntPtr native_amount)
		{
			global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporal __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Temporal.ITemporalAmount amount = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalAmount> (native_amount, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Plus (amount));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceTemporal']/method[@name='plus' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalAmount']]"
		[global::Android.Runtime.Register ("plus", "(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/temporal/Temporal;", "GetPlus_Lorg_threeten_bp_temporal_TemporalAmount_Handler")]
		public virtual unsafe global::Org.Threeten.BP.Temporal.ITemporal Plus (global::Org.Threeten.BP.Temporal.ITemporalAmount amount)
		{
			// Virtual, with a Java implementation behind it, unlike the abstract two-argument Plus
			// further down.
			const string __id = "plus.(Lorg/threeten/bp/temporal/TemporalAmount;)Lorg/threeten/bp/temporal/Temporal;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((amount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
			// Same virtual or non-virtual dispatch as Minus, so a managed override that calls base
			// does not recurse.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of with(adjuster).
		/// </summary>
		static Delegate cb_with_Lorg_threeten_bp_temporal_TemporalAdjuster_;
#pragma warning disable 0169
		static Delegate GetWith_Lorg_threeten_bp_temporal_TemporalAdjuster_Handler ()
		{
			if (cb_with_Lorg_threeten_bp_temporal_TemporalAdjuster_ == null)
				cb_with_Lorg_threeten_bp_temporal_TemporalAdjuster_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_With_Lorg_threeten_bp_temporal_TemporalAdjuster_);
			return cb_with_Lorg_threeten_bp_temporal_TemporalAdjuster_;
		}

		/// <summary>
		/// Routes Java's with(adjuster) to the managed With(adjuster), so an override of the
		/// adjuster form is used from both sides.
		/// </summary>
		static IntPtr n_With_Lorg_threeten_bp_temporal_TemporalAdjuster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adjuster)
		{
			global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporal __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Temporal.ITemporalAdjuster adjuster = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalAdjuster> (native_adjuster, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.With (adjuster));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceTemporal']/method[@name='with' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalAdjuster']]"
		[global::Android.Runtime.Register ("with", "(Lorg/threeten/bp/temporal/TemporalAdjuster;)Lorg/threeten/bp/temporal/Temporal;", "GetWith_Lorg_threeten_bp_temporal_TemporalAdjuster_Handler")]
		public virtual unsafe global::Org.Threeten.BP.Temporal.ITemporal With (global::Org.Threeten.BP.Temporal.ITemporalAdjuster adjuster)
		{
			// The one-argument with takes an adjuster; the two-argument overload below takes a
			// field and a long and is abstract.
			const string __id = "with.(Lorg/threeten/bp/temporal/TemporalAdjuster;)Lorg/threeten/bp/temporal/Temporal;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((adjuster == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adjuster).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the abstract isSupported(unit); a managed subclass's override is
		/// reached from Java through it.
		/// </summary>
		static Delegate cb_isSupported_Lorg_threeten_bp_temporal_TemporalUnit_;
#pragma warning disable 0169
		static Delegate GetIsSupported_Lorg_threeten_bp_temporal_TemporalUnit_Handler ()
		{
			if (cb_isSupported_Lorg_threeten_bp_temporal_TemporalUnit_ == null)
				cb_isSupported_Lorg_threeten_bp_temporal_TemporalUnit_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSupported_Lorg_threeten_bp_temporal_TemporalUnit_);
			return cb_isSupported_Lorg_threeten_bp_temporal_TemporalUnit_;
		}

		/// <summary>
		/// Returns the boolean directly, because primitives need no handle conversion, unlike the
		/// object-returning callbacks.
		/// </summary>
		static bool n_IsSupported_Lorg_threeten_bp_temporal_TemporalUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporal __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Temporal.ITemporalUnit p0 = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalUnit> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsSupported (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceTemporal']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[global::Android.Runtime.Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalUnit;)Z", "GetIsSupported_Lorg_threeten_bp_temporal_TemporalUnit_Handler")]
		public abstract bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalUnit p0);

		/// <summary>
		/// Cached delegate for the abstract plus(long, unit).
		/// </summary>
		static Delegate cb_plus_JLorg_threeten_bp_temporal_TemporalUnit_;
#pragma warning disable 0169
		static Delegate GetPlus_JLorg_threeten_bp_temporal_TemporalUnit_Handler ()
		{
			if (cb_plus_JLorg_threeten_bp_temporal_TemporalUnit_ == null)
				cb_plus_JLorg_threeten_bp_temporal_TemporalUnit_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, IntPtr>) n_Plus_JLorg_threeten_bp_temporal_TemporalUnit_);
			return cb_plus_JLorg_threeten_bp_temporal_TemporalUnit_;
		}

		/// <summary>
		/// Java's long arrives as a plain long and only the unit needs a wrapper lookup; the
		/// returned Temporal goes back as a local reference.
		/// </summary>
		static IntPtr n_Plus_JLorg_threeten_bp_temporal_TemporalUnit_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporal __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Temporal.ITemporalUnit p1 = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalUnit> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Plus (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceTemporal']/method[@name='plus' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[global::Android.Runtime.Register ("plus", "(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/temporal/Temporal;", "GetPlus_JLorg_threeten_bp_temporal_TemporalUnit_Handler")]
		public abstract global::Org.Threeten.BP.Temporal.ITemporal Plus (long p0, global::Org.Threeten.BP.Temporal.ITemporalUnit p1);

		/// <summary>
		/// Cached delegate for the abstract until(temporal, unit), which returns a long.
		/// </summary>
		static Delegate cb_until_Lorg_threeten_bp_temporal_Temporal_Lorg_threeten_bp_temporal_TemporalUnit_;
#pragma warning disable 0169
		static Delegate GetUntil_Lorg_threeten_bp_temporal_Temporal_Lorg_threeten_bp_temporal_TemporalUnit_Handler ()
		{
			if (cb_until_Lorg_threeten_bp_temporal_Temporal_Lorg_threeten_bp_temporal_TemporalUnit_ == null)
				cb_until_Lorg_threeten_bp_temporal_Temporal_Lorg_threeten_bp_temporal_TemporalUnit_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_Until_Lorg_threeten_bp_temporal_Temporal_Lorg_threeten_bp_temporal_TemporalUnit_);
			return cb_until_Lorg_threeten_bp_temporal_Temporal_Lorg_threeten_bp_temporal_TemporalUnit_;
		}

		/// <summary>
		/// Resolves both object arguments as non-owning wrappers and returns the managed Until
		/// result straight to Java as a long.
		/// </summary>
		static long n_Until_Lorg_threeten_bp_temporal_Temporal_Lorg_threeten_bp_temporal_TemporalUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporal __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Temporal.ITemporal p0 = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Temporal.ITemporalUnit p1 = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalUnit> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.Until (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceTemporal']/method[@name='until' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.temporal.Temporal'] and parameter[2][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[global::Android.Runtime.Register ("until", "(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J", "GetUntil_Lorg_threeten_bp_temporal_Temporal_Lorg_threeten_bp_temporal_TemporalUnit_Handler")]
		public abstract long Until (global::Org.Threeten.BP.Temporal.ITemporal p0, global::Org.Threeten.BP.Temporal.ITemporalUnit p1);

		/// <summary>
		/// Cached delegate for the abstract with(field, long); the J at the end of the name is the
		/// long parameter.
		/// </summary>
		static Delegate cb_with_Lorg_threeten_bp_temporal_TemporalField_J;
#pragma warning disable 0169
		static Delegate GetWith_Lorg_threeten_bp_temporal_TemporalField_JHandler ()
		{
			if (cb_with_Lorg_threeten_bp_temporal_TemporalField_J == null)
				cb_with_Lorg_threeten_bp_temporal_TemporalField_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_With_Lorg_threeten_bp_temporal_TemporalField_J);
			return cb_with_Lorg_threeten_bp_temporal_TemporalField_J;
		}

		/// <summary>
		/// Wraps the field, passes the long through unchanged, and returns the managed With result
		/// as a new local reference.
		/// </summary>
		static IntPtr n_With_Lorg_threeten_bp_temporal_TemporalField_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporal __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Temporal.ITemporalField p0 = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporalField> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.With (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceTemporal']/method[@name='with' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.temporal.TemporalField'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("with", "(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/temporal/Temporal;", "GetWith_Lorg_threeten_bp_temporal_TemporalField_JHandler")]
		public abstract global::Org.Threeten.BP.Temporal.ITemporal With (global::Org.Threeten.BP.Temporal.ITemporalField p0, long p1);

	}

	/// <summary>
	/// Concrete type used to wrap a Java object of this abstract class when no managed subclass
	/// matches, since an abstract class cannot be instantiated. DoNotGenerateAcw means no Java
	/// wrapper class is generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("org/threeten/bp/jdk8/DefaultInterfaceTemporal", DoNotGenerateAcw=true)]
	internal class DefaultInterfaceTemporalInvoker : global::Org.Threeten.BP.Jdk8.DefaultInterfaceTemporal {

		/// <summary>
		/// Only the wrapping constructor exists, so this type represents existing Java objects and
		/// never creates one.
		/// </summary>
		public DefaultInterfaceTemporalInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate members bound to the invoker type, so ThresholdType reports the invoker. Only
		/// the overrides below use this field; the inherited virtual methods keep the base field.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new JniPeerMembers ("org/threeten/bp/jdk8/DefaultInterfaceTemporal", typeof (DefaultInterfaceTemporalInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceTemporal']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[global::Android.Runtime.Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalUnit;)Z", "GetIsSupported_Lorg_threeten_bp_temporal_TemporalUnit_Handler")]
		public override unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalUnit p0)
		{
			// Same key format as in the base class; this override forwards the abstract method to
			// the actual Java object.
			const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalUnit;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Abstract invocation always dispatches virtually, because no Java base implementation
			// exists to call non-virtually.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceTemporal']/method[@name='plus' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[global::Android.Runtime.Register ("plus", "(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/temporal/Temporal;", "GetPlus_JLorg_threeten_bp_temporal_TemporalUnit_Handler")]
		public override unsafe global::Org.Threeten.BP.Temporal.ITemporal Plus (long p0, global::Org.Threeten.BP.Temporal.ITemporalUnit p1)
		{
			// Forwards plus(long, unit) to Java; the argument order must match the signature, long
			// first.
			const string __id = "plus.(JLorg/threeten/bp/temporal/TemporalUnit;)Lorg/threeten/bp/temporal/Temporal;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Virtual dispatch reaches whatever concrete Java class this object really is.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceTemporal']/method[@name='until' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.temporal.Temporal'] and parameter[2][@type='org.threeten.bp.temporal.TemporalUnit']]"
		[global::Android.Runtime.Register ("until", "(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J", "GetUntil_Lorg_threeten_bp_temporal_Temporal_Lorg_threeten_bp_temporal_TemporalUnit_Handler")]
		public override unsafe long Until (global::Org.Threeten.BP.Temporal.ITemporal p0, global::Org.Threeten.BP.Temporal.ITemporalUnit p1)
		{
			// Both arguments are object references; either may be null, and it is then passed as a
			// null Java reference.
			const string __id = "until.(Lorg/threeten/bp/temporal/Temporal;Lorg/threeten/bp/temporal/TemporalUnit;)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The long result comes back as a primitive, with no reference to release.
			var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.jdk8']/class[@name='DefaultInterfaceTemporal']/method[@name='with' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.temporal.TemporalField'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("with", "(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/temporal/Temporal;", "GetWith_Lorg_threeten_bp_temporal_TemporalField_JHandler")]
		public override unsafe global::Org.Threeten.BP.Temporal.ITemporal With (global::Org.Threeten.BP.Temporal.ITemporalField p0, long p1)
		{
			// The field comes first and the long second, matching the J at the end of the
			// signature.
			const string __id = "with.(Lorg/threeten/bp/temporal/TemporalField;J)Lorg/threeten/bp/temporal/Temporal;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Temporal.ITemporal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This abstract member is inherited from the accessor base class; the invoker forwards it
		/// to Java the same way.
		/// </summary>
		[global::Android.Runtime.Register ("getLong", "(Lorg/threeten/bp/temporal/TemporalField;)J", "GetGetLong_Lorg_threeten_bp_temporal_TemporalField_Handler")]
		public override unsafe long GetLong (global::Org.Threeten.BP.Temporal.ITemporalField p0)
		{
			// Reads one field's value as a long from the Java object; a null field is passed
			// through as a null reference.
			const string __id = "getLong.(Lorg/threeten/bp/temporal/TemporalField;)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// The field overload of isSupported from the accessor base; it is distinct from the unit
		/// overload by its parameter type and signature.
		/// </summary>
		[global::Android.Runtime.Register ("isSupported", "(Lorg/threeten/bp/temporal/TemporalField;)Z", "GetIsSupported_Lorg_threeten_bp_temporal_TemporalField_Handler")]
		public override unsafe bool IsSupported (global::Org.Threeten.BP.Temporal.ITemporalField p0)
		{
			const string __id = "isSupported.(Lorg/threeten/bp/temporal/TemporalField;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Returns Java's boolean unchanged; the field argument's reference is only borrowed
			// for the call.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}
	}
}
