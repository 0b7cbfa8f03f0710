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
        public static void Apply(View view, FontFamily fontFamily)
        {
            if (view is TextView textView)
            {
                textView.Typeface = ResourcesCompat.GetFont(view.Context, (int)fontFamily);
            }
        }
    }
}
