using Android.Content;
using Android.Widget;

namespace MibeNix.Droid.Utility.Extensions
{
    /// <summary>
    /// Short forms for showing a toast from an activity or a fragment.
    /// </summary>
    public static class ContextExtensions
    {
        public static void ShowToast(this Context context, string text, ToastLength length)
        {
            Toast.MakeText(context, text, length).Show();
        }

        public static void ShowToast(this Android.Support.V4.App.Fragment fragment, string text, ToastLength length)
        {
            Toast.MakeText(fragment.Activity, text, length).Show();
        }
    }
}
