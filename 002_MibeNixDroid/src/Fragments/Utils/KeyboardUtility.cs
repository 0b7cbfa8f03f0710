/*
 * Hides the soft keyboard for whichever view holds focus in the given activity.
 */
namespace MibeNix.Droid.Fragments.Utils
{
    using Android.Content;
    using Android.Views.InputMethods;
    using Android.App;

    public static class KeyboardUtility
    {
        public static void HideKeyboard(Context ctx)
        {
            InputMethodManager inputMethodManager = (InputMethodManager)ctx.GetSystemService(Context.InputMethodService);
            // The cast requires ctx to be an Activity; with nothing focused there is no window
            // token to pass, so the method returns.
            Android.Views.View v = ((Activity)ctx).CurrentFocus;
            if (v == null)
                return;

            inputMethodManager.HideSoftInputFromWindow(v.WindowToken, 0);
        }

    }
}
