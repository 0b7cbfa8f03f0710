/*
 * Shows the settings menu as a list and opens the matching screen when a row is tapped.
 * OnCreateView fills Items with six entries, applies theme colors, binds the list to
 * S_SettingsListAdapter and hooks ItemClick. The click handler records the choice in
 * AppData.selectedMenu and switches fragments with a bundle naming settings as the back page.
 * Failures during setup or in the handler are swallowed, so a failed step leaves the screen partly
 * set up instead of crashing.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Android.OS;
using Android.Provider;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using Plugin.GoogleAnalytics;
using static Android.Widget.AdapterView;

namespace MibeNix.Droid.Fragments
{
    public class S_FragmentSettings : Fragment
    {
        RelativeLayout _settings_layout;
        CardView _settings_cardview;

        /// <summary>
        /// Starts with an empty handler, so it can be invoked with no subscribers without a null
        /// check.
        /// </summary>
        public event ThemeChangedDelegate ThemeChangeEvent = () => { };

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Replaced by LoadData on every OnCreateView. The adapter receives the list built there.
        /// </summary>
        List<SettingModel> Items = new List<SettingModel>();

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.activity_settings, container, false);
            try
            {
                // Must come before the adapter is created, because LoadData assigns a new list to
                // Items and the adapter below takes that instance.
                LoadData();

                ProgramMainActivity.Instance.IsMenuBackChanged = true;
                _settings_layout = view.FindViewById<RelativeLayout>(Resource.Id.settings_layout);
                _settings_cardview = view.FindViewById<CardView>(Resource.Id.settings_cardview);
                LoadColor();
                var list = view.FindViewById<ListView>(Resource.Id.setting_list);
                var adapter = new S_SettingsListAdapter(ProgramMainActivity.Instance, Resource.Layout.item_setting_item, Items);
                list.Adapter = adapter;
                list.Invalidate();
                list.ItemClick += (sender, args) =>
                {
                    try
                    {
                        // If the item is null, the cast below throws when it converts a null
                        // nullable enum, and the catch turns that into a silent no-op.
                        var model = adapter.GetItem(args.Position);
                        var mainInstance = ProgramMainActivity.Instance;
                        AppData.selectedMenu = (SettingEnum)model?.Type;
                        // Redraws the visible rows after selectedMenu has changed.
                        list.InvalidateViews();
                        var backBundle = new Bundle();
                        // Every target screen receives BackPage set to "settings" in its
                        // arguments.
                        backBundle.PutString("BackPage", "settings");
                        // A type with no case does nothing beyond recording the selection.
                        switch (model.Type)
                        {
                            case SettingEnum.PIN:
                                mainInstance?.ChangeFragment(FragmentNamesConstant.FrgCreatePin.Value, backBundle);
                                break;
                            case SettingEnum.Password:
                                mainInstance?.ChangeFragment(FragmentNamesConstant.FrgChgPass.Value, backBundle);
                                break;
                            case SettingEnum.Limits:
                                mainInstance?.ChangeFragment(FragmentNamesConstant.FrgLim.Value, backBundle);
                                break;
                            case SettingEnum.Notification:
                                mainInstance?.ChangeFragment(FragmentNamesConstant.FrgNotConfig.Value, backBundle);
                                break;
                            case SettingEnum.Language:
                                mainInstance?.ChangeFragment(FragmentNamesConstant.FrgLanguages.Value, backBundle);
                                break;
                            case SettingEnum.TermsAndCondition:
                                mainInstance?.ChangeFragment(FragmentNamesConstant.FrgTerms.Value, backBundle);
                                break;
                            case SettingEnum.Theme:
                                mainInstance?.ChangeFragment(FragmentNamesConstant.FrgThemeSelect.Value, backBundle);
                                break;
                        }
                    }
                    catch
                    {

                    }

                };
            }
            catch (Exception)
            {
            }
            // Sent outside the try, so the view is reported even when setup failed.
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        /// <summary>
        /// Applies the current theme background and card color. Errors are ignored and leave the
        /// layout's own defaults.
        /// </summary>
        void LoadColor()
        {
            try
            {
                _settings_layout.Background = ContextCompat.GetDrawable(ProgramMainActivity.Instance, AppColorMode.background_drawable);
                _settings_cardview.SetCardBackgroundColor(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.cardview_color));
            }
            catch (Exception)
            {

            }
        }

        private void SetPinNavigation()
        {
        }

        public override void OnResume()
        {
            base.OnResume();
            SetPinNavigation();
        }

        /// <summary>
        /// Builds six entries in display order: PIN, password, limits, language, theme and terms.
        /// GetString needs the fragment to be attached, which holds during OnCreateView.
        /// </summary>
        private void LoadData()
        {
            Items = new List<SettingModel>();
            Items.Add(new SettingModel()
            {
                Name = GetString(Resource.String.str_change_pin),
                Type = SettingEnum.PIN
            });
            Items.Add(new SettingModel()
            {
                Name = GetString(Resource.String.str_change_pass),
                Type = SettingEnum.Password
            });
            Items.Add(new SettingModel()
            {
                Name = GetString(Resource.String.str_limits),
                Type = SettingEnum.Limits
            });
            Items.Add(new SettingModel()
            {
                Name = GetString(Resource.String.str_language),
                Type = SettingEnum.Language
            });
            Items.Add(new SettingModel
            {
                Name = GetString(Resource.String.str_themeSelect),
                Type = SettingEnum.Theme
            });
            Items.Add(new SettingModel()
            {
                Name = GetString(Resource.String.str_terms),
                Type = SettingEnum.TermsAndCondition
            });
        }

        public delegate void ThemeChangedDelegate();
    }
}
