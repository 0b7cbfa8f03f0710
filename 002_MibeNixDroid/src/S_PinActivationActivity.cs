using Android.App;

namespace MibeNix.Droid
{
    /// <summary>
    /// The PIN screen that every caller starts (the redesign's name). The screen is
    /// PinActivationActivity, which already holds all that the callers use (IsFromChangePin).
    /// </summary>
    [Activity(Label = "", Theme = "@style/Theme.DesignDemo", WindowSoftInputMode = Android.Views.SoftInput.StateHidden, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class S_PinActivationActivity : PinActivationActivity
    {
    }
}
