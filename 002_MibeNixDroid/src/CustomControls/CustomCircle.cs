/*
 * Draws a circle ring that turns into a filled disc when ChangeSelection(true) is called.
 * Subclasses can change the colour through RingColor.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace MibeNix.Droid.CustomControls
{
    /// <summary>
    /// One dot of the PIN screen: a ring (white here), filled while its digit is entered.
    /// </summary>
    public class CustomCircle : View
    {
        private bool isSelected;

        public CustomCircle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public CustomCircle(Context context) : base(context) { }

        public CustomCircle(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public void ChangeSelection(bool selected)
        {
            isSelected = selected;
            // Invalidate is needed because without it the new fill state shows only at the next
            // redraw.
            Invalidate();
        }

        protected virtual Color RingColor => Color.White;

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            // The stroke width is 2 dp, turned into pixels by the screen density.
            var paint = new Paint { AntiAlias = true, Color = RingColor, StrokeWidth = 2 * Resources.DisplayMetrics.Density };
            paint.SetStyle(isSelected ? Paint.Style.Fill : Paint.Style.Stroke);
            // The radius leaves one stroke width inside the view edge. For example, a 40 x 40 px
            // view at density 2 has a 4 px stroke, so the radius is 20 - 4 = 16.
            float radius = Math.Min(Width, Height) / 2f - paint.StrokeWidth;
            canvas.DrawCircle(Width / 2f, Height / 2f, radius, paint);
        }
    }
}
