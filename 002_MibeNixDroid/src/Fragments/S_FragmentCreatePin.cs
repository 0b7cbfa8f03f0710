using Android.Content;
using Android.OS;
using Android.Views;
using MibeNix.Droid.Fragments.Utils;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The change-PIN entry of the settings: it opens CreatePinActivity, the screen that takes a
    /// new PIN twice and saves it (ChangePin), as a change from the signed-in app
    /// (IsFromProgMain), which then comes back to ProgramMainActivity and the settings. The entry
    /// itself steps back off the screen, so that Back from the settings does not open it again.
    /// </summary>
    public class S_FragmentCreatePin : Android.Support.V4.App.Fragment
    {
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            CreatePinActivity.IsFromVerifiying = false;
            CreatePinActivity.IsFromProgMain = true;
            StartActivity(new Intent(Activity, typeof(CreatePinActivity)));
            ProgramMainActivity.Instance.OnBackPressed();
        }
    }
}
