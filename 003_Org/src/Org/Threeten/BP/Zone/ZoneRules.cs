/*
 * Exposes a Java time-zone rules class, and one sealed nested subclass of it, to C# through JNI.
 * In one direction, the static Of calls and every member of Fixed do the same steps: they pack the
 * managed arguments into JNI argument slots, call the Java method named by a name-plus-signature
 * string through a _members lookup table, and wrap the returned reference as a managed object or
 * list. In the other direction, each abstract member is registered with a delegate that is built
 * on first request. Java code can then call into a managed override through the matching n_
 * callback, which finds the managed peer, calls the member and turns its result back into a JNI
 * value. Fixed declares its own _members table, so its calls resolve against the nested Java class
 * and not the outer one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Zone {

	[global::Android.Runtime.Register ("org/threeten/bp/zone/ZoneRules", DoNotGenerateAcw=true)]
	public abstract partial class ZoneRules : global::Java.Lang.Object {


		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRules']/method[@name='of' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.ZoneOffset']]"
		[Register ("of", "(Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/zone/ZoneRules;", "")]
		public static unsafe global::Org.Threeten.BP.Zone.ZoneRules Of (global::Org.Threeten.BP.ZoneOffset offset)
		{
			// Java method name joined to its JNI signature: one ZoneOffset parameter and a
			// ZoneRules result. The static-method lookup in _members uses this exact string, so it
			// must match the Java declaration character for character.
			const string __id = "of.(Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/zone/ZoneRules;";
			// One argument slot reserved on the stack, which is why the method is marked unsafe.
			// The slot exists only for the duration of this call.
			var __args = stackalloc JniArgumentValue [1];
			// A null offset is sent as IntPtr.Zero, which is a Java null reference. Otherwise the
			// wrapper's existing handle is passed as it is, so this method creates no reference
			// that it would then have to delete.
			__args [0] = new JniArgumentValue ((object) offset == null ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
			// Calls the static Java method. The result comes back as a local JNI reference wrapped
			// in a JniObjectReference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef hands the local reference over to the returned wrapper, so this
			// method must not delete it. The wrapper can be an existing managed peer for the same
			// Java object or a newly created one.
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRules> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRules']/method[@name='of' and count(parameter)=5 and parameter[1][@type='org.threeten.bp.ZoneOffset'] and parameter[2][@type='org.threeten.bp.ZoneOffset'] and parameter[3][@type='java.util.List&lt;org.threeten.bp.zone.ZoneOffsetTransition&gt;'] and parameter[4][@type='java.util.List&lt;org.threeten.bp.zone.ZoneOffsetTransition&gt;'] and parameter[5][@type='java.util.List&lt;org.threeten.bp.zone.ZoneOffsetTransitionRule&gt;']]"
		[Register ("of", "(Lorg/threeten/bp/ZoneOffset;Lorg/threeten/bp/ZoneOffset;Ljava/util/List;Ljava/util/List;Ljava/util/List;)Lorg/threeten/bp/zone/ZoneRules;", "")]
		public static unsafe global::Org.Threeten.BP.Zone.ZoneRules Of (global::Org.Threeten.BP.ZoneOffset baseStandardOffset, global::Org.Threeten.BP.ZoneOffset baseWallOffset, global::System.Collections.Generic.IList<global::Org.Threeten.BP.Zone.ZoneOffsetTransition> standardOffsetTransitionList, global::System.Collections.Generic.IList<global::Org.Threeten.BP.Zone.ZoneOffsetTransition> transitionList, global::System.Collections.Generic.IList<global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule> lastRules)
		{
			// The signature has two ZoneOffset parameters followed by three raw java.util.List
			// parameters. Java sees only List, so the element types of the lists are enforced only
			// by the managed IList parameter types.
			const string __id = "of.(Lorg/threeten/bp/ZoneOffset;Lorg/threeten/bp/ZoneOffset;Ljava/util/List;Ljava/util/List;Ljava/util/List;)Lorg/threeten/bp/zone/ZoneRules;";
			// Each managed list is turned into a local JNI list reference before the argument
			// block is built. All three handles are owned by this method and must be released once
			// the call is over.
			IntPtr native_standardOffsetTransitionList = global::Android.Runtime.JavaList<global::Org.Threeten.BP.Zone.ZoneOffsetTransition>.ToLocalJniHandle (standardOffsetTransitionList);
			IntPtr native_transitionList = global::Android.Runtime.JavaList<global::Org.Threeten.BP.Zone.ZoneOffsetTransition>.ToLocalJniHandle (transitionList);
			IntPtr native_lastRules = global::Android.Runtime.JavaList<global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule>.ToLocalJniHandle (lastRules);
			// The try/finally makes sure the three list references are deleted whether the Java
			// call returns normally or throws.
			try {
				// Five slots are filled in the same order as the JNI signature. The two transition
				// lists have the same type on both sides, so swapping them would not be caught by
				// the compiler or by JNI; only their position tells them apart.
				var __args = stackalloc JniArgumentValue [5];
				// Both offsets follow the same null-to-IntPtr.Zero rule as the one-argument Of.
				__args [0] = new JniArgumentValue ((object) baseStandardOffset == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseStandardOffset).Handle);
				__args [1] = new JniArgumentValue ((object) baseWallOffset == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseWallOffset).Handle);
				__args [2] = new JniArgumentValue (native_standardOffsetTransitionList);
				__args [3] = new JniArgumentValue (native_transitionList);
				__args [4] = new JniArgumentValue (native_lastRules);
				// The call is made while the three list references are still alive. They are freed
				// only in the finally block, after Java has returned.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Unlike the argument references, the returned reference is not deleted here,
				// because its ownership passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRules> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting these local references keeps the thread's JNI local reference table
				// from filling up over repeated calls. The references are no longer needed here
				// once the Java method has returned.
				JNIEnv.DeleteLocalRef (native_standardOffsetTransitionList);
				JNIEnv.DeleteLocalRef (native_transitionList);
				JNIEnv.DeleteLocalRef (native_lastRules);
			}
		}

		/// <summary>
		/// Lookup table for the Java class named here. It is created once, when the type is
		/// initialized, and the static Of calls, class_ref, JniPeerMembers, ThresholdClass and
		/// ThresholdType all read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/zone/ZoneRules", typeof (global::Org.Threeten.BP.Zone.ZoneRules));
		/// <summary>
		/// JNI handle of the Java class, taken from the peer type held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the lookup table that belongs to this wrapper level. Fixed overrides it to
		/// report its own table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the Java class handle and
		/// the managed type reported for this level always agree.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which here is typeof(ZoneRules).
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference. transfer says whether the new wrapper takes
		/// over that handle or only borrows it. This is the only constructor, so a ZoneRules
		/// wrapper always starts from a Java object that already exists.
		/// </summary>
		protected ZoneRules (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for isFixedOffset. It stays null until the handler below first
		/// runs and is reused after that.
		/// </summary>
		static Delegate cb_isFixedOffset;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Register attribute on IsFixedOffset, so the runtime calls
		/// it when linking the Java method to managed code. It creates the delegate on the first
		/// call and returns the cached one on every later call.
		/// </summary>
		static Delegate GetIsFixedOffsetHandler ()
		{
			if (cb_isFixedOffset == null)
				cb_isFixedOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFixedOffset);
			return cb_isFixedOffset;
		}

		/// <summary>
		/// Entry point for a Java call to isFixedOffset on an object whose behavior comes from C#.
		/// The receiver handle is borrowed (DoNotTransfer) because the JNI caller still owns it.
		/// The managed peer is looked up and its property is read, which dispatches to the concrete
		/// override.
		/// </summary>
		static bool n_IsFixedOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Threeten.BP.Zone.ZoneRules __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFixedOffset;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract here. Fixed implements it by forwarding to Java, while any other managed
		/// subclass is reached from Java through the handler named in the attribute.
		/// </summary>
		public abstract bool IsFixedOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRules']/method[@name='isFixedOffset' and count(parameter)=0]"
			[Register ("isFixedOffset", "()Z", "GetIsFixedOffsetHandler")]
			get;
		}

		/// <summary>
		/// Cached delegate for getTransitionRules callbacks, built on first request in the same way
		/// as the others in this class.
		/// </summary>
		static Delegate cb_getTransitionRules;
#pragma warning disable 0169
		static Delegate GetGetTransitionRulesHandler ()
		{
			if (cb_getTransitionRules == null)
				cb_getTransitionRules = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransitionRules);
			return cb_getTransitionRules;
		}

		static IntPtr n_GetTransitionRules (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Threeten.BP.Zone.ZoneRules __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The IList returned by the managed override is converted into a local Java list
			// reference. That reference becomes the return value the JNI caller receives.
			return global::Android.Runtime.JavaList<global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule>.ToLocalJniHandle (__this.TransitionRules);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract list of transition rules. The Java getter returns a raw java.util.List, which
		/// is exposed here as a typed IList.
		/// </summary>
		public abstract global::System.Collections.Generic.IList<global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule> TransitionRules {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRules']/method[@name='getTransitionRules' and count(parameter)=0]"
			[Register ("getTransitionRules", "()Ljava/util/List;", "GetGetTransitionRulesHandler")]
			get;
		}

		/// <summary>
		/// Cached delegate for getTransitions callbacks.
		/// </summary>
		static Delegate cb_getTransitions;
#pragma warning disable 0169
		static Delegate GetGetTransitionsHandler ()
		{
			if (cb_getTransitions == null)
				cb_getTransitions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransitions);
			return cb_getTransitions;
		}

		static IntPtr n_GetTransitions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Threeten.BP.Zone.ZoneRules __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Follows the same path as TransitionRules, but for transition objects: the managed
			// list goes back to Java as a new local list reference.
			return global::Android.Runtime.JavaList<global::Org.Threeten.BP.Zone.ZoneOffsetTransition>.ToLocalJniHandle (__this.Transitions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract list of transitions, bound to the Java getter getTransitions through the
		/// attribute below.
		/// </summary>
		public abstract global::System.Collections.Generic.IList<global::Org.Threeten.BP.Zone.ZoneOffsetTransition> Transitions {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRules']/method[@name='getTransitions' and count(parameter)=0]"
			[Register ("getTransitions", "()Ljava/util/List;", "GetGetTransitionsHandler")]
			get;
		}

		static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		/// <summary>
		/// Callback for Java equals. The receiver and the argument are both borrowed handles. The
		/// argument is wrapped as a plain Java.Lang.Object, so a Java object of any class can reach
		/// the managed override.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Threeten.BP.Zone.ZoneRules __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute ties Java equals(Object) both to this member and to the callback
		/// handler above.
		/// </summary>
		[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
		public abstract bool Equals (global::Java.Lang.Object p0);

		/// <summary>
		/// Cached delegate for getDaylightSavings callbacks.
		/// </summary>
		static Delegate cb_getDaylightSavings_Lorg_threeten_bp_Instant_;
#pragma warning disable 0169
		static Delegate GetGetDaylightSavings_Lorg_threeten_bp_Instant_Handler ()
		{
			if (cb_getDaylightSavings_Lorg_threeten_bp_Instant_ == null)
				cb_getDaylightSavings_Lorg_threeten_bp_Instant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDaylightSavings_Lorg_threeten_bp_Instant_);
			return cb_getDaylightSavings_Lorg_threeten_bp_Instant_;
		}

		static IntPtr n_GetDaylightSavings_Lorg_threeten_bp_Instant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Threeten.BP.Zone.ZoneRules __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Instant p0 = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (native_p0, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle gives Java a new local reference to the Duration produced by
			// the override, as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.GetDaylightSavings (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract. Fixed implements it by forwarding the Instant to the Java method.
		/// </summary>
		[Register ("getDaylightSavings", "(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/Duration;", "GetGetDaylightSavings_Lorg_threeten_bp_Instant_Handler")]
		public abstract global::Org.Threeten.BP.Duration GetDaylightSavings (global::Org.Threeten.BP.Instant p0);

		static Delegate cb_getOffset_Lorg_threeten_bp_Instant_;
#pragma warning disable 0169
		static Delegate GetGetOffset_Lorg_threeten_bp_Instant_Handler ()
		{
			if (cb_getOffset_Lorg_threeten_bp_Instant_ == null)
				cb_getOffset_Lorg_threeten_bp_Instant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOffset_Lorg_threeten_bp_Instant_);
			return cb_getOffset_Lorg_threeten_bp_Instant_;
		}

		/// <summary>
		/// Callback for the Instant overload of getOffset. The LocalDateTime overload below has the
		/// same Java name, so the two are told apart only by their JNI signatures and their
		/// separate handler names.
		/// </summary>
		static IntPtr n_GetOffset_Lorg_threeten_bp_Instant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Threeten.BP.Zone.ZoneRules __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Instant p0 = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetOffset (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract offset lookup for an Instant, linked to its own handler.
		/// </summary>
		[Register ("getOffset", "(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/ZoneOffset;", "GetGetOffset_Lorg_threeten_bp_Instant_Handler")]
		public abstract global::Org.Threeten.BP.ZoneOffset GetOffset (global::Org.Threeten.BP.Instant p0);

		static Delegate cb_getOffset_Lorg_threeten_bp_LocalDateTime_;
#pragma warning disable 0169
		static Delegate GetGetOffset_Lorg_threeten_bp_LocalDateTime_Handler ()
		{
			if (cb_getOffset_Lorg_threeten_bp_LocalDateTime_ == null)
				cb_getOffset_Lorg_threeten_bp_LocalDateTime_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOffset_Lorg_threeten_bp_LocalDateTime_);
			return cb_getOffset_Lorg_threeten_bp_LocalDateTime_;
		}

		/// <summary>
		/// Callback for getOffset(LocalDateTime). It has the same shape as the Instant version, but
		/// the borrowed argument is wrapped as a LocalDateTime.
		/// </summary>
		static IntPtr n_GetOffset_Lorg_threeten_bp_LocalDateTime_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Threeten.BP.Zone.ZoneRules __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.LocalDateTime p0 = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetOffset (p0));
		}
#pragma warning restore 0169

		[Register ("getOffset", "(Lorg/threeten/bp/LocalDateTime;)Lorg/threeten/bp/ZoneOffset;", "GetGetOffset_Lorg_threeten_bp_LocalDateTime_Handler")]
		public abstract global::Org.Threeten.BP.ZoneOffset GetOffset (global::Org.Threeten.BP.LocalDateTime p0);

		/// <summary>
		/// Cached delegate for getStandardOffset callbacks.
		/// </summary>
		static Delegate cb_getStandardOffset_Lorg_threeten_bp_Instant_;
#pragma warning disable 0169
		static Delegate GetGetStandardOffset_Lorg_threeten_bp_Instant_Handler ()
		{
			if (cb_getStandardOffset_Lorg_threeten_bp_Instant_ == null)
				cb_getStandardOffset_Lorg_threeten_bp_Instant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetStandardOffset_Lorg_threeten_bp_Instant_);
			return cb_getStandardOffset_Lorg_threeten_bp_Instant_;
		}

		static IntPtr n_GetStandardOffset_Lorg_threeten_bp_Instant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Threeten.BP.Zone.ZoneRules __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Instant p0 = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The offset returned by the override goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetStandardOffset (p0));
		}
#pragma warning restore 0169

		[Register ("getStandardOffset", "(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/ZoneOffset;", "GetGetStandardOffset_Lorg_threeten_bp_Instant_Handler")]
		public abstract global::Org.Threeten.BP.ZoneOffset GetStandardOffset (global::Org.Threeten.BP.Instant p0);

		/// <summary>
		/// Cached delegate for getTransition callbacks.
		/// </summary>
		static Delegate cb_getTransition_Lorg_threeten_bp_LocalDateTime_;
#pragma warning disable 0169
		static Delegate GetGetTransition_Lorg_threeten_bp_LocalDateTime_Handler ()
		{
			if (cb_getTransition_Lorg_threeten_bp_LocalDateTime_ == null)
				cb_getTransition_Lorg_threeten_bp_LocalDateTime_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTransition_Lorg_threeten_bp_LocalDateTime_);
			return cb_getTransition_Lorg_threeten_bp_LocalDateTime_;
		}

		static IntPtr n_GetTransition_Lorg_threeten_bp_LocalDateTime_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Threeten.BP.Zone.ZoneRules __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.LocalDateTime p0 = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The transition returned by the override is handed to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetTransition (p0));
		}
#pragma warning restore 0169

		[Register ("getTransition", "(Lorg/threeten/bp/LocalDateTime;)Lorg/threeten/bp/zone/ZoneOffsetTransition;", "GetGetTransition_Lorg_threeten_bp_LocalDateTime_Handler")]
		public abstract global::Org.Threeten.BP.Zone.ZoneOffsetTransition GetTransition (global::Org.Threeten.BP.LocalDateTime p0);

		static Delegate cb_getValidOffsets_Lorg_threeten_bp_LocalDateTime_;
#pragma warning disable 0169
		static Delegate GetGetValidOffsets_Lorg_threeten_bp_LocalDateTime_Handler ()
		{
			if (cb_getValidOffsets_Lorg_threeten_bp_LocalDateTime_ == null)
				cb_getValidOffsets_Lorg_threeten_bp_LocalDateTime_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValidOffsets_Lorg_threeten_bp_LocalDateTime_);
			return cb_getValidOffsets_Lorg_threeten_bp_LocalDateTime_;
		}

		/// <summary>
		/// Callback for getValidOffsets. The list result is converted with
		/// JavaList&lt;ZoneOffset&gt;, to match the raw List return type in the signature.
		/// </summary>
		static IntPtr n_GetValidOffsets_Lorg_threeten_bp_LocalDateTime_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Threeten.BP.Zone.ZoneRules __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.LocalDateTime p0 = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Org.Threeten.BP.ZoneOffset>.ToLocalJniHandle (__this.GetValidOffsets (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract. Its IList result crosses to Java as a java.util.List.
		/// </summary>
		[Register ("getValidOffsets", "(Lorg/threeten/bp/LocalDateTime;)Ljava/util/List;", "GetGetValidOffsets_Lorg_threeten_bp_LocalDateTime_Handler")]
		public abstract global::System.Collections.Generic.IList<global::Org.Threeten.BP.ZoneOffset> GetValidOffsets (global::Org.Threeten.BP.LocalDateTime p0);

		static Delegate cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHashCode);
			return cb_hashCode;
		}

		/// <summary>
		/// Callback for hashCode. The int result is returned directly, so there is no reference to
		/// manage.
		/// </summary>
		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Threeten.BP.Zone.ZoneRules __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Linked to Java hashCode and to GetGetHashCodeHandler by the Register attribute.
		/// </summary>
		[Register ("hashCode", "()I", "GetGetHashCodeHandler")]
		public abstract int GetHashCode ();

		static Delegate cb_isDaylightSavings_Lorg_threeten_bp_Instant_;
#pragma warning disable 0169
		static Delegate GetIsDaylightSavings_Lorg_threeten_bp_Instant_Handler ()
		{
			if (cb_isDaylightSavings_Lorg_threeten_bp_Instant_ == null)
				cb_isDaylightSavings_Lorg_threeten_bp_Instant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsDaylightSavings_Lorg_threeten_bp_Instant_);
			return cb_isDaylightSavings_Lorg_threeten_bp_Instant_;
		}

		/// <summary>
		/// The boolean result goes back to Java as it is; only the Instant argument needs to be
		/// wrapped.
		/// </summary>
		static bool n_IsDaylightSavings_Lorg_threeten_bp_Instant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Threeten.BP.Zone.ZoneRules __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Instant p0 = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsDaylightSavings (p0);
		}
#pragma warning restore 0169

		[Register ("isDaylightSavings", "(Lorg/threeten/bp/Instant;)Z", "GetIsDaylightSavings_Lorg_threeten_bp_Instant_Handler")]
		public abstract bool IsDaylightSavings (global::Org.Threeten.BP.Instant p0);

		static Delegate cb_isValidOffset_Lorg_threeten_bp_LocalDateTime_Lorg_threeten_bp_ZoneOffset_;
#pragma warning disable 0169
		static Delegate GetIsValidOffset_Lorg_threeten_bp_LocalDateTime_Lorg_threeten_bp_ZoneOffset_Handler ()
		{
			if (cb_isValidOffset_Lorg_threeten_bp_LocalDateTime_Lorg_threeten_bp_ZoneOffset_ == null)
				cb_isValidOffset_Lorg_threeten_bp_LocalDateTime_Lorg_threeten_bp_ZoneOffset_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsValidOffset_Lorg_threeten_bp_LocalDateTime_Lorg_threeten_bp_ZoneOffset_);
			return cb_isValidOffset_Lorg_threeten_bp_LocalDateTime_Lorg_threeten_bp_ZoneOffset_;
		}

		/// <summary>
		/// Two borrowed arguments, wrapped in signature order: the LocalDateTime first, then the
		/// ZoneOffset. The override receives them in that same order.
		/// </summary>
		static bool n_IsValidOffset_Lorg_threeten_bp_LocalDateTime_Lorg_threeten_bp_ZoneOffset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Threeten.BP.Zone.ZoneRules __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.LocalDateTime p0 = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.ZoneOffset p1 = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneOffset> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.IsValidOffset (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract two-argument check, with a boolean result and no references to return.
		/// </summary>
		[Register ("isValidOffset", "(Lorg/threeten/bp/LocalDateTime;Lorg/threeten/bp/ZoneOffset;)Z", "GetIsValidOffset_Lorg_threeten_bp_LocalDateTime_Lorg_threeten_bp_ZoneOffset_Handler")]
		public abstract bool IsValidOffset (global::Org.Threeten.BP.LocalDateTime p0, global::Org.Threeten.BP.ZoneOffset p1);

		static Delegate cb_nextTransition_Lorg_threeten_bp_Instant_;
#pragma warning disable 0169
		static Delegate GetNextTransition_Lorg_threeten_bp_Instant_Handler ()
		{
			if (cb_nextTransition_Lorg_threeten_bp_Instant_ == null)
				cb_nextTransition_Lorg_threeten_bp_Instant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NextTransition_Lorg_threeten_bp_Instant_);
			return cb_nextTransition_Lorg_threeten_bp_Instant_;
		}

		/// <summary>
		/// Callback for nextTransition. The Instant is borrowed, and the transition result goes
		/// back to Java as a new local reference.
		/// </summary>
		static IntPtr n_NextTransition_Lorg_threeten_bp_Instant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Threeten.BP.Zone.ZoneRules __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Instant p0 = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NextTransition (p0));
		}
#pragma warning restore 0169

		[Register ("nextTransition", "(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/zone/ZoneOffsetTransition;", "GetNextTransition_Lorg_threeten_bp_Instant_Handler")]
		public abstract global::Org.Threeten.BP.Zone.ZoneOffsetTransition NextTransition (global::Org.Threeten.BP.Instant p0);

		static Delegate cb_previousTransition_Lorg_threeten_bp_Instant_;
#pragma warning disable 0169
		static Delegate GetPreviousTransition_Lorg_threeten_bp_Instant_Handler ()
		{
			if (cb_previousTransition_Lorg_threeten_bp_Instant_ == null)
				cb_previousTransition_Lorg_threeten_bp_Instant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PreviousTransition_Lorg_threeten_bp_Instant_);
			return cb_previousTransition_Lorg_threeten_bp_Instant_;
		}

		/// <summary>
		/// Callback for previousTransition, with the same shape as the nextTransition callback.
		/// </summary>
		static IntPtr n_PreviousTransition_Lorg_threeten_bp_Instant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Threeten.BP.Zone.ZoneRules __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Threeten.BP.Instant p0 = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PreviousTransition (p0));
		}
#pragma warning restore 0169

		[Register ("previousTransition", "(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/zone/ZoneOffsetTransition;", "GetPreviousTransition_Lorg_threeten_bp_Instant_Handler")]
		public abstract global::Org.Threeten.BP.Zone.ZoneOffsetTransition PreviousTransition (global::Org.Threeten.BP.Instant p0);

		[global::Android.Runtime.Register ("org/threeten/bp/zone/ZoneRules$Fixed", DoNotGenerateAcw=true)]
		public sealed partial class Fixed : global::Org.Threeten.BP.Zone.ZoneRules, global::Java.IO.ISerializable {

			/// <summary>
			/// new hides the outer class_ref. Inside Fixed, the name _members resolves to Fixed's
			/// own field, so this returns the handle of the nested Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Reports Fixed's own table, so the instance calls below look up their methods on the
			/// nested Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Also read from Fixed's _members, so this gives the nested class handle, while
			/// ThresholdType gives typeof(Fixed).
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal and handle-based, so code outside this assembly cannot construct a Fixed. A
			/// Fixed object only exists as a wrapper around a Java object handed back by the
			/// runtime.
			/// </summary>
			internal Fixed (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Sealed override that calls Java isFixedOffset on this object. The attribute still
			/// names the handler the class inherits from ZoneRules.
			/// </summary>
			public override unsafe bool IsFixedOffset {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRules.Fixed']/method[@name='isFixedOffset' and count(parameter)=0]"
				[Register ("isFixedOffset", "()Z", "GetIsFixedOffsetHandler")]
				get {
					const string __id = "isFixedOffset.()Z";
					
					try {
						// A virtual Java call with no arguments, which is why null is passed for
						// the argument block. The boolean comes back as a plain value with nothing
						// to release.
						var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			public override unsafe global::System.Collections.Generic.IList<global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule> TransitionRules {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRules.Fixed']/method[@name='getTransitionRules' and count(parameter)=0]"
				[Register ("getTransitionRules", "()Ljava/util/List;", "GetGetTransitionRulesHandler")]
				get {
					const string __id = "getTransitionRules.()Ljava/util/List;";
					
					try {
						// InvokeAbstractObjectMethod makes a virtual call on the underlying Java
						// object and returns its List as a local reference.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// The Java List is wrapped as a managed IList that takes ownership of the
						// local reference. Its elements are read as ZoneOffsetTransitionRule
						// wrappers.
						return global::Android.Runtime.JavaList<global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			public override unsafe global::System.Collections.Generic.IList<global::Org.Threeten.BP.Zone.ZoneOffsetTransition> Transitions {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRules.Fixed']/method[@name='getTransitions' and count(parameter)=0]"
				[Register ("getTransitions", "()Ljava/util/List;", "GetGetTransitionsHandler")]
				get {
					const string __id = "getTransitions.()Ljava/util/List;";
					
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// Same wrapping as TransitionRules, but with ZoneOffsetTransition as the
						// element type.
						return global::Android.Runtime.JavaList<global::Org.Threeten.BP.Zone.ZoneOffsetTransition>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRules.Fixed']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("equals", "(Ljava/lang/Object;)Z", "")]
			public override unsafe bool Equals (global::Java.Lang.Object obj)
			{
				const string __id = "equals.(Ljava/lang/Object;)Z";
				
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null obj is sent as a Java null, so the Java equals method decides the
					// result for null.
					__args [0] = new JniArgumentValue ((object) obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
					// A virtual Java call on this object with the single argument slot. The
					// boolean result is returned directly.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRules.Fixed']/method[@name='getDaylightSavings' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.Instant']]"
			[Register ("getDaylightSavings", "(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/Duration;", "")]
			public override unsafe global::Org.Threeten.BP.Duration GetDaylightSavings (global::Org.Threeten.BP.Instant instant)
			{
				const string __id = "getDaylightSavings.(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/Duration;";
				
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null instant reaches Java as null, and whatever Java does with it is what
					// the caller sees.
					__args [0] = new JniArgumentValue ((object) instant == null ? IntPtr.Zero : ((global::Java.Lang.Object) instant).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The Duration wrapper takes over the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Duration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRules.Fixed']/method[@name='getOffset' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.Instant']]"
			[Register ("getOffset", "(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/ZoneOffset;", "")]
			public override unsafe global::Org.Threeten.BP.ZoneOffset GetOffset (global::Org.Threeten.BP.Instant instant)
			{
				// This signature string selects the Instant overload of getOffset. The
				// LocalDateTime overload below uses a different signature under the same Java
				// name.
				const string __id = "getOffset.(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/ZoneOffset;";
				
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((object) instant == null ? IntPtr.Zero : ((global::Java.Lang.Object) instant).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The returned offset is wrapped, and the wrapper takes ownership of the local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneOffset> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRules.Fixed']/method[@name='getOffset' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.LocalDateTime']]"
			[Register ("getOffset", "(Lorg/threeten/bp/LocalDateTime;)Lorg/threeten/bp/ZoneOffset;", "")]
			public override unsafe global::Org.Threeten.BP.ZoneOffset GetOffset (global::Org.Threeten.BP.LocalDateTime localDateTime)
			{
				// Same Java method name as the Instant form; only the parameter type in this
				// signature selects the LocalDateTime overload.
				const string __id = "getOffset.(Lorg/threeten/bp/LocalDateTime;)Lorg/threeten/bp/ZoneOffset;";
				
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((object) localDateTime == null ? IntPtr.Zero : ((global::Java.Lang.Object) localDateTime).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneOffset> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRules.Fixed']/method[@name='getStandardOffset' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.Instant']]"
			[Register ("getStandardOffset", "(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/ZoneOffset;", "")]
			public override unsafe global::Org.Threeten.BP.ZoneOffset GetStandardOffset (global::Org.Threeten.BP.Instant instant)
			{
				// Signature for getStandardOffset, with an Instant parameter and a ZoneOffset
				// result.
				const string __id = "getStandardOffset.(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/ZoneOffset;";
				
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((object) instant == null ? IntPtr.Zero : ((global::Java.Lang.Object) instant).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneOffset> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRules.Fixed']/method[@name='getTransition' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.LocalDateTime']]"
			[Register ("getTransition", "(Lorg/threeten/bp/LocalDateTime;)Lorg/threeten/bp/zone/ZoneOffsetTransition;", "")]
			public override unsafe global::Org.Threeten.BP.Zone.ZoneOffsetTransition GetTransition (global::Org.Threeten.BP.LocalDateTime localDateTime)
			{
				const string __id = "getTransition.(Lorg/threeten/bp/LocalDateTime;)Lorg/threeten/bp/zone/ZoneOffsetTransition;";
				
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((object) localDateTime == null ? IntPtr.Zero : ((global::Java.Lang.Object) localDateTime).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The transition result is wrapped, and the wrapper takes ownership of the
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneOffsetTransition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRules.Fixed']/method[@name='getValidOffsets' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.LocalDateTime']]"
			[Register ("getValidOffsets", "(Lorg/threeten/bp/LocalDateTime;)Ljava/util/List;", "")]
			public override unsafe global::System.Collections.Generic.IList<global::Org.Threeten.BP.ZoneOffset> GetValidOffsets (global::Org.Threeten.BP.LocalDateTime localDateTime)
			{
				const string __id = "getValidOffsets.(Lorg/threeten/bp/LocalDateTime;)Ljava/util/List;";
				
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((object) localDateTime == null ? IntPtr.Zero : ((global::Java.Lang.Object) localDateTime).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The returned Java List is exposed as an IList of ZoneOffset wrappers that
					// owns the local reference.
					return global::Android.Runtime.JavaList<global::Org.Threeten.BP.ZoneOffset>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRules.Fixed']/method[@name='hashCode' and count(parameter)=0]"
			[Register ("hashCode", "()I", "")]
			public override unsafe int GetHashCode ()
			{
				const string __id = "hashCode.()I";
				
				try {
					// An Int32 invocation with no arguments. The hash value comes straight from
					// the Java object.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRules.Fixed']/method[@name='isDaylightSavings' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.Instant']]"
			[Register ("isDaylightSavings", "(Lorg/threeten/bp/Instant;)Z", "")]
			public override unsafe bool IsDaylightSavings (global::Org.Threeten.BP.Instant instant)
			{
				const string __id = "isDaylightSavings.(Lorg/threeten/bp/Instant;)Z";
				
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((object) instant == null ? IntPtr.Zero : ((global::Java.Lang.Object) instant).Handle);
					// A virtual Java call with the one Instant slot. The boolean comes back as a
					// plain value.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRules.Fixed']/method[@name='isValidOffset' and count(parameter)=2 and parameter[1][@type='org.threeten.bp.LocalDateTime'] and parameter[2][@type='org.threeten.bp.ZoneOffset']]"
			[Register ("isValidOffset", "(Lorg/threeten/bp/LocalDateTime;Lorg/threeten/bp/ZoneOffset;)Z", "")]
			public override unsafe bool IsValidOffset (global::Org.Threeten.BP.LocalDateTime dateTime, global::Org.Threeten.BP.ZoneOffset offset)
			{
				const string __id = "isValidOffset.(Lorg/threeten/bp/LocalDateTime;Lorg/threeten/bp/ZoneOffset;)Z";
				
				try {
					// Two slots, filled in the order the JNI signature declares: the date-time
					// first, then the offset.
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((object) dateTime == null ? IntPtr.Zero : ((global::Java.Lang.Object) dateTime).Handle);
					// As with the date-time, a null offset is sent to Java as a null reference.
					__args [1] = new JniArgumentValue ((object) offset == null ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRules.Fixed']/method[@name='nextTransition' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.Instant']]"
			[Register ("nextTransition", "(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/zone/ZoneOffsetTransition;", "")]
			public override unsafe global::Org.Threeten.BP.Zone.ZoneOffsetTransition NextTransition (global::Org.Threeten.BP.Instant instant)
			{
				const string __id = "nextTransition.(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/zone/ZoneOffsetTransition;";
				
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((object) instant == null ? IntPtr.Zero : ((global::Java.Lang.Object) instant).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The next transition returned by Java is wrapped, and the wrapper takes
					// ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneOffsetTransition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRules.Fixed']/method[@name='previousTransition' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.Instant']]"
			[Register ("previousTransition", "(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/zone/ZoneOffsetTransition;", "")]
			public override unsafe global::Org.Threeten.BP.Zone.ZoneOffsetTransition PreviousTransition (global::Org.Threeten.BP.Instant instant)
			{
				const string __id = "previousTransition.(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/zone/ZoneOffsetTransition;";
				
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((object) instant == null ? IntPtr.Zero : ((global::Java.Lang.Object) instant).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Same wrapping as NextTransition, for the transition returned by
					// previousTransition.
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneOffsetTransition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Fixed's own lookup table, keyed by the Java binary name, which uses $ for the nested
			/// class. new hides the outer ZoneRules field, so every use of _members inside Fixed
			/// resolves to this table.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/zone/ZoneRules$Fixed", typeof (global::Org.Threeten.BP.Zone.ZoneRules.Fixed));
		}

	}
}
