/*
 * Shows a two-tab screen (payments and groups) in a ViewPager, with a back button and a loading
 * overlay. OnCreateView reuses the child tab fragments if they survived recreation, or creates
 * them. It then cross-wires their NeedSync events so a change reported by one tab refreshes the
 * other, and selects the groups tab when the IsFromGroup argument is "true". OnResume registers
 * the screen with PinNavigationManager and reads the activity's pending intent action, switching
 * to the main fragment when the action is some other non-empty value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V4.Graphics.Drawable;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using MibeNix;
using MibeNix.Wrappers;
using MibeNix.Droid.Utility;
using Android.Views.Animations;
using Android.Support.Design.Widget;
using Android.Support.V4.Content.Res;
using MibeNix.Droid.Fragments.Utils;
using Plugin.GoogleAnalytics;

namespace MibeNix.Droid.Fragments
{
    public class FragmentFavorites : Android.Support.V4.App.Fragment
    {
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();
        S_AlertManager alerter = new S_AlertManager();

        ViewPager viewPager;
        TabLayout tabs;

        FragmentFavoriteGroups groupsFrg;
        FragmentFavoritePayments paymentsFrg;

        ProgramMainActivity myContext;

        RelativeLayout progress_backfon;
        ProgressBar spinner;

        /// <summary>
        /// Pager adapter backed by two parallel lists, Fragments and FragmentNames, both indexed by
        /// page position. AddFragment appends to both together, so they always have the same
        /// length.
        /// </summary>
        public class TabAdapterForme : FragmentPagerAdapter
        {
            public FragmentManager Sfm { get; set; }
            public List<Fragment> Fragments { get; set; }
            public List<string> FragmentNames { get; set; }

            public TabAdapterForme(FragmentManager sfm) : base(sfm)
            {
                Sfm = sfm;
                Fragments = new List<Fragment>();
                FragmentNames = new List<string>();
            }

            /// <summary>
            /// Call order sets tab order: the first fragment added becomes position 0. The
            /// transaction is committed with state loss allowed, so committing after the host's
            /// state is saved does not throw.
            /// </summary>
            public void AddFragment(Fragment fragment, string name)
            {
                var transaction = Sfm.BeginTransaction();

                Fragments.Add(fragment);
                FragmentNames.Add(name);
                transaction.AddToBackStack(null);
                transaction.CommitAllowingStateLoss();
            }

            public override int Count
            {
                get { return this.Fragments.Count; }
            }

            /// <summary>
            /// The ViewPager asks only for positions from 0 to Count - 1, so the list is indexed
            /// directly without a range check.
            /// </summary>
            public override Fragment GetItem(int position)
            {
                return this.Fragments[position];
            }

            public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
            {
                return new Java.Lang.String(FragmentNames[position]);
            }
        }

        /// <summary>
        /// Registers this fragment as the pin-navigation target and copies the IsFromGroup argument
        /// into the bundle that OnCreateView reads to pick the starting tab. Any exception is
        /// swallowed, so a failure here never blocks OnResume.
        /// </summary>
        void SetPinNavigation()
        {
            try
            {
                var bundleNav = new Bundle();

                if (Arguments != null)
                {
                    bundleNav.PutString("IsFromGroup", Arguments.GetString("IsFromGroup"));
                }

                PinNavigationManager.Instance.SetNavigation(new NavigationData()
                {
                    BundleForNavigation = bundleNav,
                    FragmentName = FragmentNamesConstant.FrgFavs,
                    IsActivity = false

                });
            }
            catch (Exception)
            {

            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override void OnResume()
        {
            base.OnResume();

            SetPinNavigation();

            // An ACTION_OPEN_FAVORIT intent has landed here, so its action is cleared and later
            // resumes do not match it again.
            if (ProgramMainActivity.ACTION_OPEN_FAVORIT.Equals(ProgramMainActivity.Instance.Intent.Action))
            {
                ProgramMainActivity.Instance.Intent.SetAction("");
            }
            else if (!string.IsNullOrEmpty(ProgramMainActivity.Instance.Intent.Action))
            {
                Handler hanler = new Handler();
                hanler.PostDelayed(() =>
                {
                    ProgramMainActivity.Instance?.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null);

                }, 700);
            }

        }

        /// <summary>
        /// Static, so it is shared by every instance and holds the density from the most recent
        /// OnCreateView.
        /// </summary>
        static float scale;

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            // Uses the activity singleton rather than the context argument. OnCreateView assigns
            // it again if it is still null.
            myContext = ProgramMainActivity.Instance;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(MibeNix.Droid.Resource.Layout.LayoutFavorites, container, false);

            try
            {
                scale = Resources.DisplayMetrics.Density;

                ProgramMainActivity.Instance.IsMenuBackChanged = true;
                HasOptionsMenu = true;

                if (myContext == null)
                {
                    myContext = ProgramMainActivity.Instance;
                }

                progress_backfon = view.FindViewById<RelativeLayout>(Resource.Id.re_progressbar_backfon);
                progress_backfon.Visibility = ViewStates.Invisible;
                spinner = view.FindViewById<ProgressBar>(Resource.Id.progressBar);
                spinner.Visibility = ViewStates.Gone;

                tabs = view.FindViewById<TabLayout>(Resource.Id.tabs_oder_state);
                viewPager = view.FindViewById<ViewPager>(Resource.Id.viewpager_order_state);

                var back = view.FindViewById<ImageButton>(Resource.Id.imgButtonLeft);
                back.Click += (sender, args) =>
                {
                    Activity.OnBackPressed();
                };

                // After recreation, ChildFragmentManager may still hold the old tab fragments;
                // reusing them avoids duplicate pages. If the Fragments list is null or has no
                // match, a new instance is created.
                groupsFrg = ChildFragmentManager.Fragments?.OfType<FragmentFavoriteGroups>().FirstOrDefault() ?? new FragmentFavoriteGroups();
                paymentsFrg = ChildFragmentManager.Fragments?.OfType<FragmentFavoritePayments>().FirstOrDefault() ?? new FragmentFavoritePayments();

                // Removing the handler before adding it keeps a reused fragment from holding two
                // subscriptions when the view is created again.
                groupsFrg.NeedSync -= OnGroupsNeedSync;
                groupsFrg.NeedSync += OnGroupsNeedSync;

                paymentsFrg.NeedSync -= OnPaymentsNeedSync;
                paymentsFrg.NeedSync += OnPaymentsNeedSync;

                // Must run after both tab fragments are assigned, and before SetupWithViewPager,
                // which builds the tabs from the adapter's titles.
                SetUpViewPager();
                tabs.SetupWithViewPager(viewPager);

                // Index 1 is the groups tab because SetUpViewPager adds payments first. A missing
                // or null argument compares as "" and stays on tab 0.
                if ((Arguments?.GetString("IsFromGroup") ?? "").Equals("true"))
                {
                    viewPager.SetCurrentItem(1, true);
                }

                int colorInt = ContextCompat.GetColor(Activity, Resource.Color.colorTabSelected);

                Android.Graphics.Color c = new Android.Graphics.Color(colorInt);

                // The height is in pixels, so it does not scale with screen density.
                tabs.SetSelectedTabIndicatorHeight(10);
                tabs.SetSelectedTabIndicatorColor((int)c);

                int colorNoselectText = ContextCompat.GetColor(Activity, Resource.Color.colorTextViewTabNotSelected);

                Android.Graphics.Color d = new Android.Graphics.Color(colorNoselectText);

                int colorSelectText = ContextCompat.GetColor(Activity, Resource.Color.colorTextViewTabSeleted);

                Android.Graphics.Color e = new Android.Graphics.Color(colorSelectText);

                tabs.SetTabTextColors((int)e, (int)d);

                int color = ContextCompat.GetColor(Activity, Resource.Color.colorTabBack);
                Android.Graphics.Color CT_airbnb_3 = new Android.Graphics.Color(color);
                tabs.SetBackgroundColor(CT_airbnb_3);
            }
            catch (Exception)
            {
            }

            // Runs outside the try, so the font and the analytics screen view are applied even if
            // a setup step above threw.
            ApplyFonts(view);
            // Reports the screen under the runtime type name.
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);

            return view;
        }

        /// <summary>
        /// A change in the groups tab makes the payments tab reload, keeping both tabs consistent.
        /// </summary>
        void OnGroupsNeedSync()
        {
            paymentsFrg.OnRefresh();
        }

        void OnPaymentsNeedSync()
        {
            groupsFrg.OnRefresh();
        }

        void ApplyFonts(View view)
        {
            FontSetter.Apply(tabs, FontFamily.ArialAMUBold);
        }

        private void SetUpViewPager()
        {
            var tabAdapter = new TabAdapterForme(ChildFragmentManager);
            tabAdapter.AddFragment(paymentsFrg, GetString(Resource.String.Tab_Payments));
            tabAdapter.AddFragment(groupsFrg, GetString(Resource.String.Tab_Goups));

            viewPager.Adapter = tabAdapter;
        }

        /// <summary>
        /// Valid only after OnCreateView, which assigns spinner and progress_backfon.
        /// </summary>
        public void ShowLoading()
        {
            spinner.Visibility = ViewStates.Visible;
            progress_backfon.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Hides with Invisible, so the views keep their layout space, unlike the spinner's initial
        /// Gone state.
        /// </summary>
        public void HideLoading()
        {
            spinner.Visibility = ViewStates.Invisible;
            progress_backfon.Visibility = ViewStates.Invisible;
        }
    }
}
