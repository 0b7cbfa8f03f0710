using Android.Views;

namespace MibeNix.Droid.Utility
{
    /// <summary>
    /// Sizes views in dp.
    /// </summary>
    public static class ContentResizer
    {
        /// <summary>
        /// Sets the view's layout size to width by height dp.
        /// </summary>
        public static void ResizeImageButton(View view, int width, int height)
        {
            float density = view.Context.Resources.DisplayMetrics.Density;
            var parameters = view.LayoutParameters ?? new ViewGroup.LayoutParams(0, 0);
            parameters.Width = (int)(width * density);
            parameters.Height = (int)(height * density);
            view.LayoutParameters = parameters;
        }
    }
}
