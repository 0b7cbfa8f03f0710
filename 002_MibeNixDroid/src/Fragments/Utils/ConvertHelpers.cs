/*
 * Converts a dp value to whole pixels using the system screen density.
 */
namespace MibeNix.Droid.Fragments.Utils
{
    using Android.Content.Res;
    using System;
    public static class ConvertHelpers
    {
        // تبدیل دی پی به پیكسل
        public static int ConvertDpToPixels(double dpValue)
        {
            // Math.Round rounds halves to even, so 2.5 px becomes 2 and 3.5 becomes 4.
            return (int)Math.Round(
                dpValue * Resources.System.DisplayMetrics.Density
            );
        }
    }
}
