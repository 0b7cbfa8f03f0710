using Android.Content;

namespace MibeNix.Droid.Utility.ToolsForDiagnostics
{
    /// <summary>
    /// The screen's width in dp, read by GetSize.
    /// </summary>
    public static class DetectScreenSize
    {
        public static int WidthInDp { get; private set; }

        public static void GetSize(Context context)
        {
            var metrics = context.Resources.DisplayMetrics;
            WidthInDp = (int)(metrics.WidthPixels / metrics.Density);
        }
    }
}
