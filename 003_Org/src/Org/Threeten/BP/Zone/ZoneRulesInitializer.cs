/*
 * Lets managed code work with the Java ZoneRulesInitializer: it can read the DO_NOTHING instance,
 * install an initializer with SetInitializer, and subclass the type so that Java's calls to
 * initializeProviders reach a managed override. Calls from managed code go out through the cached
 * JNI members in _members. Calls from Java come in through n_InitializeProviders, which
 * GetInitializeProvidersHandler hands to the runtime as a delegate; it finds the managed peer and
 * calls its InitializeProviders. The two nested classes wrap Java implementations and send the
 * method back to Java. ZoneRulesInitializerInvoker gives the abstract type a concrete class for
 * wrapping Java objects.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Threeten.BP.Zone;

// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRulesInitializer']"
[global::Android.Runtime.Register ("org/threeten/bp/zone/ZoneRulesInitializer", DoNotGenerateAcw = true)]
public abstract class ZoneRulesInitializer : global::Java.Lang.Object {

	/// <summary>
	/// Java class handle looked up through _members. ThresholdClass returns it, and the runtime
	/// uses it together with ThresholdType when dispatching method calls.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object without running a Java constructor.
	/// </summary>
	protected ZoneRulesInitializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/zone/ZoneRulesInitializer", typeof (ZoneRulesInitializer));

	// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRulesInitializer']/field[@name='DO_NOTHING']"
	[Register ("DO_NOTHING")]
	public static global::Org.Threeten.BP.Zone.ZoneRulesInitializer? DoNothing {
		// Reads the Java static field on every access instead of caching it. The returned wrapper
		// takes over the local reference.
		get {
			const string __id = "DO_NOTHING.Lorg/threeten/bp/zone/ZoneRulesInitializer;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRulesInitializer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRulesInitializer']/constructor[@name='ZoneRulesInitializer' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe ZoneRulesInitializer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creating the Java object when a handle is already attached.
		if (Handle != IntPtr.Zero)
			return;

		// A null argument pointer matches the no-argument ()V signature. Passing GetType() lets a
		// managed subclass be created as its own Java class.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Delegate for the Java-to-managed callback. It is created on the first request and reused
	/// after that.
	/// </summary>
	static Delegate? cb_initializeProviders;
#pragma warning disable 0169
	static Delegate GetInitializeProvidersHandler ()
	{
		if (cb_initializeProviders == null)
			cb_initializeProviders = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitializeProviders);
		return cb_initializeProviders;
	}

	/// <summary>
	/// Java calls this with the JNI environment and its own object reference. DoNotTransfer is used
	/// because that reference still belongs to the caller. The call goes through the virtual
	/// InitializeProviders, so a managed override runs.
	/// </summary>
	static void n_InitializeProviders (IntPtr jnienv, IntPtr native__this)
	{
		var __this = GetObject<global::Org.Threeten.BP.Zone.ZoneRulesInitializer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.InitializeProviders ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRulesInitializer']/method[@name='initializeProviders' and count(parameter)=0]"
	[Register ("initializeProviders", "()V", "GetInitializeProvidersHandler")]
	protected abstract void InitializeProviders ();

	// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRulesInitializer']/method[@name='setInitializer' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.zone.ZoneRulesInitializer']]"
	[Register ("setInitializer", "(Lorg/threeten/bp/zone/ZoneRulesInitializer;)V", "")]
	public static unsafe void SetInitializer (global::Org.Threeten.BP.Zone.ZoneRulesInitializer? initializer)
	{
		// The id joins the method name and the JNI signature to choose the static Java method. A
		// null initializer is sent as a Java null.
		const string __id = "setInitializer.(Lorg/threeten/bp/zone/ZoneRulesInitializer;)V";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((initializer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) initializer).Handle);
		_members.StaticMethods.InvokeVoidMethod (__id, __args);
	}

	/// <summary>
	/// Wraps Java's nested DoNothingZoneRulesInitializer. Its own _members names the nested Java
	/// class, so its lookups and ThresholdClass differ from the base class's.
	/// </summary>
	[global::Android.Runtime.Register ("org/threeten/bp/zone/ZoneRulesInitializer$DoNothingZoneRulesInitializer", DoNotGenerateAcw = true)]
	public class DoNothingZoneRulesInitializer : global::Org.Threeten.BP.Zone.ZoneRulesInitializer {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DoNothingZoneRulesInitializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/zone/ZoneRulesInitializer$DoNothingZoneRulesInitializer", typeof (DoNothingZoneRulesInitializer));

		/// <summary>
		/// Kept separate from the base class's cached delegate. This one resolves the peer as the
		/// nested type.
		/// </summary>
		static Delegate? cb_initializeProviders;
#pragma warning disable 0169
		static Delegate GetInitializeProvidersHandler ()
		{
			if (cb_initializeProviders == null)
				cb_initializeProviders = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitializeProviders);
			return cb_initializeProviders;
		}

		static void n_InitializeProviders (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<global::Org.Threeten.BP.Zone.ZoneRulesInitializer.DoNothingZoneRulesInitializer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InitializeProviders ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRulesInitializer.DoNothingZoneRulesInitializer']/method[@name='initializeProviders' and count(parameter)=0]"
		[Register ("initializeProviders", "()V", "GetInitializeProvidersHandler")]
		protected override unsafe void InitializeProviders ()
		{
			const string __id = "initializeProviders.()V";
			try {
				// Calls initializeProviders by virtual dispatch on this Java object, so the Java
				// class's own implementation runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}

	/// <summary>
	/// Wraps Java's nested ServiceLoaderZoneRulesInitializer with the same layout as
	/// DoNothingZoneRulesInitializer, keyed to its own Java class name.
	/// </summary>
	[global::Android.Runtime.Register ("org/threeten/bp/zone/ZoneRulesInitializer$ServiceLoaderZoneRulesInitializer", DoNotGenerateAcw = true)]
	public class ServiceLoaderZoneRulesInitializer : global::Org.Threeten.BP.Zone.ZoneRulesInitializer {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ServiceLoaderZoneRulesInitializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/zone/ZoneRulesInitializer$ServiceLoaderZoneRulesInitializer", typeof (ServiceLoaderZoneRulesInitializer));

		static Delegate? cb_initializeProviders;
#pragma warning disable 0169
		static Delegate GetInitializeProvidersHandler ()
		{
			if (cb_initializeProviders == null)
				cb_initializeProviders = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitializeProviders);
			return cb_initializeProviders;
		}

		static void n_InitializeProviders (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<global::Org.Threeten.BP.Zone.ZoneRulesInitializer.ServiceLoaderZoneRulesInitializer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InitializeProviders ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRulesInitializer.ServiceLoaderZoneRulesInitializer']/method[@name='initializeProviders' and count(parameter)=0]"
		[Register ("initializeProviders", "()V", "GetInitializeProvidersHandler")]
		protected override unsafe void InitializeProviders ()
		{
			const string __id = "initializeProviders.()V";
			try {
				// Sends the call back to Java by virtual dispatch, so the Java implementation of
				// this nested class does the work.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}

/// <summary>
/// Registered under the abstract Java class name. Because it is concrete, it can be instantiated to
/// wrap a Java ZoneRulesInitializer reference, which the abstract base cannot be.
/// </summary>
[global::Android.Runtime.Register ("org/threeten/bp/zone/ZoneRulesInitializer", DoNotGenerateAcw = true)]
internal class ZoneRulesInitializerInvoker : global::Org.Threeten.BP.Zone.ZoneRulesInitializer {

	/// <summary>
	/// Wraps existing handles only. Nothing in this class creates a Java object.
	/// </summary>
	public ZoneRulesInitializerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	internal static new readonly JniPeerMembers _members = new JniPeerMembers ("org/threeten/bp/zone/ZoneRulesInitializer", typeof (ZoneRulesInitializerInvoker));

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRulesInitializer']/method[@name='initializeProviders' and count(parameter)=0]"
	[Register ("initializeProviders", "()V", "GetInitializeProvidersHandler")]
	protected override unsafe void InitializeProviders ()
	{
		const string __id = "initializeProviders.()V";
		try {
			// Dispatches through the Java object's own class, since the managed base method is
			// abstract and has no body to fall back on.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		} finally {
		}
	}
}
