/*
 * Shows a fragment where the user picks the app's language from a three-item list. A tap maps the
 * row position to a locale code and applies that locale to the main activity's resources. It then
 * saves the code in user settings, copies it onto the current user when one is signed in, and
 * flags the settings screen for reload. Finally it detaches and reattaches itself so its views are
 * rebuilt with the new strings. It also themes its views from the colour mode, points back
 * navigation at settings and registers with pin navigation on each resume.
 */
using Android.OS;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using Plugin.GoogleAnalytics;
using System;
using System.Collections.Generic;

namespace MibeNix.Droid.Fragments
{
    public class S_FragmentLanguages : Android.Support.V4.App.Fragment
    {
        View view;
        ProgressBar spinner;
        bool loadingIsShown = false;

        RelativeLayout progress_backfon;
        RelativeLayout _main_layout;
        ImageButton _backButton;
        TextView _header_text;
        CardView _main_cardview;

        public static bool IsFromSettings { get; set; }
        public static bool BackWithoutPin { get; set; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.fragment_languages, container, false);
            ApplyFonts(view);


            try
            {
                // Back navigation from this screen targets the settings page; any exception from
                // these static assignments is ignored so the view is still built.
                ProgramMainActivity.BackStep = FragmentNamesConstant.FrgSett.Value;
                ProgramMainActivity.Instance.IsMenuBackChanged = true;
            }
            catch (Exception exp)
            {
            }

            _backButton = view.FindViewById<ImageButton>(Resource.Id.backButton);
            // The bundle naming "settings" as the back page is stored in the static field before
            // OnBackPressed runs, so back handling can already read it.
            _backButton.Click += delegate {
                Bundle bundle = new Bundle();
                bundle.PutString("BackPage", "settings");
                ProgramMainActivity.BackStepBundle = bundle;

                Activity?.OnBackPressed();
            };

            _header_text = view.FindViewById<TextView>(Resource.Id.header_label_text);
            _main_layout = view?.FindViewById<RelativeLayout>(Resource.Id.main_layout);
            _main_cardview = view?.FindViewById<CardView>(Resource.Id.language_main_cardview);

            UserSettings.ReadClientData(UserSettingsMapping.Lang, ProgramMainActivity.Instance);
            ListView listView = view?.FindViewById<ListView>(Resource.Id.language_list);
            // The order here must match the switch in OnListItemClick: row 0 is hy, row 1 is ru,
            // row 2 is en.
            var myList = new List<string>
            {
                "Հայերեն",
                "Русский",
                "English"
            };

            LanguageAdapter myAdapter = new LanguageAdapter(ProgramMainActivity.Instance, Resource.Layout.list_item_languages, myList);
            listView.Adapter = myAdapter;

            listView.ItemClick += OnListItemClick;

            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            ShowLoading();
            LoadResources();
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        private void OnListItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            // For example, tapping the third row (position 2) calls setLocale("en"); any other
            // position does nothing.
            switch (e.Position)
            {
                case 0:
                    setLocale("hy");
                    break;
                case 1:
                    setLocale("ru");
                    break;
                case 2:
                    setLocale("en");
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// Resources are switched first, then the code is saved, so the value read back into
        /// CurrentUser.User.Lang is the one just written. The user is updated only when it exists
        /// and has a non-empty ClientId.
        /// </summary>
        public void setLocale(string lang)
        {
            setLocalUtil(lang);
            UserSettings.WriteClientData(UserSettingsMapping.Lang, lang, ProgramMainActivity.Instance);
            if (CurrentUser.User != null && !String.IsNullOrEmpty(CurrentUser.User.ClientId))
            {
                CurrentUser.User.Lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, ProgramMainActivity.Instance);
            }

            // Clearing IsFromSettings and raising the reload flag happen before the fragment
            // reloads.
            IsFromSettings = false;
            ProgramMainActivity.IsNeedToReloadSettings = true;
            ReloadFragment();
        }

        /// <summary>
        /// Detaching and reattaching the same fragment rebuilds its view through OnCreateView, so
        /// the labels load again under the changed configuration.
        /// </summary>
        private void ReloadFragment()
        {
            FragmentManager.BeginTransaction()
                .Detach(this)
                .Attach(this)
                .Commit();
        }

        /// <summary>
        /// Holds the application Resources updated by the most recent setLocalUtil call; it is
        /// static, so every instance shares it.
        /// </summary>
        public static Android.Content.Res.Resources res { get; set; }

        /// <summary>
        /// Only on API 24 and above is the process-wide default display locale also set. The locale
        /// is then written into the configuration and pushed, with the current display metrics,
        /// into both the base context's resources and the application resources. Objects already in
        /// use therefore return strings in the new language.
        /// </summary>
        public void setLocalUtil(string lang)
        {
            var config = ProgramMainActivity.Instance.ApplicationContext.Resources.Configuration;
            var locale = new Java.Util.Locale(lang);

            if ((int)Build.VERSION.SdkInt >= 24)
            {
                Java.Util.Locale.SetDefault(Java.Util.Locale.Category.Display, locale);
            }

            config.SetLocale(locale);
            (ProgramMainActivity.Instance).CreateConfigurationContext(config);
            res = (ProgramMainActivity.Instance).ApplicationContext.Resources;
            var dm = res.DisplayMetrics;
            var conf = res.Configuration;
            conf.Locale = locale;
            conf.SetLocale(locale);
            (ProgramMainActivity.Instance).BaseContext.Resources.UpdateConfiguration(conf, dm);
            (ProgramMainActivity.Instance).BaseContext.CreateConfigurationContext(conf);
            res.UpdateConfiguration(conf, dm);
        }

        /// <summary>
        /// Background, card, back-arrow and header colours come from the current AppColorMode
        /// resource ids.
        /// </summary>
        private void LoadResources()
        {
            _main_layout.SetBackgroundResource(AppColorMode.background_drawable);
            _main_cardview.SetCardBackgroundColor(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.cardview_color));
            _backButton.SetColorFilter(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.back_arrow_color)));
            _header_text.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));

        }

        /// <summary>
        /// Each call flips the state: the first call shows the spinner and its backdrop, the next
        /// hides them. Any exception is swallowed, and then the flag is not flipped.
        /// </summary>
        private void ShowLoading()
        {
            try
            {
                if (!loadingIsShown)
                {
                    spinner.Visibility = ViewStates.Visible;
                    progress_backfon.Visibility = ViewStates.Visible;
                }
                else
                {
                    spinner.Visibility = ViewStates.Invisible;
                    progress_backfon.Visibility = ViewStates.Invisible;
                }

                loadingIsShown = !loadingIsShown;
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// Records this fragment, as a fragment rather than an activity, as the current
        /// pin-navigation target; failures are ignored.
        /// </summary>
        private void SetPinNavigation()
        {
            try
            {
                PinNavigationManager.Instance.SetNavigation(new NavigationData()
                {
                    FragmentName = FragmentNamesConstant.FrgLanguages,
                    IsActivity = false
                });
            }
            catch (Exception exp)
            {
            }
        }

        public override void OnResume()
        {
            base.OnResume();

            // Running this on every resume keeps pin navigation pointing here after the app
            // returns to the foreground.
            SetPinNavigation();
        }

        /// <summary>
        /// Only the header label gets the bold font; the null-conditional skips lookup when the
        /// view is null.
        /// </summary>
        private void ApplyFonts(View view)
        {
            FontSetter.Apply(view?.FindViewById<TextView>(Resource.Id.header_label_text), FontFamily.ArialAMUBold);
        }
        private DateTime pausedTime = DateTime.MinValue;
    }
}
