/*
 * Wraps a Java zone offset transition so .NET code can read its before and after date-times and
 * offsets, its duration, instant, gap and overlap flags, ordering and epoch second. Each member is
 * a thin JNI call. It names the Java method by a "name.signature" key and calls it through the
 * shared _members table, on this object's handle or, for Of, on the class. Object results are
 * wrapped with ownership of the returned local reference, and primitive results are returned
 * directly. Instances come only from a Java handle or from the static Of factory, since the only
 * constructor is internal.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Threeten.BP.Zone
{
	[global::Android.Runtime.Register("org/threeten/bp/zone/ZoneOffsetTransition", DoNotGenerateAcw = true)]
	public sealed class ZoneOffsetTransition : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Lang.IComparable
	{
		/// <summary>
		/// Handle of the Java class, looked up through _members and reused by all instances.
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
		/// Reports this binding's Java class and managed type to the base Java.Lang.Object.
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
		/// Wraps an existing Java reference; transfer decides whether the base takes ownership of
		/// it.
		/// </summary>
		internal ZoneOffsetTransition(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public unsafe global::Org.Threeten.BP.LocalDateTime DateTimeAfter
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransition']/method[@name='getDateTimeAfter' and count(parameter)=0]"
			[Register("getDateTimeAfter", "()Lorg/threeten/bp/LocalDateTime;", "GetGetDateTimeAfterHandler")]
			get
			{
				// The key joins the Java getter name to its JNI signature: () means no parameters,
				// and the L...; return names the Java LocalDateTime class.
				const string __id = "getDateTimeAfter.()Lorg/threeten/bp/LocalDateTime;";
				try
				{
					// Every read crosses JNI and builds a fresh result, so a caller that needs the
					// value many times can keep it instead of reading the property again.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
					// GetObject takes over the returned local reference; a Java null result comes
					// back as null.
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		public unsafe global::Org.Threeten.BP.LocalDateTime DateTimeBefore
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransition']/method[@name='getDateTimeBefore' and count(parameter)=0]"
			[Register("getDateTimeBefore", "()Lorg/threeten/bp/LocalDateTime;", "GetGetDateTimeBeforeHandler")]
			get
			{
				const string __id = "getDateTimeBefore.()Lorg/threeten/bp/LocalDateTime;";
				try
				{
					// Same pattern as DateTimeAfter; only the Java getter being called differs.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		public unsafe global::Org.Threeten.BP.Duration Duration
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransition']/method[@name='getDuration' and count(parameter)=0]"
			[Register("getDuration", "()Lorg/threeten/bp/Duration;", "GetGetDurationHandler")]
			get
			{
				const string __id = "getDuration.()Lorg/threeten/bp/Duration;";
				try
				{
					// The Duration result is wrapped the same way as the date-time getters.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Duration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		public unsafe global::Org.Threeten.BP.Instant Instant
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransition']/method[@name='getInstant' and count(parameter)=0]"
			[Register("getInstant", "()Lorg/threeten/bp/Instant;", "GetGetInstantHandler")]
			get
			{
				const string __id = "getInstant.()Lorg/threeten/bp/Instant;";
				try
				{
					// The Instant result is wrapped with TransferLocalRef, so the wrapper owns and
					// later releases the local reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Instant>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		public unsafe bool IsGap
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransition']/method[@name='isGap' and count(parameter)=0]"
			[Register("isGap", "()Z", "GetIsGapHandler")]
			get
			{
				const string __id = "isGap.()Z";
				try
				{
					// The Z in "()Z" is a JNI boolean, returned as a bool with no reference to
					// release.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
					return __rm;
				}
				finally
				{
				}
			}
		}

		public unsafe bool IsOverlap
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransition']/method[@name='isOverlap' and count(parameter)=0]"
			[Register("isOverlap", "()Z", "GetIsOverlapHandler")]
			get
			{
				const string __id = "isOverlap.()Z";
				try
				{
					// Same boolean call as IsGap, made against the Java isOverlap method.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
					return __rm;
				}
				finally
				{
				}
			}
		}

		public unsafe global::Org.Threeten.BP.ZoneOffset OffsetAfter
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransition']/method[@name='getOffsetAfter' and count(parameter)=0]"
			[Register("getOffsetAfter", "()Lorg/threeten/bp/ZoneOffset;", "GetGetOffsetAfterHandler")]
			get
			{
				const string __id = "getOffsetAfter.()Lorg/threeten/bp/ZoneOffset;";
				try
				{
					// The ZoneOffset result is wrapped as a managed object that owns the returned
					// local reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneOffset>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		public unsafe global::Org.Threeten.BP.ZoneOffset OffsetBefore
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransition']/method[@name='getOffsetBefore' and count(parameter)=0]"
			[Register("getOffsetBefore", "()Lorg/threeten/bp/ZoneOffset;", "GetGetOffsetBeforeHandler")]
			get
			{
				const string __id = "getOffsetBefore.()Lorg/threeten/bp/ZoneOffset;";
				try
				{
					// Mirrors OffsetAfter; only the Java getter differs.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneOffset>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransition']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.zone.ZoneOffsetTransition']]"
		[Register("compareTo", "(Lorg/threeten/bp/zone/ZoneOffsetTransition;)I", "")]
		public unsafe int CompareTo(global::Java.Lang.Object transition)
		{
			const string __id = "compareTo.(Lorg/threeten/bp/zone/ZoneOffsetTransition;)I";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// The argument's handle is passed as it is, and a null argument becomes a Java
				// null.
				__args[0] = new JniArgumentValue((transition == null) ? IntPtr.Zero : ((global::Java.Lang.Object)transition).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, __args);
				return __rm;
			}
			finally
			{
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransition']/method[@name='isValidOffset' and count(parameter)=1 and parameter[1][@type='org.threeten.bp.ZoneOffset']]"
		[Register("isValidOffset", "(Lorg/threeten/bp/ZoneOffset;)Z", "")]
		public unsafe bool IsValidOffset(global::Org.Threeten.BP.ZoneOffset offset)
		{
			const string __id = "isValidOffset.(Lorg/threeten/bp/ZoneOffset;)Z";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// The single argument is the offset's handle, or a Java null when offset is null.
				__args[0] = new JniArgumentValue((offset == null) ? IntPtr.Zero : ((global::Java.Lang.Object)offset).Handle);
				// The Java boolean result is returned directly.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, __args);
				return __rm;
			}
			finally
			{
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransition']/method[@name='of' and count(parameter)=3 and parameter[1][@type='org.threeten.bp.LocalDateTime'] and parameter[2][@type='org.threeten.bp.ZoneOffset'] and parameter[3][@type='org.threeten.bp.ZoneOffset']]"
		[Register("of", "(Lorg/threeten/bp/LocalDateTime;Lorg/threeten/bp/ZoneOffset;Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/zone/ZoneOffsetTransition;", "")]
		public static unsafe global::Org.Threeten.BP.Zone.ZoneOffsetTransition Of(global::Org.Threeten.BP.LocalDateTime transition, global::Org.Threeten.BP.ZoneOffset offsetBefore, global::Org.Threeten.BP.ZoneOffset offsetAfter)
		{
			const string __id = "of.(Lorg/threeten/bp/LocalDateTime;Lorg/threeten/bp/ZoneOffset;Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/zone/ZoneOffsetTransition;";
			try
			{
				// Three slots in signature order: the LocalDateTime, then the before offset, then
				// the after offset. Swapping the indices would send each offset to the wrong Java
				// parameter, because JNI matches arguments by position only.
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue((transition == null) ? IntPtr.Zero : ((global::Java.Lang.Object)transition).Handle);
				__args[1] = new JniArgumentValue((offsetBefore == null) ? IntPtr.Zero : ((global::Java.Lang.Object)offsetBefore).Handle);
				__args[2] = new JniArgumentValue((offsetAfter == null) ? IntPtr.Zero : ((global::Java.Lang.Object)offsetAfter).Handle);
				// StaticMethods is used because the Java of method is static, so no instance
				// handle is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
				// The new Java transition is wrapped, and the wrapper owns the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneOffsetTransition>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransition']/method[@name='toEpochSecond' and count(parameter)=0]"
		[Register("toEpochSecond", "()J", "")]
		public unsafe long ToEpochSecond()
		{
			const string __id = "toEpochSecond.()J";
			try
			{
				// The J in "()J" is a 64-bit Java long, which matches the C# long return type
				// without conversion.
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, null);
				return __rm;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Lookup table keyed by the Java class name, used by every property and method in this
		/// type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/zone/ZoneOffsetTransition", typeof(ZoneOffsetTransition));
	}
}
