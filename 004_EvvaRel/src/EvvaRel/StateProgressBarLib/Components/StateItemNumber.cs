/*
 * Binds the Java StateItemNumber class as a concrete subclass of BaseItem with no members of its
 * own. It redeclares the peer plumbing so that every lookup resolves to StateItemNumber's Java
 * class and managed type instead of BaseItem's.
 */
namespace EvvaRel.StateProgressBarLib.Components
{
    using System;
    using Android.Runtime;
    using Java.Interop;

    /// <summary>
    /// Binds the Java StateItemNumber, the number drawn in a state's circle; StateItem returns
    /// it from getStateItemNumber().
    /// </summary>
    [global::Android.Runtime.Register("com/evvarel/stateprogressbar/components/StateItemNumber", DoNotGenerateAcw = true)]
    public class StateItemNumber : global::EvvaRel.StateProgressBarLib.Components.BaseItem
    {
        /// <summary>
        /// new hides BaseItem.class_ref, which would otherwise return the base class's handle.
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
        /// Protected, so the runtime can wrap existing Java objects through it while a managed
        /// subclass can still chain to it.
        /// </summary>
        protected StateItemNumber(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Keyed by this class's own Java name; the members above read this table rather than
        /// BaseItem's.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/evvarel/stateprogressbar/components/StateItemNumber", typeof(StateItemNumber));
    }
}
