/*
 * Binds a Java progress-bar View to managed code. Each property or method packs its arguments into
 * a JniArgumentValue buffer and calls the same-named Java member through the shared _members
 * table, converting any returned reference to a managed object. The reverse path runs when a
 * managed subclass overrides one of these virtual members: Java calls the registered n_ method,
 * which finds the managed peer and forwards the call to the override. Each of those delegates is
 * created once and cached in a static field. Constructors create the Java object in ordered steps.
 * The StateItemClick event attaches a listener object on demand and detaches it once its last
 * handler is removed.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace EvvaRel.StateProgressBarLib {
	/// <summary>
	/// A StateProgressBar is a widget that can be used to indicate a user's progress in a multi-step
	/// task
	/// </summary>
	[global::Android.Runtime.Register ("com/evvarel/stateprogressbar/StateProgressBar", DoNotGenerateAcw=true)]
	public partial class StateProgressBar : global::Android.Views.View {

		/// <summary>
		/// One table shared by every instance. It maps the Java class name to field and method IDs,
		/// looked up lazily by the "name.signature" strings passed to InstanceMethods.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvarel/stateprogressbar/StateProgressBar", typeof (StateProgressBar));

		/// <summary>
		/// Holds the implementor behind StateItemClick only weakly. EventHelper reuses it while it
		/// is still reachable and creates a new one when it is gone or was never made.
		/// </summary>
		WeakReference weak_implementor_SetOnStateItemClickListener;

		/// <summary>
		/// JNI handle of the bound Java class, resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands base-class plumbing this class's table, so calls made on this instance resolve
		/// against the Java progress bar class.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding level stands for. Both come from _members, so they stay consistent with the
		/// invocation table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance instead of creating one. The runtime calls this when a
		/// Java-side progress bar reaches managed code, and transfer decides whether the wrapper
		/// takes over the reference.
		/// </summary>
		protected StateProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java view from a Context. The base call passes IntPtr.Zero, so no Java
		/// object is attached until the steps below run.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe StateProgressBar (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// A non-zero Handle means a Java peer already exists, for example when the object was
			// created from Java and is being activated in managed code. Building a second Java
			// object would break the one-to-one pairing.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent as a JNI null reference. The cast requires every non-null
			// Context to be a Java.Lang.Object peer; otherwise it throws InvalidCastException.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// StartCreateInstance creates the Java object. For a managed subclass, GetType()
			// selects the subclass's own Java class, which is allocated here. SetHandle binds this
			// wrapper to the object, and FinishCreateInstance completes construction where that is
			// still needed. Keep this order: the handle must be set before a subclass's Java
			// constructor runs, so that callbacks into overridden members find this instance.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Overload taking layout attributes; Android view inflation from XML uses the (Context,
		/// AttributeSet) form. The construction steps match the one-argument constructor.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe StateProgressBar (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			if (Handle != IntPtr.Zero)
				return;

			// The slots follow the order of the Java signature. A null attrs is sent as a JNI null
			// reference, and a non-null one must be a Java.Lang.Object peer.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Three-argument overload. defStyle is passed through as a plain JNI int without any
		/// checks.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe StateProgressBar (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Each cb_ field caches the delegate that Java calls for one member. Holding it in a
		/// static field builds it only once and keeps it reachable for as long as native code may
		/// call it.
		/// </summary>
		static Delegate cb_getAnimationDuration;
		/// <summary>
		/// The runtime finds this method through the handler name given in the Register attribute
		/// on the property getter, and calls it when registering a managed subclass's override.
		/// </summary>
		static Delegate GetGetAnimationDurationHandler ()
		{
			// Lazy creation: the first request builds the wrapped delegate, and later requests
			// return the cached one.
			if (cb_getAnimationDuration == null)
				cb_getAnimationDuration = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetAnimationDuration));
			return cb_getAnimationDuration;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides the getter. DoNotTransfer is used
		/// because the this reference belongs to the Java caller. Reading the virtual property then
		/// runs the override.
		/// </summary>
		static int n_GetAnimationDuration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnimationDuration;
		}

		static Delegate cb_setAnimationDuration_I;
		static Delegate GetSetAnimationDuration_IHandler ()
		{
			if (cb_setAnimationDuration_I == null)
				cb_setAnimationDuration_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetAnimationDuration_I));
			return cb_setAnimationDuration_I;
		}

		static void n_SetAnimationDuration_I (IntPtr jnienv, IntPtr native__this, int animDuration)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AnimationDuration = animDuration;
		}

		/// <summary>
		/// The duration is a plain int passed unchanged in both directions. Any range or unit rule
		/// is whatever the Java setter applies.
		/// </summary>
		public virtual unsafe int AnimationDuration {
			// Links the getter to Java getAnimationDuration()I. The handler name is how a managed
			// override becomes reachable from Java.
			[Register ("getAnimationDuration", "()I", "GetGetAnimationDurationHandler")]
			get {
				// The result comes straight back as a JNI int, and no arguments are needed, so
				// null is passed for the buffer.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAnimationDuration.()I", this, null);
			}
			[Register ("setAnimationDuration", "(I)V", "GetSetAnimationDuration_IHandler")]
			set {
				// A one-slot stack buffer that lives only for this call; JniArgumentValue is laid
				// out like JNI's jvalue.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAnimationDuration.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Callback cache for the start-delay getter. It follows the same lazy, static pattern as
		/// the duration callbacks.
		/// </summary>
		static Delegate cb_getAnimationStartDelay;
		static Delegate GetGetAnimationStartDelayHandler ()
		{
			if (cb_getAnimationStartDelay == null)
				cb_getAnimationStartDelay = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetAnimationStartDelay));
			return cb_getAnimationStartDelay;
		}

		static int n_GetAnimationStartDelay (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnimationStartDelay;
		}

		static Delegate cb_setAnimationStartDelay_I;
		static Delegate GetSetAnimationStartDelay_IHandler ()
		{
			if (cb_setAnimationStartDelay_I == null)
				cb_setAnimationStartDelay_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetAnimationStartDelay_I));
			return cb_setAnimationStartDelay_I;
		}

		/// <summary>
		/// Java passes the new delay as a plain int, so it is assigned to the property without
		/// conversion and reaches any managed override of the setter.
		/// </summary>
		static void n_SetAnimationStartDelay_I (IntPtr jnienv, IntPtr native__this, int animStartDelay)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AnimationStartDelay = animStartDelay;
		}

		/// <summary>
		/// Start delay as an int, forwarded unchanged in both directions like AnimationDuration.
		/// </summary>
		public virtual unsafe int AnimationStartDelay {
			[Register ("getAnimationStartDelay", "()I", "GetGetAnimationStartDelayHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAnimationStartDelay.()I", this, null);
			}
			[Register ("setAnimationStartDelay", "(I)V", "GetSetAnimationStartDelay_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAnimationStartDelay.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Callback cache for the colour getter. No setter callback exists, because only reading is
		/// bound.
		/// </summary>
		static Delegate cb_getBackgroundColor;
		static Delegate GetGetBackgroundColorHandler ()
		{
			if (cb_getBackgroundColor == null)
				cb_getBackgroundColor = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetBackgroundColor));
			return cb_getBackgroundColor;
		}

		static int n_GetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BackgroundColor;
		}

		public virtual unsafe int BackgroundColor {
			[Register ("getBackgroundColor", "()I", "GetGetBackgroundColorHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getBackgroundColor.()I", this, null);
			}
		}

		static Delegate cb_getCurrentStateDescriptionColor;
		static Delegate GetGetCurrentStateDescriptionColorHandler ()
		{
			if (cb_getCurrentStateDescriptionColor == null)
				cb_getCurrentStateDescriptionColor = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetCurrentStateDescriptionColor));
			return cb_getCurrentStateDescriptionColor;
		}

		static int n_GetCurrentStateDescriptionColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentStateDescriptionColor;
		}

		/// <summary>
		/// Setter callback cache. The getter and setter each get their own delegate field, because
		/// Java registers them as separate native methods.
		/// </summary>
		static Delegate cb_setCurrentStateDescriptionColor_I;
		static Delegate GetSetCurrentStateDescriptionColor_IHandler ()
		{
			if (cb_setCurrentStateDescriptionColor_I == null)
				cb_setCurrentStateDescriptionColor_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetCurrentStateDescriptionColor_I));
			return cb_setCurrentStateDescriptionColor_I;
		}

		/// <summary>
		/// The colour arrives as a Java int and is assigned as is.
		/// </summary>
		static void n_SetCurrentStateDescriptionColor_I (IntPtr jnienv, IntPtr native__this, int currentStateDescriptionColor)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CurrentStateDescriptionColor = currentStateDescriptionColor;
		}

		/// <summary>
		/// Read and written as an int through getCurrentStateDescriptionColor and
		/// setCurrentStateDescriptionColor.
		/// </summary>
		public virtual unsafe int CurrentStateDescriptionColor {
			[Register ("getCurrentStateDescriptionColor", "()I", "GetGetCurrentStateDescriptionColorHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCurrentStateDescriptionColor.()I", this, null);
			}
			[Register ("setCurrentStateDescriptionColor", "(I)V", "GetSetCurrentStateDescriptionColor_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCurrentStateDescriptionColor.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Callback cache for the current-state getter. This member has no matching int setter
		/// callback.
		/// </summary>
		static Delegate cb_getCurrentStateNumber;
		static Delegate GetGetCurrentStateNumberHandler ()
		{
			if (cb_getCurrentStateNumber == null)
				cb_getCurrentStateNumber = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetCurrentStateNumber));
			return cb_getCurrentStateNumber;
		}

		static int n_GetCurrentStateNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentStateNumber;
		}

		/// <summary>
		/// Read as an int, but changes go through SetCurrentStateNumber, which takes a StateNumber
		/// constant instead of a number.
		/// </summary>
		public virtual unsafe int CurrentStateNumber {
			[Register ("getCurrentStateNumber", "()I", "GetGetCurrentStateNumberHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCurrentStateNumber.()I", this, null);
			}
		}

		/// <summary>
		/// Float callbacks use Func&lt;IntPtr, IntPtr, float&gt;, matching the Java return type F.
		/// </summary>
		static Delegate cb_getDescriptionLinesSpacing;
		static Delegate GetGetDescriptionLinesSpacingHandler ()
		{
			if (cb_getDescriptionLinesSpacing == null)
				cb_getDescriptionLinesSpacing = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, float> (n_GetDescriptionLinesSpacing));
			return cb_getDescriptionLinesSpacing;
		}

		static float n_GetDescriptionLinesSpacing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescriptionLinesSpacing;
		}

		static Delegate cb_setDescriptionLinesSpacing_F;
		static Delegate GetSetDescriptionLinesSpacing_FHandler ()
		{
			if (cb_setDescriptionLinesSpacing_F == null)
				cb_setDescriptionLinesSpacing_F = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float> (n_SetDescriptionLinesSpacing_F));
			return cb_setDescriptionLinesSpacing_F;
		}

		static void n_SetDescriptionLinesSpacing_F (IntPtr jnienv, IntPtr native__this, float descriptionLinesSpacing)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DescriptionLinesSpacing = descriptionLinesSpacing;
		}

		/// <summary>
		/// Float property: getDescriptionLinesSpacing()F and setDescriptionLinesSpacing(F)V.
		/// </summary>
		public virtual unsafe float DescriptionLinesSpacing {
			[Register ("getDescriptionLinesSpacing", "()F", "GetGetDescriptionLinesSpacingHandler")]
			get {
				// InvokeVirtualSingleMethod reads a JNI float, which maps to a C# float without
				// conversion.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getDescriptionLinesSpacing.()F", this, null);
			}
			[Register ("setDescriptionLinesSpacing", "(F)V", "GetSetDescriptionLinesSpacing_FHandler")]
			set {
				// The float goes into the argument slot directly, with no rounding or validation
				// here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDescriptionLinesSpacing.(F)V", this, __args);
			}
		}

		static Delegate cb_getDescriptionTopSpaceDecrementer;
		static Delegate GetGetDescriptionTopSpaceDecrementerHandler ()
		{
			if (cb_getDescriptionTopSpaceDecrementer == null)
				cb_getDescriptionTopSpaceDecrementer = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, float> (n_GetDescriptionTopSpaceDecrementer));
			return cb_getDescriptionTopSpaceDecrementer;
		}

		static float n_GetDescriptionTopSpaceDecrementer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescriptionTopSpaceDecrementer;
		}

		static Delegate cb_setDescriptionTopSpaceDecrementer_F;
		static Delegate GetSetDescriptionTopSpaceDecrementer_FHandler ()
		{
			if (cb_setDescriptionTopSpaceDecrementer_F == null)
				cb_setDescriptionTopSpaceDecrementer_F = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float> (n_SetDescriptionTopSpaceDecrementer_F));
			return cb_setDescriptionTopSpaceDecrementer_F;
		}

		/// <summary>
		/// The Java caller's float parameter is forwarded to the property setter, so a managed
		/// override sees exactly the value Java passed.
		/// </summary>
		static void n_SetDescriptionTopSpaceDecrementer_F (IntPtr jnienv, IntPtr native__this, float spaceDecrementer)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DescriptionTopSpaceDecrementer = spaceDecrementer;
		}

		/// <summary>
		/// Float, read and written via getDescriptionTopSpaceDecrementer and
		/// setDescriptionTopSpaceDecrementer.
		/// </summary>
		public virtual unsafe float DescriptionTopSpaceDecrementer {
			[Register ("getDescriptionTopSpaceDecrementer", "()F", "GetGetDescriptionTopSpaceDecrementerHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getDescriptionTopSpaceDecrementer.()F", this, null);
			}
			[Register ("setDescriptionTopSpaceDecrementer", "(F)V", "GetSetDescriptionTopSpaceDecrementer_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDescriptionTopSpaceDecrementer.(F)V", this, __args);
			}
		}

		static Delegate cb_getDescriptionTopSpaceIncrementer;
		static Delegate GetGetDescriptionTopSpaceIncrementerHandler ()
		{
			if (cb_getDescriptionTopSpaceIncrementer == null)
				cb_getDescriptionTopSpaceIncrementer = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, float> (n_GetDescriptionTopSpaceIncrementer));
			return cb_getDescriptionTopSpaceIncrementer;
		}

		static float n_GetDescriptionTopSpaceIncrementer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescriptionTopSpaceIncrementer;
		}

		static Delegate cb_setDescriptionTopSpaceIncrementer_F;
		static Delegate GetSetDescriptionTopSpaceIncrementer_FHandler ()
		{
			if (cb_setDescriptionTopSpaceIncrementer_F == null)
				cb_setDescriptionTopSpaceIncrementer_F = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float> (n_SetDescriptionTopSpaceIncrementer_F));
			return cb_setDescriptionTopSpaceIncrementer_F;
		}

		static void n_SetDescriptionTopSpaceIncrementer_F (IntPtr jnienv, IntPtr native__this, float spaceIncrementer)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DescriptionTopSpaceIncrementer = spaceIncrementer;
		}

		/// <summary>
		/// Float counterpart of the decrementer, bound through the Incrementer getter and setter.
		/// </summary>
		public virtual unsafe float DescriptionTopSpaceIncrementer {
			[Register ("getDescriptionTopSpaceIncrementer", "()F", "GetGetDescriptionTopSpaceIncrementerHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getDescriptionTopSpaceIncrementer.()F", this, null);
			}
			[Register ("setDescriptionTopSpaceIncrementer", "(F)V", "GetSetDescriptionTopSpaceIncrementer_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDescriptionTopSpaceIncrementer.(F)V", this, __args);
			}
		}

		static Delegate cb_getForegroundColor;
		static Delegate GetGetForegroundColorHandler ()
		{
			if (cb_getForegroundColor == null)
				cb_getForegroundColor = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetForegroundColor));
			return cb_getForegroundColor;
		}

		static int n_GetForegroundColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ForegroundColor;
		}

		static Delegate cb_setForegroundColor_I;
		static Delegate GetSetForegroundColor_IHandler ()
		{
			if (cb_setForegroundColor_I == null)
				cb_setForegroundColor_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetForegroundColor_I));
			return cb_setForegroundColor_I;
		}

		static void n_SetForegroundColor_I (IntPtr jnienv, IntPtr native__this, int foregroundColor)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ForegroundColor = foregroundColor;
		}

		/// <summary>
		/// Int colour property bound to getForegroundColor and setForegroundColor.
		/// </summary>
		public virtual unsafe int ForegroundColor {
			[Register ("getForegroundColor", "()I", "GetGetForegroundColorHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getForegroundColor.()I", this, null);
			}
			[Register ("setForegroundColor", "(I)V", "GetSetForegroundColor_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setForegroundColor.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Boolean callbacks use Func&lt;IntPtr, IntPtr, bool&gt;, matching the Java return type Z.
		/// </summary>
		static Delegate cb_isDescriptionMultiline;
		static Delegate GetIsDescriptionMultilineHandler ()
		{
			if (cb_isDescriptionMultiline == null)
				cb_isDescriptionMultiline = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsDescriptionMultiline));
			return cb_isDescriptionMultiline;
		}

		static bool n_IsDescriptionMultiline (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDescriptionMultiline;
		}

		/// <summary>
		/// Read-only flag bound to isDescriptionMultiline()Z. No setter is bound, so it changes
		/// only through Java-side logic.
		/// </summary>
		public virtual unsafe bool IsDescriptionMultiline {
			[Register ("isDescriptionMultiline", "()Z", "GetIsDescriptionMultilineHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDescriptionMultiline.()Z", this, null);
			}
		}

		static Delegate cb_isJustifyMultilineDescription;
		static Delegate GetIsJustifyMultilineDescriptionHandler ()
		{
			if (cb_isJustifyMultilineDescription == null)
				cb_isJustifyMultilineDescription = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsJustifyMultilineDescription));
			return cb_isJustifyMultilineDescription;
		}

		/// <summary>
		/// The callback keeps the Java getter's "is" prefix in its name, while the managed property
		/// it reads, JustifyMultilineDescription, drops it.
		/// </summary>
		static bool n_IsJustifyMultilineDescription (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.JustifyMultilineDescription;
		}

		static Delegate cb_setJustifyMultilineDescription_Z;
		static Delegate GetSetJustifyMultilineDescription_ZHandler ()
		{
			if (cb_setJustifyMultilineDescription_Z == null)
				cb_setJustifyMultilineDescription_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SetJustifyMultilineDescription_Z));
			return cb_setJustifyMultilineDescription_Z;
		}

		static void n_SetJustifyMultilineDescription_Z (IntPtr jnienv, IntPtr native__this, bool justifyMultilineDescription)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.JustifyMultilineDescription = justifyMultilineDescription;
		}

		/// <summary>
		/// Boolean property whose Java getter is isJustifyMultilineDescription, paired with
		/// setJustifyMultilineDescription(Z)V.
		/// </summary>
		public virtual unsafe bool JustifyMultilineDescription {
			[Register ("isJustifyMultilineDescription", "()Z", "GetIsJustifyMultilineDescriptionHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isJustifyMultilineDescription.()Z", this, null);
			}
			[Register ("setJustifyMultilineDescription", "(Z)V", "GetSetJustifyMultilineDescription_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setJustifyMultilineDescription.(Z)V", this, __args);
			}
		}

		static Delegate cb_getMaxDescriptionLine;
		static Delegate GetGetMaxDescriptionLineHandler ()
		{
			if (cb_getMaxDescriptionLine == null)
				cb_getMaxDescriptionLine = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetMaxDescriptionLine));
			return cb_getMaxDescriptionLine;
		}

		static int n_GetMaxDescriptionLine (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxDescriptionLine;
		}

		static Delegate cb_setMaxDescriptionLine_I;
		static Delegate GetSetMaxDescriptionLine_IHandler ()
		{
			if (cb_setMaxDescriptionLine_I == null)
				cb_setMaxDescriptionLine_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetMaxDescriptionLine_I));
			return cb_setMaxDescriptionLine_I;
		}

		static void n_SetMaxDescriptionLine_I (IntPtr jnienv, IntPtr native__this, int maxDescriptionLine)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxDescriptionLine = maxDescriptionLine;
		}

		/// <summary>
		/// Int property bound to getMaxDescriptionLine and setMaxDescriptionLine, forwarded
		/// unchanged.
		/// </summary>
		public virtual unsafe int MaxDescriptionLine {
			[Register ("getMaxDescriptionLine", "()I", "GetGetMaxDescriptionLineHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxDescriptionLine.()I", this, null);
			}
			[Register ("setMaxDescriptionLine", "(I)V", "GetSetMaxDescriptionLine_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMaxDescriptionLine.(I)V", this, __args);
			}
		}

		static Delegate cb_getMaxStateNumber;
		static Delegate GetGetMaxStateNumberHandler ()
		{
			if (cb_getMaxStateNumber == null)
				cb_getMaxStateNumber = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetMaxStateNumber));
			return cb_getMaxStateNumber;
		}

		static int n_GetMaxStateNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxStateNumber;
		}

		/// <summary>
		/// Read as an int. Changes go through SetMaxStateNumber, which takes a StateNumber
		/// constant.
		/// </summary>
		public virtual unsafe int MaxStateNumber {
			[Register ("getMaxStateNumber", "()I", "GetGetMaxStateNumberHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxStateNumber.()I", this, null);
			}
		}

		static Delegate cb_getStateDescriptionColor;
		static Delegate GetGetStateDescriptionColorHandler ()
		{
			if (cb_getStateDescriptionColor == null)
				cb_getStateDescriptionColor = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetStateDescriptionColor));
			return cb_getStateDescriptionColor;
		}

		static int n_GetStateDescriptionColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StateDescriptionColor;
		}

		static Delegate cb_setStateDescriptionColor_I;
		static Delegate GetSetStateDescriptionColor_IHandler ()
		{
			if (cb_setStateDescriptionColor_I == null)
				cb_setStateDescriptionColor_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetStateDescriptionColor_I));
			return cb_setStateDescriptionColor_I;
		}

		static void n_SetStateDescriptionColor_I (IntPtr jnienv, IntPtr native__this, int stateDescriptionColor)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StateDescriptionColor = stateDescriptionColor;
		}

		/// <summary>
		/// Int colour property bound to getStateDescriptionColor and setStateDescriptionColor.
		/// </summary>
		public virtual unsafe int StateDescriptionColor {
			[Register ("getStateDescriptionColor", "()I", "GetGetStateDescriptionColorHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getStateDescriptionColor.()I", this, null);
			}
			[Register ("setStateDescriptionColor", "(I)V", "GetSetStateDescriptionColor_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStateDescriptionColor.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Callback cache for the description-list getter. The delegate returns an IntPtr because
		/// the result is an object reference.
		/// </summary>
		static Delegate cb_getStateDescriptionData;
		static Delegate GetGetStateDescriptionDataHandler ()
		{
			if (cb_getStateDescriptionData == null)
				cb_getStateDescriptionData = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetStateDescriptionData));
			return cb_getStateDescriptionData;
		}

		static IntPtr n_GetStateDescriptionData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed list into a new local Java list reference, which is returned to
			// the Java caller.
			return JavaList<string>.ToLocalJniHandle (__this.StateDescriptionData);
		}

		static Delegate cb_setStateDescriptionData_Ljava_util_ArrayList_;
		static Delegate GetSetStateDescriptionData_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setStateDescriptionData_Ljava_util_ArrayList_ == null)
				cb_setStateDescriptionData_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetStateDescriptionData_Ljava_util_ArrayList_));
			return cb_setStateDescriptionData_Ljava_util_ArrayList_;
		}

		static void n_SetStateDescriptionData_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stateDescriptionData)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the list reference still belongs to the Java caller, so the wrapper
			// must not release it.
			var stateDescriptionData = JavaList<string>.FromJniHandle (native_stateDescriptionData, JniHandleOwnership.DoNotTransfer);
			__this.StateDescriptionData = stateDescriptionData;
		}

		/// <summary>
		/// The getter binds Java's List return type, while the setter binds a method that takes an
		/// ArrayList.
		/// </summary>
		public virtual unsafe IList<string> StateDescriptionData {
			[Register ("getStateDescriptionData", "()Ljava/util/List;", "GetGetStateDescriptionDataHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStateDescriptionData.()Ljava/util/List;", this, null);
				// TransferLocalRef hands the returned reference to the JavaList wrapper. The
				// wrapper stays bound to that Java list, so edits through it act on the Java
				// object instead of a copy.
				return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStateDescriptionData", "(Ljava/util/ArrayList;)V", "GetSetStateDescriptionData_Ljava_util_ArrayList_Handler")]
			set {
				// ToLocalJniHandle produces a Java list reference for value: a JavaList passes its
				// own object, and other lists are copied into a new Java list. The finally block
				// frees that reference even if the call throws.
				IntPtr native_value = JavaList<string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setStateDescriptionData.(Ljava/util/ArrayList;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getStateDescriptionSize;
		static Delegate GetGetStateDescriptionSizeHandler ()
		{
			if (cb_getStateDescriptionSize == null)
				cb_getStateDescriptionSize = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, float> (n_GetStateDescriptionSize));
			return cb_getStateDescriptionSize;
		}

		static float n_GetStateDescriptionSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StateDescriptionSize;
		}

		static Delegate cb_setStateDescriptionSize_F;
		static Delegate GetSetStateDescriptionSize_FHandler ()
		{
			if (cb_setStateDescriptionSize_F == null)
				cb_setStateDescriptionSize_F = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float> (n_SetStateDescriptionSize_F));
			return cb_setStateDescriptionSize_F;
		}

		static void n_SetStateDescriptionSize_F (IntPtr jnienv, IntPtr native__this, float stateDescriptionSize)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StateDescriptionSize = stateDescriptionSize;
		}

		/// <summary>
		/// Float property bound to getStateDescriptionSize and setStateDescriptionSize.
		/// </summary>
		public virtual unsafe float StateDescriptionSize {
			[Register ("getStateDescriptionSize", "()F", "GetGetStateDescriptionSizeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getStateDescriptionSize.()F", this, null);
			}
			[Register ("setStateDescriptionSize", "(F)V", "GetSetStateDescriptionSize_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStateDescriptionSize.(F)V", this, __args);
			}
		}

		static Delegate cb_getStateLineThickness;
		static Delegate GetGetStateLineThicknessHandler ()
		{
			if (cb_getStateLineThickness == null)
				cb_getStateLineThickness = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, float> (n_GetStateLineThickness));
			return cb_getStateLineThickness;
		}

		static float n_GetStateLineThickness (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StateLineThickness;
		}

		static Delegate cb_setStateLineThickness_F;
		static Delegate GetSetStateLineThickness_FHandler ()
		{
			if (cb_setStateLineThickness_F == null)
				cb_setStateLineThickness_F = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float> (n_SetStateLineThickness_F));
			return cb_setStateLineThickness_F;
		}

		static void n_SetStateLineThickness_F (IntPtr jnienv, IntPtr native__this, float stateLineThickness)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StateLineThickness = stateLineThickness;
		}

		/// <summary>
		/// Float property bound to getStateLineThickness and setStateLineThickness, forwarded
		/// unchanged.
		/// </summary>
		public virtual unsafe float StateLineThickness {
			[Register ("getStateLineThickness", "()F", "GetGetStateLineThicknessHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getStateLineThickness.()F", this, null);
			}
			[Register ("setStateLineThickness", "(F)V", "GetSetStateLineThickness_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStateLineThickness.(F)V", this, __args);
			}
		}

		static Delegate cb_getStateNumberBackgroundColor;
		static Delegate GetGetStateNumberBackgroundColorHandler ()
		{
			if (cb_getStateNumberBackgroundColor == null)
				cb_getStateNumberBackgroundColor = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetStateNumberBackgroundColor));
			return cb_getStateNumberBackgroundColor;
		}

		static int n_GetStateNumberBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StateNumberBackgroundColor;
		}

		static Delegate cb_setStateNumberBackgroundColor_I;
		static Delegate GetSetStateNumberBackgroundColor_IHandler ()
		{
			if (cb_setStateNumberBackgroundColor_I == null)
				cb_setStateNumberBackgroundColor_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetStateNumberBackgroundColor_I));
			return cb_setStateNumberBackgroundColor_I;
		}

		static void n_SetStateNumberBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int stateNumberBackgroundColor)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StateNumberBackgroundColor = stateNumberBackgroundColor;
		}

		/// <summary>
		/// Int colour property bound to getStateNumberBackgroundColor and
		/// setStateNumberBackgroundColor.
		/// </summary>
		public virtual unsafe int StateNumberBackgroundColor {
			[Register ("getStateNumberBackgroundColor", "()I", "GetGetStateNumberBackgroundColorHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getStateNumberBackgroundColor.()I", this, null);
			}
			[Register ("setStateNumberBackgroundColor", "(I)V", "GetSetStateNumberBackgroundColor_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStateNumberBackgroundColor.(I)V", this, __args);
			}
		}

		static Delegate cb_getStateNumberForegroundColor;
		static Delegate GetGetStateNumberForegroundColorHandler ()
		{
			if (cb_getStateNumberForegroundColor == null)
				cb_getStateNumberForegroundColor = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetStateNumberForegroundColor));
			return cb_getStateNumberForegroundColor;
		}

		static int n_GetStateNumberForegroundColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StateNumberForegroundColor;
		}

		static Delegate cb_setStateNumberForegroundColor_I;
		static Delegate GetSetStateNumberForegroundColor_IHandler ()
		{
			if (cb_setStateNumberForegroundColor_I == null)
				cb_setStateNumberForegroundColor_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetStateNumberForegroundColor_I));
			return cb_setStateNumberForegroundColor_I;
		}

		static void n_SetStateNumberForegroundColor_I (IntPtr jnienv, IntPtr native__this, int stateNumberForegroundColor)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StateNumberForegroundColor = stateNumberForegroundColor;
		}

		/// <summary>
		/// Int colour property bound to getStateNumberForegroundColor and
		/// setStateNumberForegroundColor.
		/// </summary>
		public virtual unsafe int StateNumberForegroundColor {
			[Register ("getStateNumberForegroundColor", "()I", "GetGetStateNumberForegroundColorHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getStateNumberForegroundColor.()I", this, null);
			}
			[Register ("setStateNumberForegroundColor", "(I)V", "GetSetStateNumberForegroundColor_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStateNumberForegroundColor.(I)V", this, __args);
			}
		}

		static Delegate cb_getStateNumberIsDescending;
		static Delegate GetGetStateNumberIsDescendingHandler ()
		{
			if (cb_getStateNumberIsDescending == null)
				cb_getStateNumberIsDescending = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_GetStateNumberIsDescending));
			return cb_getStateNumberIsDescending;
		}

		/// <summary>
		/// Unlike the other flags, the Java getter here uses the "get" prefix
		/// (getStateNumberIsDescending), so the handler and callback names follow it.
		/// </summary>
		static bool n_GetStateNumberIsDescending (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StateNumberIsDescending;
		}

		static Delegate cb_setStateNumberIsDescending_Z;
		static Delegate GetSetStateNumberIsDescending_ZHandler ()
		{
			if (cb_setStateNumberIsDescending_Z == null)
				cb_setStateNumberIsDescending_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SetStateNumberIsDescending_Z));
			return cb_setStateNumberIsDescending_Z;
		}

		static void n_SetStateNumberIsDescending_Z (IntPtr jnienv, IntPtr native__this, bool stateNumberIsDescending)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StateNumberIsDescending = stateNumberIsDescending;
		}

		/// <summary>
		/// Boolean sent and received as JNI Z through getStateNumberIsDescending and
		/// setStateNumberIsDescending.
		/// </summary>
		public virtual unsafe bool StateNumberIsDescending {
			[Register ("getStateNumberIsDescending", "()Z", "GetGetStateNumberIsDescendingHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getStateNumberIsDescending.()Z", this, null);
			}
			[Register ("setStateNumberIsDescending", "(Z)V", "GetSetStateNumberIsDescending_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStateNumberIsDescending.(Z)V", this, __args);
			}
		}

		static Delegate cb_getStateNumberTextSize;
		static Delegate GetGetStateNumberTextSizeHandler ()
		{
			if (cb_getStateNumberTextSize == null)
				cb_getStateNumberTextSize = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, float> (n_GetStateNumberTextSize));
			return cb_getStateNumberTextSize;
		}

		static float n_GetStateNumberTextSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StateNumberTextSize;
		}

		static Delegate cb_setStateNumberTextSize_F;
		static Delegate GetSetStateNumberTextSize_FHandler ()
		{
			if (cb_setStateNumberTextSize_F == null)
				cb_setStateNumberTextSize_F = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float> (n_SetStateNumberTextSize_F));
			return cb_setStateNumberTextSize_F;
		}

		/// <summary>
		/// The Java parameter is named textSize, but it is assigned to StateNumberTextSize.
		/// </summary>
		static void n_SetStateNumberTextSize_F (IntPtr jnienv, IntPtr native__this, float textSize)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StateNumberTextSize = textSize;
		}

		/// <summary>
		/// Float property bound to getStateNumberTextSize and setStateNumberTextSize.
		/// </summary>
		public virtual unsafe float StateNumberTextSize {
			[Register ("getStateNumberTextSize", "()F", "GetGetStateNumberTextSizeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getStateNumberTextSize.()F", this, null);
			}
			[Register ("setStateNumberTextSize", "(F)V", "GetSetStateNumberTextSize_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStateNumberTextSize.(F)V", this, __args);
			}
		}

		static Delegate cb_getStateNumberTypeface;
		static Delegate GetGetStateNumberTypefaceHandler ()
		{
			if (cb_getStateNumberTypeface == null)
				cb_getStateNumberTypeface = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetStateNumberTypeface));
			return cb_getStateNumberTypeface;
		}

		static IntPtr n_GetStateNumberTypeface (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Typeface returned by an override into a new local reference for
			// the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.StateNumberTypeface);
		}

		/// <summary>
		/// Read-only here. It is set indirectly through SetStateNumberTypeface, which takes a font
		/// path string instead of a Typeface.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Typeface StateNumberTypeface {
			[Register ("getStateNumberTypeface", "()Landroid/graphics/Typeface;", "GetGetStateNumberTypefaceHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStateNumberTypeface.()Landroid/graphics/Typeface;", this, null);
				// Wraps the returned Java Typeface as a managed object and releases the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getStateSize;
		static Delegate GetGetStateSizeHandler ()
		{
			if (cb_getStateSize == null)
				cb_getStateSize = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, float> (n_GetStateSize));
			return cb_getStateSize;
		}

		static float n_GetStateSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StateSize;
		}

		static Delegate cb_setStateSize_F;
		static Delegate GetSetStateSize_FHandler ()
		{
			if (cb_setStateSize_F == null)
				cb_setStateSize_F = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float> (n_SetStateSize_F));
			return cb_setStateSize_F;
		}

		static void n_SetStateSize_F (IntPtr jnienv, IntPtr native__this, float stateSize)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StateSize = stateSize;
		}

		/// <summary>
		/// Float property bound to getStateSize and setStateSize.
		/// </summary>
		public virtual unsafe float StateSize {
			[Register ("getStateSize", "()F", "GetGetStateSizeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getStateSize.()F", this, null);
			}
			[Register ("setStateSize", "(F)V", "GetSetStateSize_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStateSize.(F)V", this, __args);
			}
		}

		static Delegate cb_checkStateCompleted_Z;
		static Delegate GetCheckStateCompleted_ZHandler ()
		{
			if (cb_checkStateCompleted_Z == null)
				cb_checkStateCompleted_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_CheckStateCompleted_Z));
			return cb_checkStateCompleted_Z;
		}

		/// <summary>
		/// Java's boolean argument arrives as a C# bool and is forwarded to the virtual method, so
		/// a managed override receives it.
		/// </summary>
		static void n_CheckStateCompleted_Z (IntPtr jnienv, IntPtr native__this, bool checkStateCompleted)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckStateCompleted (checkStateCompleted);
		}

		[Register ("checkStateCompleted", "(Z)V", "GetCheckStateCompleted_ZHandler")]
		public virtual unsafe void CheckStateCompleted (bool checkStateCompleted)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is sent as a JNI boolean. This method returns nothing, so its only effect
			// is whatever the Java method does to the view.
			__args [0] = new JniArgumentValue (checkStateCompleted);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("checkStateCompleted.(Z)V", this, __args);
		}

		static Delegate cb_enableAnimationToCurrentState_Z;
		static Delegate GetEnableAnimationToCurrentState_ZHandler ()
		{
			if (cb_enableAnimationToCurrentState_Z == null)
				cb_enableAnimationToCurrentState_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_EnableAnimationToCurrentState_Z));
			return cb_enableAnimationToCurrentState_Z;
		}

		static void n_EnableAnimationToCurrentState_Z (IntPtr jnienv, IntPtr native__this, bool animateToCurrentProgressState)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableAnimationToCurrentState (animateToCurrentProgressState);
		}

		/// <summary>
		/// Forwards a single boolean to enableAnimationToCurrentState(Z)V. Any animation timing
		/// comes from the AnimationDuration and AnimationStartDelay values held on the Java side.
		/// </summary>
		[Register ("enableAnimationToCurrentState", "(Z)V", "GetEnableAnimationToCurrentState_ZHandler")]
		public virtual unsafe void EnableAnimationToCurrentState (bool animateToCurrentProgressState)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (animateToCurrentProgressState);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("enableAnimationToCurrentState.(Z)V", this, __args);
		}

		static Delegate cb_getStateDescriptionTypeface_Ljava_lang_String_;
		static Delegate GetGetStateDescriptionTypeface_Ljava_lang_String_Handler ()
		{
			if (cb_getStateDescriptionTypeface_Ljava_lang_String_ == null)
				cb_getStateDescriptionTypeface_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetStateDescriptionTypeface_Ljava_lang_String_));
			return cb_getStateDescriptionTypeface_Ljava_lang_String_;
		}

		/// <summary>
		/// The three-IntPtr delegate takes the view, takes the path as a Java string and returns a
		/// Typeface reference.
		/// </summary>
		static IntPtr n_GetStateDescriptionTypeface_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathToFont)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking ownership of the
			// caller's reference.
			var pathToFont = JNIEnv.GetString (native_pathToFont, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetStateDescriptionTypeface (pathToFont));
		}

		[Register ("getStateDescriptionTypeface", "(Ljava/lang/String;)Landroid/graphics/Typeface;", "GetGetStateDescriptionTypeface_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Graphics.Typeface GetStateDescriptionTypeface (string pathToFont)
		{
			// The path becomes a local Java string that the finally block always deletes, so a
			// failing call does not leak the reference.
			IntPtr native_pathToFont = JNIEnv.NewString (pathToFont);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathToFont);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStateDescriptionTypeface.(Ljava/lang/String;)Landroid/graphics/Typeface;", this, __args);
				// The Typeface reference comes back as a local reference, handed to the managed
				// wrapper, which releases it.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathToFont);
			}
		}

		static Delegate cb_onRestoreInstanceState_Landroid_os_Parcelable_;
		static Delegate GetOnRestoreInstanceState_Landroid_os_Parcelable_Handler ()
		{
			if (cb_onRestoreInstanceState_Landroid_os_Parcelable_ == null)
				cb_onRestoreInstanceState_Landroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnRestoreInstanceState_Landroid_os_Parcelable_));
			return cb_onRestoreInstanceState_Landroid_os_Parcelable_;
		}

		static void n_OnRestoreInstanceState_Landroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Parcelable as an IParcelable without taking ownership, because
			// Java still holds the reference.
			var state = global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.OnRestoreInstanceState (state);
		}

		/// <summary>
		/// Forwards a saved Parcelable to the Java onRestoreInstanceState. It is meant to receive
		/// what OnSaveInstanceState returned earlier for the same view.
		/// </summary>
		[Register ("onRestoreInstanceState", "(Landroid/os/Parcelable;)V", "GetOnRestoreInstanceState_Landroid_os_Parcelable_Handler")]
		public virtual unsafe void OnRestoreInstanceState (global::Android.OS.IParcelable state)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null state is sent as a JNI null reference. A non-null state must derive from
			// Java.Lang.Object, or the cast throws InvalidCastException before Java is called.
			__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onRestoreInstanceState.(Landroid/os/Parcelable;)V", this, __args);
		}

		static Delegate cb_onSaveInstanceState;
		static Delegate GetOnSaveInstanceStateHandler ()
		{
			if (cb_onSaveInstanceState == null)
				cb_onSaveInstanceState = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_OnSaveInstanceState));
			return cb_onSaveInstanceState;
		}

		static IntPtr n_OnSaveInstanceState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result, possibly from an override, is returned to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.OnSaveInstanceState ());
		}

		[Register ("onSaveInstanceState", "()Landroid/os/Parcelable;", "GetOnSaveInstanceStateHandler")]
		public virtual unsafe global::Android.OS.IParcelable OnSaveInstanceState ()
		{
			// Returns the Java Parcelable as a managed IParcelable, with the wrapper taking over
			// the local reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("onSaveInstanceState.()Landroid/os/Parcelable;", this, null);
			return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setAllStatesCompleted_Z;
		static Delegate GetSetAllStatesCompleted_ZHandler ()
		{
			if (cb_setAllStatesCompleted_Z == null)
				cb_setAllStatesCompleted_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SetAllStatesCompleted_Z));
			return cb_setAllStatesCompleted_Z;
		}

		static void n_SetAllStatesCompleted_Z (IntPtr jnienv, IntPtr native__this, bool enableAllStatesCompleted)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAllStatesCompleted (enableAllStatesCompleted);
		}

		/// <summary>
		/// Sends the flag to setAllStatesCompleted(Z)V; the change itself is done by the Java
		/// method.
		/// </summary>
		[Register ("setAllStatesCompleted", "(Z)V", "GetSetAllStatesCompleted_ZHandler")]
		public virtual unsafe void SetAllStatesCompleted (bool enableAllStatesCompleted)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enableAllStatesCompleted);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setAllStatesCompleted.(Z)V", this, __args);
		}

		static Delegate cb_setCurrentStateNumber_Lcom_evvarel_stateprogressbar_StateProgressBar_StateNumber_;
		static Delegate GetSetCurrentStateNumber_Lcom_evvarel_stateprogressbar_StateProgressBar_StateNumber_Handler ()
		{
			if (cb_setCurrentStateNumber_Lcom_evvarel_stateprogressbar_StateProgressBar_StateNumber_ == null)
				cb_setCurrentStateNumber_Lcom_evvarel_stateprogressbar_StateProgressBar_StateNumber_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetCurrentStateNumber_Lcom_evvarel_stateprogressbar_StateProgressBar_StateNumber_));
			return cb_setCurrentStateNumber_Lcom_evvarel_stateprogressbar_StateProgressBar_StateNumber_;
		}

		static void n_SetCurrentStateNumber_Lcom_evvarel_stateprogressbar_StateProgressBar_StateNumber_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentStateNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming enum constant as a managed StateNumber without taking ownership,
			// before passing it to the virtual method.
			var currentStateNumber = global::Java.Lang.Object.GetObject<StateProgressBar.StateNumber> (native_currentStateNumber, JniHandleOwnership.DoNotTransfer);
			__this.SetCurrentStateNumber (currentStateNumber);
		}

		[Register ("setCurrentStateNumber", "(Lcom/evvarel/stateprogressbar/StateProgressBar$StateNumber;)V", "GetSetCurrentStateNumber_Lcom_evvarel_stateprogressbar_StateProgressBar_StateNumber_Handler")]
		public virtual unsafe void SetCurrentStateNumber (StateProgressBar.StateNumber currentStateNumber)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null constant is sent as a JNI null reference. Otherwise the StateNumber's own
			// Handle is used, since every StateNumber is already a Java peer.
			__args [0] = new JniArgumentValue ((currentStateNumber == null) ? IntPtr.Zero : currentStateNumber.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setCurrentStateNumber.(Lcom/evvarel/stateprogressbar/StateProgressBar$StateNumber;)V", this, __args);
		}

		static Delegate cb_setMaxStateNumber_Lcom_evvarel_stateprogressbar_StateProgressBar_StateNumber_;
		static Delegate GetSetMaxStateNumber_Lcom_evvarel_stateprogressbar_StateProgressBar_StateNumber_Handler ()
		{
			if (cb_setMaxStateNumber_Lcom_evvarel_stateprogressbar_StateProgressBar_StateNumber_ == null)
				cb_setMaxStateNumber_Lcom_evvarel_stateprogressbar_StateProgressBar_StateNumber_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetMaxStateNumber_Lcom_evvarel_stateprogressbar_StateProgressBar_StateNumber_));
			return cb_setMaxStateNumber_Lcom_evvarel_stateprogressbar_StateProgressBar_StateNumber_;
		}

		/// <summary>
		/// Same shape as the current-state callback: the enum argument is wrapped without ownership
		/// and forwarded.
		/// </summary>
		static void n_SetMaxStateNumber_Lcom_evvarel_stateprogressbar_StateProgressBar_StateNumber_ (IntPtr jnienv, IntPtr native__this, IntPtr native_maximumState)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var maximumState = global::Java.Lang.Object.GetObject<StateProgressBar.StateNumber> (native_maximumState, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxStateNumber (maximumState);
		}

		[Register ("setMaxStateNumber", "(Lcom/evvarel/stateprogressbar/StateProgressBar$StateNumber;)V", "GetSetMaxStateNumber_Lcom_evvarel_stateprogressbar_StateProgressBar_StateNumber_Handler")]
		public virtual unsafe void SetMaxStateNumber (StateProgressBar.StateNumber maximumState)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Accepts one of the StateNumber constants, and null is sent as a JNI null reference.
			// The int reported by MaxStateNumber is read back from Java.
			__args [0] = new JniArgumentValue ((maximumState == null) ? IntPtr.Zero : maximumState.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMaxStateNumber.(Lcom/evvarel/stateprogressbar/StateProgressBar$StateNumber;)V", this, __args);
		}

		static Delegate cb_setOnStateItemClickListener_Lcom_evvarel_stateprogressbar_listeners_OnStateItemClickListener_;
		static Delegate GetSetOnStateItemClickListener_Lcom_evvarel_stateprogressbar_listeners_OnStateItemClickListener_Handler ()
		{
			if (cb_setOnStateItemClickListener_Lcom_evvarel_stateprogressbar_listeners_OnStateItemClickListener_ == null)
				cb_setOnStateItemClickListener_Lcom_evvarel_stateprogressbar_listeners_OnStateItemClickListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOnStateItemClickListener_Lcom_evvarel_stateprogressbar_listeners_OnStateItemClickListener_));
			return cb_setOnStateItemClickListener_Lcom_evvarel_stateprogressbar_listeners_OnStateItemClickListener_;
		}

		static void n_SetOnStateItemClickListener_Lcom_evvarel_stateprogressbar_listeners_OnStateItemClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onStateItemClickListener)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener arrives from Java and is wrapped as the managed listener interface,
			// then passed to the virtual setter.
			var onStateItemClickListener = global::Java.Lang.Object.GetObject<global::EvvaRel.StateProgressBarLib.Listeners.IOnStateItemClickListener> (native_onStateItemClickListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnStateItemClickListener (onStateItemClickListener);
		}

		/// <summary>
		/// Installs a listener object on the Java view. The StateItemClick event installs its
		/// implementor through this method and clears it by passing null.
		/// </summary>
		[Register ("setOnStateItemClickListener", "(Lcom/evvarel/stateprogressbar/listeners/OnStateItemClickListener;)V", "GetSetOnStateItemClickListener_Lcom_evvarel_stateprogressbar_listeners_OnStateItemClickListener_Handler")]
		public virtual unsafe void SetOnStateItemClickListener (global::EvvaRel.StateProgressBarLib.Listeners.IOnStateItemClickListener onStateItemClickListener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is sent as JNI null. A non-null listener must derive from
			// Java.Lang.Object, or the cast throws InvalidCastException.
			__args [0] = new JniArgumentValue ((onStateItemClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onStateItemClickListener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnStateItemClickListener.(Lcom/evvarel/stateprogressbar/listeners/OnStateItemClickListener;)V", this, __args);
		}

		/// <summary>
		/// Callback cache for the array overload of setStateDescriptionData. It is separate from
		/// the ArrayList overload's callback because the Java signatures differ.
		/// </summary>
		static Delegate cb_setStateDescriptionData_arrayLjava_lang_String_;
		static Delegate GetSetStateDescriptionData_arrayLjava_lang_String_Handler ()
		{
			if (cb_setStateDescriptionData_arrayLjava_lang_String_ == null)
				cb_setStateDescriptionData_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetStateDescriptionData_arrayLjava_lang_String_));
			return cb_setStateDescriptionData_arrayLjava_lang_String_;
		}

		static void n_SetStateDescriptionData_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stateDescriptionData)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java String[] into a new managed string array, leaving the caller's
			// reference alone.
			var stateDescriptionData = (string[]) JNIEnv.GetArray (native_stateDescriptionData, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetStateDescriptionData (stateDescriptionData);
			// After the override runs, its array is copied back into the Java array, so elements
			// it replaced are visible to the Java caller.
			if (stateDescriptionData != null)
				JNIEnv.CopyArray (stateDescriptionData, native_stateDescriptionData);
		}

		/// <summary>
		/// Array overload: the descriptions are passed as a Java String[] instead of a list.
		/// </summary>
		[Register ("setStateDescriptionData", "([Ljava/lang/String;)V", "GetSetStateDescriptionData_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetStateDescriptionData (string[] stateDescriptionData)
		{
			// Builds a Java array holding the managed strings as a local reference for the call.
			IntPtr native_stateDescriptionData = JNIEnv.NewArray (stateDescriptionData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_stateDescriptionData);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStateDescriptionData.([Ljava/lang/String;)V", this, __args);
			} finally {
				if (stateDescriptionData != null) {
					// After the call, the Java array is copied back into the caller's array, so
					// any element Java replaced shows up in stateDescriptionData. The Java array
					// is then freed. Both steps are skipped when the argument is null.
					JNIEnv.CopyArray (native_stateDescriptionData, stateDescriptionData);
					JNIEnv.DeleteLocalRef (native_stateDescriptionData);
				}
			}
		}

		static Delegate cb_setStateDescriptionTypeface_Ljava_lang_String_;
		static Delegate GetSetStateDescriptionTypeface_Ljava_lang_String_Handler ()
		{
			if (cb_setStateDescriptionTypeface_Ljava_lang_String_ == null)
				cb_setStateDescriptionTypeface_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetStateDescriptionTypeface_Ljava_lang_String_));
			return cb_setStateDescriptionTypeface_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java path string into a managed string without ownership and forwards it to
		/// the virtual setter.
		/// </summary>
		static void n_SetStateDescriptionTypeface_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathToFont)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var pathToFont = JNIEnv.GetString (native_pathToFont, JniHandleOwnership.DoNotTransfer);
			__this.SetStateDescriptionTypeface (pathToFont);
		}

		[Register ("setStateDescriptionTypeface", "(Ljava/lang/String;)V", "GetSetStateDescriptionTypeface_Ljava_lang_String_Handler")]
		public virtual unsafe void SetStateDescriptionTypeface (string pathToFont)
		{
			// The path is sent as a local Java string and deleted in finally. Any loading or
			// failure on a bad path happens in the Java method.
			IntPtr native_pathToFont = JNIEnv.NewString (pathToFont);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathToFont);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStateDescriptionTypeface.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathToFont);
			}
		}

		static Delegate cb_setStateNumberTypeface_Ljava_lang_String_;
		static Delegate GetSetStateNumberTypeface_Ljava_lang_String_Handler ()
		{
			if (cb_setStateNumberTypeface_Ljava_lang_String_ == null)
				cb_setStateNumberTypeface_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetStateNumberTypeface_Ljava_lang_String_));
			return cb_setStateNumberTypeface_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversion as the description-typeface callback, forwarding to
		/// SetStateNumberTypeface.
		/// </summary>
		static void n_SetStateNumberTypeface_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathToFont)
		{
			var __this = global::Java.Lang.Object.GetObject<StateProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var pathToFont = JNIEnv.GetString (native_pathToFont, JniHandleOwnership.DoNotTransfer);
			__this.SetStateNumberTypeface (pathToFont);
		}

		/// <summary>
		/// Sets the number typeface from a path string. Reading it back goes through
		/// StateNumberTypeface, which returns a Typeface object.
		/// </summary>
		[Register ("setStateNumberTypeface", "(Ljava/lang/String;)V", "GetSetStateNumberTypeface_Ljava_lang_String_Handler")]
		public virtual unsafe void SetStateNumberTypeface (string pathToFont)
		{
			IntPtr native_pathToFont = JNIEnv.NewString (pathToFont);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathToFont);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStateNumberTypeface.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathToFont);
			}
		}

		/// <summary>
		/// Managed event over the single Java listener slot. Subscribers share one implementor
		/// object that relays click callbacks to their handlers.
		/// </summary>
		public event EventHandler<global::EvvaRel.StateProgressBarLib.Listeners.StateItemClickEventArgs> StateItemClick {
			add {
				// On the first subscription, or after the weakly held implementor is gone,
				// EventHelper creates one through the factory and installs it with
				// SetOnStateItemClickListener. It then adds value to that implementor's Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::EvvaRel.StateProgressBarLib.Listeners.IOnStateItemClickListener, global::EvvaRel.StateProgressBarLib.Listeners.IOnStateItemClickListenerImplementor> (
						ref weak_implementor_SetOnStateItemClickListener,
						__CreateIOnStateItemClickListenerImplementor,
						SetOnStateItemClickListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes value from the live implementor. Once __IsEmpty reports no handlers
				// left, the Java listener is cleared by passing null, so clicks stop crossing into
				// managed code.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::EvvaRel.StateProgressBarLib.Listeners.IOnStateItemClickListener, global::EvvaRel.StateProgressBarLib.Listeners.IOnStateItemClickListenerImplementor> (
						ref weak_implementor_SetOnStateItemClickListener,
						global::EvvaRel.StateProgressBarLib.Listeners.IOnStateItemClickListenerImplementor.__IsEmpty,
						__v => SetOnStateItemClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory used by the event's add accessor. It passes this view to the new implementor.
		/// </summary>
		global::EvvaRel.StateProgressBarLib.Listeners.IOnStateItemClickListenerImplementor __CreateIOnStateItemClickListenerImplementor ()
		{
			return new global::EvvaRel.StateProgressBarLib.Listeners.IOnStateItemClickListenerImplementor (this);
		}
	}
}
