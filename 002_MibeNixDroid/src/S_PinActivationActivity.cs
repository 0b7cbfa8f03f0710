using Android.App;
using Android.OS;
using MibeNix.Droid.Utility;
using MibeNix.Wrappers;

namespace MibeNix.Droid
{
    /// <summary>
    /// The PIN screen: PinActivationActivity. The signed-in app starts here, so it takes the
    /// client's theme from the server.
    /// </summary>
    [Activity(Label = "", Theme = "@style/Theme.DesignDemo", WindowSoftInputMode = Android.Views.SoftInput.StateHidden, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class S_PinActivationActivity : PinActivationActivity
    {
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (await UserSettings.RefreshAuthenticationToken(new AutorizationServiceWrapper(), this))
            {
                await AppColorMode.Read(CurrentUser.User.ClientId, UserSettings.GetAuthenticationToken(this));
            }
        }
    }
}
