using System;
using System.Collections.Generic;
using System.Linq;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.App;
using Fragment = Android.Support.V4.App.Fragment;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Service;
using MibeNix.Droid.Utility;

namespace MibeNix.Droid
{
    /// <summary>
    /// The signed-in app: hosts every in-app screen as a fragment in fragment_container and opens
    /// them by class name (ChangeFragment). Keeps the back stack, the loading overlay and the
    /// navigation that other screens record for it (EasyNavigationManager), and asks for the PIN
    /// when it comes back to the foreground unless BackWithoutPin says the return is in-app.
    /// </summary>
    [Activity(Label = "", Theme = "@style/Theme.DesignDemo", ScreenOrientation = ScreenOrientation.Portrait)]
    [IntentFilter(new[] { Intent.ActionView }, DataScheme = "mibenix")]
    public class ProgramMainActivity : AppCompatActivity, Android.Hardware.ISensorEventListener
    {
        /// <summary>
        /// Intent actions of the app shortcuts; the PIN screen hands them on.
        /// </summary>
        public const string ACTION_OPEN_FAVORIT = "am.mibenix.OPEN_FAVORIT";
        public const string ACTION_OPEN_SHOPING = "am.mibenix.OPEN_SHOPING";

        private const int CAMERA_PERMISSION_CODE = 1;

        public static ProgramMainActivity Instance;

        /// <summary>
        /// Set before leaving for a screen that returns here, so the next resume does not ask for
        /// the PIN; every resume clears it.
        /// </summary>
        public static bool BackWithoutPin;

        /// <summary>
        /// The screen Back opens (with BackStepBundle) while IsMenuBackChanged is set.
        /// </summary>
        public static string BackStep = "";
        public static Bundle BackStepBundle;

        /// <summary>
        /// The screens left behind, the last one on top: class name and arguments.
        /// </summary>
        public static Stack<KeyValuePair<string, Bundle>> _navigationStack = new Stack<KeyValuePair<string, Bundle>>();

        /// <summary>
        /// The fragment that hears Back, and the one that hears the resume, until the next change.
        /// </summary>
        public static IOnBackPressedSpecificFragment listener;
        public static IOnResumeListenerFragment onresumeFragment;

        /// <summary>
        /// Cleared by a screen on which Back does nothing; every fragment change sets it again.
        /// </summary>
        public static bool IsBackWork = true;

        public static string openFrgName { get; set; }
        public static KeyValuePair<string, string> FragmentLoaded;
        public static bool IsFromSettings;
        public static bool IsMainFragmentKeyboardToggelNotNeeded;
        public static bool IsNeedToReloadSettings;
        public static bool IsNowPaymentOnGoing;
        /// <summary>
        /// Whether a shake of the phone plays the cashback game (Shake); the game's own screens
        /// turn it off while they show and on again when they close.
        /// </summary>
        public static bool ShakeAllowed = true;
        public static byte[] RawImageDataToProcess;

        public bool IsBusy { get; set; }

        /// <summary>
        /// Set by a screen whose Back goes to BackStep; every fragment change clears it.
        /// </summary>
        public bool IsMenuBackChanged { get; set; }
        public bool IsProviderGroupsInline { get; set; }
        public bool ShowCalendar { get; set; }

        /// <summary>
        /// Raised on Back, before Back is handled; every fragment change clears its handlers.
        /// </summary>
        public event Action OnBackPushEvent;

        private Android.Hardware.SensorManager sensorManager;
        private View progressBackfon;
        private TextView progressBarText;
        private View navView;
        private string currentFragment;

        public static void ClearStack()
        {
            _navigationStack.Clear();
        }

        protected override void AttachBaseContext(Context @base)
        {
            string lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, this);
            base.AttachBaseContext(MyContextWrapper.Wrap(@base, lang));
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.s_programmain);
            Instance = this;

            progressBackfon = FindViewById(Resource.Id.progress_backfon);
            progressBarText = FindViewById<TextView>(Resource.Id.progressBarText);

            // The menu (the ids of the old drawer): its button shows or hides the list of the menu's
            // screens, and an entry opens its screen, with no Back step an earlier screen left.
            navView = FindViewById(Resource.Id.nav_view);
            FindViewById(Resource.Id.menu_button_main).Click += (s, e) =>
                navView.Visibility = navView.Visibility == ViewStates.Visible ? ViewStates.Gone : ViewStates.Visible;
            var entries = new Dictionary<int, string>
            {
                { Resource.Id.nav_settings, FragmentNamesConstant.FrgSett.Value },
                { Resource.Id.nav_contact_us, FragmentNamesConstant.FrgContactUs.Value },
                { Resource.Id.favs, FragmentNamesConstant.FrgFavs.Value },
                { Resource.Id.nav_charts, FragmentNamesConstant.FrgPayCharts.Value },
                { Resource.Id.nav_gifts, FragmentNamesConstant.FrgCoupHis.Value },
                { Resource.Id.nav_history, FragmentNamesConstant.FrgInvoiceHistory.Value },
                { Resource.Id.nav_notific, FragmentNamesConstant.FrgNotif.Value },
                { Resource.Id.nav_insurance, FragmentNamesConstant.FrgVehicleSearch.Value }
            };
            foreach (var entry in entries)
            {
                FindViewById(entry.Key).Click += (s, e) =>
                {
                    navView.Visibility = ViewStates.Gone;
                    BackStep = "";
                    ChangeFragment(entry.Value);
                };
            }

            // The balance poll runs while the user is signed in; its notifications open this
            // screen.
            StartService(new Intent(this, typeof(MibeNixService)));

            sensorManager = (Android.Hardware.SensorManager)GetSystemService(SensorService);
            sensorManager?.RegisterListener(this, sensorManager.GetDefaultSensor(Android.Hardware.SensorType.Accelerometer), Android.Hardware.SensorDelay.Ui);

            if (ACTION_OPEN_FAVORIT.Equals(Intent?.Action))
            {
                ChangeFragment(FragmentNamesConstant.FrgFavs.Value);
            }
            else if (ACTION_OPEN_SHOPING.Equals(Intent?.Action))
            {
                ChangeFragment(FragmentNamesConstant.FrgMerchants.Value);
            }
            else if (Intent?.Data != null)
            {
                OpenLink(Intent.Data);
            }
        }

        /// <summary>
        /// The app's links (mibenix://open?page=...), which its notifications open: the page of a
        /// linked notification (page Notif) opens in FragmentLinkedNotification on resume, and
        /// after the PIN that the resume asks for.
        /// </summary>
        private void OpenLink(Android.Net.Uri uri)
        {
            var link = new MibeNix.Models.DeepLink.UrlModel
            {
                Page = uri.GetQueryParameter("page") ?? "",
                Link = uri.GetQueryParameter("link")
            };
            if (MibeNix.Models.DeepLink.PageNamesExtension.Equals(link.Page, MibeNix.Models.DeepLink.PageNames.Notif) && !string.IsNullOrEmpty(link.Link))
            {
                Bundle bundle = new Bundle();
                bundle.PutString("linkNotification", link.Link);
                EasyNavigationManager.Navigate(FragmentNamesConstant.ActProgMain.Key, FragmentNamesConstant.FrgLinkedNotification.Value, FragmentNamesConstant.ActProgMain.Key, bundle);
                PinNavigationManager.Instance.SetNavigation(new NavigationData { BundleForNavigation = bundle, FragmentName = FragmentNamesConstant.FrgLinkedNotification, IsActivity = false });
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            Instance = this;
            UserSettings.WriteClientData(UserSettingsMapping.IsAppRunning, "true", this);

            if (!BackWithoutPin)
            {
                Intent pinActivationIntent = new Intent(this, typeof(S_PinActivationActivity));
                pinActivationIntent.AddFlags(ActivityFlags.ClearTop);
                StartActivity(pinActivationIntent);
            }
            BackWithoutPin = false;

            // A screen recorded for this activity (by the PIN screen or an activity that returns
            // here) opens now; with none, the first resume opens the main screen.
            if (EasyNavigationManager.NavigatSource == FragmentNamesConstant.ActProgMain.Key && !string.IsNullOrEmpty(EasyNavigationManager.NavigateTo))
            {
                string to = EasyNavigationManager.NavigateTo;
                Bundle bundle = EasyNavigationManager.NavigateBundle;
                EasyNavigationManager.ClearManager();
                ChangeFragment(to, bundle);
            }
            else if (currentFragment == null)
            {
                ChangeFragment(FragmentNamesConstant.FrgMain.Value);
            }

            onresumeFragment?.OnResumeFragment();
        }

        protected override void OnStop()
        {
            base.OnStop();
            UserSettings.WriteClientData(UserSettingsMapping.IsAppRunning, "false", this);
        }

        /// <summary>
        /// Opens the fragment of the class named fragmentName (a FragmentNamesConstant value) with
        /// args as its arguments. The screen left goes on the back stack unless notToStack is set or
        /// it is the one opened again; the main screen, or clearStack, empties the stack and the
        /// Back step. Opening a screen on the stack (or a name of it: S_FragmentWallet is the wallet
        /// transfer) goes back to it: it and the screens above it come off, and the screen left is
        /// not kept. A name with no fragment class in the app changes nothing.
        /// </summary>
        public void ChangeFragment(string fragmentName, Bundle args = null, bool notToStack = false, bool clearStack = false)
        {
            Type type = FragmentType(fragmentName);
            if (type == null)
            {
                Log.Warn(nameof(ProgramMainActivity), "No fragment class " + fragmentName);
                return;
            }

            if (clearStack || fragmentName == FragmentNamesConstant.FrgMain.Value)
            {
                ClearStack();
                BackStep = "";
            }
            else if (_navigationStack.Any(e => FragmentType(e.Key)?.IsAssignableFrom(type) == true))
            {
                while (FragmentType(_navigationStack.Pop().Key)?.IsAssignableFrom(type) != true)
                {
                }
            }
            else if (!notToStack && currentFragment != null && currentFragment != fragmentName)
            {
                Fragment shown = SupportFragmentManager.FindFragmentById(Resource.Id.fragment_container);
                _navigationStack.Push(new KeyValuePair<string, Bundle>(currentFragment, shown?.Arguments));
            }

            // What the screen left registered for Back and resume ends with it.
            listener = null;
            onresumeFragment = null;
            OnBackPushEvent = null;
            IsMenuBackChanged = false;
            IsBackWork = true;

            var fragment = (Fragment)Activator.CreateInstance(type);
            fragment.Arguments = args;
            currentFragment = fragmentName;
            openFrgName = fragmentName;
            SupportFragmentManager.BeginTransaction().Replace(Resource.Id.fragment_container, fragment).Commit();
        }

        private static Type FragmentType(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            return typeof(ProgramMainActivity).Assembly.GetTypes()
                .FirstOrDefault(t => t.Name == name && typeof(Fragment).IsAssignableFrom(t) && !t.IsAbstract);
        }

        /// <summary>
        /// Back hides the menu's list while it shows; else it goes, in this order, to the fragment
        /// that handles it, nowhere (IsBackWork cleared), BackStep, the top of the back stack, the
        /// main screen; on the main screen it leaves the app.
        /// </summary>
        public override void OnBackPressed()
        {
            if (navView.Visibility == ViewStates.Visible)
            {
                navView.Visibility = ViewStates.Gone;
                return;
            }
            OnBackPushEvent?.Invoke();
            if (listener != null)
            {
                listener.OnBackPressedOnFragment();
                return;
            }
            if (!IsBackWork)
            {
                return;
            }
            // BackStep naming the screen shown (the settings, after one of their entries set it)
            // is no step back; going back to a screen on the stack takes it off.
            if (IsMenuBackChanged && !string.IsNullOrEmpty(BackStep) && BackStep != currentFragment)
            {
                ChangeFragment(BackStep, BackStepBundle, true);
                return;
            }
            if (_navigationStack.Count > 0)
            {
                var item = _navigationStack.Pop();
                ChangeFragment(item.Key, item.Value, true);
                return;
            }
            if (currentFragment != FragmentNamesConstant.FrgMain.Value)
            {
                ChangeFragment(FragmentNamesConstant.FrgMain.Value);
                return;
            }
            FinishAffinity();
        }

        protected override void OnDestroy()
        {
            sensorManager?.UnregisterListener(this);
            base.OnDestroy();
        }

        public void OnAccuracyChanged(Android.Hardware.Sensor sensor, Android.Hardware.SensorStatus accuracy)
        {
        }

        /// <summary>
        /// A shake (more than 2.7 g) while shaking is allowed plays the cashback game once: a win
        /// shows the prize (S_FragmentCongrats), a shake before the wait is over shows the time
        /// left (S_FragmentCircularProgressbar), any other answer stops the game
        /// (S_FragmentStop).
        /// </summary>
        public void OnSensorChanged(Android.Hardware.SensorEvent e)
        {
            double g = Math.Sqrt(e.Values.Sum(v => (double)v * v)) / Android.Hardware.SensorManager.GravityEarth;
            if (g < 2.7 || !ShakeAllowed || IsBusy || CurrentUser.User == null)
            {
                return;
            }
            ShakeAllowed = false;
            var serviceWrapper = new MibeNix.Wrappers.ServiceWrapper();
            var autWrapper = new MibeNix.Wrappers.AutorizationServiceWrapper();
            System.Threading.Tasks.Task.Run(async () =>
            {
                await UserSettings.RefreshAuthenticationToken(autWrapper, this);
                var response = await serviceWrapper.Shake(new MibeNix.Models.GetClientCashBackRequest
                {
                    ClientId = CurrentUser.User.ClientId,
                    AuthenticationToken = UserSettings.GetAuthenticationToken(this)
                }, new Xamarin.Android.Net.AndroidClientHandler());
                RunOnUiThread(() =>
                {
                    if (response.HasError)
                    {
                        ShakeAllowed = true;
                        return;
                    }
                    Bundle bundle = new Bundle();
                    if (response.Win)
                    {
                        bundle.PutString("winAmount", response.WinAmount.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture));
                        ChangeFragment(FragmentNamesConstant.FrgCongrats.Value, bundle);
                    }
                    else if (response.WaitIntervalInSeconds > 0)
                    {
                        bundle.PutInt("interval", response.SecondsPassed + response.WaitIntervalInSeconds);
                        bundle.PutInt("secondsPassed", response.SecondsPassed);
                        bundle.PutString("did_you_know", response.DidYouKnow);
                        ChangeFragment(FragmentNamesConstant.FrgCircularProgressbar.Value, bundle);
                    }
                    else
                    {
                        ChangeFragment(FragmentNamesConstant.FrgStop.Value);
                    }
                });
            });
        }

        public void ShowLoading()
        {
            RunOnUiThread(() => progressBackfon.Visibility = ViewStates.Visible);
        }

        /// <summary>
        /// Hides the loading overlay after delay milliseconds.
        /// </summary>
        public void HideLoading(int delay = 0)
        {
            RunOnUiThread(() => new Handler().PostDelayed(() =>
            {
                progressBackfon.Visibility = ViewStates.Gone;
                progressBarText.Text = "";
            }, delay));
        }

        public void SetProgressBarText(string text)
        {
            RunOnUiThread(() => progressBarText.Text = text);
        }

        /// <summary>
        /// Asks for the camera, which the scan and document screens use.
        /// </summary>
        public void CheckPermissions()
        {
            if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.Camera) != Permission.Granted)
            {
                ActivityCompat.RequestPermissions(this, new string[] { Manifest.Permission.Camera }, CAMERA_PERMISSION_CODE);
            }
        }
    }
}
