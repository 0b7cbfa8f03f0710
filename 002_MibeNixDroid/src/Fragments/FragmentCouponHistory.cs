/*
 * Shows the coupon history screen as two swipeable tabs, with the outgoing list first and the
 * incoming list second, using a ViewPager and a TabLayout. OnCreateView inflates the layout,
 * builds the tab adapter over the child fragment manager, links the tabs to the pager and styles
 * them. An IsFromGroup argument of "true" makes the screen open on the second tab. On every resume
 * the fragment registers itself, with that same argument, with PinNavigationManager. ShowLoading
 * and HideLoading run a three-circle overlay from background tasks and post each view change back
 * to the UI thread of ProgramMainActivity.Instance.
 */
using System;
using System.Timers;
using Android.OS;
using Android.Graphics.Drawables;
using Android.App;
using Android.Widget;
using Android.Views;
using Android.Views.Animations;
using Android.Support.V4.Content;
using Android.Graphics;
using Android.Text;
using MibeNix.Models;
using MibeNix.Wrappers;
using Newtonsoft.Json;
using Android.Content;
using MibeNix.Enums;
using Android.Support.V4.App;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using System.Collections.Generic;

using MibeNix.Droid.Utility;
using static MibeNix.Droid.Utility.FontSetter;
using Android.Provider;
using Android.Text.Style;
using Android.Net;
using Xamarin.Android.Net;
using System.Net.Http;
using static Android.Support.V4.Widget.DrawerLayout;
using MibeNix.Droid.Utility.UtilityModels;
using System.Threading.Tasks;

using Android.Widget;

using System.Collections.Generic;

using Android.OS;

using Android.App;

using Android.Graphics;

using Android.Views;
using Android.Content;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V4.App;
using Android.Content.PM;
using MibeNix.Droid.Fragments.Utils;

namespace MibeNix.Droid.Fragments
{
    public class FragmentCouponHistory : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Pager adapter that keeps two parallel lists: the fragment at index i is the page at
        /// position i, and its title is FragmentNames[i]. Count comes from Fragments, so a page
        /// only appears once AddFragment has put it into both lists.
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
            /// Appends the fragment and its title at the same index so GetItem and
            /// GetPageTitleFormatted stay aligned. Pages appear in the order of the calls. The
            /// transaction only adds a back stack entry; the pager itself attaches the fragment
            /// when GetItem is called.
            /// </summary>
            public void AddFragment(Android.Support.V4.App.Fragment fragment, string name)
            {
                var ft = Sfm.BeginTransaction();
                Fragments.Add(fragment);
                FragmentNames.Add(name);
                ft.AddToBackStack(null);
                ft.CommitAllowingStateLoss();
            }
            public override int Count
            {
                get
                {
                    return Fragments.Count;
                }
            }
            public override Android.Support.V4.App.Fragment GetItem(int position)
            {
                return Fragments[position];
            }
            /// <summary>
            /// Wraps the stored title in a Java string, which is the form the TabLayout reads when
            /// SetupWithViewPager builds the tab labels.
            /// </summary>
            public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
            {
                return new Java.Lang.String(FragmentNames[position]);
            }
        }

        ViewPager viewPager;
        TabLayout tabs;
        /// <summary>
        /// Both tab fragments are created fresh in every OnCreateView and are handed to a new
        /// adapter in SetUpViewPager.
        /// </summary>
        FragmentCouponHistoryOut historyOutFrg;
        FragmentCouponHistoryIn historyInFrg;

        ProgramMainActivity myContext;
        RelativeLayout progress_backfon;
        ImageView circle1, circle2, circle3;
        static float scale;
        Animation slide_down1,slide_down2, slide_down3;

        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();

        /// <summary>
        /// Saves this screen's name and its IsFromGroup argument as the navigation target, so
        /// navigation can return here and open the same tab. Any exception is swallowed, so a
        /// failure here does not interrupt OnResume.
        /// </summary>
        void SetPinNavigation()
        {

            try
            {

                Bundle parametrs = new Bundle();
                if (Arguments != null)
                {
                    parametrs.PutString("IsFromGroup", Arguments.GetString("IsFromGroup"));

                }
                PinNavigationManager.Instance.SetNavigation(new NavigationData { BundleForNavigation = parametrs, FragmentName = FragmentNamesConstant.FrgCoupHis, IsActivity = false });

            }
            catch (Exception ex)
            {
            }
        }
        public override void OnResume()
        {
            base.OnResume();
            SetPinNavigation();
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            // Takes the activity from the static ProgramMainActivity.Instance rather than from the
            // context argument. OnCreateView repeats this assignment if the field is still null.
            this.myContext = ProgramMainActivity.Instance;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.frgCouponHistory, container, false);
            try
            {
                scale = this.Resources.DisplayMetrics.Density;
                try
                {
                    ProgramMainActivity.Instance.IsMenuBackChanged = true;
                }
                catch
                {
                }
                // Lets this fragment take part in the options menu.
                HasOptionsMenu = true;
                if (myContext == null)
                {
                    myContext = ProgramMainActivity.Instance;
                }
                progress_backfon = view?.FindViewById<RelativeLayout>(Resource.Id.progress_backFon);
                if (progress_backfon != null)
                {
                    // The overlay starts hidden and only becomes visible when ShowLoading runs.
                    progress_backfon.Visibility = ViewStates.Invisible;
                }

                circle1 = view.FindViewById<ImageView>(Resource.Id.circle1);
                circle2 = view.FindViewById<ImageView>(Resource.Id.circle2);
                circle3 = view.FindViewById<ImageView>(Resource.Id.circle3);
                // Each circle gets its own loaded copy of the same slide_down animation, so the
                // three can run with different start times.
                slide_down1 = AnimationUtils.LoadAnimation(Context, Resource.Animation.slide_down);
                slide_down2 = AnimationUtils.LoadAnimation(Context, Resource.Animation.slide_down);
                slide_down3 = AnimationUtils.LoadAnimation(Context, Resource.Animation.slide_down);

                tabs = view?.FindViewById<TabLayout>(Resource.Id.tabs);
                viewPager = view?.FindViewById<ViewPager>(Resource.Id.viewpager);
                historyOutFrg = new FragmentCouponHistoryOut();
                historyInFrg = new FragmentCouponHistoryIn();

                // The pager must have its adapter before SetupWithViewPager runs, because the tabs
                // and their titles are created from that adapter.
                SetUpViewPager();

                tabs?.SetupWithViewPager(viewPager);

                ImageButton imgBack = view?.FindViewById<ImageButton>(Resource.Id.imgBackHistory);
                imgBack.Click += (sender, args) =>
                {
                    Activity.OnBackPressed();
                };

                // A missing argument bundle or key becomes an empty string, so only the exact
                // value "true" switches to page 1. Page 1 is the incoming-history tab, because the
                // adapter received it second.
                string isFromGroup = Arguments?.GetString("IsFromGroup") ?? "";
                if (isFromGroup.Equals("true"))
                {
                    viewPager.SetCurrentItem(1, true);
                }


                var acsentColor = ContextCompat.GetColor(Activity, Resource.Color.primaryAccent);
                Color acsentColor2 = new Color(acsentColor);

                // The indicator height is in pixels, not dp.
                tabs.SetSelectedTabIndicatorHeight(10);
                tabs.SetSelectedTabIndicatorColor(acsentColor2);


                var activeTabTextColor = ContextCompat.GetColor(Activity, Resource.Color.primaryDark);
                Color activeTabTextColor2 = new Color(activeTabTextColor);

                var inactiveTabTextColor = ContextCompat.GetColor(Activity, Resource.Color.primaryLight);
                Color inactiveTabTextColor2 = new Color(inactiveTabTextColor);

                // The first colour is for unselected tabs and the second for the selected tab.
                tabs.SetTabTextColors(inactiveTabTextColor2, activeTabTextColor2);

                var menuColor = ContextCompat.GetColor(Activity, Resource.Color.primaryBg);
                Color menuColor2 = new Color(menuColor);
                tabs.SetBackgroundColor(menuColor2);

            }
            catch (Exception ex)
            {
            }
            // Runs outside the try block, so fonts are applied and the screen view is reported to
            // Google Analytics even when part of the setup above threw.
            ApplyFonts(view);
            Plugin.GoogleAnalytics.GoogleAnalytics.Current.Tracker.SendView(this.GetType().Name);
            return view;
        }
        private void ApplyFonts(View view)
        {
            FontSetter.Apply(tabs, FontFamily.ArialAMUBold, 0, TypefaceStyle.Normal);

        }
        /// <summary>
        /// Adds the outgoing tab before the incoming tab; that order fixes the page indexes used by
        /// the IsFromGroup check.
        /// </summary>
        void SetUpViewPager()
        {
            var adapter = new TabAdapterForme(ChildFragmentManager);

            adapter.AddFragment(historyOutFrg, GetString(Resource.String.frgHistoryFirstTab));

            adapter.AddFragment(historyInFrg, GetString(Resource.String.frgHistorySecondTab));
            viewPager.Adapter = adapter;
        }

        /// <summary>
        /// If the overlay was never found, nothing happens. Otherwise the circles start 200 ms
        /// apart: the first circle at 0 ms together with the overlay, the second at about 200 ms
        /// and the third at about 400 ms. The delays run off the UI thread, and each view change is
        /// posted back to it.
        /// </summary>
        public void ShowLoading()
        {
            if(progress_backfon!= null)
            Task.Run(async () =>
            {
                ProgramMainActivity.Instance.RunOnUiThread(() =>
                {
                    circle1?.StartAnimation(slide_down1);
                    progress_backfon.Visibility = ViewStates.Visible;
                });
                await Task.Delay(200);

                ProgramMainActivity.Instance.RunOnUiThread(() =>
                {
                    circle2?.StartAnimation(slide_down2);

                });
                await Task.Delay(200);
                ProgramMainActivity.Instance.RunOnUiThread(() =>
                {
                    circle3?.StartAnimation(slide_down3);


                });
            });
        }

        /// <summary>
        /// Waits 1000 ms before hiding the overlay and stopping all three circle animations. A
        /// ShowLoading followed at once by HideLoading therefore keeps the overlay on screen for
        /// about one second.
        /// </summary>
        public void HideLoading()
        {
            Task.Run(async () =>
            {
                await Task.Delay(1000);
                ProgramMainActivity.Instance.RunOnUiThread(() =>
                {
                    if (progress_backfon != null)
                    {
                        progress_backfon.Visibility = ViewStates.Invisible;
                        circle1?.ClearAnimation();
                        circle2?.ClearAnimation();
                        circle3?.ClearAnimation();
                    }

                });
            });
        }
    }
}
