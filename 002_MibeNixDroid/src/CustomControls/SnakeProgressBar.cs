using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace MibeNix.Droid.CustomControls
{
    /// <summary>
    /// The PIN screen's progress line: it fills from the left to the given share (0 to 1) of its
    /// width, one quarter for each digit entered.
    /// </summary>
    public class SnakeProgressBar : View
    {
        private float value;

        public SnakeProgressBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public SnakeProgressBar(Context context) : base(context) { }

        public SnakeProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>
        /// The share of the line filled now.
        /// </summary>
        public float Value
        {
            get { return value; }
        }

        /// <summary>
        /// Sets the share filled. The line is redrawn at once; animate asks for a smooth move,
        /// which this plain line doesn't draw.
        /// </summary>
        public void SetSnakeValue(double newValue, bool animate)
        {
            value = (float)Math.Max(0, Math.Min(1, newValue));
            Invalidate();
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            var paint = new Paint { AntiAlias = true, Color = Color.White, StrokeWidth = Height };
            canvas.DrawLine(0, Height / 2f, Width * value, Height / 2f, paint);
        }
    }
}
