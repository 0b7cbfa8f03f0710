/*
 * Shows a seven-slide image intro built on the AppIntro library and fixes the app language before
 * the slides load. OnCreate applies the locale code "hy" through setLocalUtil and saves it under
 * UserSettingsMapping.Lang, where other activities read it when attaching their context. It then
 * sets the button texts and adds the slides, and both Done and Skip lead to S_MainActivity and
 * close the intro.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

using Android.Util;
using AppIntro;
using MibeNix.Droid.Common;
using MibeNix.Droid.Intro;
using MibeNix.Droid.Utility;
using Java.Util;
using Android.Content.Res;
using Fragment = Android.Support.V4.App.Fragment;

namespace MibeNix.Droid
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Theme = "@style/FullscreenTheme")]
    public class DefaultIntro : AppIntro.AppIntro
    {
        /// <summary>
        /// Starts as an instance built directly with new, which has no Android context; OnCreate
        /// replaces it with the running activity.
        /// </summary>
        public static DefaultIntro Instance = new DefaultIntro();
        private string lang = "hy";
        /// <summary>
        /// Holds the application Resources once setLocalUtil has updated their configuration.
        /// </summary>
        public static Resources res { get; set; }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The locale is applied before the GetString calls below, so the Done and Skip texts
            // come from that language's resources.
            setLocalUtil(lang);
            UserSettings.WriteClientData(UserSettingsMapping.Lang, "hy", this);
            Instance = this;
            SetDoneText(GetString(Resource.String.getStarted));
            SetSkipText(GetString(Resource.String.skip));
            AddSlide(SampleSlide.NewInstance(Resource.Drawable.intro_first_screen));
            AddSlide(SampleSlide.NewInstance(Resource.Drawable.intro_second_screen));
            AddSlide(SampleSlide.NewInstance(Resource.Drawable.intro_third_screen));
            AddSlide(SampleSlide.NewInstance(Resource.Drawable.intro_fourth_screen));
            AddSlide(SampleSlide.NewInstance(Resource.Drawable.intro_fifth_screen));
            AddSlide(SampleSlide.NewInstance(Resource.Drawable.intro_sixth_screen));
            AddSlide(SampleSlide.NewInstance(Resource.Drawable.intro_seventh_screen));
        }
        /// <summary>
        /// Sets the locale on the application configuration and, from API 24, as the default
        /// display locale.
        /// </summary>
        public void setLocale(string lang)
        {
            var config = ApplicationContext.Resources.Configuration;
            Java.Util.Locale locale = new Java.Util.Locale(lang);
            if((int)Build.VERSION.SdkInt >= 24)
            {
                Java.Util.Locale.SetDefault(Java.Util.Locale.Category.Display, locale);
            }
            config.SetLocale(locale);
            ApplicationContext.CreateConfigurationContext(config);
            
        }
        public void setLocalUtil(string lang)
        {
            // Updates both the application resources and the base context resources with the
            // locale, so strings loaded afterwards use it; from API 24 it also becomes the default
            // display locale.
            Configuration currentConfig = ApplicationContext.Resources.Configuration;
            Java.Util.Locale locale = new Java.Util.Locale(lang);
            if ((int)Build.VERSION.SdkInt >= 24)
            {
                Java.Util.Locale.SetDefault(Java.Util.Locale.Category.Display, locale);
            }
            currentConfig.SetLocale(locale);
            CreateConfigurationContext(currentConfig);
            res = ApplicationContext.Resources;
            DisplayMetrics displayMetrics = res.DisplayMetrics;
            Configuration configuration = res.Configuration;
            configuration.Locale = locale;
            configuration.SetLocale(locale);
            BaseContext.Resources.UpdateConfiguration(configuration, displayMetrics);
            BaseContext.CreateConfigurationContext(configuration);
            res.UpdateConfiguration(configuration, displayMetrics);
        }
        public override void OnDonePressed()
        {
            base.OnDonePressed();
            StartActivity(typeof(S_MainActivity));
            // Finishing removes the intro from the back stack, so pressing Back in S_MainActivity
            // does not return to it.
            Finish();
        }
        public override void OnSkipPressed()
        {
            base.OnSkipPressed();
            StartActivity(typeof(S_MainActivity));
            Finish();
        }
    }
}
