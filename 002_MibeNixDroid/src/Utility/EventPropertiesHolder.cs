/*
 * Reads the ICAO warnings, liveness action, target yaw, yaw, liveness score, bounding rectangle
 * and roll from a face capture preview in its constructor. It stores them in fields and returns
 * each through a getter, so the values are available after the preview event is handled.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Com.Neurotec.Face.Verification.Client;

namespace MibeNix.Droid.Utility
{
    public class EventPropertiesHolder
    {
        private IEnumerable<NIcaoWarnings> mIcaoWarnings;
        private IEnumerable<NLivenessAction> mLivenessAction;
        private float mLivenessTarGetYaw;
        private float mLivenessYaw;
        private sbyte mLivenessScore;
        private Rect mBoundingRect;
        private float mRoll;

        /// <summary>
        /// info must not be null, because every field is read from it once, right here.
        /// </summary>
        public EventPropertiesHolder(NCapturePreview info)
        {
            mIcaoWarnings = info.IcaoWarnings.ToEnumerable<NIcaoWarnings>();
            mLivenessAction = info.LivenessAction.ToEnumerable<NLivenessAction>();
            mLivenessTarGetYaw = info.LivenessTargetYaw;
            // This stores the preview's Yaw, which GetYaw returns, while the target yaw is kept
            // separately for comparison.
            mLivenessYaw = info.Yaw;
            // The liveness score is a signed byte as delivered by the preview.
            mLivenessScore = info.LivenessScore;
            mBoundingRect = info.BoundingRectangle;
            mRoll = info.Roll;
        }

        public IEnumerable<NIcaoWarnings> GetIcaoWarnings()
        {
            return mIcaoWarnings;
        }

        public IEnumerable<NLivenessAction> GetLivenessAction()
        {
            return mLivenessAction;
        }

        public float GetLivenessTarGetYaw()
        {
            return mLivenessTarGetYaw;
        }

        public float GetYaw()
        {
            return mLivenessYaw;
        }

        public sbyte GetLivenessScore()
        {
            return mLivenessScore;
        }

        public Rect GetBoundingRect()
        {
            return mBoundingRect;
        }

        public float GetRoll()
        {
            return mRoll;
        }
    }
}
