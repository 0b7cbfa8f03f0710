using Android.Content;
using Android.Content.Res;
using Java.Util;

namespace MibeNix.Droid.Utility
{
    /// <summary>
    /// Wraps a context in one whose resources follow the given language.
    /// </summary>
    public class MyContextWrapper : ContextWrapper
    {
        public MyContextWrapper(Context context) : base(context)
        {
        }

        /// <summary>
        /// An empty language keeps the context's own configuration.
        /// </summary>
        public static ContextWrapper Wrap(Context context, string language)
        {
            if (!string.IsNullOrEmpty(language))
            {
                Configuration config = new Configuration(context.Resources.Configuration);
                config.SetLocale(new Locale(language));
                context = context.CreateConfigurationContext(config);
            }
            return new MyContextWrapper(context);
        }
    }
}
