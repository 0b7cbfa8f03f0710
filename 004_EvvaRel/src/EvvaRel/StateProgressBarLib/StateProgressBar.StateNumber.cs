/*
 * Binds a Java enum nested in the progress bar class, so managed code can use its five constants,
 * look a constant up by name and list all of them. Every member goes through the shared _members
 * table. The constant getters read Java static fields, Value calls an instance method, and ValueOf
 * and Values call static methods. Each result is turned into a managed StateNumber and its JNI
 * local reference is released. Code never builds instances directly: the runtime wraps existing
 * Java objects through the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvvaRel.StateProgressBarLib {
	public partial class StateProgressBar {
		/// <summary>
		/// DoNotGenerateAcw=true stops the build from emitting a Java wrapper class for this type,
		/// because the named Java enum already exists and this type only binds to it.
		/// </summary>
		[global::Android.Runtime.Register ("com/evvarel/stateprogressbar/StateProgressBar$StateNumber", DoNotGenerateAcw=true)]
		public sealed class StateNumber : global::Java.Lang.Enum {

			[Register ("FIVE")]
			public static StateProgressBar.StateNumber Five {
				get {
					var __v = _members.StaticFields.GetObjectValue ("FIVE.Lcom/evvarel/stateprogressbar/StateProgressBar$StateNumber;");
					// TransferLocalRef hands the local reference from the field read to the
					// wrapper, which releases it. Each read of a constant therefore crosses JNI
					// without leaking a reference.
					return global::Java.Lang.Object.GetObject<StateProgressBar.StateNumber> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("FOUR")]
			public static StateProgressBar.StateNumber Four {
				get {
					var __v = _members.StaticFields.GetObjectValue ("FOUR.Lcom/evvarel/stateprogressbar/StateProgressBar$StateNumber;");
					return global::Java.Lang.Object.GetObject<StateProgressBar.StateNumber> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("ONE")]
			public static StateProgressBar.StateNumber One {
				get {
					var __v = _members.StaticFields.GetObjectValue ("ONE.Lcom/evvarel/stateprogressbar/StateProgressBar$StateNumber;");
					return global::Java.Lang.Object.GetObject<StateProgressBar.StateNumber> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("THREE")]
			public static StateProgressBar.StateNumber Three {
				get {
					var __v = _members.StaticFields.GetObjectValue ("THREE.Lcom/evvarel/stateprogressbar/StateProgressBar$StateNumber;");
					return global::Java.Lang.Object.GetObject<StateProgressBar.StateNumber> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TWO")]
			public static StateProgressBar.StateNumber Two {
				get {
					var __v = _members.StaticFields.GetObjectValue ("TWO.Lcom/evvarel/stateprogressbar/StateProgressBar$StateNumber;");
					return global::Java.Lang.Object.GetObject<StateProgressBar.StateNumber> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime uses this constructor to wrap a Java StateNumber that reaches managed
			/// code. transfer decides whether the wrapper takes over the reference.
			/// </summary>
			internal StateNumber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			public unsafe int Value {
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
				}
			}

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/evvarel/stateprogressbar/StateProgressBar$StateNumber;", "")]
			public static unsafe StateProgressBar.StateNumber ValueOf (string name)
			{
				// The finally block deletes this local string reference even when valueOf throws.
				// Java's Enum.valueOf matches names exactly, so "FIVE" finds a constant but "Five"
				// raises an exception.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evvarel/stateprogressbar/StateProgressBar$StateNumber;", __args);
					return global::Java.Lang.Object.GetObject<StateProgressBar.StateNumber> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[Register ("values", "()[Lcom/evvarel/stateprogressbar/StateProgressBar$StateNumber;", "")]
			public static unsafe StateProgressBar.StateNumber[] Values ()
			{
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evvarel/stateprogressbar/StateProgressBar$StateNumber;", null);
				return (StateProgressBar.StateNumber[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (StateProgressBar.StateNumber));
			}

			/// <summary>
			/// Resolves the Java class by its JNI name and caches the IDs that the "name.signature"
			/// strings above look up. An error in one of those strings only fails when that member
			/// is first used.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvarel/stateprogressbar/StateProgressBar$StateNumber", typeof (StateProgressBar.StateNumber));
		}
	}
}
