/*
 * Welcome screen after the first PIN is created. Both the Next button and the back key go to the
 * main screen through OpenMain, so the user cannot go back to the PIN steps from here.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using MibeNix.Droid.Utility;

namespace MibeNix.Droid
{
    /// <summary>
    /// Shown once the first PIN is created: it welcomes the new user by name and leads on to the
    /// main screen.
    /// </summary>
    [Activity(Label = "", Theme = "@style/Theme.DesignDemo", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class WelcomeVerActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.S_WelcomeVer);

            // A user without a first name is formatted as an empty name in the greeting.
            FindViewById<TextView>(Resource.Id.welcome_to).Text = string.Format(GetString(Resource.String.welcome_user), CurrentUser.User?.FirstName);
            FindViewById<Button>(Resource.Id.btnNext).Click += (s, e) => OpenMain();
        }

        protected override void AttachBaseContext(Context @base)
        {
            // Applies the stored language before the layout inflates, as the other screens do.
            var lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, this);
            base.AttachBaseContext(MyContextWrapper.Wrap(@base, lang));
        }

        public override void OnBackPressed()
        {
            OpenMain();
        }

        private void OpenMain()
        {
            // The main screen's static BackWithoutPin flag is set before the screen starts.
            // ClearTop with Finish leaves no welcome screen to return to.
            ProgramMainActivity.BackWithoutPin = true;
            Intent intent = new Intent(this, typeof(ProgramMainActivity));
            intent.AddFlags(ActivityFlags.ClearTop);
            StartActivity(intent);
            Finish();
        }
    }
}
