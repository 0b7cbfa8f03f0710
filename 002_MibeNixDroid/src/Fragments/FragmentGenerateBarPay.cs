/*
 * Shows a payment QR code that the server issues for the current user and keeps it fresh while the
 * screen is visible. On start it cancels any earlier code and asks the server for a new one,
 * sending a random client hash and the last known location. It then renders the code and stores
 * its payload for NFC use. A one-second countdown timer drives the progress bar and requests a new
 * code after five minutes. A second, one-shot timer polls the transaction status and is restarted
 * by the status handlers until the server reports state 2 or 3, which opens the confirmation
 * screen; leaving the screen before that cancels the outstanding code.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Timers;
using Android.App;
using Android.Graphics;
using Android.Locations;
using Android.Nfc;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.Consts;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using MibeNix.Wrappers;
using Linq = System.Linq;
using Plugin.GoogleAnalytics;
using Xamarin.Android.Net;
using ZXing.Common;
using ZXing.Mobile;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// A screen fragment that also receives location updates, so the latest coordinates can be sent
    /// with each QR request.
    /// </summary>
    public class FragmentGenerateBarPay : Android.Support.V4.App.Fragment, ILocationListener
    {
        private readonly object _scrollLockObject = new object();
        private RelativeLayout progress_backfon;
        private ImageView imageBarcode, imageNFC;
        /// <summary>
        /// Countdown timer that ticks once a second. System.Timers raises Elapsed on a pool thread,
        /// so its handler posts every view change to the UI thread.
        /// </summary>
        private Timer timer;
        /// <summary>
        /// Status polling timer. Each tick stops it and the status handlers start it again, so only
        /// one check is outstanding at a time.
        /// </summary>
        private Timer timerState;
        /// <summary>
        /// Lifetime of one code in seconds: 5 * 60 = 300 ticks before a new code is requested.
        /// </summary>
        private int seconds = 5 * 60;
        /// <summary>
        /// Seconds left for the current code, counted down from seconds by the countdown tick.
        /// </summary>
        private int _countSeconds;
        private ProgressBar countdown;
        /// <summary>
        /// Static, so every instance of this fragment shares it. Reads and writes go through
        /// _scrollLockObject because the timer thread also changes it.
        /// </summary>
        static int pathForClock = 0;
        int count = 0;
        /// <summary>
        /// Set when the confirmation screen is opened, so OnStop keeps the transaction alive
        /// instead of cancelling it.
        /// </summary>
        private bool IsGoToConfirm = false;
        private Location _currentLocation;
        private LocationManager _locationManager;
        private string _locationProvider;
        public event QRDelegate QREvent = delegate { };
        public event UnQRDelegate UnSuccessQREvent = delegate { };
        public event ChackStateDelegate ChackStateEvent = delegate { };
        public event UnChackStateDelegate UnChackStateEvent = delegate { };
        private readonly object _scrollLockObjectForHash = new object();
        private readonly object _scrollLockObjectForTransId = new object();

        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private S_AlertManager alerter = new S_AlertManager();
        private ServiceWrapper serviceWrapper = new ServiceWrapper();

        /// <summary>
        /// Random hash sent with the current code request. It is kept with CurrentTransId so status
        /// checks and cancels refer to the same pair.
        /// </summary>
        private string ClientHashForReq { get; set; }
        /// <summary>
        /// Server transaction ID of the code on screen. An empty value means there is nothing to
        /// cancel.
        /// </summary>
        private string CurrentTransId { get; set; }
        /// <summary>
        /// Latitude and longitude text from the last location update. Both stay null until an
        /// update arrives.
        /// </summary>
        string txtLat;
        string txtLog;

        /// <summary>
        /// Guards the status handler so a confirmed state navigates only once, even if several poll
        /// results arrive.
        /// </summary>
        bool IsConfirmationInProcc = false;
        /// <summary>
        /// Records that the status handlers are subscribed, so repeated polls do not add them
        /// again.
        /// </summary>
        bool IsStateHandlersAdded = false;

        NfcManager NfcManager;

        /// <summary>
        /// Records this screen with its card and source arguments, both as the back-step bundle and
        /// with PinNavigationManager under FrgGPay, so other code can return here with the same
        /// arguments. SourceType falls back to 0 when there are no arguments, and any failure is
        /// ignored.
        /// </summary>
        private void SetPinNavigation()
        {
            try
            {
                Bundle bundle = new Bundle();
                bundle.PutBoolean("Shopping", true);
                bundle.PutString("CardId", this.Arguments?.GetString("CardId"));
                bundle.PutInt("SourceType", this.Arguments?.GetInt("SourceType") ?? 0);
                ProgramMainActivity.BackStepBundle = bundle;

                PinNavigationManager.Instance.SetNavigation(new NavigationData()
                {
                    FragmentName = FragmentNamesConstant.FrgGPay,
                    BundleForNavigation = bundle,
                    IsActivity = false
                });
            }
            catch (Exception) { }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
           
        }

        public override void OnStart()
        {
            base.OnStart();
            // Resets the shared clock under the same lock the timer tick uses.
            lock (_scrollLockObject)
            {
                pathForClock = seconds;
            }

            // Requests the first code. DrawBarcode uses progress_backfon and other views set in
            // OnCreateView, which runs before OnStart.
            DrawBarcode();

            // Clears the one-shot guard so a status result can open confirmation again after the
            // screen comes back.
            IsConfirmationInProcc = false;

            SetPinNavigation();

            // The countdown starts now. The status timer below is only created here; it starts
            // once a code has been drawn.
            timer = new Timer();
            timer.Interval = 1000;
            timer.Elapsed += OnTimedEvent;
            timer.Start();

            _countSeconds = seconds;

            timerState = new Timer();
            timerState.Interval = 1000;
            timerState.Elapsed += OnTimedEventForState;
        }

        public override void OnResume()
        {
            base.OnResume();
            // An open-shopping intent action means this screen was the target, so the action is
            // cleared and handled once. Any other pending action sends the app to the main
            // fragment after 700 ms.
            if (ProgramMainActivity.ACTION_OPEN_SHOPING.Equals(ProgramMainActivity.Instance.Intent.Action))
            {
                ProgramMainActivity.Instance.Intent.SetAction("");
            }
            else if (!String.IsNullOrEmpty(ProgramMainActivity.Instance.Intent.Action))
            {
                new Handler().PostDelayed(() =>
                {
                    ProgramMainActivity.Instance?.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false, false);
                }, 700);
            }

            try
            {
                // Asks for every update, with no minimum time or distance. The manager is null
                // when the location service was unavailable, and any exception is ignored.
                _locationManager?.RequestLocationUpdates(_locationProvider, 0, 0, this);
            }
            catch (Exception) { }
            
           
        }

        public override void OnPause()
        {
            base.OnPause();
            try
            {
                // Stops location updates while paused. Any exception, including one from a manager
                // that was never set, is ignored.
                _locationManager.RemoveUpdates(this);
            }
            catch (Exception) { }
           
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }

        public override void OnStop()
        {
            base.OnStop();
            // Disposes both timers so no tick fires after the screen stops. The null checks let
            // this run safely after the cleanup path in OnCreateView has already disposed them.
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }

            if (timerState != null)
            {
                timerState.Dispose();
                timerState = null;
            }
            // Cancels the outstanding code unless the user moved on to confirm it.
            if (!IsGoToConfirm)
            {
                CancelQrBefore();
            }
        }

        /// <summary>
        /// Applies the bold font to the title text and the cancel button. Views that are not found
        /// are passed to FontSetter as null.
        /// </summary>
        private void ApplyFonts(View view)
        {
            var tv = view?.FindViewById<TextView>(Resource.Id.textView3);
            var btnCancelTrn = view?.FindViewById<TextView>(Resource.Id.btnCancelTrn);
            FontSetter.Apply(tv, FontFamily.ArialAMUBold);
            FontSetter.Apply(btnCancelTrn, FontFamily.ArialAMUBold);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.FragmentGenerateBarPay, container, false);

            try
            {
                // The secure flag keeps the window, and with it the QR code, out of screenshots
                // and non-secure displays.
                Activity.Window.AddFlags(WindowManagerFlags.Secure);
                NfcManager = (NfcManager)ProgramMainActivity.Instance.GetSystemService(Android.Content.Context.NfcService);
                ApplyFonts(view);
                ProgramMainActivity.Instance.IsMenuBackChanged = true;
                var btnBackFromGPay = view.FindViewById<ImageButton>(Resource.Id.btnBackFromGPay);
                // The back button runs the activity's normal back handling.
                btnBackFromGPay.Click += (s, e) => { Activity.OnBackPressed(); };
                progress_backfon = view.FindViewById<RelativeLayout>(Resource.Id.progressg_backfonG);
                // The loading overlay stays hidden until DrawBarcode shows it.
                progress_backfon.Visibility = ViewStates.Invisible;

                lock (_scrollLockObject)
                {
                    pathForClock = seconds;
                }

                IsGoToConfirm = false;
                countdown = view.FindViewById<ProgressBar>(Resource.Id.countdown);
                // The bar starts full and is rescaled from the remaining seconds on each tick.
                countdown.Progress = 100;
                imageBarcode = view.FindViewById<ImageView>(Resource.Id.imageBarcode);
                imageNFC = view.FindViewById<ImageView>(Resource.Id.imageNFC);
                try
                {
                    // Location setup failures are swallowed so the code can still be requested,
                    // only without coordinates.
                    InitializeLocationManager();
                }
                catch (Exception) { }

                // Empty IDs mean no code is outstanding, so a cancel before the first response
                // does nothing.
                ClientHashForReq = "";
                CurrentTransId = "";
            }
            catch (Exception)
            {
                // When setup fails, this stops location updates, the timers and any outstanding
                // code as OnStop would, then returns to the main fragment.
                try
                {
                    _locationManager.RemoveUpdates(this);

                    if (timer != null)
                    {
                        timer.Dispose();
                        timer = null;
                    }

                    if (timerState != null)
                    {
                        timerState.Dispose();
                        timerState = null;
                    }
                    if (!IsGoToConfirm)
                    {
                        CancelQrBefore();
                    }
                }
                catch (Exception) { }
                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false, false);
            }
            // Reports the screen view under the class name.
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        /// <summary>
        /// Picks a location provider. It first tries enabled providers that meet coarse accuracy
        /// with high power and takes the best of them. If there are none, it takes the first
        /// enabled fine-accuracy provider, and otherwise an empty name. A null location service
        /// leaves the provider unset.
        /// </summary>
        public void InitializeLocationManager()
        {
            _locationManager = Activity.GetSystemService(Android.Content.Context.LocationService) as LocationManager;

            if (_locationManager == null)
            {
                return;
            }

            var criteriaForLocationService = new Criteria
            {
                Accuracy = Accuracy.Coarse,
                PowerRequirement = Power.High
            };

            IList<string> acceptableLocationProviders = _locationManager.GetProviders(criteriaForLocationService, true);

            if (Linq.Enumerable.Any(acceptableLocationProviders))
            {
                _locationProvider = _locationManager.GetBestProvider(criteriaForLocationService, true);
            }
            else
            {
                criteriaForLocationService = new Criteria { Accuracy = Accuracy.Fine };
                acceptableLocationProviders = _locationManager.GetProviders(criteriaForLocationService, true);
                if (Linq.Enumerable.Any(acceptableLocationProviders))
                {
                    _locationProvider = Linq.Enumerable.First(acceptableLocationProviders);
                }
                else
                {
                    _locationProvider = string.Empty;
                }
            }
        }

        /// <summary>
        /// Asks the server to cancel the current code in the background. The ID and hash are copied
        /// first because DrawBarcode may replace them while the request runs. Failures the server
        /// reports go to UnSuccessQREvent on the UI thread, and exceptions are ignored.
        /// </summary>
        public void CancelQrBefore()
        {
            string tmpCurrentTransId = CurrentTransId;
            string tmpClientHashForReq = ClientHashForReq;
            if (string.IsNullOrEmpty(tmpCurrentTransId))
            {
                return;
            }
            Task.Run(async () =>
            {
                try
                {
                    // The token is refreshed before each request and then read back from settings.
                    await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                    var token = UserSettings.GetAuthenticationToken(Activity);
                    var request = new CancelAuthRequest()
                    {
                        AuthenticationToken = token,
                        TrxnAuthID = tmpCurrentTransId,
                        ClientHash = tmpClientHashForReq,
                    };
                    CancelAuthResponse response = await serviceWrapper.CancelQrTimout(request, new AndroidClientHandler());
                    if (!response.HasError)
                    {
                        if (response.IsDone)
                        {
                            // The stored NFC payload is cleared only once the server confirms the
                            // cancel and no newer code has replaced the cancelled one.
                            if (CurrentTransId == tmpCurrentTransId)
                                UserSettings.WriteClientData(UserSettingsMapping.QrForNfc, "", Activity);
                        }
                        else
                        {
                            Activity.RunOnUiThread(() => { UnSuccessQREvent.Invoke(response.Message); });
                        }
                    }
                    else
                    {
                        Activity.RunOnUiThread(() => { UnSuccessQREvent.Invoke(Activity.GetString(Resource.String.error_while_operation)); });
                    }
                }
                catch (Exception)
                {
                }
            });
        }

        /// <summary>
        /// Shows the loading overlay, cancels the previous code and requests a new one in the
        /// background. On success it saves the new ID and hash, stores the payload for NFC, renders
        /// it as a 300x300 QR bitmap and starts both timers. Any failure shows an alert through
        /// UnSuccessQR. When no user is signed in, no request is made and the overlay stays
        /// visible.
        /// </summary>
        public void DrawBarcode()
        {
            progress_backfon.Visibility = ViewStates.Visible;
            var writer = new BarcodeWriter();
            writer.Format = ZXing.BarcodeFormat.QR_CODE;
            writer.Options = new EncodingOptions() { Width = 300, Height = 300 };
            CancelQrBefore();
            Task.Run(async () =>
            {
                try
                {
                    if (CurrentUser.User == null)
                    {
                        return;
                    }  

                    // A fresh GUID string serves as the client hash, so each request gets its own.
                    Guid guid = Guid.NewGuid();
                    string clHash = guid.ToString();
                    await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                    var token = UserSettings.GetAuthenticationToken(Activity);
                    // The first balance entry supplies the account. Geolocation is "lat,lon", for
                    // example "12.345678,98.765432", or empty until both coordinates are known.
                    var request = new GenerateQrRequest()
                    {
                        AuthenticationToken = token,
                        ClientAccountNumber = CurrentUser.BalanceInfo[0].AccountNumber,
                        ClientDeviceID = CurrentUser.User.ServerDeviceId,
                        ClientGeoLocation = txtLat != null && txtLog != null ? $"{txtLat},{txtLog}" : "",
                        ClientHash = clHash,
                        ClientID = CurrentUser.User.ClientId,
                    };

                    GenerateQrResponse response = await serviceWrapper.RequestQrForPay(request, new AndroidClientHandler());
                    if (!response.HasError)
                    {
                        // The ID and hash are set before the UI work so a later cancel or status
                        // check uses this code.
                        CurrentTransId = response.TrxnAuthID;
                        ClientHashForReq = clHash;
                        Activity.RunOnUiThread(() =>
                        {
                            UserSettings.WriteClientData(UserSettingsMapping.QrForNfc, response.ClientQRHash, Activity);
                            var bitmap = writer.Write(response.ClientQRHash);
                            imageBarcode.SetImageBitmap(bitmap);
                            progress_backfon.Visibility = ViewStates.Invisible;
                            // Starting the timers here restarts the countdown after a refresh
                            // stopped it, and begins status polling.
                            timer?.Start();
                            timerState?.Start();
                        });
                    }
                    else
                    {
                        Activity.RunOnUiThread(() => { UnSuccessQR(Activity.GetString(Resource.String.qr_null_error)); });
                    }
                }
                catch (Exception)
                {
                    Activity.RunOnUiThread(() => { UnSuccessQR(Activity.GetString(Resource.String.qr_null_error)); });
                }
            });
        }
        /// <summary>
        /// Countdown tick, run on a pool thread. Progress is remaining time over total as a
        /// percentage: with 150 of 300 seconds left, 150 / 300 * 100 = 50. At zero the timer stops,
        /// both counters reset to 300 and a new code is drawn on the UI thread, which restarts the
        /// timer. Each tick also shows the NFC icon when the adapter is on and hides it when it is
        /// off, and does nothing when there is no adapter.
        /// </summary>
        private void OnTimedEvent(object sender, ElapsedEventArgs e)
        {
      
            _countSeconds--;
            lock (_scrollLockObject)
            {
                pathForClock--;
            }

            Activity.RunOnUiThread(() =>
            {
                countdown.Progress = (int)(((double)_countSeconds / seconds) * 100);
            });
            if (_countSeconds == 0)
            {
                timer.Stop();
                lock (_scrollLockObject)
                {
                    pathForClock = seconds;
                }
                _countSeconds = seconds;
                Activity.RunOnUiThread(() =>
                {
                    imageBarcode.SetImageBitmap(null);
                    DrawBarcode();

                });

            }
            if (NfcManager.DefaultAdapter != null)
            {
                if (NfcManager.DefaultAdapter.IsEnabled)
                {
                    if (imageNFC.Visibility != ViewStates.Visible)
                        Activity.RunOnUiThread(() =>
                        {
                            imageNFC.Visibility = ViewStates.Visible;
                        });
                }
                else
                {
                    if (imageNFC.Visibility == ViewStates.Visible)
                        Activity.RunOnUiThread(() =>
                        {
                            imageNFC.Visibility = ViewStates.Gone;
                        });
                }
            }
        }
        /// <summary>
        /// Fires once: the timer stops before the check, and the status handlers restart it when
        /// polling should continue.
        /// </summary>
        private void OnTimedEventForState(object sender, ElapsedEventArgs e)
        {
            timerState.Stop();
            CheckState();
        }
        /// <summary>
        /// Sends one status query for the current ID and hash in the background. The result is
        /// reported through ChackStateEvent or UnChackStateEvent on the UI thread.
        /// </summary>
        public void CheckState()
        {
            Task.Run(async () =>
            {
                try
                {
                    await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                    var token = UserSettings.GetAuthenticationToken(Activity);
                    var request = new CheckStateRequest()
                    {
                        AuthenticationToken = token,
                        Hash = ClientHashForReq,
                        TrxnAuthID = CurrentTransId
                    };

                    CheckStateResponse response = await serviceWrapper.GetAuthStatusRequest(request, new AndroidClientHandler());
                    if (!response.HasError)
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            ChackStateEvent.Invoke(response);
                        });
                    }
                    else
                    {
                        Activity.RunOnUiThread(() => { UnChackStateEvent.Invoke(response.Message); });
                    }
                }
                catch (Exception e)
                {
                    // A failed request resumes polling like a failed status check.
                    Activity?.RunOnUiThread(() => { UnChackStateEvent.Invoke(e.Message); });
                }
            });
            // The status response is handled through events on the UI thread, after the background
            // request posts it. The handlers are added on the first poll only.
            if (IsStateHandlersAdded)
            {
                return;
            }
            IsStateHandlersAdded = true;
            ChackStateEvent += (response) =>
            {
                // This flag makes sure the confirmation screen is opened only once.
                if (IsConfirmationInProcc)
                {
                    return;
                }
                // States 2 and 3 both open confirmation; any other state restarts polling.
                if ((response.State == 3 || response.State == 2))
                {
                    IsConfirmationInProcc = true;

                    try
                    {
                        // Stopping both timers and setting IsGoToConfirm keeps the code from
                        // refreshing or being cancelled when this screen stops.
                        timer.Stop();
                        timerState.Stop();
                        IsGoToConfirm = true;

                        int sourceTrnType = Arguments.GetInt("SourceType");
                        string cardIdForNav = "";
                        // A card ID is passed only for non-balance sources that supplied one;
                        // otherwise it is an empty string.
                        if (sourceTrnType != (int)TransactionSourceTypes.Balance
                            && Arguments.ContainsKey("CardId"))
                        {
                            cardIdForNav = Arguments.GetString("CardId");
                        }
                        Bundle bundle = new Bundle();
                        bundle.PutString("TransId", CurrentTransId);
                        bundle.PutString("ClientHash", ClientHashForReq);
                        bundle.PutString("Amount", response.Amount);
                        bundle.PutString("CardId", cardIdForNav);
                        bundle.PutInt("SourceType", sourceTrnType);
                        bundle.PutString("MerchantName", response.MerchantDisplayName);
                        // State 3 marks a reversal and adds the reversal transaction ID and the
                        // client ID.
                        if (response.State == 3)
                        {
                            bundle.PutBoolean("isReversal", true);
                            bundle.PutString("RevTrnxId", response.RevTrnxId);
                            bundle.PutString("ClientId", response.ClientId);
                        }
                        ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgCmfrTrn.Value, bundle, true, false);
                    }
                    catch (Exception) { }
                }
                else
                {
                    timerState?.Start();
                }
            };
            // An error or failed request restarts polling after the next interval.
            UnChackStateEvent += (s) =>
            {
                timerState?.Start();
            };
        }

        /// <summary>
        /// Restarts the countdown so the code cycle continues, then shows the message with an OK
        /// button.
        /// </summary>
        public void UnSuccessQR(string s)
        {
            timer?.Start();
            alerter.ShowAlert(new ShowAlertModel()
            {
                Activity = Activity,
                Message = s,
                IsShowOk = true
            }, true);
        }

        /// <summary>
        /// Signatures of the events above: the success events carry the server response, and the
        /// failure events carry a message.
        /// </summary>
        public delegate void QRDelegate(GenerateQrResponse response);
        public delegate void UnQRDelegate(string s);
        public delegate void ChackStateDelegate(CheckStateResponse response);
        public delegate void UnChackStateDelegate(string s);

        #region ILocationListener impl
        /// <summary>
        /// Keeps the latest fix and formats each coordinate with six decimals, so 40.1776121
        /// becomes "40.177612". A null location keeps the previous text.
        /// </summary>
        public void OnLocationChanged(Location location)
        {
            _currentLocation = location;
            if (_currentLocation != null)
            {
                txtLat = $"{_currentLocation.Latitude:f6}";
                txtLog = $"{_currentLocation.Longitude:f6}";
            }
        }

        /// <summary>
        /// The remaining listener callbacks are empty, so provider changes are not tracked.
        /// </summary>
        public void OnProviderDisabled(string provider)
        {
        }

        public void OnProviderEnabled(string provider)
        {
        }

        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {
        }
        #endregion

    }
}
