/*
 * Builds a favorites screen with two tabs, payments and groups, shown in a ViewPager and bound to
 * a TabLayout. OnCreateView inflates the layout and reuses tab fragments already held by the child
 * fragment manager, or creates new ones. It wires each tab's NeedSync event to refresh the other
 * tab, fills the pager adapter, binds the tabs and applies fonts and colors. The "IsFromGroup"
 * argument both opens the groups tab and is copied into the pin navigation data on each resume.
 * OnResume also reacts to the action of the activity's launching intent.
 */
using System;
using System.Linq;
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Support.V4.Content;
using Android.Content.Res;
using Android.Provider;
using Android.Webkit;
using Android;
using Android.Graphics;
using Android.Support.V4.Widget;
using System.Collections.Generic;
using Android.Util;
using Android.Graphics.Drawables;
using Android.Support.V4.App;
using MibeNix.Droid.Fragments;
using static Android.Support.V4.View.ViewPager;
using Android.Support.V4.View;
using Android.Support.Design.Widget;
using MibeNix.Wrappers;
using Newtonsoft.Json;
using Android.Views.Animations;
using Android.Support.V4.Graphics.Drawable;
using Android.Graphics.Drawables.Shapes;

using MibeNix.Droid.Utility;
using Android.Text;
using MibeNix.Droid.Fragments.Utils;
using Plugin.GoogleAnalytics;


namespace MibeNix.Droid.Fragments
{
    public class S_FragmentFavorites :  Android.Support.V4.App.Fragment
    {
        

        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private ServiceWrapper serviceWrapper = new ServiceWrapper();

        private S_AlertManager alerter = new S_AlertManager();


        private ViewPager viewPager;
        private TabLayout tabs;

        /// <summary>
        /// Kept as fields so each NeedSync handler can call OnRefresh on the opposite tab.
        /// </summary>
        S_FragmentFavoriteGroups groupsFrg;
        S_FragmentFavoritePayments paymentsFrg;

        /// <summary>
        /// Always the activity singleton, not the Context passed to OnAttach.
        /// </summary>
        private ProgramMainActivity myContext;
        private RelativeLayout progress_backfon;
        private ProgressBar spinner;
        /// <summary>
        /// Static, so it is shared by every instance and overwritten with the display density on
        /// each OnCreateView.
        /// </summary>
        static float scale;

        /// <summary>
        /// Registers this fragment with PinNavigationManager, passing a bundle that copies
        /// "IsFromGroup" from Arguments. When Arguments is null the bundle stays empty, and the
        /// screen reopens on the payments tab. Exceptions are swallowed, so OnResume goes on either
        /// way.
        /// </summary>
        private void SetPinNavigation()
        {
            try
            {
                var bundle = new Bundle();

                if (Arguments != null)
                {
                    bundle.PutString("IsFromGroup", Arguments.GetString("IsFromGroup"));
                }

                var data = new NavigationData()
                {
                    BundleForNavigation = bundle,
                    FragmentName = FragmentNamesConstant.FrgFavs,
                    IsActivity = false
                };

                PinNavigationManager.Instance.SetNavigation(data);
            }
            catch (Exception ex)
            { }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override void OnResume()
        {
            base.OnResume();

            SetPinNavigation();

            //Если с push переходим на избранные
            if (ProgramMainActivity.ACTION_OPEN_FAVORIT.Equals(ProgramMainActivity.Instance.Intent.Action))
            {
                // Clearing the action makes later resumes skip this branch, and the return here
                // skips the redirect to the main fragment below.
                ProgramMainActivity.Instance.Intent.SetAction("");
                return;
            }

            //если перешли в прогу по пушу
            if (!string.IsNullOrEmpty(ProgramMainActivity.Instance.Intent.Action))
            {
                // Any other non-empty action sends the app to the main fragment after 700 ms. The
                // action is not cleared here, so each resume repeats the redirect. Instance is
                // null-checked because the delayed call may run after the activity is gone.
                new Handler().PostDelayed(() =>
                {
                    ProgramMainActivity.Instance?.ChangeFragment(FragmentNamesConstant.FrgMain.Value);
                }, 700);
            }
        }

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);

            myContext = ProgramMainActivity.Instance;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.payment_favorites, container, false);

            try
            {
                scale = Resources.DisplayMetrics.Density;
                ProgramMainActivity.Instance.IsMenuBackChanged = true;
                HasOptionsMenu = true;

                // Covers the case where OnAttach has not set the field before the view is built.
                if (myContext == null)
                {
                    myContext = ProgramMainActivity.Instance;
                }

                //Инициализация progress_backfon, чтоб скрыть
                progress_backfon = view.FindViewById<RelativeLayout>(Resource.Id.progress_backfon);
                progress_backfon.Visibility = ViewStates.Invisible;
                spinner = view.FindViewById<ProgressBar>(Resource.Id.toolbar_progress_bar);
                spinner.Visibility = ViewStates.Gone;

                tabs = view.FindViewById<TabLayout>(Resource.Id.tabs);
                viewPager = view.FindViewById<ViewPager>(Resource.Id.viewpager);

                var backButtonBackground = view.FindViewById<ImageButton>(Resource.Id.buttonBack);
                backButtonBackground.Click += delegate
                                                          {
                                                              Activity.OnBackPressed();
                                                          };

                //Инициализация вкладок: Избранные платежи и Избранные группы
                groupsFrg = ChildFragmentManager.Fragments?.OfType<S_FragmentFavoriteGroups>().FirstOrDefault() ?? new S_FragmentFavoriteGroups();
                paymentsFrg = ChildFragmentManager.Fragments?.OfType<S_FragmentFavoritePayments>().FirstOrDefault() ?? new S_FragmentFavoritePayments();


                //Синхронизация при обновлении
                groupsFrg.NeedSync -= OnGroupsNeedSync;
                groupsFrg.NeedSync += OnGroupsNeedSync;

                paymentsFrg.NeedSync -= OnPaymentsNeedSync;
                paymentsFrg.NeedSync += OnPaymentsNeedSync;

                // The adapter must be set before SetupWithViewPager, because the tabs take their
                // titles from the adapter's GetPageTitleFormatted.
                SetUpViewPager();
                //Связываем наш viewPager с вкладками
                tabs.SetupWithViewPager(viewPager);

                // Index 1 is the groups tab because SetUpViewPager adds it second. "true" opens
                // groups. A missing argument, "True" or any other value leaves the pager on
                // payments at index 0, since Equals is case-sensitive.
                var isFromGroup = Arguments?.GetString("IsFromGroup") ?? "";

                if (isFromGroup.Equals("true"))
                {
                    viewPager.SetCurrentItem(1, true);
                }

                ApplyTabView();
            }
            catch (Exception ex)
            {
                
            }

            // Runs after the try block, so it still runs when setup above threw. LoadColor has its
            // own catch and ApplyFonts has none.
            ApplyFonts(view);
            
            LoadColor(view);

            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);

            return view;
        }

        /// <summary>
        /// A change in groups refreshes payments, and OnPaymentsNeedSync does the reverse.
        /// </summary>
        private void OnGroupsNeedSync()
        {
            paymentsFrg.OnRefresh();
        }

        private void OnPaymentsNeedSync()
        {
            groupsFrg.OnRefresh();
        }

        void ApplyFonts(View view)
        {
            var backBtn = view.FindViewById<TextView>(Resource.Id.textViewTitle);
            FontSetter.Apply(backBtn, FontFamily.ArialAMUBold);

            FontSetter.Apply(tabs, FontFamily.ArialAMUBold);
        }

        /// <summary>
        /// The order of the AddFragment calls fixes the tab positions: payments is 0 and groups is
        /// 1.
        /// </summary>
        private void SetUpViewPager()
        {
            var adapter = new TabAdapterForme(ChildFragmentManager);

            adapter.AddFragment(paymentsFrg, GetString(Resource.String.FRG_FAVORITES_TITLE_Payments));
            adapter.AddFragment(groupsFrg, GetString(Resource.String.FRG_FAVORITES_TITLE_Groups));

            viewPager.Adapter = adapter;
        }

        /// <summary>
        /// Once any tab exists, gives tabs 0 and 1 a custom layout, sets the payments icon to its
        /// selected look and the groups icon to its unselected look, and marks payments as
        /// selected.
        /// </summary>
        private void SetupTabsView()
        {
            if (tabs.TabCount > 0)
            {
                tabs.GetTabAt(0).SetCustomView(Resource.Layout.viewpager_top_text);

                tabs.GetTabAt(1).SetCustomView(Resource.Layout.viewpager_top_text);

                View tabPayments = tabs.GetTabAt(0).CustomView;
                View tabGroups = tabs.GetTabAt(1).CustomView;

                TextView tabPayText = tabPayments.FindViewById<TextView>(Resource.Id.top_menu_text);
                ImageView tabPayIcon = tabPayments.FindViewById<ImageView>(Resource.Id.top_menu_icon);

                TextView tabGrText = tabGroups.FindViewById<TextView>(Resource.Id.top_menu_text);
                ImageView tabGrIcon = tabGroups.FindViewById<ImageView>(Resource.Id.top_menu_icon);

                tabPayText.Text = GetString(Resource.String.top_menu_label_payment);
                tabPayIcon.SetImageResource(Resource.Drawable.RecentPaymentSelected);

                tabGrText.Text = GetString(Resource.String.top_menu_label_groups);
                tabGrIcon.SetImageResource(Resource.Drawable.RecentGroupsNotSelected);

                tabs.GetTabAt(0).CustomView.Selected = true;

            }
        }

        /// <summary>
        /// The indicator height is in pixels. SetTabTextColors takes the normal color first and the
        /// selected color second, so selected tabs use the same color as the indicator.
        /// </summary>
        private void ApplyTabView()
        {
            var selectedColor = ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.tabs_text_color_selected);

            var color = new Android.Graphics.Color(selectedColor);
            tabs.SetSelectedTabIndicatorHeight(4);
            tabs.SetSelectedTabIndicatorColor(color);

            var notSelectedColor = ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.tabs_text_color_not_selected);
            var notSelectedColorParse = new Android.Graphics.Color(notSelectedColor);

            tabs.SetTabTextColors(notSelectedColorParse, color);
        }

        /// <summary>
        /// Uses views found in OnCreateView, so it must not be called before the view has been
        /// created.
        /// </summary>
        public void ShowLoading()
        {
            spinner.Visibility = ViewStates.Visible;
            progress_backfon.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Hides both views with Invisible, whereas OnCreateView hides the spinner with Gone.
        /// </summary>
        public void HideLoading()
        {
            spinner.Visibility = ViewStates.Invisible;
            progress_backfon.Visibility = ViewStates.Invisible;
        }

        private void LoadColor(View view)
        {
            try
            {
                RelativeLayout topPanel = view.FindViewById<RelativeLayout>(Resource.Id.include1);
                if (topPanel != null)
                {
                    // The same color resource is read here as a drawable and below as a color
                    // value.
                    topPanel.Background = ContextCompat.GetDrawable(ProgramMainActivity.Instance, AppColorMode.tabs_background_color);
                }

                if (tabs != null)
                {

                    var tabBackColor = ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.tabs_background_color);
                    var color = new Android.Graphics.Color(tabBackColor);

                    // Before API 21 the background color is replaced outright. From API 21
                    // BackgroundTintList tints the existing background instead.
                    if ((int)Android.OS.Build.VERSION.SdkInt < 21)
                    {
                        tabs.SetBackgroundColor(color);
                    }
                    else
                    {
                        tabs.BackgroundTintList = ColorStateList.ValueOf(color);
                    }
                }

                var imageView = view.FindViewById<ImageButton>(Resource.Id.buttonBack);
                if (imageView != null)
                {
                    // The back button and the sync button both take the back arrow color as a tint
                    // filter.
                    imageView.SetColorFilter(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.back_arrow_color)));
                }

                var textViewToolBar = view.FindViewById<TextView>(Resource.Id.textViewTitle);
                if (textViewToolBar != null)
                {
                    textViewToolBar.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));
                }

                var image = view.FindViewById<ImageButton>(Resource.Id.imageButtonSync);
                if (image != null)
                {
                    image.SetColorFilter(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.back_arrow_color)));
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Keeps two parallel lists, so the fragment at index i in Fragments uses the title at
        /// index i in FragmentNames. Count is taken from Fragments.
        /// </summary>
        public class TabAdapterForme : FragmentPagerAdapter
        {

            public Android.Support.V4.App.FragmentManager Sfm { get; set; }
            public List<Android.Support.V4.App.Fragment> Fragments { get; set; }
            public List<string> FragmentNames { get; set; }       

            public TabAdapterForme(Android.Support.V4.App.FragmentManager sfm) : base(sfm)
            {

                Sfm = sfm;
                Fragments = new List<Android.Support.V4.App.Fragment>();
                FragmentNames = new List<string>();
            }

            /// <summary>
            /// Appends the fragment and its title to the two lists. The transaction performs no
            /// fragment operation of its own; it only adds a back stack entry, committed even if
            /// state was already saved.
            /// </summary>
            public void AddFragment(Android.Support.V4.App.Fragment fragment, string name)
            {
                Android.Support.V4.App.FragmentTransaction trans = Sfm.BeginTransaction();
                Fragments.Add(fragment);
                FragmentNames.Add(name);
                trans.AddToBackStack(null);
                trans.CommitAllowingStateLoss();
            }

            public override int Count
            {
                get
                {
                    return Fragments.Count;
                }
            }

            /// <summary>
            /// FragmentPagerAdapter calls this only when the manager has no fragment for that
            /// position yet. Otherwise it reattaches the existing fragment, so the stored instance
            /// may not be the one shown.
            /// </summary>
            public override Android.Support.V4.App.Fragment GetItem(int position)
            {
                return Fragments[position];
            }

            /// <summary>
            /// The C# title is wrapped as a Java string. A position outside the list throws
            /// ArgumentOutOfRangeException.
            /// </summary>
            public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
            {               
                return new Java.Lang.String(FragmentNames[position]);
            }            
        }
        
    }
}
