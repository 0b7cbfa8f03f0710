/*
 * Exposes the Java ZoneId class to managed code: a static peer-member table caches the Java class,
 * and the two abstract properties, Id and Rules, are each paired with a static handler and a
 * native callback. When Java calls getId or getRules on an object backed by a managed subclass,
 * the runtime asks for the handler named in that property's Register attribute. The handler builds
 * a delegate once and caches it. That delegate finds the managed wrapper behind the Java handle
 * and returns the property's value to Java as a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP {

	/// <summary>
	/// Binds the abstract Java time-zone id; ZoneOffset is the fixed-offset kind and
	/// overrides Id and Rules.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneId']"
	[global::Android.Runtime.Register ("org/threeten/bp/ZoneId", DoNotGenerateAcw=true)]
	public abstract class ZoneId : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Built once for the type; class_ref, JniPeerMembers and both threshold members all read
		/// from this one table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/ZoneId", typeof (ZoneId));

		internal static IntPtr class_ref {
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
		/// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		/// takes over the passed reference.
		/// </summary>
		protected ZoneId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			// Created on the first request and kept, so every later lookup reuses the same
			// delegate.
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the handle belongs to the Java caller, so the wrapper must not
			// release it.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a new Java string and returns its handle to the
			// caller.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneId']/method[@name='getId' and count(parameter)=0]"
		public abstract string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")] get;
		}

		static Delegate cb_getRules;
#pragma warning disable 0169
		static Delegate GetGetRulesHandler ()
		{
			if (cb_getRules == null)
				cb_getRules = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRules);
			return cb_getRules;
		}

		static IntPtr n_GetRules (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a local handle to the Java object behind the managed Rules value.
			return JNIEnv.ToLocalJniHandle (__this.Rules);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp']/class[@name='ZoneId']/method[@name='getRules' and count(parameter)=0]"
		public abstract global::Org.Threeten.BP.Zone.ZoneRules Rules {
			[Register ("getRules", "()Lorg/threeten/bp/zone/ZoneRules;", "GetGetRulesHandler")] get;
		}
	}
}
