/*
 * Exposes the Java enum of ICAO warning kinds to managed code: 29 static properties, each reading
 * one enum constant from its Java static field, plus static helpers that turn an int, a string or
 * nothing into constants, sets or the full list. Each property and helper calls into Java on every
 * use, with field and method IDs cached in _members after the first lookup. Values come back as
 * wrappers for Java objects, so they compare through Java equality rather than as C# enum numbers.
 * Value reads each constant's int through the Java getter, and Get and GetSet take an int back
 * into a constant or an EnumSet.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Java.Interop;

namespace Com.Neurotec.Face.Verification.Client {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']"
	[global::Android.Runtime.Register ("com/neurotec/face/verification/client/NIcaoWarnings", DoNotGenerateAcw=true)]
	public sealed class NIcaoWarnings : global::Java.Lang.Enum, global::Com.Neurotec.Face.Verification.Client.Internal.INEnum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='BACKGROUND_UNIFORMITY']"
		[Register ("BACKGROUND_UNIFORMITY")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings BackgroundUniformity {
			// Reads the static field on every call with no managed copy; GetObjectValue returns a
			// local reference that TransferLocalRef hands to the returned wrapper.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("BACKGROUND_UNIFORMITY.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='BLINK']"
		[Register ("BLINK")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings Blink {
			// The descriptor pairs the Java field name with its type signature after a dot; a
			// mistake in either part shows up only when this getter first runs.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("BLINK.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='DARK_GLASSES']"
		[Register ("DARK_GLASSES")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings DarkGlasses {
			// The field ID is looked up once and kept in _members, so later reads only fetch the
			// field value.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("DARK_GLASSES.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='EXPRESSION']"
		[Register ("EXPRESSION")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings Expression {
			// Reading any constant makes Java initialise the enum class first if it has not been,
			// which creates all of its constants.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("EXPRESSION.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='FACE_DARKNESS']"
		[Register ("FACE_DARKNESS")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings FaceDarkness {
			// Java enum constants are single objects, so two reads of this property wrap the same
			// Java object and Equals between them is true.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("FACE_DARKNESS.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='FACE_NOT_DETECTED']"
		[Register ("FACE_NOT_DETECTED")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings FaceNotDetected {
			// GetObject maps a zero handle to null, so this returns null only if the Java static
			// field itself is null.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("FACE_NOT_DETECTED.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='GLASSES_REFLECTION']"
		[Register ("GLASSES_REFLECTION")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings GlassesReflection {
			// The managed name is the Java name in PascalCase; ValueOf needs the Java spelling,
			// for example GLASSES_REFLECTION, not GlassesReflection.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("GLASSES_REFLECTION.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='GRAYSCALE_DENSITY']"
		[Register ("GRAYSCALE_DENSITY")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings GrayscaleDensity {
			// Name() from Java.Lang.Enum on this value returns GRAYSCALE_DENSITY, the Java
			// spelling, since that is what Java's Enum.name gives.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("GRAYSCALE_DENSITY.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='LOOKING_AWAY']"
		[Register ("LOOKING_AWAY")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings LookingAway {
			// Ordinal() gives the position in the Java declaration order, which need not match the
			// order of these properties or the int from Value.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("LOOKING_AWAY.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='MOUTH_OPEN']"
		[Register ("MOUTH_OPEN")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings MouthOpen {
			// Java switch or EnumSet code works on these objects directly; a C# switch on numbers
			// would have to go through Value.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("MOUTH_OPEN.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='PITCH_DOWN']"
		[Register ("PITCH_DOWN")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings PitchDown {
			// A static read needs no instance, so this works before any preview or other Java
			// object has been created.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("PITCH_DOWN.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='PITCH_UP']"
		[Register ("PITCH_UP")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings PitchUp {
			// Cache the result in a local when testing it inside a loop, since each property read
			// is a JNI field fetch.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("PITCH_UP.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='PIXELATION']"
		[Register ("PIXELATION")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings Pixelation {
			// Passing this value to Equals on another constant, such as Sharpness, is false, as
			// the two are distinct Java objects.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("PIXELATION.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='RED_EYE']"
		[Register ("RED_EYE")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings RedEye {
			// The class is sealed and its only constructor is internal, so managed code cannot add
			// constants; the set is fixed by the Java class.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("RED_EYE.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='ROLL_LEFT']"
		[Register ("ROLL_LEFT")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings RollLeft {
			// The returned wrapper can be passed wherever the Java API expects an NIcaoWarnings,
			// because its handle refers to the Java constant.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("ROLL_LEFT.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='ROLL_RIGHT']"
		[Register ("ROLL_RIGHT")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings RollRight {
			// Uses the same field-read path as RollLeft but a different field name; swapping the
			// descriptors would swap the values without any error.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("ROLL_RIGHT.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='SATURATION']"
		[Register ("SATURATION")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings Saturation {
			// As an INEnum, this constant also offers Value for code that handles the library's
			// enums in general.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("SATURATION.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='SHARPNESS']"
		[Register ("SHARPNESS")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings Sharpness {
			// GetObjectValue fails if the Java class cannot be found, for example when the Java
			// library is absent from the app.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("SHARPNESS.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='SKIN_REFLECTION']"
		[Register ("SKIN_REFLECTION")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings SkinReflection {
			// The static field is read on whatever thread calls the getter; JNI requires that
			// thread to be attached to the Java VM.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("SKIN_REFLECTION.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='TOO_EAST']"
		[Register ("TOO_EAST")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings TooEast {
			// Like every constant here, the result is a reference type, so a
			// default(NIcaoWarnings) is null and not a warning.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("TOO_EAST.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='TOO_FAR']"
		[Register ("TOO_FAR")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings TooFar {
			// Comparing with == checks managed reference identity, which can differ from Java
			// identity; Equals checks the Java side.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("TOO_FAR.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='TOO_NEAR']"
		[Register ("TOO_NEAR")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings TooNear {
			// Read through the same cached field lookup as every other constant; only the name in
			// the descriptor differs.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("TOO_NEAR.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='TOO_NORTH']"
		[Register ("TOO_NORTH")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings TooNorth {
			// Returned as a wrapper; a null check is not needed for a normal enum constant but
			// costs nothing.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("TOO_NORTH.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='TOO_SOUTH']"
		[Register ("TOO_SOUTH")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings TooSouth {
			// Its Value can be passed to Get to look up a constant from an int through the Java
			// get method.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("TOO_SOUTH.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='TOO_WEST']"
		[Register ("TOO_WEST")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings TooWest {
			// The int from Value on this constant can be combined with others before it is passed
			// to GetSet.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("TOO_WEST.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='UNNATURAL_SKIN_TONE']"
		[Register ("UNNATURAL_SKIN_TONE")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings UnnaturalSkinTone {
			// The descriptor string must be kept in step with the Register name above if either is
			// renamed.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("UNNATURAL_SKIN_TONE.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='WASHED_OUT']"
		[Register ("WASHED_OUT")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings WashedOut {
			// Reads the field through JNI each time, like the other constants, so a hot path
			// should keep the result.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("WASHED_OUT.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='YAW_LEFT']"
		[Register ("YAW_LEFT")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings YawLeft {
			// Uses the same field-read path as YawRight but names a different field.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("YAW_LEFT.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/field[@name='YAW_RIGHT']"
		[Register ("YAW_RIGHT")]
		public static global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings YawRight {
			// Comes last in the managed list; this order has no meaning for Java, where Values
			// decides the order.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (_members.StaticFields.GetObjectValue ("YAW_RIGHT.Lcom/neurotec/face/verification/client/NIcaoWarnings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// JNI class handle for the enum, used for static field and method access through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives base-class code this type's member table for cached IDs.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Holds the IDs for every static field and method in this class; each descriptor string is
		/// resolved against it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/neurotec/face/verification/client/NIcaoWarnings", typeof (NIcaoWarnings));
		/// <summary>
		/// Keeps dispatch consistent with the base class, though the sealed class means the runtime
		/// type always equals ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Because the class is sealed, this always equals the instance's runtime type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime makes instances, wrapping the Java constant objects returned by the
		/// properties and helpers.
		/// </summary>
		internal NIcaoWarnings (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			// Value comes from the Java getValue method, not from Ordinal, so its numbers follow
			// the Java class's own assignment.
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
				// Abstract-style invocation dispatches virtually on the Java object, so a constant
				// with its own getValue body is honoured.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Lcom/neurotec/face/verification/client/NIcaoWarnings;", "")]
		public static unsafe global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings Get (int value)
		{
			// Static lookup from an int to a constant; what happens for an int that matches no
			// constant is decided by the Java method.
			const string __id = "get.(I)Lcom/neurotec/face/verification/client/NIcaoWarnings;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int passes unchanged into the single argument slot.
				__args [0] = new JniArgumentValue (value);
				// Static call on the enum class; no instance or handle is needed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the constant Java returns, or gives null if Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/method[@name='getSet' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getSet", "(I)Ljava/util/EnumSet;", "")]
		public static unsafe global::Java.Util.EnumSet GetSet (int value)
		{
			// Turns one int into a set of constants through the Java getSet method, which decides
			// how the int maps to members.
			const string __id = "getSet.(I)Ljava/util/EnumSet;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Runs in the Java class, which builds the set; nothing is combined on the managed
				// side.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is a raw EnumSet wrapper over the Java set, not a managed copy, so
				// changes to it go to the Java object.
				return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/neurotec/face/verification/client/NIcaoWarnings;", "")]
		public static unsafe global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings ValueOf (string name)
		{
			// Looks a constant up by its exact Java name; under the Java language rules an unknown
			// name throws IllegalArgumentException and a null name NullPointerException.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/neurotec/face/verification/client/NIcaoWarnings;";
			// Makes a temporary Java string for the lookup, freed in the finally block.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The case must match exactly, so face_not_detected does not find
				// FACE_NOT_DETECTED.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary string whether the lookup succeeds or throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.neurotec.face.verification.client']/class[@name='NIcaoWarnings']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/neurotec/face/verification/client/NIcaoWarnings;", "")]
		public static unsafe global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings[] Values ()
		{
			// Returns every constant in Java declaration order, as the Java language defines
			// values().
			const string __id = "values.()[Lcom/neurotec/face/verification/client/NIcaoWarnings;";
			try {
				// No arguments, so null is passed instead of an argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JNIEnv.GetArray copies the Java array into a new managed array of wrappers and
				// takes over the array reference, so changing the managed array does not touch
				// Java.
				return (global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Neurotec.Face.Verification.Client.NIcaoWarnings));
			} finally {
			}
		}
	}
}
