using Android.App;

namespace MibeNix.Droid
{
    /// <summary>
    /// The SMS code screen: VerificationActivity.
    /// </summary>
    [Activity(Label = "", Theme = "@style/Theme.DesignDemo", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class S_VerificationActivity : VerificationActivity
    {
    }
}
