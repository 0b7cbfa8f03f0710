/*
 * Wraps Android's OrientationEventListener so that every orientation reading the system delivers
 * is passed unchanged to the Action given at construction.
 */
using System;
using Android.Content;
using Android.Hardware;
using Android.Views;

namespace MibeNix.Droid.Utility
{
    public class CustomOrientationEventListener : OrientationEventListener
    {
        private readonly Action<int> onOrientationChanged;
        /// <summary>
        /// Readings arrive only after Enable() is called on the instance; rate sets the sensor
        /// sampling delay.
        /// </summary>
        public CustomOrientationEventListener(Context context, Action<int> onOrientationChanged, SensorDelay rate) : base(context, rate)
        {
            this.onOrientationChanged = onOrientationChanged;
        }

        public override void OnOrientationChanged(int orientation)
        {
            onOrientationChanged(orientation);
        }
    }
}
