/*
 * Shows a card or Skrill payment page in a WebView, then completes the refill or reports why it
 * failed. OnCreateView reads the Skrill flag, currency and amount from Arguments. A background
 * task refreshes the token and asks the server for a payment page URL, which is loaded on the UI
 * thread; a server error instead raises OnLoadingFinishedEvent, whose handler turns the status
 * into an alert and returns to the main screen. When the WebView client reports a navigation, the
 * Skrill path shows a canceled-or-processed alert, while the card path calls BindCard once to send
 * WalletRefill with the order id from the binding response. OnResume and SetPinNavigation store
 * bundles so the main activity can rebuild this screen after the PIN step.
 */
using System;
using System.Threading.Tasks;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using MibeNix.Wrappers;
using Plugin.GoogleAnalytics;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments
{
    public class FragmentRefillFromCard : Fragment
    {
        /// <summary>
        /// Takes no arguments, so handlers read the failure status from _response or
        /// _skrillResponse, which the request tasks set before raising the event.
        /// </summary>
        public delegate void OnLoadingFinished();

        /// <summary>
        /// Shows the failure alert from the OnLoadingFinishedEvent handler; the Skrill navigation
        /// alert uses its own new S_AlertManager.
        /// </summary>
        private S_AlertManager alerter = new S_AlertManager();
        /// <summary>
        /// Passed to every RefreshAuthenticationToken call, which runs before each server request
        /// in this class.
        /// </summary>
        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        /// <summary>
        /// Set by the card binding task. The failure handler later reads its Status, and BindCard
        /// reads its OrderId, so BindCard relies on this response having been stored first.
        /// </summary>
        private CreateBindingResponse _response;
        /// <summary>
        /// Set by the Skrill payment task and read only by the failure handler's Skrill branch.
        /// </summary>
        private SkrillPaymentResponse _skrillResponse;
        public string Url { get; set; }
        public string OrderId { get; set; }
        public string CardId { get; set; }
        public string Status { get; set; }
        private ServiceWrapper serviceWrapper = new ServiceWrapper();
        /// <summary>
        /// Starts with an empty handler, so invoking the event is never a null call even before
        /// OnCreateView adds the alert handler.
        /// </summary>
        public event OnLoadingFinished OnLoadingFinishedEvent = () => { };
        private int refillAmnt { get; set; }
        /// <summary>
        /// Set from Arguments in OnCreateView. It picks the request to send, the status table used
        /// on failure and the reaction to WebView navigation.
        /// </summary>
        bool skrill;
        string currency;

        /// <summary>
        /// Runs after OnCreateView whenever the fragment resumes, so this bundle replaces the one
        /// SetPinNavigation stored. It keeps the values OnCreateView needs to send the same payment
        /// request again.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            // Stays true until the OnBackPushEvent handler added in OnCreateView sets it back to
            // false.
            ProgramMainActivity.BackWithoutPin = true;

            try
            {
                Bundle bundle = new Bundle();

                // With no Arguments, an empty bundle is still stored and registered below.
                if (Arguments != null)
                {
                    bundle.PutBoolean("Skrill", Arguments.GetBoolean("Skrill"));
                    bundle.PutString("Currency", Arguments.GetString("Currency"));
                    // The amount is always stored as a double. If the caller put an int of 5000,
                    // GetDouble finds no double, returns its default GetInt("Amount") = 5000, and
                    // 5000.0 is stored.
                    bundle.PutDouble("Amount", Arguments.GetDouble("Amount", Arguments.GetInt("Amount")));
                    bundle.PutBoolean("IsRefill", Arguments?.GetBoolean("IsRefill") ?? false);
                }

                ProgramMainActivity.BackStepBundle = bundle;

                // Registers this fragment by name with the copied bundle so the PIN flow can
                // reopen it with the same arguments.
                PinNavigationManager.Instance.SetNavigation(new NavigationData()
                {
                    BundleForNavigation = bundle,
                    FragmentName = FragmentNamesConstant.FrgRefillFrCard,
                    IsActivity = false
                });
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Stores the IsAdd, isFromList and IsRefill flags, each false when absent. If Arguments is
        /// null the exception is swallowed and nothing is stored.
        /// </summary>
        private void SetPinNavigation()
        {
            try
            {
                Bundle bundle = new Bundle();
                bundle.PutBoolean("IsAdd", Arguments.GetBoolean("IsAdd", false));
                bundle.PutBoolean("isFromList", Arguments.GetBoolean("isFromList", false));
                bundle.PutBoolean("IsRefill", Arguments?.GetBoolean("IsRefill") ?? false);
                ProgramMainActivity.BackStepBundle = bundle;
            }
            catch (Exception ex)
            {

            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Inflated outside the try block, so the view is still returned when later setup
            // throws.
            View Mview = inflater.Inflate(Resource.Layout.WebViewLayout, container, false);

            try
            {
                SetPinNavigation();
                // Runs before any GetString call here, so messages come from the language saved in
                // client data.
                SetLocale();
                skrill = Arguments.GetBoolean("Skrill");
                currency = Arguments.GetString("Currency");
                // The custom client is attached before any URL is loaded, so its IsNavigated event
                // covers the payment page's own navigations.
                WebView webview = Mview?.FindViewById<WebView>(Resource.Id.WebView);
                CustomWebViewClient wvc = new CustomWebViewClient();
                webview?.SetWebViewClient(wvc);

                // The payment page loaded below runs in this WebView with JavaScript turned on.
                if (webview != null)
                    webview.Settings.JavaScriptEnabled = true;

                try
                {
                    ProgramMainActivity.Instance.IsMenuBackChanged = true;
                }
                catch (Exception ex)
                {

                }

                // Adds a handler to the activity's back event that clears BackWithoutPin when back
                // is pushed.
                ProgramMainActivity.Instance.OnBackPushEvent += () =>
                {
                    ProgramMainActivity.BackWithoutPin = false;
                };

                // Sets the main screen as the back target while this page is shown.
                ProgramMainActivity.BackStep = FragmentNamesConstant.FrgMain.Value;
                if (skrill)
                {
                    // The network calls run off the UI thread. Exceptions thrown inside this task
                    // are not caught by the surrounding try block.
                    _ = Task.Run(async () =>
                    {
                        // With no current user, the task ends without a request, a page load or
                        // the failure event.
                        if (CurrentUser.User != null)
                        {
                            // The token is refreshed and then read, so the request carries the
                            // current token.
                            await UserSettings.RefreshAuthenticationToken(autWrapper, Activity);
                            var auth = UserSettings.GetAuthenticationToken(Activity);
                            var reqObj = new SkrillPaymentRequest()
                            {
                                ClientId = CurrentUser.User.ClientId,
                                AuthenticationToken = auth,
                                DeviceId = CurrentUser.User.ServerDeviceId,
                                Language = CurrentUser.User.Lang ?? "eng",
                                Amount = (decimal)this.Arguments.GetDouble("Amount"),
                                Currency = currency,
                            };

                            var response = await serviceWrapper.CreateSkrillPayment(reqObj, new AndroidClientHandler());
                            _skrillResponse = response;

                            if (!_skrillResponse.HasError)
                            {
                                // WebView calls must run on the UI thread, so the page load and
                                // hiding the loader are posted there.
                                Activity.RunOnUiThread(() =>
                                {
                                    string url = _skrillResponse.posterUrl;

                                    webview.LoadUrl(url);
                                    ProgramMainActivity.Instance.HideLoading();
                                });
                            }
                            else
                            {
                                // Raised from the background thread; the handler below moves its
                                // work onto the UI thread.
                                OnLoadingFinishedEvent();
                            }
                        }
                    });
                }
                else
                {
                    _ = Task.Run(async () =>
                    {
                        if (CurrentUser.User != null)
                        {
                            // Stored in the field so that BindCard sends the same amount as this
                            // binding request. The bank list passes an int; the bundle that
                            // rebuilds this screen after the PIN holds a double.
                            this.refillAmnt = Arguments.GetInt("Amount", (int)Arguments.GetDouble("Amount"));

                            await UserSettings.RefreshAuthenticationToken(autWrapper, Activity);
                            var auth = UserSettings.GetAuthenticationToken(Activity);
                            // BankId comes from Arguments and is 0 when absent, because GetInt
                            // returns 0 by default.
                            var reqObj = new CreateBindingForRefillRequest()
                            {
                                ClientId = CurrentUser.User.ClientId,
                                AuthenticationToken = auth,
                                DeviceId = CurrentUser.User.ServerDeviceId,
                                Language = CurrentUser.User.Lang ?? "en",
                                Amount = this.refillAmnt,
                                BankId = Arguments.GetInt("BankId")
                            };

                            var response = await serviceWrapper.CreateBindingForRefill(reqObj, new AndroidClientHandler());
                            // Kept in the field so BindCard can later send this response's OrderId
                            // as the order number.
                            _response = response;

                            if (!_response.HasError)
                            {
                                Activity.RunOnUiThread(() =>
                                {
                                    string url = _response.PosterUrl;

                                    webview.LoadUrl(url);
                                    ProgramMainActivity.Instance.HideLoading();
                                });
                            }
                            else
                            {
                                // Raised from the background thread when the binding request
                                // reports an error.
                                OnLoadingFinishedEvent();
                            }
                        }
                    });
                }

                // Added right after the request task starts and handles failures on both paths,
                // choosing the status table by the skrill flag.
                OnLoadingFinishedEvent += () =>
                {
                    Activity.RunOnUiThread(() =>
                    {
                        string Msg = "";
                        // Skrill statuses "2", "3" and "4" share the card error texts, and "-1"
                        // has its own literal text. Any other status gets the generic error.
                        if (skrill)
                        {
                            if (_skrillResponse.status == "2")
                            {
                                // The outer lambda already runs on the UI thread, where Android
                                // runs this action at once, so Msg is set before ShowAlert reads
                                // it.
                                Activity.RunOnUiThread(() =>
                                {
                                    Msg = GetString(Resource.String.txt_card_refill_visa_err_02);
                                });
                            }
                            else if (_skrillResponse.status == "3")
                            {
                                Activity.RunOnUiThread(() =>
                                {
                                    Msg = GetString(Resource.String.txt_card_refill_visa_err_03);
                                });
                            }
                            else if (_skrillResponse.status == "4")
                            {
                                Activity.RunOnUiThread(() =>
                                {
                                    Msg = GetString(Resource.String.txt_card_refill_visa_err_04);
                                });
                            }
                            else if (_skrillResponse.status == "-1")
                            {
                                Activity.RunOnUiThread(() =>
                                {
                                    Msg = "Min amount violetion";
                                });
                            }
                            else
                            {
                                Activity.RunOnUiThread(() =>
                                {
                                    Msg = GetString(Resource.String.txt_card_refill_visa_err_99);
                                });
                            }
                        }
                        else
                        {
                            // The card path adds status "5", which has its own text. Any other
                            // value falls to the generic error.
                            if (_response.Status == "2")
                            {
                                Activity.RunOnUiThread(() =>
                                {
                                    Msg = GetString(Resource.String.txt_card_refill_visa_err_02);
                                });
                            }
                            else if (_response.Status == "3")
                            {
                                Activity.RunOnUiThread(() =>
                                {
                                    Msg = GetString(Resource.String.txt_card_refill_visa_err_03);
                                });
                            }
                            else if (_response.Status == "4")
                            {
                                Activity.RunOnUiThread(() =>
                                {
                                    Msg = GetString(Resource.String.txt_card_refill_visa_err_04);
                                });
                            }
                            else if (_response.Status == "5")
                            {
                                Activity.RunOnUiThread(() =>
                                {
                                    Msg = GetString(Resource.String.txt_arca_not_connected);
                                });
                            }
                            else
                            {
                                Activity.RunOnUiThread(() =>
                                {
                                    Msg = GetString(Resource.String.txt_card_refill_visa_err_99);
                                });
                            }
                        }

                        // Shows the chosen message with only an OK button.
                        alerter.ShowAlert(new ShowAlertModel
                        {
                            Activity = Activity,
                            IsShowOk = true,
                            Message = Msg,
                        }, true);
                        ProgramMainActivity.Instance.HideLoading();
                        // After 500 ms the screen switches to main, whether or not the alert has
                        // been closed.
                        new Handler().PostDelayed(() =>
                        {
                            ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value);
                        }, 500);
                    });
                };

                // For Skrill, every navigation the client reports shows a result alert; nothing
                // else is sent to the server.
                if (skrill)
                {
                    wvc.IsNavigated += ((response) =>
                    {
                        var dismiss = new DismissListener();
                        // Closing the alert and pressing OK both lead to the main screen.
                        dismiss.AfterDismiss += () =>
                        {
                            ProgramMainActivity.Instance?.ChangeFragment(FragmentNamesConstant.FrgMain.Value);
                        };

                        var alert = new S_AlertManager();
                        alert.ShowAlert(new ShowAlertModel()
                        {
                            Activity = ProgramMainActivity.Instance,
                            IsShowOk = true,
                            OkButtonText = "OK",
                            Title = "MibeNix",
                            Message = response.EndsWith("cancel") ? "Your request was canceled" : "Your request processed",
                            OkHandler = (s, e) =>
                            {
                                ProgramMainActivity.Instance?.ChangeFragment(FragmentNamesConstant.FrgMain.Value);
                            },
                            OnDismissListener = dismiss
                        }, true);
                    });
                }
                else
                {
                    // A local captured by the handler below, so each OnCreateView call starts with
                    // its own flag.
                    bool bindRequested = false;
                    wvc.IsNavigated += ((response) =>
                    {
                        // Only the first navigation the client reports calls BindCard, so one
                        // WalletRefill request is sent for the order.
                        if (bindRequested)
                            return;
                        bindRequested = true;
                        Activity.RunOnUiThread(BindCard);
                    });
                }
            }
            catch (Exception ex) { }
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return Mview;
        }

        /// <summary>
        /// Sends the WalletRefill request for the bound order on a background task. Every outcome
        /// ends in a toast or a fragment change, run on the UI thread.
        /// </summary>
        private void BindCard()
        {
            try
            {
                _ = Task.Run(async () =>
                {
                    await UserSettings.RefreshAuthenticationToken(autWrapper, Activity);
                    var token = UserSettings.GetAuthenticationToken(Activity);
                    var reqObj = new WalletRefillRequest()
                    {
                        ClientId = CurrentUser.User.ClientId,
                        AuthenticationToken = token,
                        DeviceId = CurrentUser.User.ServerDeviceId,
                        OrderNumber = _response.OrderId,
                        Language = CurrentUser.User.Lang ?? "en",
                        Amount = this.refillAmnt,
                        BankId = Arguments.GetInt("BankId")
                    };

                    var response = await serviceWrapper.WalletRefill(reqObj, new AndroidClientHandler());
                    BindResponse bindResponse = response;

                    if (!bindResponse.HasError)
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            // Refill to pending success
                            if (bindResponse.Status == "11")
                            {
                                Toast.MakeText(Context, Resource.String.txt_refill_to_pending_success, ToastLength.Long).Show();
                                ProgramMainActivity.Instance?.ChangeFragment(FragmentNamesConstant.FrgMain.Value);
                            }

                            // Refill to pending unsuccessful
                            if (bindResponse.Status == "12")
                            {
                                Toast.MakeText(Context, Resource.String.txt_refill_to_pending_failed, ToastLength.Long).Show();
                                ProgramMainActivity.Instance?.ChangeFragment(FragmentNamesConstant.FrgMain.Value);
                                return;
                            }

                            var activity = ProgramMainActivity.Instance;

                            // Only "0" counts as success. It opens the send screen with a success
                            // message and clears BackStep; every other status goes to main.
                            if (bindResponse.Status == "0")
                            {
                                Bundle bundle = new Bundle();
                                bundle.PutString("Message", GetString(Resource.String.txt_card_refill_visa_success));
                                ProgramMainActivity.BackStep = "";
                                activity?.ChangeFragment(FragmentNamesConstant.FrgSend.Value, bundle);
                            }
                            else
                            {
                                activity?.ChangeFragment(FragmentNamesConstant.FrgMain.Value);
                            }
                        });
                    }
                    else
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            // The checks run in order, so a message that contains both markers
                            // gets the declined text.
                            if (bindResponse.Message.Contains(CardTransferValidationErrorsEnum.PaymentIsDeclined))
                            {
                                Toast.MakeText(Context, Resource.String.txt_payment_is_declined, ToastLength.Long).Show();
                            }
                            else if (bindResponse.Message.Contains(CardTransferValidationErrorsEnum.ArCaNotConnected))
                            {
                                Toast.MakeText(Context, Resource.String.txt_arca_not_connected, ToastLength.Long).Show();
                            }
                            else
                            {
                                Toast.MakeText(Context, Resource.String.txt_card_refill_visa_err_99, ToastLength.Long).Show();
                            }

                            // Runs after whichever toast was shown, so every error ends on the
                            // main screen.
                            ProgramMainActivity.Instance?.ChangeFragment(FragmentNamesConstant.FrgMain.Value);
                        });
                    }
                });
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Applies the saved language to the main activity's resources. It changes nothing when no
        /// language is stored or the stored value is empty.
        /// </summary>
        private void SetLocale()
        {
            string lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, ProgramMainActivity.Instance);
            if (string.IsNullOrEmpty(lang))
            {
                return;
            }
            Java.Util.Locale myLocale = new Java.Util.Locale(lang);
            var res = ProgramMainActivity.Instance.Resources;
            var dm = res.DisplayMetrics;
            var conf = res.Configuration;
            // Changes the activity's shared configuration in place, so string lookups across that
            // activity use the new locale, not just this fragment's.
            conf.Locale = myLocale;
            res.UpdateConfiguration(conf, dm);
        }
    }
}
