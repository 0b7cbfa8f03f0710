/*
 * Gives the abstract ZoneRules type a concrete managed class, so that a Java ZoneRules object of
 * any implementation can be held and called from .NET. Every member follows the same path. It
 * packs the arguments into a stack-allocated JniArgumentValue array, sending any null managed
 * argument as a Java null. It then calls the Java method named by a name-plus-signature id through
 * _members, using abstract dispatch. Primitive results are returned as they are. Object results
 * are wrapped with GetObject, and java.util.List results with JavaList.FromJniHandle; both take
 * over the returned local reference.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Org.Threeten.BP.Zone;

[global::Android.Runtime.Register("org/threeten/bp/zone/ZoneRules", DoNotGenerateAcw = true)]
internal class ZoneRulesInvoker : global::Org.Threeten.BP.Zone.ZoneRules {

	/// <summary>
	/// Points JNI lookups at this class's _members rather than the base class's.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

	protected override global::System.Type ThresholdType => _members.ManagedPeerType;

	/// <summary>
	/// Only wraps an existing handle. The transfer value decides whether this peer owns that
	/// reference.
	/// </summary>
	public ZoneRulesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	/// <summary>
	/// Keyed to the ZoneRules Java class name, so each id below is resolved against the methods
	/// ZoneRules declares.
	/// </summary>
	internal static readonly JniPeerMembers _members = new JniPeerMembers ("org/threeten/bp/zone/ZoneRules", typeof (ZoneRulesInvoker));

	[global::Android.Runtime.Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
	public override unsafe bool Equals (global::Java.Lang.Object p0)
	{
		const string __id = "equals.(Ljava/lang/Object;)Z";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		return __rm;
	}

	[global::Android.Runtime.Register ("getDaylightSavings", "(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/Duration;", "GetGetDaylightSavings_Lorg_threeten_bp_Instant_Handler")]
	public override unsafe global::Org.Threeten.BP.Duration GetDaylightSavings (global::Org.Threeten.BP.Instant p0)
	{
		const string __id = "getDaylightSavings.(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/Duration;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Duration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	[global::Android.Runtime.Register ("getOffset", "(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/ZoneOffset;", "GetGetOffset_Lorg_threeten_bp_Instant_Handler")]
	public override unsafe global::Org.Threeten.BP.ZoneOffset GetOffset (global::Org.Threeten.BP.Instant p0)
	{
		const string __id = "getOffset.(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/ZoneOffset;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneOffset> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	[global::Android.Runtime.Register ("getOffset", "(Lorg/threeten/bp/LocalDateTime;)Lorg/threeten/bp/ZoneOffset;", "GetGetOffset_Lorg_threeten_bp_LocalDateTime_Handler")]
	public override unsafe global::Org.Threeten.BP.ZoneOffset GetOffset (global::Org.Threeten.BP.LocalDateTime p0)
	{
		const string __id = "getOffset.(Lorg/threeten/bp/LocalDateTime;)Lorg/threeten/bp/ZoneOffset;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneOffset> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	[global::Android.Runtime.Register ("getStandardOffset", "(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/ZoneOffset;", "GetGetStandardOffset_Lorg_threeten_bp_Instant_Handler")]
	public override unsafe global::Org.Threeten.BP.ZoneOffset GetStandardOffset (global::Org.Threeten.BP.Instant p0)
	{
		const string __id = "getStandardOffset.(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/ZoneOffset;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneOffset> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	[global::Android.Runtime.Register ("getTransition", "(Lorg/threeten/bp/LocalDateTime;)Lorg/threeten/bp/zone/ZoneOffsetTransition;", "GetGetTransition_Lorg_threeten_bp_LocalDateTime_Handler")]
	public override unsafe global::Org.Threeten.BP.Zone.ZoneOffsetTransition GetTransition (global::Org.Threeten.BP.LocalDateTime p0)
	{
		const string __id = "getTransition.(Lorg/threeten/bp/LocalDateTime;)Lorg/threeten/bp/zone/ZoneOffsetTransition;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneOffsetTransition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	[global::Android.Runtime.Register ("getValidOffsets", "(Lorg/threeten/bp/LocalDateTime;)Ljava/util/List;", "GetGetValidOffsets_Lorg_threeten_bp_LocalDateTime_Handler")]
	public override unsafe global::System.Collections.Generic.IList<global::Org.Threeten.BP.ZoneOffset> GetValidOffsets (global::Org.Threeten.BP.LocalDateTime p0)
	{
		const string __id = "getValidOffsets.(Lorg/threeten/bp/LocalDateTime;)Ljava/util/List;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		return global::Android.Runtime.JavaList<global::Org.Threeten.BP.ZoneOffset>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	[global::Android.Runtime.Register ("hashCode", "()I", "GetGetHashCodeHandler")]
	public override unsafe int GetHashCode ()
	{
		const string __id = "hashCode.()I";
		var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		return __rm;
	}

	[global::Android.Runtime.Register ("isDaylightSavings", "(Lorg/threeten/bp/Instant;)Z", "GetIsDaylightSavings_Lorg_threeten_bp_Instant_Handler")]
	public override unsafe bool IsDaylightSavings (global::Org.Threeten.BP.Instant p0)
	{
		const string __id = "isDaylightSavings.(Lorg/threeten/bp/Instant;)Z";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		return __rm;
	}

	[global::Android.Runtime.Register ("isValidOffset", "(Lorg/threeten/bp/LocalDateTime;Lorg/threeten/bp/ZoneOffset;)Z", "GetIsValidOffset_Lorg_threeten_bp_LocalDateTime_Lorg_threeten_bp_ZoneOffset_Handler")]
	public override unsafe bool IsValidOffset (global::Org.Threeten.BP.LocalDateTime p0, global::Org.Threeten.BP.ZoneOffset p1)
	{
		const string __id = "isValidOffset.(Lorg/threeten/bp/LocalDateTime;Lorg/threeten/bp/ZoneOffset;)Z";
		var __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		return __rm;
	}

	[global::Android.Runtime.Register ("nextTransition", "(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/zone/ZoneOffsetTransition;", "GetNextTransition_Lorg_threeten_bp_Instant_Handler")]
	public override unsafe global::Org.Threeten.BP.Zone.ZoneOffsetTransition NextTransition (global::Org.Threeten.BP.Instant p0)
	{
		const string __id = "nextTransition.(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/zone/ZoneOffsetTransition;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneOffsetTransition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	[global::Android.Runtime.Register ("previousTransition", "(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/zone/ZoneOffsetTransition;", "GetPreviousTransition_Lorg_threeten_bp_Instant_Handler")]
	public override unsafe global::Org.Threeten.BP.Zone.ZoneOffsetTransition PreviousTransition (global::Org.Threeten.BP.Instant p0)
	{
		const string __id = "previousTransition.(Lorg/threeten/bp/Instant;)Lorg/threeten/bp/zone/ZoneOffsetTransition;";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneOffsetTransition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// A property getter backed by Java's isFixedOffset. With no arguments, a null argument pointer
	/// is passed.
	/// </summary>
	public override unsafe bool IsFixedOffset {
		[global::Android.Runtime.Register ("isFixedOffset", "()Z", "GetIsFixedOffsetHandler")]
		get {
			const string __id = "isFixedOffset.()Z";
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Every read calls getTransitionRules again and wraps the returned list handle anew.
	/// </summary>
	public override unsafe global::System.Collections.Generic.IList<global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule> TransitionRules {
		[global::Android.Runtime.Register ("getTransitionRules", "()Ljava/util/List;", "GetGetTransitionRulesHandler")]
		get {
			const string __id = "getTransitionRules.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Like TransitionRules, each read calls getTransitions on the Java side and returns a new list
	/// wrapper over the result.
	/// </summary>
	public override unsafe global::System.Collections.Generic.IList<global::Org.Threeten.BP.Zone.ZoneOffsetTransition> Transitions {
		[global::Android.Runtime.Register ("getTransitions", "()Ljava/util/List;", "GetGetTransitionsHandler")]
		get {
			const string __id = "getTransitions.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Org.Threeten.BP.Zone.ZoneOffsetTransition>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

}
