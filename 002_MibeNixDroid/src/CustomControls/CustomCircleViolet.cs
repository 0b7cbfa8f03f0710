using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Util;

namespace MibeNix.Droid.CustomControls
{
    /// <summary>
    /// One dot of the PIN creation screen: a CustomCircle whose ring is in the PIN colour.
    /// </summary>
    public class CustomCircleViolet : CustomCircle
    {
        public CustomCircleViolet(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public CustomCircleViolet(Context context) : base(context) { }

        public CustomCircleViolet(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected override Color RingColor => new Color(ContextCompat.GetColor(Context, Resource.Color.pincolor));
    }
}
