/*
 * Draws a keypad-style button with a large number over a smaller line of letters, both centred
 * horizontally, and an optional white-tinted icon above them. SetTexts and SetImage store their
 * values in fields and invalidate the view. OnDraw reads those fields on the next draw, then hands
 * over to Button's own drawing.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Support.V4.Content.Res;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace MibeNix.Droid.CustomControls
{
    public class CustomPinButton : Button
    {
        View view;
        /// <summary>
        /// Used to load the font and the icon; every constructor that takes a Context stores it
        /// here.
        /// </summary>
        Context _context;
        string str1;
        string str2;
        /// <summary>
        /// Only SetImage sets this, to true; nothing here clears it.
        /// </summary>
        bool HasImage;
        int ResId;
        string defStr1 = "7";
        string defStr2 = "PQRS";
        public CustomPinButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public CustomPinButton(Context context) : base(context)
        {
            _context = context;
        }

        public CustomPinButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            _context = context;
        }

        public CustomPinButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            _context = context;
        }

        public CustomPinButton(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            _context = context;
        }

        protected override void OnDraw(Canvas canvas)
        {
            var density = this.Resources.DisplayMetrics.Density;
            var h = this.Height + 20 * density;
            var middle = (float)h / 2;

            Paint paint1 = new Paint();
            paint1.AntiAlias = true;
            paint1.Color = Color.White;
            paint1.TextSize = 30 * density;/* define the font size start*/

            paint1.TextAlign = Android.Graphics.Paint.Align.Center;

            Typeface font = ResourcesCompat.GetFont(_context, Resource.Font.font_montserrat);
            paint1.SetTypeface(font);

            Rect bounds1 = new Rect();
            // str1 and str2 are read with Length, so SetTexts must have run before the first draw.
            paint1.GetTextBounds(str1, 0, str1.Length, bounds1);

            Paint paint2 = new Paint();
            paint2.AntiAlias = true;
            paint2.Color = Color.White;
            paint2.TextSize = 13 * density;/* define the font size start*/
            paint2.TextAlign = Android.Graphics.Paint.Align.Center;
            paint2.SetTypeface(font);
            Rect bounds2 = new Rect();
            paint2.GetTextBounds(str2, 0, str2.Length, bounds2);

            // The number's baseline sits half its own height above middle and the letters'
            // baseline half theirs below, so the pair straddles middle. With density 2, Height 200
            // and a 40px number, middle is 120 and the number's baseline is 100.
            canvas.DrawText(str1, this.Width / 2, middle - bounds1.Height() / 2, paint1); /* draw text (String) start*/
            canvas.DrawText(str2, this.Width / 2, middle + bounds2.Height() / 2, paint2); /* draw text (String) start*/


            if (HasImage)
            {
                // Context.GetDrawable exists only from API 21; older devices go through
                // ContextCompat.
                Drawable drawable = (int)Build.VERSION.SdkInt >= 21 ? this._context.GetDrawable(ResId) : ContextCompat.GetDrawable(this._context, ResId);

                var h_half = this.Height / 2;
                var w_half = this.Width / 2;

                var d_h_half = drawable.IntrinsicHeight / 2;
                var d_w_half = drawable.IntrinsicWidth / 2;


                var width = drawable.IntrinsicWidth;
                var height = drawable.IntrinsicHeight;
                var bound_x = w_half - d_w_half;
                var bound_y = h_half - d_h_half;

                // Top is the centred top lifted by the icon height, then lowered 15dp. With Height
                // 200, a 48px icon and density 2, bound_y is 76, so the bounds run from 58 to 106.
                var b_b_height = bound_y - height + (int)(15 * density);
                var b_t_height = bound_y - height + height + (int)(15*density);
                drawable.SetBounds(bound_x, b_b_height, bound_x + width, b_t_height);


                // SrcIn keeps the icon's shape but paints every visible pixel white.
                drawable.SetColorFilter(new Color(ContextCompat.GetColor(this.Context, Android.Resource.Color.White)), PorterDuff.Mode.SrcIn);

                drawable.Draw(canvas);
            }

            // Called last, so anything Button draws itself lands on top of the custom text and
            // icon.
            base.OnDraw(canvas);
        }


        public void SetTexts(string number, string letter)
        {
            str1 = number;
            str2 = letter;
            this.Invalidate();
        }

        public void SetImage(int resId)
        {
            ResId = resId;
            HasImage = true;
            this.Invalidate();
        }

    }
}
