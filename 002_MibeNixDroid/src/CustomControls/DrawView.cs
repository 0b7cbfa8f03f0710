using Android.Content;
using Android.Util;
using Android.Views;

namespace MibeNix.Droid.CustomControls
{
    /// <summary>
    /// A view that draws a path (the success screen's tick).
    /// </summary>
    public class DrawView : View
    {
        public DrawView(Context context) : base(context)
        {
        }

        public DrawView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
