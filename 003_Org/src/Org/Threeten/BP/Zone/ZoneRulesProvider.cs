/*
 * Lets managed code subclass the Java rules provider. Each of its three protected abstract members
 * (ProvideRules, ProvideVersions, ProvideZoneIds) is reached from Java through a cb_ field, a
 * Get...Handler named in its Register attribute, and an n_ method. The n_ methods turn the JNI
 * arguments into managed values, call the managed override and convert its result back into a Java
 * reference, so the subclass works with strings and managed collections rather than raw handles.
 * No managed-to-Java call is bound here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Zone {

	/// <summary>
	/// Binds the abstract Java provider of time-zone rules; TzdbZoneRulesProvider implements it.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRulesProvider']"
	[global::Android.Runtime.Register ("org/threeten/bp/zone/ZoneRulesProvider", DoNotGenerateAcw=true)]
	public abstract class ZoneRulesProvider : global::Java.Lang.Object {
		/// <summary>
		/// Keyed to the Java class name; JniPeerMembers and both threshold overrides read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/zone/ZoneRulesProvider", typeof (ZoneRulesProvider));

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
		/// Protected because the class is abstract; a subclass passes its Java reference and
		/// ownership flag through here.
		/// </summary>
		protected ZoneRulesProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_provideRules_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Creates the provideRules delegate on the first request and reuses it afterwards. The
		/// runtime finds this method by the name in ProvideRules' Register attribute.
		/// </summary>
		static Delegate GetProvideRules_Ljava_lang_String_ZHandler ()
		{
			if (cb_provideRules_Ljava_lang_String_Z == null)
				cb_provideRules_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_ProvideRules_Ljava_lang_String_Z);
			return cb_provideRules_Ljava_lang_String_Z;
		}

		/// <summary>
		/// forCaching arrives as a JNI boolean and passes straight through. regionId is copied from
		/// a Java string into a managed string without taking ownership of the Java reference.
		/// </summary>
		static IntPtr n_ProvideRules_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_regionId, bool forCaching)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRulesProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var regionId = JNIEnv.GetString (native_regionId, JniHandleOwnership.DoNotTransfer);
			// The ZoneRules returned by the override goes back to the Java caller as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.ProvideRules (regionId, forCaching));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRulesProvider']/method[@name='provideRules' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("provideRules", "(Ljava/lang/String;Z)Lorg/threeten/bp/zone/ZoneRules;", "GetProvideRules_Ljava_lang_String_ZHandler")]
		protected abstract global::Org.Threeten.BP.Zone.ZoneRules ProvideRules (string regionId, bool forCaching);

		static Delegate cb_provideVersions_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetProvideVersions_Ljava_lang_String_Handler ()
		{
			if (cb_provideVersions_Ljava_lang_String_ == null)
				cb_provideVersions_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProvideVersions_Ljava_lang_String_);
			return cb_provideVersions_Ljava_lang_String_;
		}

		/// <summary>
		/// Same string handling as n_ProvideRules. The managed INavigableMap result is handed back
		/// to Java as a local reference, matching java/util/NavigableMap in the signature.
		/// </summary>
		static IntPtr n_ProvideVersions_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_regionId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRulesProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var regionId = JNIEnv.GetString (native_regionId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProvideVersions (regionId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRulesProvider']/method[@name='provideVersions' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("provideVersions", "(Ljava/lang/String;)Ljava/util/NavigableMap;", "GetProvideVersions_Ljava_lang_String_Handler")]
		protected abstract global::Java.Util.INavigableMap ProvideVersions (string regionId);

		static Delegate cb_provideZoneIds;
#pragma warning disable 0169
		static Delegate GetProvideZoneIdsHandler ()
		{
			if (cb_provideZoneIds == null)
				cb_provideZoneIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ProvideZoneIds);
			return cb_provideZoneIds;
		}

		static IntPtr n_ProvideZoneIds (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRulesProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed ICollection<string> cannot go to Java as it is.
			// JavaSet<string>.ToLocalJniHandle produces a local reference to a java.util.Set
			// holding those strings, as the ()Ljava/util/Set; signature requires.
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.ProvideZoneIds ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneRulesProvider']/method[@name='provideZoneIds' and count(parameter)=0]"
		[Register ("provideZoneIds", "()Ljava/util/Set;", "GetProvideZoneIdsHandler")]
		protected abstract global::System.Collections.Generic.ICollection<string> ProvideZoneIds ();
	}
}
