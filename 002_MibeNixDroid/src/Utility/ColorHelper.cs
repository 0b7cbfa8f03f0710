using Android.Graphics;

namespace MibeNix.Droid.Utility
{
    /// <summary>
    /// Colour arithmetic for the group cards' gradients.
    /// </summary>
    public static class ColorHelper
    {
        /// <summary>
        /// Moves each channel the given fraction of the way to white; alpha is kept.
        /// </summary>
        public static Color lighten(Color color, double fraction)
        {
            int red = (int)(color.R + (255 - color.R) * fraction);
            int green = (int)(color.G + (255 - color.G) * fraction);
            int blue = (int)(color.B + (255 - color.B) * fraction);
            return Color.Argb(color.A, red, green, blue);
        }
    }
}
