/*
 * Wraps a Java transition rule and its nested TimeDefinition enum. Through these, .NET code can
 * read the rule's month, day indicator, day of week, local time, end-of-day flag, offsets and time
 * definition, build a concrete transition for a given year, and create rules through the static Of
 * factory. Every member forwards to Java through its own type's _members table: instance getters
 * call on this object's handle, static members call on the class, and object results are wrapped
 * with ownership of the returned local reference. CreateTransition connects this type to
 * ZoneOffsetTransition by returning that type's wrapper. TimeDefinition exposes the Java enum's
 * three constants as static properties, along with its createDateTime, valueOf and values methods.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Threeten.BP.Zone
{
	[global::Android.Runtime.Register("org/threeten/bp/zone/ZoneOffsetTransitionRule", DoNotGenerateAcw = true)]
	public sealed class ZoneOffsetTransitionRule : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		/// <summary>
		/// Handle of the Java class, resolved through _members and shared by every instance.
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
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base Java.Lang.Object.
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
		/// This internal handle constructor is the only constructor, so instances come from Java
		/// handles, Of or other bound calls.
		/// </summary>
		internal ZoneOffsetTransitionRule(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public unsafe int DayOfMonthIndicator
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransitionRule']/method[@name='getDayOfMonthIndicator' and count(parameter)=0]"
			[Register("getDayOfMonthIndicator", "()I", "GetGetDayOfMonthIndicatorHandler")]
			get
			{
				// "()I" means no parameters and a Java int result, which is returned unchanged;
				// this wrapper does no range check of its own.
				const string __id = "getDayOfMonthIndicator.()I";
				try
				{
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
					return __rm;
				}
				finally
				{
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransitionRule']/method[@name='getDayOfWeek' and count(parameter)=0]"
		public unsafe global::Org.Threeten.BP.DayOfWeek DayOfWeek
		{
			[Register("getDayOfWeek", "()Lorg/threeten/bp/DayOfWeek;", "GetGetDayOfWeekHandler")]
			get
			{
				// The key names getDayOfWeek with a DayOfWeek object return, so the result must be
				// wrapped rather than cast.
				const string __id = "getDayOfWeek.()Lorg/threeten/bp/DayOfWeek;";
				try
				{
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
					// The wrapper takes over the local reference; a Java null result gives null.
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.DayOfWeek>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		public unsafe bool IsMidnightEndOfDay
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransitionRule']/method[@name='isMidnightEndOfDay' and count(parameter)=0]"
			[Register("isMidnightEndOfDay", "()Z", "GetIsMidnightEndOfDayHandler")]
			get
			{
				// The Z return is a JNI boolean, passed back as a bool directly.
				const string __id = "isMidnightEndOfDay.()Z";
				try
				{
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
					return __rm;
				}
				finally
				{
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransitionRule']/method[@name='getLocalTime' and count(parameter)=0]"
		public unsafe global::Org.Threeten.BP.LocalTime LocalTime
		{
			[Register("getLocalTime", "()Lorg/threeten/bp/LocalTime;", "GetGetLocalTimeHandler")]
			get
			{
				// The LocalTime result arrives as an object reference and is wrapped like the
				// other object getters.
				const string __id = "getLocalTime.()Lorg/threeten/bp/LocalTime;";
				try
				{
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalTime>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		public unsafe global::Org.Threeten.BP.Month Month
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransitionRule']/method[@name='getMonth' and count(parameter)=0]"
			[Register("getMonth", "()Lorg/threeten/bp/Month;", "GetGetMonthHandler")]
			get
			{
				// The Month result is a bound Java object, wrapped with TransferLocalRef.
				const string __id = "getMonth.()Lorg/threeten/bp/Month;";
				try
				{
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Month>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		public unsafe global::Org.Threeten.BP.ZoneOffset OffsetAfter
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransitionRule']/method[@name='getOffsetAfter' and count(parameter)=0]"
			[Register("getOffsetAfter", "()Lorg/threeten/bp/ZoneOffset;", "GetGetOffsetAfterHandler")]
			get
			{
				// OffsetAfter, OffsetBefore and StandardOffset share one pattern and differ only
				// in the Java getter each one names.
				const string __id = "getOffsetAfter.()Lorg/threeten/bp/ZoneOffset;";
				try
				{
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
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransitionRule']/method[@name='getOffsetBefore' and count(parameter)=0]"
			[Register("getOffsetBefore", "()Lorg/threeten/bp/ZoneOffset;", "GetGetOffsetBeforeHandler")]
			get
			{
				// Calls getOffsetBefore; the result is wrapped the same way as OffsetAfter.
				const string __id = "getOffsetBefore.()Lorg/threeten/bp/ZoneOffset;";
				try
				{
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneOffset>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		public unsafe global::Org.Threeten.BP.ZoneOffset StandardOffset
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransitionRule']/method[@name='getStandardOffset' and count(parameter)=0]"
			[Register("getStandardOffset", "()Lorg/threeten/bp/ZoneOffset;", "GetGetStandardOffsetHandler")]
			get
			{
				// Calls getStandardOffset, a third ZoneOffset kept apart from the before and after
				// offsets.
				const string __id = "getStandardOffset.()Lorg/threeten/bp/ZoneOffset;";
				try
				{
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.ZoneOffset>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransitionRule']/method[@name='createTransition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("createTransition", "(I)Lorg/threeten/bp/zone/ZoneOffsetTransition;", "")]
		public unsafe global::Org.Threeten.BP.Zone.ZoneOffsetTransition CreateTransition(int year)
		{
			const string __id = "createTransition.(I)Lorg/threeten/bp/zone/ZoneOffsetTransition;";
			try
			{
				// The year is passed by value as the Java int that the "(I)" signature expects.
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(year);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
				// The Java result is wrapped as the ZoneOffsetTransition type bound in the
				// companion file.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneOffsetTransition>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransitionRule']/method[@name='getTimeDefinition' and count(parameter)=0]"
		[Register("getTimeDefinition", "()Lorg/threeten/bp/zone/ZoneOffsetTransitionRule$TimeDefinition;", "")]
		public unsafe global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule.TimeDefinition GetTimeDefinition()
		{
			// Exposed as a method rather than a property; the result is wrapped as the nested
			// TimeDefinition enum type.
			const string __id = "getTimeDefinition.()Lorg/threeten/bp/zone/ZoneOffsetTransitionRule$TimeDefinition;";
			try
			{
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule.TimeDefinition>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransitionRule']/method[@name='of' and count(parameter)=9 and parameter[1][@type='org.threeten.bp.Month'] and parameter[2][@type='int'] and parameter[3][@type='org.threeten.bp.DayOfWeek'] and parameter[4][@type='org.threeten.bp.LocalTime'] and parameter[5][@type='boolean'] and parameter[6][@type='org.threeten.bp.zone.ZoneOffsetTransitionRule.TimeDefinition'] and parameter[7][@type='org.threeten.bp.ZoneOffset'] and parameter[8][@type='org.threeten.bp.ZoneOffset'] and parameter[9][@type='org.threeten.bp.ZoneOffset']]"
		[Register("of", "(Lorg/threeten/bp/Month;ILorg/threeten/bp/DayOfWeek;Lorg/threeten/bp/LocalTime;ZLorg/threeten/bp/zone/ZoneOffsetTransitionRule$TimeDefinition;Lorg/threeten/bp/ZoneOffset;Lorg/threeten/bp/ZoneOffset;Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/zone/ZoneOffsetTransitionRule;", "")]
		public static unsafe global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule Of(global::Org.Threeten.BP.Month month, int dayOfMonthIndicator, global::Org.Threeten.BP.DayOfWeek dayOfWeek, global::Org.Threeten.BP.LocalTime time, bool timeEndOfDay, global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule.TimeDefinition timeDefnition, global::Org.Threeten.BP.ZoneOffset standardOffset, global::Org.Threeten.BP.ZoneOffset offsetBefore, global::Org.Threeten.BP.ZoneOffset offsetAfter)
		{
			const string __id = "of.(Lorg/threeten/bp/Month;ILorg/threeten/bp/DayOfWeek;Lorg/threeten/bp/LocalTime;ZLorg/threeten/bp/zone/ZoneOffsetTransitionRule$TimeDefinition;Lorg/threeten/bp/ZoneOffset;Lorg/threeten/bp/ZoneOffset;Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/zone/ZoneOffsetTransitionRule;";
			try
			{
				// Nine slots, one for each parameter in the signature: Month, I, DayOfWeek,
				// LocalTime, Z, TimeDefinition and three ZoneOffset entries. Indices 0 to 8 must
				// follow that order, because JNI matches arguments by position only.
				JniArgumentValue* __args = stackalloc JniArgumentValue[9];
				__args[0] = new JniArgumentValue((month == null) ? IntPtr.Zero : ((global::Java.Lang.Object)month).Handle);
				__args[1] = new JniArgumentValue(dayOfMonthIndicator);
				__args[2] = new JniArgumentValue((dayOfWeek == null) ? IntPtr.Zero : ((global::Java.Lang.Object)dayOfWeek).Handle);
				__args[3] = new JniArgumentValue((time == null) ? IntPtr.Zero : ((global::Java.Lang.Object)time).Handle);
				// timeEndOfDay is passed as the JNI boolean that matches the Z.
				__args[4] = new JniArgumentValue(timeEndOfDay);
				// timeDefnition's handle, or a Java null when it is null.
				__args[5] = new JniArgumentValue((timeDefnition == null) ? IntPtr.Zero : ((global::Java.Lang.Object)timeDefnition).Handle);
				// The last three slots carry standardOffset, offsetBefore and offsetAfter, in the
				// order of the three trailing ZoneOffset parameters.
				__args[6] = new JniArgumentValue((standardOffset == null) ? IntPtr.Zero : ((global::Java.Lang.Object)standardOffset).Handle);
				__args[7] = new JniArgumentValue((offsetBefore == null) ? IntPtr.Zero : ((global::Java.Lang.Object)offsetBefore).Handle);
				__args[8] = new JniArgumentValue((offsetAfter == null) ? IntPtr.Zero : ((global::Java.Lang.Object)offsetAfter).Handle);
				// Static call on the class, so no instance handle is involved.
				var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
				// The new Java rule is wrapped, and the wrapper owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Lookup table for the outer Java class; the nested enum keeps a separate one.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/zone/ZoneOffsetTransitionRule", typeof(ZoneOffsetTransitionRule));

		// Metadata.xml XPath class reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransitionRule.TimeDefinition']"
		[global::Android.Runtime.Register("org/threeten/bp/zone/ZoneOffsetTransitionRule$TimeDefinition", DoNotGenerateAcw = true)]
		public sealed class TimeDefinition : global::Java.Lang.Enum
		{

			// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransitionRule.TimeDefinition']/field[@name='STANDARD']"
			[Register("STANDARD")]
			public static global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule.TimeDefinition Standard
			{
				// Each read fetches the Java static field STANDARD again through StaticFields and
				// wraps the local reference it returns.
				get
				{
					const string __id = "STANDARD.Lorg/threeten/bp/zone/ZoneOffsetTransitionRule$TimeDefinition;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule.TimeDefinition>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransitionRule.TimeDefinition']/field[@name='UTC']"
			[Register("UTC")]
			public static global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule.TimeDefinition Utc
			{
				get
				{
					// Same static-field read as Standard, for the UTC constant.
					const string __id = "UTC.Lorg/threeten/bp/zone/ZoneOffsetTransitionRule$TimeDefinition;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule.TimeDefinition>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransitionRule.TimeDefinition']/field[@name='WALL']"
			[Register("WALL")]
			public static global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule.TimeDefinition Wall
			{
				get
				{
					// Same static-field read as Standard, for the WALL constant.
					const string __id = "WALL.Lorg/threeten/bp/zone/ZoneOffsetTransitionRule$TimeDefinition;";
					var __rm = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule.TimeDefinition>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Handle of the nested Java enum class, taken from the enum's own _members rather than
			/// the outer class's.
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
			/// Reports the enum's Java class and managed type to the base Java.Lang.Enum.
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
			/// Internal handle constructor, so enum instances come only from Java handles, such as
			/// the static field reads, ValueOf and Values.
			/// </summary>
			internal TimeDefinition(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransitionRule.TimeDefinition']/method[@name='createDateTime' and count(parameter)=3 and parameter[1][@type='org.threeten.bp.LocalDateTime'] and parameter[2][@type='org.threeten.bp.ZoneOffset'] and parameter[3][@type='org.threeten.bp.ZoneOffset']]"
			[Register("createDateTime", "(Lorg/threeten/bp/LocalDateTime;Lorg/threeten/bp/ZoneOffset;Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/LocalDateTime;", "")]
			public unsafe global::Org.Threeten.BP.LocalDateTime CreateDateTime(global::Org.Threeten.BP.LocalDateTime dateTime, global::Org.Threeten.BP.ZoneOffset standardOffset, global::Org.Threeten.BP.ZoneOffset wallOffset)
			{
				const string __id = "createDateTime.(Lorg/threeten/bp/LocalDateTime;Lorg/threeten/bp/ZoneOffset;Lorg/threeten/bp/ZoneOffset;)Lorg/threeten/bp/LocalDateTime;";
				try
				{
					// Three slots in signature order: the LocalDateTime, the standard offset, then
					// the wall offset; a null argument becomes a Java null.
					JniArgumentValue* __args = stackalloc JniArgumentValue[3];
					__args[0] = new JniArgumentValue((dateTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object)dateTime).Handle);
					__args[1] = new JniArgumentValue((standardOffset == null) ? IntPtr.Zero : ((global::Java.Lang.Object)standardOffset).Handle);
					__args[2] = new JniArgumentValue((wallOffset == null) ? IntPtr.Zero : ((global::Java.Lang.Object)wallOffset).Handle);
					// Instance call on this enum constant's handle, so each constant runs its own
					// Java createDateTime.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.LocalDateTime>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransitionRule.TimeDefinition']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register("valueOf", "(Ljava/lang/String;)Lorg/threeten/bp/zone/ZoneOffsetTransitionRule$TimeDefinition;", "")]
			public static unsafe global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule.TimeDefinition ValueOf(string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lorg/threeten/bp/zone/ZoneOffsetTransitionRule$TimeDefinition;";
				// The Java string local reference is created before the try, and the finally
				// deletes it after the call returns or throws.
				var native_name = JNIEnv.NewString(name);
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_name);
					// Static valueOf call on the enum class; the result is wrapped with ownership
					// of the returned reference.
					var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule.TimeDefinition>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.threeten.bp.zone']/class[@name='ZoneOffsetTransitionRule.TimeDefinition']/method[@name='values' and count(parameter)=0]"
			[Register("values", "()[Lorg/threeten/bp/zone/ZoneOffsetTransitionRule$TimeDefinition;", "")]
			public static unsafe global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule.TimeDefinition[] Values()
			{
				const string __id = "values.()[Lorg/threeten/bp/zone/ZoneOffsetTransitionRule$TimeDefinition;";
				try
				{
					// The "[" in the return signature marks a Java array of the enum type.
					var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
					// GetArray turns the Java array into managed TimeDefinition wrappers and takes
					// over the array's local reference. The cast is needed because GetArray
					// returns an untyped Array.
					return (global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule.TimeDefinition[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Org.Threeten.BP.Zone.ZoneOffsetTransitionRule.TimeDefinition));
				}
				finally
				{
				}
			}

			/// <summary>
			/// Lookup table keyed by the nested enum's JNI name "$TimeDefinition", used by every
			/// member of TimeDefinition.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers("org/threeten/bp/zone/ZoneOffsetTransitionRule$TimeDefinition", typeof(TimeDefinition));
		}
	}
}
