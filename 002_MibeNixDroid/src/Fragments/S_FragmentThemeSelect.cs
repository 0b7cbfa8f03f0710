/*
 * Lets the user pick a light or dark color mode and applies it to this screen at once. The dark
 * and light checkboxes and the rows around them each set the shared AppColorMode.ColorMode and
 * then call LoadResources. LoadResources reloads the mode's resource ids and recolors the cached
 * views. When a signed-in user has a client id, it also posts the mode to the server on a
 * background task through SetTheme. The back button stores a bundle naming the settings page
 * before asking the main activity to go back, and OnResume registers this screen with the pin
 * navigation manager.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using MibeNix.Wrappers;
using Java.Lang;
using Plugin.GoogleAnalytics;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments
{
    public class S_FragmentThemeSelect : Android.Support.V4.App.Fragment
    {
        SwitchCompat s;
        RelativeLayout _drawer_layout;
        CardView _mode_cardview;
        ImageButton _backButton;
        TextView _headerTitle;
        TextView _dark_title;
        TextView _light_title;
        S_AlertManager alerter = new S_AlertManager();
        /// <summary>
        /// Passed to the token refresh that SetTheme awaits before each server update.
        /// </summary>
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        /// <summary>
        /// Sends the client extension update that carries the chosen mode.
        /// </summary>
        ServiceWrapper serviceWrapper = new ServiceWrapper();

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override void OnResume()
        {
            base.OnResume();

            // This runs on every resume, not only on creation, so the pin navigation manager is
            // told about this screen each time it returns to the foreground.
            this.SetPinNavigation();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            View rootView = inflater.Inflate(Resource.Layout.fragment_theme_select, container, false);

            ApplyFonts(rootView);
            ProgramMainActivity.Instance.IsMenuBackChanged = true;
            _backButton = rootView?.FindViewById<ImageButton>(Resource.Id.back_button);
            _headerTitle = rootView?.FindViewById<TextView>(Resource.Id.header_title);

            // The BackPage value goes into the static BackStepBundle before OnBackPressed is
            // called, so whatever handles the back step can read which page to return to.
            _backButton.Click += (object sender, EventArgs args) =>
            {
                Bundle paras = new Bundle();
                paras.PutString("BackPage", "settings");
                ProgramMainActivity.BackStepBundle = paras;
                ProgramMainActivity.Instance.OnBackPressed();
            };


            LinearLayout darkMode = rootView.FindViewById<LinearLayout>(Resource.Id.darkMode);
            LinearLayout lightMode = rootView.FindViewById<LinearLayout>(Resource.Id.lightMode);
            AppCompatCheckBox darkCheckbox = rootView.FindViewById<AppCompatCheckBox>(Resource.Id.radioDark);
            AppCompatCheckBox lightCheckbox = rootView.FindViewById<AppCompatCheckBox>(Resource.Id.radioLight);

            // These views, plus the header and back button found above, must be assigned before
            // the first LoadResources call, which uses all of them without null checks.
            _drawer_layout = rootView.FindViewById<RelativeLayout>(Resource.Id.drawer_layout);
            _mode_cardview = rootView.FindViewById<CardView>(Resource.Id.cardView3);
            _dark_title = rootView.FindViewById<TextView>(Resource.Id.darkTitle);
            _light_title = rootView.FindViewById<TextView>(Resource.Id.lightTitle);

            // Applies the stored mode before the checkboxes are synced. Each LoadResources call
            // also sends the mode to the server when a client id is present, so the matching
            // branch below sends it a second time.
            LoadResources();


            // Syncs the checkboxes to the stored mode, and the reassignment keeps the same value.
            // If ColorMode is neither Light nor Dark, both checkboxes keep their layout defaults
            // and no second LoadResources runs.
            if (AppColorMode.ColorMode == Enums.ColorModeEnum.Light)
            {
                if (darkCheckbox != null)
                    darkCheckbox.Checked = false;
                if (lightCheckbox != null)
                    lightCheckbox.Checked = true;
                AppColorMode.ColorMode = Enums.ColorModeEnum.Light;
                LoadResources();
            }
            else if (AppColorMode.ColorMode == Enums.ColorModeEnum.Dark)
            {
                if (darkCheckbox != null)
                    darkCheckbox.Checked = true;
                if (lightCheckbox != null)
                    lightCheckbox.Checked = false;
                AppColorMode.ColorMode = Enums.ColorModeEnum.Dark;
                LoadResources();
            }

            // A checkbox and its row run the same body for a mode, so tapping either one forces
            // the pair into an exclusive state. Clicking a box that is already checked leaves it
            // checked rather than toggling it off.
            if (lightCheckbox != null)
            lightCheckbox.Click += (object sender, EventArgs args) =>
            {
                darkCheckbox.Checked = false;
                lightCheckbox.Checked = true;
                AppColorMode.ColorMode = Enums.ColorModeEnum.Light;
                LoadResources();
            };

            if (lightMode != null)
            lightMode.Click += (object sender, EventArgs args) =>
            {
                darkCheckbox.Checked = false;
                lightCheckbox.Checked = true;
                AppColorMode.ColorMode = Enums.ColorModeEnum.Light;
                LoadResources();
            };

            if (darkCheckbox != null)
            darkCheckbox.Click += (object sender, EventArgs args) =>
            {
                darkCheckbox.Checked = true;
                lightCheckbox.Checked = false;
                AppColorMode.ColorMode = Enums.ColorModeEnum.Dark;
                LoadResources();
            };

            if (darkMode != null)
            darkMode.Click += (object sender, EventArgs args) =>
            {
                darkCheckbox.Checked = true;
                lightCheckbox.Checked = false;
                AppColorMode.ColorMode = Enums.ColorModeEnum.Dark;
                LoadResources();
            };

            GoogleAnalytics.Current.Tracker.SendView(this.GetType().Name);
            return rootView;
        }

        /// <summary>
        /// Builds the same request that LoadResources sends, taken from the current ColorMode, but
        /// recolors no view.
        /// </summary>
        private void _btnConfirm_Click(object sender, System.EventArgs e)
        {
            if (CurrentUser.User != null && !string.IsNullOrEmpty(CurrentUser.User.ClientId))
            {
                SetTheme(new ClientExtensionRequest
                {
                    ClientID = Convert.ToInt64(CurrentUser.User.ClientId),
                    WalletMode = (int)AppColorMode.ColorMode,
                    ShowCalendar = ProgramMainActivity.Instance.ShowCalendar,
                    IsProviderGroupsInline = ProgramMainActivity.Instance.IsProviderGroupsInline,
                });
            }
        }

        /// <summary>
        /// AppColorMode.LoadResources is called first so the resource id fields read below are
        /// refreshed for the ColorMode that was just set before any view uses them.
        /// </summary>
        private void LoadResources()
        {
           AppColorMode.LoadResources();

            _drawer_layout.Background = ContextCompat.GetDrawable(ProgramMainActivity.Instance, AppColorMode.background_drawable);
            _mode_cardview.SetCardBackgroundColor(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.cardview_color));
            _headerTitle.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.title_color)));
            _backButton.SetColorFilter(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.back_arrow_color)));
            _dark_title.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));
            _light_title.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));

            // ClientId must be a numeric string. Convert.ToInt64 runs on the calling thread before
            // SetTheme hands off, so a non-numeric id throws inside the click handler. WalletMode
            // carries the integer value of the enum.
            if (CurrentUser.User != null && !string.IsNullOrEmpty(CurrentUser.User.ClientId))
            {
                SetTheme(new ClientExtensionRequest
                {
                    ClientID = Convert.ToInt64(CurrentUser.User.ClientId),
                    WalletMode = (int)AppColorMode.ColorMode,
                    ShowCalendar = ProgramMainActivity.Instance.ShowCalendar,
                    IsProviderGroupsInline = ProgramMainActivity.Instance.IsProviderGroupsInline,
                });
            }
        }

        private void ApplyFonts(View view)
        {
            FontSetter.Apply(view?.FindViewById<TextView>(Resource.Id.header_title), FontFamily.ArialAMUBold);
        }

        /// <summary>
        /// Any exception from the navigation manager is caught and ignored, so OnResume completes
        /// regardless.
        /// </summary>
        private void SetPinNavigation()
        {
            try
            {
                PinNavigationManager.Instance.SetNavigation(new NavigationData { FragmentName = FragmentNamesConstant.FrgThemeSelect, IsActivity = false });
            }
            catch (System.Exception ex)
            { }
        }

        /// <summary>
        /// Runs on a thread-pool task and returns at once, so the caller never learns whether the
        /// update succeeded. The refresh is awaited before the token is read, which means the
        /// request carries the token as it stands after refreshing. A failure in either step is
        /// caught and dropped, and the screen keeps its new colors anyway.
        /// </summary>
        private void SetTheme(ClientExtensionRequest request)
        {
            Task.Run(async () =>
            {
                try
                {
                    await UserSettings.RefreshAuthenticationToken(autWrapper, this.Activity, "");
                    var token = UserSettings.GetAuthenticationToken(this.Activity);
                    request.AuthenticationToken = token;

                    await serviceWrapper.UpdateClientExtensions(request, new AndroidClientHandler());
                }
                catch (System.Exception ex)
                { }
            });
        }
    }
}
