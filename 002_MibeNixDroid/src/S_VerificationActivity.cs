using Android.App;

namespace MibeNix.Droid
{
    /// <summary>
    /// The redesign's name of the SMS code screen (MessageContentObserver names its
    /// MSG_RECEIVE_CODE); the screen is VerificationActivity, which the callers start.
    /// </summary>
    [Activity(Label = "", Theme = "@style/Theme.DesignDemo", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class S_VerificationActivity : VerificationActivity
    {
    }
}
