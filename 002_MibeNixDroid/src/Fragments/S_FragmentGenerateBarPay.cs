/*
 * Shows a payment QR code for the card the user picks, renews it on a countdown, and polls the
 * server until a merchant acts on it. OnCreateView wires the screen and calls GetCardInfo, whose
 * combined card list reaches the SourceEvent1 handler that builds the carousel. OnStart calls
 * DrawBarcode and creates the two timers. DrawBarcode cancels the previous code, requests a new
 * one, draws it, stores it for NFC and starts both timers. The countdown timer redraws the code
 * when it reaches zero, and the state timer drives CheckState, which moves to confirmation on
 * state 2 or 3. CurrentTransId and ClientHashForReq identify the live code and are written from
 * worker threads.
 */
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MibeNix.Droid.Fragments.Adapters;
using ZXing.Common;
using ZXing.Mobile;
using System.Timers;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using Android.Locations;
using Android.Content;
using Android.Nfc;
using System.Threading;
using Java.Net;
using static Android.Resource;
using Plugin.GoogleAnalytics;
using Android.Graphics;
using Android.Content.Res;
using static Android.Content.Res.Resources;
using MibeNix.Droid.Fragments.Utils;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using MibeNix.Wrappers;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// Implements ILocationListener so it can pass itself to RequestLocationUpdates; the latest fix
    /// becomes the geolocation sent with each new code.
    /// </summary>
    public class S_FragmentGenerateBarPay : Android.Support.V4.App.Fragment, ILocationListener
    {
        /// <summary>
        /// Guards writes to pathForClock, which is static and so shared by every instance of this
        /// fragment.
        /// </summary>
        private readonly object _scrollLockObject = new object();

        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        S_AlertManager alerter = new S_AlertManager();
        ServiceWrapper serviceWrapper = new ServiceWrapper();

        /// <summary>
        /// Raised on the UI thread once GetCardInfo has gathered accounts and cards; the handler
        /// attached in OnCreateView builds the adapter from that list.
        /// </summary>
        public delegate void SourceDelegate1(List<CardModel> response);
        public event SourceDelegate1 SourceEvent1 = delegate { };


        private RelativeLayout progress_backfon;
        ImageView imageBarcode;
        ImageView imageNFC;

        #region Events

        /// <summary>
        /// Each event starts with an empty delegate, so Invoke needs no null check even with no
        /// subscribers.
        /// </summary>
        public delegate void QRDelegate(GenerateQrResponse response);
        public event QRDelegate QREvent = delegate { };
        public delegate void UnQRDelegate(string s);
        public event UnQRDelegate UnSuccessQREvent = delegate { };

        /// <summary>
        /// Carry a CheckState result from the worker thread to the UI thread; CheckState attaches
        /// their handlers on its first call.
        /// </summary>
        public delegate void ChackStateDelegate(CheckStateResponse response);
        public event ChackStateDelegate ChackStateEvent = delegate { };
        public delegate void UnChackStateDelegate(string s);
        public event UnChackStateDelegate UnChackStateEvent = delegate { };

        #endregion

        public SwitchCompat Selector;
        /// <summary>
        /// Length of one code's life in ticks of the countdown timer, one a second.
        /// </summary>
        int seconds = 300;
        /// <summary>
        /// Countdown timer; each tick lowers _countSeconds, and at zero it stops itself and
        /// requests a new code.
        /// </summary>
        System.Timers.Timer timer;
        /// <summary>
        /// Status poller, used one shot at a time: its handler stops it before polling, and the
        /// response handlers start it again.
        /// </summary>
        System.Timers.Timer timerState;
        /// <summary>
        /// Ticks left for the current code, from seconds down to 0; it drives the progress bar.
        /// </summary>
        int _countSeconds;
        ProgressBar countdown;
        /// <summary>
        /// Reset to seconds and lowered once a tick under _scrollLockObject; being static, all
        /// instances share it.
        /// </summary>
        static int pathForClock;
        int count = 0;
        /// <summary>
        /// With CurrentTransId, identifies the live code; both are set together after a successful
        /// generation and are sent by CheckState and CancelQrBefore.
        /// </summary>
        private string ClientHashForReq { get; set; }
        private string CurrentTransId { get; set; }
        private readonly object _scrollLockObjectForHash = new object();
        private readonly object _scrollLockObjectForTransId = new object();
        /// <summary>
        /// Set when polling hands over to the confirmation screen, so OnStop leaves that
        /// transaction uncancelled.
        /// </summary>
        private bool IsGoToConfirm;
        /// <summary>
        /// Lets only the first state 2 or 3 poll result navigate.
        /// </summary>
        private bool IsConfirmationInProcc;
        /// <summary>
        /// Makes CheckState attach its two handlers once, so each response reaches one handler of
        /// each kind.
        /// </summary>
        private bool IsStateHandlersAdded;
        /// <summary>
        /// Set in OnStop and read when a new code arrives, so a code that comes back after the
        /// fragment stopped is cancelled, not shown.
        /// </summary>
        private bool IsStopped;
        /// <summary>
        /// Read on every countdown tick to show or hide the NFC icon.
        /// </summary>
        private NfcManager NfcManager;

        /// <summary>
        /// Stores a bundle with Shopping set to true and the CardId and SourceType from Arguments
        /// as BackStepBundle, and hands it to PinNavigationManager as navigation to FrgGPay. With
        /// no Arguments, CardId is null and SourceType is 0. Any exception is swallowed.
        /// </summary>
        void SetPinNavigation()
        {
            try
            {
                Bundle ss = new Bundle();
                ss.PutBoolean("Shopping", true);
                ss.PutString("CardId", Arguments?.GetString("CardId"));
                ss.PutInt("SourceType", Arguments?.GetInt("SourceType") ?? 0);
                ProgramMainActivity.BackStepBundle = ss;
                PinNavigationManager.Instance.SetNavigation(new NavigationData() { FragmentName = FragmentNamesConstant.FrgGPay, BundleForNavigation = ss, IsActivity = false });
            }
            catch (Exception e) { }
        }


        #region Overrides

        public override void OnCreate(Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Runs on the UI thread, so the UI callback DrawBarcode posts on success runs only after
        /// this method returns; by then timer and timerState exist and its timer?.Start and
        /// timerState?.Start take effect.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            IsStopped = false;

            lock (_scrollLockObject)
                pathForClock = seconds;
            DrawBarcode();

            // Cleared on each start so a fragment that comes back can navigate to confirmation
            // again.
            IsConfirmationInProcc = false;

            SetPinNavigation();

            timer = new System.Timers.Timer();
            // A tick comes every second, so the 300 ticks of one code last five minutes.
            timer.Interval = 1000;
            timer.Elapsed += OnTimedEvent;
            // The countdown starts before the first code arrives; DrawBarcode's success calls
            // Start again, which does nothing further on a running timer.
            timer.Start();

            _countSeconds = seconds;

            // Created but not started: DrawBarcode starts it once a transaction id exists, so
            // polling never runs before a code is issued.
            timerState = new System.Timers.Timer();
            timerState.Interval = 1000;
            timerState.Elapsed += OnTimedEventForState;
        }

        public override void OnResume()
        {
            base.OnResume();

            // An ACTION_OPEN_SHOPING launch is consumed by clearing the action, so a later resume
            // does not see it again. Any other non-empty action sends the user to the main
            // fragment after 700 ms.
            if (ProgramMainActivity.ACTION_OPEN_SHOPING.Equals(ProgramMainActivity.Instance.Intent.Action))
            {
                ProgramMainActivity.Instance.Intent.SetAction("");
            }
            else
            {
                if (!String.IsNullOrEmpty(ProgramMainActivity.Instance.Intent.Action))
                {
                    new Handler().PostDelayed(() =>
                    {
                        ProgramMainActivity.Instance?.ChangeFragment(FragmentNamesConstant.FrgMain.Value);
                    }, 700);
                }
            }

            try
            {
                // A minimum time and distance of 0 asks for every update. If the provider is empty
                // or the call throws, the exception ends OnResume and the geolocation stays empty.
                _locationManager?.RequestLocationUpdates(_locationProvider, 0, 0, this);
            }
            catch (Exception e)
            {
                return;
            }
        }

        public override void OnPause()
        {
            base.OnPause();
            try
            {
                // Pairs with the request in OnResume, so location updates stop while the screen is
                // paused.
                _locationManager.RemoveUpdates(this);
            }
            catch (Exception e) //ignored
            {
                return;
            }
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }

        /// <summary>
        /// Disposes both timers and sets them to null, so later timer?.Start calls from pending
        /// callbacks do nothing. It then cancels the live code unless polling has already moved to
        /// confirmation.
        /// </summary>
        public override void OnStop()
        {
            base.OnStop();
            IsStopped = true;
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


        private void ApplyFonts(View view)
        {
            TextView a = view?.FindViewById<TextView>(Resource.Id.fragmentTop);
            TextView b = view?.FindViewById<TextView>(Resource.Id.yourTicket);
            FontSetter.Apply(a, FontFamily.ArialAMUBold);
            FontSetter.Apply(b, FontFamily.ArialAMUBold);
        }

        /// <summary>
        /// Inflates the screen, wires the buttons and card carousel, and resets state for a new
        /// code. If setup throws, it tears down like OnStop and switches to the main fragment.
        /// GetCardInfo, LoadColor and the analytics call run in both cases.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.s_FragmentGenerateBarPay, container, false);
            ProgramMainActivity.ClearStack();

            ProgramMainActivity.FragmentLoaded = FragmentNamesConstant.FrgGPay;

            try
            {
                // The Secure window flag keeps the window out of screenshots and non-secure
                // displays, which covers the QR code.
                Activity.Window.AddFlags(WindowManagerFlags.Secure);
                NfcManager = (NfcManager)ProgramMainActivity.Instance.GetSystemService(Context.NfcService);

                ApplyFonts(view);


                ProgramMainActivity.Instance.IsMenuBackChanged = true;

                view.FindViewById<ImageButton>(Resource.Id.allPageBack).Click += delegate { ProgramMainActivity.Instance.OnBackPressed(); };

                view.FindViewById<ImageButton>(Resource.Id.btn_qr).Click += delegate
                {
                    ProgramMainActivity.BackStep = FragmentNamesConstant.FrgMain.Value;
                    ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgScanQR.Value);
                };

                view.FindViewById<ImageButton>(Resource.Id.btn_ocr).Click += delegate
                {
                    ProgramMainActivity.BackStep = FragmentNamesConstant.FrgMain.Value;
                    ProgramMainActivity.Instance.ShowLoading();
                    ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMerchants.Value);
                };


                var recyclerView = view.FindViewById<RecyclerView>(Resource.Id.lstPayOptionType);
                lstCards = view.FindViewById<RecyclerView>(Resource.Id.lstPayOptionType);

                // Builds the carousel from the combined card list. Picking a card stores its
                // index, gives the countdown a full life and draws a new code for it. After a 500
                // ms delay, once lstCards has a measured height, it installs
                // CenterZoomLayoutManager and scrolls to the default card.
                SourceEvent1 += (List<CardModel> c) =>
                {
                    if (Activity == null)
                        return;
                    

                    cardAdapter = new S_SchedulerPaymentSource(lstCards, Activity, c);
                    lstCards.SetAdapter(cardAdapter);
                    cardAdapter.CardSelected += delegate (CardModel s)
                    {
                        // The index is into c; CheckState later uses it to index
                        // cardAdapter.Items.
                        int ind = c.IndexOf(s);
                        selectedItemId = ind;
                        // Resetting the count gives the new code a full 300 ticks while the timer
                        // keeps running.
                        _countSeconds = seconds;
                        Activity.RunOnUiThread(() =>
                        {
                            imageBarcode.SetImageBitmap(null);
                            DrawBarcode();
                        });
                    };

                    LinearSnapHelper helper = new LinearSnapHelper();
                    helper.AttachToRecyclerView(recyclerView);
                    Task.Run(async () =>
                    {
                        await Task.Delay(500);
                        Activity?.RunOnUiThread(() =>
                        {
                            var layoutManager = new CenterZoomLayoutManager(lstCards.Context, LinearLayoutManager.Horizontal, false, lstCards.Height);
                            layoutManager.RecyclerView = lstCards;
                            lstCards.SetLayoutManager(layoutManager);
                            // With no default card, IndexOf gives -1 and selectedItemId keeps its
                            // current value, which starts at 0.
                            var defaultCard = c.SingleOrDefault(w => w.IsDefault);
                            int selectedPosition = c.IndexOf(defaultCard);
                            if (selectedPosition >= 0)
                                selectedItemId = selectedPosition;
                            lstCards.ScrollToPosition(selectedPosition);
                            lstCards.SmoothScrollBy(1, 0);

                        });
                    });
                };
                progress_backfon = view.FindViewById<RelativeLayout>(Resource.Id.progress_backfon);
                // Kept hidden until DrawBarcode shows it while a code is being fetched.
                progress_backfon.Visibility = ViewStates.Invisible;

                lock (_scrollLockObject)
                    pathForClock = seconds;

                IsGoToConfirm = false;

                countdown = view.FindViewById<ProgressBar>(Resource.Id.pbStatus);
                // The bar starts full and each tick lowers it by _countSeconds / seconds.
                countdown.Progress = 100;
                imageBarcode = view.FindViewById<ImageView>(Resource.Id.imageBarcode);
                imageNFC = view.FindViewById<ImageView>(Resource.Id.imageNfc);


                try
                {
                    // Location is optional; without a provider, codes are requested with an empty
                    // geolocation.
                    InitializeLocationManager();
                }
                catch (Exception e) { }//ignored

                // Empty ids make CancelQrBefore return at once until a code has been issued.
                ClientHashForReq = "";
                CurrentTransId = "";
            }
            catch (Exception e)
            {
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
                catch (Exception a) { }

                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value);
            }

            // Runs after the failure path as well, so the card list is still fetched.
            GetCardInfo(view);

            LoadColor(view);
            GoogleAnalytics.Current.Tracker.SendView(this.GetType().Name);
            return view;
        }

        #endregion

        #region Location

        /// <summary>
        /// Picks the provider for location updates. It first looks among enabled providers matching
        /// coarse accuracy with high power and takes GetBestProvider for those criteria. If none
        /// match, it takes the first enabled fine-accuracy provider, and otherwise leaves the
        /// provider as an empty string.
        /// </summary>
        public void InitializeLocationManager()
        {
            _locationManager = Activity.GetSystemService(Context.LocationService) as LocationManager;
            if (_locationManager == null)
            {
                return;
            }
            Criteria criteriaForLocationService = new Criteria
            {
                Accuracy = Accuracy.Coarse,
                PowerRequirement = Power.High
            };
            IList<string> acceptableLocationProviders = _locationManager.GetProviders(criteriaForLocationService, true);

            if (acceptableLocationProviders.Any())
            {
                _locationProvider = _locationManager.GetBestProvider(criteriaForLocationService, true);
            }
            else
            {
                criteriaForLocationService = new Criteria { Accuracy = Accuracy.Fine };
                acceptableLocationProviders = _locationManager.GetProviders(criteriaForLocationService, true);
                if (acceptableLocationProviders.Any())
                {
                    _locationProvider = acceptableLocationProviders.First();
                }
                else
                {
                    _locationProvider = string.Empty;
                }
            }
        }

        private Location _currentLocation;
        private LocationManager _locationManager;

        private string _locationProvider;
        /// <summary>
        /// Latitude and longitude as six-decimal strings; both stay null until the first fix, which
        /// makes the geolocation empty.
        /// </summary>
        private string txtLat;
        private string txtLog;

        #endregion

        #region Timmer

        /// <summary>
        /// Runs on a thread-pool thread, so every view change is posted with RunOnUiThread.
        /// Progress is the remaining share of seconds as a percentage, truncated: 150 of 300 gives
        /// 50, and 299 gives 99.67, stored as 99.
        /// </summary>
        private void OnTimedEvent(Object sender, ElapsedEventArgs e)
        {
            _countSeconds--;

            lock (_scrollLockObject)
                pathForClock--;

            Activity.RunOnUiThread(() =>
            {
                // The cast to double matters: in integer arithmetic 150 / 300 is 0 and the bar
                // would drop to empty on the first tick.
                countdown.Progress = (int)((double)_countSeconds / seconds * 100);

            });

            if (_countSeconds == 0)
            {
                // Stopping keeps the count from going below zero while the new code is fetched;
                // DrawBarcode's success or UnSuccessQR starts it again.
                timer.Stop();
                lock (_scrollLockObject)
                    pathForClock = seconds;
                _countSeconds = seconds;

                Activity.RunOnUiThread(() =>
                {
                    imageBarcode.SetImageBitmap(null);
                    DrawBarcode();
                });
            }
            // A null default adapter means the device has no NFC, and the icon is left as it is.
            // Otherwise the icon follows whether NFC is switched on.
            if (NfcManager.DefaultAdapter != null)
            {
                if (NfcManager.DefaultAdapter.IsEnabled)
                {
                    if (imageNFC.Visibility != ViewStates.Visible)
                    {
                        Activity.RunOnUiThread(() => { imageNFC.Visibility = ViewStates.Visible; });
                    }
                }
                else
                {
                    if (imageNFC.Visibility == ViewStates.Visible)
                    {
                        Activity.RunOnUiThread(() => { imageNFC.Visibility = ViewStates.Gone; });
                    }
                }
            }
        }

        #endregion

        #region End

        /// <summary>
        /// Stops the poller before polling, so no second request starts while one is in flight; the
        /// response handlers restart it.
        /// </summary>
        private void OnTimedEventForState(Object sender, ElapsedEventArgs e)
        {
            timerState.Stop();
            CheckState();
        }

        /// <summary>
        /// Sends the current hash and transaction id from a worker thread. A result without an
        /// error raises ChackStateEvent on the UI thread; an error result or an exception raises
        /// UnChackStateEvent, which resumes polling.
        /// </summary>
        public void CheckState()
        {
            Task.Run(async () =>
            {
                try
                {
                    await UserSettings.RefreshAuthenticationToken(autWrapper, Activity);
                    string authToken = UserSettings.GetAuthenticationToken(Activity);

                    CheckStateRequest request = new CheckStateRequest
                    {
                        AuthenticationToken = authToken,
                        Hash = ClientHashForReq,
                        TrxnAuthID = CurrentTransId
                    };

                    var res = await serviceWrapper.GetAuthStatusRequest(request, new Xamarin.Android.Net.AndroidClientHandler());

                    if (!res.HasError)
                    {
                        Activity?.RunOnUiThread(() => ChackStateEvent.Invoke(res));
                    }
                    else
                    {
                        Activity?.RunOnUiThread(() => UnChackStateEvent.Invoke(res.Message));
                    }
                }
                catch (Exception e){
                    // A failed request resumes polling like a failed status check.
                    Activity?.RunOnUiThread(() => UnChackStateEvent.Invoke(e.Message));
                }
            });
            // The handlers are added on the first poll only, so each response reaches one handler.
            // IsConfirmationInProcc lets only the first claimed state act.
            if (IsStateHandlersAdded)
            {
                return;
            }
            IsStateHandlersAdded = true;
            ChackStateEvent += (response) =>
            {
                if (IsConfirmationInProcc)
                {
                    return;
                }
                // State 2 or 3 sends the user to the confirmation screen with the transaction,
                // amount, merchant and selected card. State 3 adds reversal data. Any other state
                // restarts the poller, so polling repeats about once a second until then.
                if (response.State == 2 || response.State == 3)
                {
                    IsConfirmationInProcc = true;
                    try
                    {
                        // Both timers stop so the code is neither renewed nor polled during the
                        // hand-over; IsGoToConfirm then keeps OnStop from cancelling it.
                        timer.Stop();
                        timerState.Stop();

                        IsGoToConfirm = true;

                        var card = cardAdapter.Items[selectedItemId];
                        var bundle = new Bundle();
                        bundle.PutString("TransId", CurrentTransId);
                        bundle.PutString("ClientHash", ClientHashForReq);
                        bundle.PutString("Amount", response.Amount);
                        bundle.PutString("CardId", card.Id);
                        bundle.PutInt("SourceType", card.SourceType);
                        bundle.PutString("MerchantName", response.MerchantDisplayName);
                        if (response.State == 3)
                        {
                            bundle.PutBoolean("isReversal", true);
                            bundle.PutString("RevTrnxId", response.RevTrnxId);
                            bundle.PutString("ClientId", response.ClientId);
                        }
                        ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgCmfrTrn.Value, bundle, true);
                    }
                    catch (Exception e)
                    {
                        //ignored
                    }
                }
                else
                {
                    // Null-conditional because OnStop may have disposed the poller and set it to
                    // null.
                    timerState?.Start();
                }
            };
            UnChackStateEvent += (string s) =>
            {
                timerState?.Start();
            };
        }

        #endregion

        #region QR

        /// <summary>
        /// Asks the server to cancel the current code, if one has been issued. The ids are copied
        /// first, so the request targets the code that was current at call time even if DrawBarcode
        /// replaces it meanwhile. A result without an error but not done raises UnSuccessQREvent
        /// with the server message; an error result raises it with the timeout text, and exceptions
        /// are ignored.
        /// </summary>
        public void CancelQrBefore()
        {
            if (string.IsNullOrEmpty(CurrentTransId))
            {
                return;
            }
            string tmpCurrentTransId = CurrentTransId;
            string tmpClientHashForReq = ClientHashForReq;
            Task.Run(async () =>
            {
                try
                {
                    await UserSettings.RefreshAuthenticationToken(autWrapper, Activity);
                    string authToken = UserSettings.GetAuthenticationToken(Activity);

                    var cancelAuthReq = new CancelAuthRequest
                    {
                        AuthenticationToken = authToken,
                        TrxnAuthID = tmpCurrentTransId,
                        ClientHash = tmpClientHashForReq
                    };

                    var response = await serviceWrapper.CancelQrTimout(cancelAuthReq, new Xamarin.Android.Net.AndroidClientHandler());

                    if (!response.HasError)
                    {
                        if (response.IsDone)
                        {
                            // Clears the stored NFC payload so the cancelled code is no longer
                            // offered over NFC, unless a newer code has replaced it meanwhile.
                            if (CurrentTransId == tmpCurrentTransId)
                                UserSettings.WriteClientData(UserSettingsMapping.QrForNfc, "", Activity);
                        }
                        else
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                UnSuccessQREvent.Invoke(response.Message);
                            });
                        }
                    }
                    else
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            UnSuccessQREvent.Invoke(Activity.GetString(Resource.String.Shopping_QRTimeout));
                        });
                    }
                }
                catch (Exception e)
                {
                    //ignored
                }
            });
        }

        /// <summary>
        /// Shows the loading overlay, cancels the previous code and requests a new one on a worker
        /// thread, doing nothing when there is no current user. On success it stores the ids, then
        /// on the UI thread saves the payload for NFC, draws it as a 300 by 300 QR code, hides the
        /// overlay and starts both timers. Any failure shows the generic error through UnSuccessQR.
        /// </summary>
        public void DrawBarcode()
        {
            progress_backfon.Visibility = ViewStates.Visible;
            var writer = new BarcodeWriter();
            writer.Format = ZXing.BarcodeFormat.QR_CODE;
            writer.Options = new EncodingOptions { Width = 300, Height = 300 };

            CancelQrBefore();
            Task.Run(async () =>
            {
                try
                {
                    if (CurrentUser.User == null)
                    {
                        return;
                    }
                    // A fresh GUID for each code gives each request its own client hash, which is
                    // paired with the returned TrxnAuthID in later status and cancel calls.
                    Guid theGuidOnTheClient = Guid.NewGuid();
                    var clHash = theGuidOnTheClient.ToString();
                    await UserSettings.RefreshAuthenticationToken(autWrapper, Activity);
                    string authToken = UserSettings.GetAuthenticationToken(Activity);

                    GenerateQrRequest request = new GenerateQrRequest
                    {
                        AuthenticationToken = authToken,
                        ClientAccountNumber = CurrentUser.BalanceInfo[0].AccountNumber,
                        ClientDeviceID = CurrentUser.User.ServerDeviceId,
                        ClientGeoLocation = txtLat != null && txtLog != null ? string.Format("{0},{1}", txtLat, txtLog) : "",
                        ClientHash = clHash,
                        ClientID = CurrentUser.User.ClientId
                    };

                    var response = await serviceWrapper.RequestQrForPay(request, new Xamarin.Android.Net.AndroidClientHandler());

                    if (!response.HasError)
                    {
                        // Set on the worker thread before the UI callback, so the cancel in the
                        // IsStopped branch targets this new code.
                        CurrentTransId = response.TrxnAuthID;
                        ClientHashForReq = clHash;
                        Activity.RunOnUiThread(() =>
                        {
                            // If the fragment stopped while the request was pending, the new code
                            // is cancelled at once and never drawn.
                            if (IsStopped)
                            {
                                CancelQrBefore();
                                return;
                            }
                            UserSettings.WriteClientData(UserSettingsMapping.QrForNfc, response.ClientQRHash, Activity);
                            var imageBitmap = writer.Write(response.ClientQRHash);
                            imageBarcode.SetImageBitmap(imageBitmap);
                            progress_backfon.Visibility = ViewStates.Invisible;
                            // Restarts a countdown that stopped at zero and begins polling for
                            // this code.
                            timer?.Start();
                            timerState?.Start();
                        });
                    }
                    else
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            UnSuccessQR(Activity.GetString(Resource.String.ErrorResponseText));
                        });
                    }
                }
                catch (Exception e)
                {
                    Activity.RunOnUiThread(() =>
                    {
                        UnSuccessQR(Activity.GetString(Resource.String.ErrorResponseText));
                    });
                }
            });
        }

        #endregion

        #region Unsuccess

        #region QrBar

        /// <summary>
        /// Restarting the countdown means a failed generation is retried only after the next full
        /// countdown: the counters were reset to 300 at expiry, so the next DrawBarcode comes 300
        /// ticks later.
        /// </summary>
        public void UnSuccessQR(string s)
        {
            timer?.Start();
            alerter.ShowAlert(new ShowAlertModel { Activity = Activity, Message = s, IsShowOk = true }, true);
        }
        #endregion

        #endregion

        #region Current_LocationMethods

        public void OnLocationChanged(Location location)
        {
            _currentLocation = location;

            if (_currentLocation != null)
            {
                // Six decimals round, so a latitude of 12.3456789 is stored as "12.345679".
                txtLat = string.Format("{0:f6}", _currentLocation.Latitude);
                txtLog = string.Format("{0:f6}", _currentLocation.Longitude);
            }
        }

        /// <summary>
        /// Provider changes need no handling; the provider chosen in InitializeLocationManager
        /// stays in use.
        /// </summary>
        public void OnProviderDisabled(string provider)
        {

        }

        public void OnProviderEnabled(string provider)
        {

        }

        public void OnStatusChanged(string provider, [GeneratedEnum] Availability status, Bundle extras)
        {

        }

        #endregion

        /// <summary>
        /// Applies the current AppColorMode colors to the background, back arrow, title, the two
        /// action buttons and the ticket label. Any failure is ignored, leaving the layout's own
        /// look.
        /// </summary>
        private void LoadColor(View view)
        {
            try
            {
                RelativeLayout mainView = view.FindViewById<RelativeLayout>(Resource.Id.bg);
                if (mainView != null)
                {
                    mainView.Background = ContextCompat.GetDrawable(ProgramMainActivity.Instance, AppColorMode.background_drawable);
                }
                ImageButton btnBack = view.FindViewById<ImageButton>(Resource.Id.allPageBack);
                if (btnBack != null)
                {
                    btnBack.SetColorFilter(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.back_arrow_color)));
                }

                view.FindViewById<TextView>(Resource.Id.fragmentTop)?.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));

                view.FindViewById<ImageButton>(Resource.Id.btn_qr)?.SetColorFilter(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.back_arrow_color)));
                view.FindViewById<ImageButton>(Resource.Id.btn_ocr)?.SetColorFilter(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.back_arrow_color)));

                view.FindViewById<TextView>(Resource.Id.yourTicket)?.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.list_item_text_color_light)));
            }
            catch
            {
                //ignored
            }
        }

        /// <summary>
        /// Scales by the screen density and rounds: 16 dp at density 2.0 gives 32 px, and 10.5 dp
        /// at 1.5 gives 15.75, rounded to 16.
        /// </summary>
        private int ConvertDpToPixels(double dpValue)
        {
            var pixels = (int)Math.Round(dpValue * Resources.DisplayMetrics.Density);

            return pixels;
        }

        /// <summary>
        /// A linear layout manager that shrinks children by their distance from the middle of the
        /// list's height, in vertical orientation only. The height comes from the constructor, and
        /// the no-height constructor leaves it at 0.
        /// </summary>
        public class CenterZoomLayoutManager : LinearLayoutManager
        {
            public RecyclerView RecyclerView;

            float height;
            float width;
            public CenterZoomLayoutManager(Context context) : base(context)
            {
            }
            public CenterZoomLayoutManager(Context context, int orientation, bool reverseLayout, float Height) : base(context, orientation, reverseLayout)
            {
                height = Height;
            }

            private float mShrinkAmount = 0.12f;
            private float mShrinkDistance = 0.9f;

            public override int ScrollVerticallyBy(int dy, RecyclerView.Recycler recycler,
                RecyclerView.State state)
            {
                if (Orientation == Vertical)
                {
                    var @as = base.ScrollVerticallyBy(dy, recycler, state);
                    float mid = height / 2.0f;
                    float d0 = 0.0f;
                    float d1 = mShrinkDistance * mid;
                    float s0 = 1.0f;
                    float s1 = 1.0f - mShrinkAmount;
                    for (int i = 0; i < this.ChildCount; i++)
                    {
                        View child = this.GetChildAt(i);
                        if (child != null)
                        {
                            float childMid = (this.GetDecoratedBottom(child) + this.GetDecoratedTop(child)) / 2.0f;
                            float dd = Math.Min(d1, Math.Abs(mid - childMid));

                            // Linear from scale 1.0 at the middle down to 0.88 at 0.9 of half the
                            // height or beyond. With height 1000, mid is 500 and d1 is 450; a
                            // child centred at 275 gives dd = 225 and scale = 1 - 0.12 * 225 / 450
                            // = 0.94.
                            float scale = s0 + (s1 - s0) * (dd - d0) / (d1 - d0);

                            child.ScaleX = scale;
                            child.ScaleY = scale;
                        }
                    }
                    return @as;
                }
                else
                {
                    // In horizontal orientation, the one used here, it consumes no vertical scroll
                    // and scales nothing.
                    return 0;
                }
            }
        }


        #region AdapterForRecyclerView



        S_SchedulerPaymentSource cardAdapter;
        RecyclerView lstCards;
        /// <summary>
        /// Index of the selected card in the list built by GetCardInfo; it starts at 0.
        /// </summary>
        public int selectedItemId;

        #endregion

        /// <summary>
        /// Clears the shown code and draws a new one, the same steps the card-selection handler
        /// takes.
        /// </summary>
        void RedrawBarcode()
        {
            imageBarcode.SetImageBitmap(null);
            DrawBarcode();
        }

        /// <summary>
        /// Builds the card list on a worker thread. It first adds the balance accounts, storing
        /// them in CurrentUser.BalanceInfo for DrawBarcode, then any cards from GetCards. The
        /// combined list is raised through SourceEvent1 on the UI thread, so accounts come before
        /// cards in the carousel. A balance error shows an alert, but the card request still runs.
        /// </summary>
        private void GetCardInfo(View view)
        {
            List<CardModel> ItemList = new List<CardModel>();
            Task.Run(async () =>
            {
                await UserSettings.RefreshAuthenticationToken(autWrapper, Activity);
                string authToken = UserSettings.GetAuthenticationToken(Activity);

                CheckBalanceRequest checkBalanceReq = new CheckBalanceRequest
                {
                    AuthenticationToken = authToken,
                    ClientId = CurrentUser.User.ClientId,
                    DeviceId = CurrentUser.User.ServerDeviceId,
                    IsClient = true
                };

                var response1 = await serviceWrapper.CheckBalance(checkBalanceReq, new Xamarin.Android.Net.AndroidClientHandler());

                if (!response1.HasError)
                {
                    ItemList.AddRange(response1.Select(s => new CardModel
                    {
                        AccountNumber = s.AccountNumber,
                        SourceType = s.SourceType,
                        Id = s.CardId,
                        IsDefault = s.IsDefault
                    }));
                    CurrentUser.BalanceInfo = response1;
                }
                else
                {
                    Activity.RunOnUiThread(() =>
                    {
                        alerter.ShowAlert(new ShowAlertModel { Activity = Activity, Message = Activity.GetString(Resource.String.ErrorResponseText), IsShowOk = true }, true);
                    });
                }

                await UserSettings.RefreshAuthenticationToken(autWrapper, Activity);
                authToken = UserSettings.GetAuthenticationToken(Activity);

                // Returning here raises no SourceEvent1, so the carousel stays empty when there is
                // no user, client id or token.
                if (CurrentUser.User == null || string.IsNullOrEmpty(CurrentUser.User.ClientId) || string.IsNullOrEmpty(authToken))
                    return;

                GetCardsRequest getClientsReq = new GetCardsRequest
                {
                    Id = CurrentUser.User.ClientId,
                    AuthenticationToken = authToken
                };

                var response = await serviceWrapper.GetCards(getClientsReq, new Xamarin.Android.Net.AndroidClientHandler());
                // Cards are added only when the call succeeds and returns at least one.
                if (!response.HasError && response.Count > 0)
                {
                    ItemList.AddRange(response.Select(s => new CardModel
                    {
                        AccountNumber = s.Pan,
                        SourceType = s.Type,
                        Id = s.Id,
                        IsDefault = s.IsDefault,
                        BankName = s.BankName,
                        ExpireDate = s.ExpireDate
                    })
                   );
                }
                Activity.RunOnUiThread(() =>
                {
                    SourceEvent1.Invoke(ItemList);
                });
            });
        }

    }
}
