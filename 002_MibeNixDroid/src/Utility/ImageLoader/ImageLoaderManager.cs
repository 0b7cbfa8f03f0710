using System.IO;
using Android.Content;
using Android.Graphics.Drawables;

namespace MibeNix.Droid.Utility.ImageLoader
{
    /// <summary>
    /// Loads the icons kept in the app's files folder (a group's or provider's IconName).
    /// </summary>
    public class ImageLoaderManager
    {
        /// <summary>
        /// The icon file as a drawable; null when there is no such file.
        /// </summary>
        public Drawable LoadImageFromFile(string iconName, Context context)
        {
            if (string.IsNullOrEmpty(iconName))
            {
                return null;
            }
            string path = Path.Combine(context.FilesDir.AbsolutePath, iconName);
            if (!File.Exists(path))
            {
                return null;
            }
            return Drawable.CreateFromPath(path);
        }
    }
}
