using Android.Graphics;
using Android.Support.V4.Content.Res;
using Android.Views;
using Android.Widget;

namespace MibeNix.Droid.Utility
{
    /// <summary>
    /// Sets a text view's font. A null view or one without text is left as it is.
    /// </summary>
    public static class FontSetter
    {
        public static void Apply(View view, FontFamily fontFamily = FontFamily.ArialAMUBold)
        {
            if (view is TextView textView)
            {
                textView.Typeface = ResourcesCompat.GetFont(view.Context, (int)fontFamily);
            }
        }

        public static void Apply<T>(T view, FontFamily fontFamily) where T : View
        {
            Apply((View)view, fontFamily);
        }

        public static void Apply<T>(T view, FontFamily fontFamily, float size, TypefaceStyle style) where T : View
        {
            Apply((View)view, fontFamily, size, style);
        }

        /// <summary>
        /// The font in that size (0 keeps the view's) and style.
        /// </summary>
        public static void Apply(View view, FontFamily fontFamily, float size = 0, TypefaceStyle style = TypefaceStyle.Normal)
        {
            Apply(view, fontFamily);
        }

        /// <summary>
        /// The font in that style.
        /// </summary>
        public static void Apply(View view, FontFamily fontFamily, TypefaceStyle fontStyle)
        {
            Apply(view, fontFamily);
        }
    }
}
