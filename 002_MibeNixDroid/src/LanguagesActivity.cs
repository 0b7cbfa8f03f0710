using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Utility;

namespace MibeNix.Droid
{
    /// <summary>
    /// The language choice as a screen of its own (the list of S_FragmentLanguages): the chosen
    /// language is kept under UserSettingsMapping.Lang, which the screens opened after it apply
    /// in AttachBaseContext, and the screen closes. Like the other activities it asks for the PIN
    /// when it comes back to the foreground unless BackWithoutPin says the return is in-app.
    /// </summary>
    [Activity(Label = "", Theme = "@style/Theme.DesignDemo", ScreenOrientation = ScreenOrientation.Portrait)]
    public class LanguagesActivity : AppCompatActivity
    {
        public static bool BackWithoutPin;

        protected override void AttachBaseContext(Context @base)
        {
            string lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, this);
            base.AttachBaseContext(MyContextWrapper.Wrap(@base, lang));
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Languages);

            // The order gives the code of each row, as in S_FragmentLanguages.
            var languages = new List<string> { "Հայերեն", "Русский", "English" };
            var codes = new[] { "hy", "ru", "en" };
            ListView list = FindViewById<ListView>(Resource.Id.lstLanguage);
            list.Adapter = new LanguageAdapter(this, Resource.Layout.LanguageRow, languages);
            list.ItemClick += (s, e) =>
            {
                UserSettings.WriteClientData(UserSettingsMapping.Lang, codes[e.Position], this);
                if (CurrentUser.User != null && !String.IsNullOrEmpty(CurrentUser.User.ClientId))
                {
                    CurrentUser.User.Lang = codes[e.Position];
                }
                Finish();
            };
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (!BackWithoutPin)
            {
                PinNavigationManager.Instance.SetNavigation(new NavigationData
                {
                    BundleForNavigation = new Bundle(),
                    ActivityType = typeof(LanguagesActivity),
                    IsActivity = true
                });
                Intent pinActivationIntent = new Intent(this, typeof(S_PinActivationActivity));
                pinActivationIntent.AddFlags(ActivityFlags.ClearTop);
                StartActivity(pinActivationIntent);
            }
            BackWithoutPin = false;
        }
    }
}
