using Android.App;

namespace MibeNix.Droid
{
    /// <summary>
    /// The PIN screen: PinActivationActivity.
    /// </summary>
    [Activity(Label = "", Theme = "@style/Theme.DesignDemo", WindowSoftInputMode = Android.Views.SoftInput.StateHidden, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class S_PinActivationActivity : PinActivationActivity
    {
    }
}
