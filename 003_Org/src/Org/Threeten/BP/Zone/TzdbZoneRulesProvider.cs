/*
 * Binds a Java zone-rules provider class so .NET code can construct it and call its rule, version
 * and zone-id lookups through JNI. Each constructor creates the Java object in two steps around
 * SetHandle. Each lookup packs its arguments into a stack-allocated JniArgumentValue array, calls
 * the Java method by its "name.signature" key through the shared _members table, and wraps the
 * returned local reference as a managed object. The nested Version type is bound only as a handle
 * wrapper with no Java members of its own.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Org.Threeten.BP.Zone
{
	[global::Android.Runtime.Register("org/threeten/bp/zone/TzdbZoneRulesProvider", DoNotGenerateAcw = true)]
	public sealed class TzdbZoneRulesProvider : global::Org.Threeten.BP.Zone.ZoneRulesProvider
	{
		/// <summary>
		/// Raw handle of the Java class, resolved through _members and shared by every instance of
		/// this binding.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Java.Lang.Object the Java class and the
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether to take over, copy or
		/// leave the given reference.
		/// </summary>
		internal TzdbZoneRulesProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe TzdbZoneRulesProvider() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java handle is already attached before the body runs, the Java object already
			// exists, and creating another one here would replace it, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for the "()V" constructor signature.
			// SetHandle with TransferLocalRef makes the wrapper own that local reference.
			// FinishCreateInstance then runs the Java constructor on the object, so the three
			// calls must stay in this order.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}


		[global::Android.Runtime.Register(".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe TzdbZoneRulesProvider(global::System.IO.Stream stream) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The .NET stream is wrapped as a Java InputStream local reference. The finally
			// deletes that reference whether the constructor call returns or throws, so it does
			// not leak.
			IntPtr native_stream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(stream);
			try {
				// One slot, because the signature "(Ljava/io/InputStream;)V" lists exactly one
				// parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue(native_stream);
				var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/io/InputStream;)V", this.GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef(native_stream);
			}
		}


		[global::Android.Runtime.Register(".ctor", "(Ljava/net/URL;)V", "")]
		public unsafe TzdbZoneRulesProvider(global::Java.Net.URL url) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null url is passed as IntPtr.Zero, which the Java constructor receives as null.
			__args [0] = new JniArgumentValue((url == null) ? IntPtr.Zero : ((global::Java.Lang.Object) url).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/net/URL;)V", this.GetType(), __args);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("(Ljava/net/URL;)V", this, __args);
		}

		[global::Android.Runtime.Register("provideRules", "(Ljava/lang/String;Z)Lorg/threeten/bp/zone/ZoneRules;", "")]
		protected override unsafe global::Org.Threeten.BP.Zone.ZoneRules ProvideRules(string zoneId, bool forCaching)
		{
			// The managed string becomes a new Java string local reference, which the finally
			// frees after the call.
			IntPtr native_zoneId = JNIEnv.NewString(zoneId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue(native_zoneId);
				// forCaching is passed as the JNI boolean that matches the Z in the signature.
				__args [1] = new JniArgumentValue(forCaching);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("provideRules.(Ljava/lang/String;Z)Lorg/threeten/bp/zone/ZoneRules;", this, __args);
				// TransferLocalRef lets the returned wrapper take over and later release the local
				// reference the call produced.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneRules>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(native_zoneId);
			}
		}

		[global::Android.Runtime.Register("provideVersions", "(Ljava/lang/String;)Ljava/util/NavigableMap;", "")]
		protected override unsafe global::Java.Util.INavigableMap ProvideVersions(string zoneId)
		{
			IntPtr native_zoneId = JNIEnv.NewString(zoneId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue(native_zoneId);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("provideVersions.(Ljava/lang/String;)Ljava/util/NavigableMap;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.INavigableMap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(native_zoneId);
			}
		}

		[global::Android.Runtime.Register("provideZoneIds", "()Ljava/util/Set;", "")]
		protected override unsafe global::System.Collections.Generic.ICollection<string> ProvideZoneIds()
		{
			const string __id = "provideZoneIds.()Ljava/util/Set;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
				// The returned Java Set handle is wrapped as an ICollection<string>, and the
				// wrapper owns the local reference.
				return global::Android.Runtime.JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Lookup table for this Java class, keyed by its JNI name; every constructor, method and
		/// class-handle access above goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/zone/TzdbZoneRulesProvider", typeof (TzdbZoneRulesProvider));

		[global::Android.Runtime.Register("org/threeten/bp/zone/TzdbZoneRulesProvider$Version", DoNotGenerateAcw=true)]
		public class Version : global::Java.Lang.Object
		{
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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
			/// This protected handle constructor is Version's only constructor, so instances come
			/// only from Java handles or from subclasses.
			/// </summary>
			protected Version (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/threeten/bp/zone/TzdbZoneRulesProvider$Version", typeof (TzdbZoneRulesProvider.Version));
		}
	}
}
