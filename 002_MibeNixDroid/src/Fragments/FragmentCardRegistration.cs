/*
 * Runs the screen for registering a bank card through a web page. On view creation, a background
 * task asks the service to create a binding for the signed-in client and keeps the result in
 * _response. On success the returned page is loaded into the web view; on a service error,
 * OnLoadingFinishedEvent shows an alert chosen from the response and then returns to the main
 * screen. When the web view client first reports a navigation, BindCard sends a Bind request for
 * the order number in _response and opens the cards screen, so binding depends on the earlier
 * create step having succeeded.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using MibeNix.Wrappers;
using Plugin.GoogleAnalytics;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments
{
    public class FragmentCardRegistration : Android.Support.V4.App.Fragment
    {
        private S_AlertManager alerter = new S_AlertManager();
        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private ServiceWrapper serviceWrapper = new ServiceWrapper();
        /// <summary>
        /// Written by the background task in OnCreateView and read later by the failure handler
        /// (Status, Message) and by BindCard (OrderId); it stays null until CreateBinding returns.
        /// </summary>
        private CreateBindingResponse _response;
        /// <summary>
        /// Starts with an empty handler so invoking the event cannot hit a null delegate even
        /// before the alert handler is added below.
        /// </summary>
        public event OnLoadingFinished OnLoadingFinishedEvent = () => { };
        public string Url { get; set; }
        public string OrderId { get; set; }
        public string CardId { get; set; }
        public string Status { get; set; }
        public delegate void OnLoadingFinished();

        public override void OnResume()
        {
            base.OnResume();
            // Stays true while this screen is shown; the back-push handler attached in
            // OnCreateView sets it back to false.
            ProgramMainActivity.BackWithoutPin = true;
        }

        /// <summary>
        /// Copies the navigation flags from Arguments into BackStepBundle so the previous screen
        /// can be rebuilt with the same flags. If Arguments is null, the call on the first line
        /// throws, the catch swallows it, and BackStepBundle keeps its old value.
        /// </summary>
        private void SetPinNavigation()
        {
            try
            {
                Bundle data = new Bundle();
                data.PutBoolean("IsAdd", Arguments.GetBoolean("IsAdd", false));
                data.PutBoolean("isFromList", Arguments.GetBoolean("isFromList", false));
                data.PutBoolean("IsRefill", Arguments?.GetBoolean("IsRefill") ?? false);
                data.PutBoolean("IsAdd", Arguments?.GetBoolean("IsAdd") ?? false);
                ProgramMainActivity.BackStepBundle = data;
            }
            catch (Exception ex)
            {
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.card_registration_layout, container, false);
            try
            {
                SetPinNavigation();
                SetLocale();
                // Any null view or missing web view only skips the setup below; the request still
                // runs, and webview?.LoadUrl later does nothing.
                var webview = view?.FindViewById<WebView>(Resource.Id.webview);
                CustomWebViewClient cl = new CustomWebViewClient();
                if (webview != null)
                {
                    webview.SetWebViewClient(cl);
                    webview.Settings.JavaScriptEnabled = true;
                    webview.Settings.DomStorageEnabled = true;
                    webview.SetLayerType(LayerType.Hardware, null);
                }

                try
                {
                    ProgramMainActivity.Instance.IsMenuBackChanged = true;
                }
                catch (Exception ex)
                {
                }

                // A new handler is attached each time the view is created.
                ProgramMainActivity.Instance.OnBackPushEvent += () => { ProgramMainActivity.BackWithoutPin = false; };
                // Back goes to the cards list when opened from it, and to the main screen
                // otherwise, including when Arguments is null.
                if (Arguments?.GetBoolean("isFromList") == true)
                {
                    ProgramMainActivity.BackStep = FragmentNamesConstant.FrgCards.Value;
                }
                else
                {
                    ProgramMainActivity.BackStep = FragmentNamesConstant.FrgMain.Value;
                }

                // The token is refreshed before it is read, so the request carries a current
                // token. Language falls back to "en" when the user has none. BankId comes from
                // Arguments, with 0 if the key is absent.
                Task.Run(async () =>
                {
                    try
                    {
                        if (CurrentUser.User != null)
                        {
                            await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                            string authenticationToken = UserSettings.GetAuthenticationToken(Activity);

                            CreateBindingRequest request = new CreateBindingRequest
                            {
                                ClientId = CurrentUser.User.ClientId,
                                AuthenticationToken = authenticationToken,
                                DeviceId = CurrentUser.User.ServerDeviceId,
                                Language = CurrentUser.User.Lang ?? "en",
                                BankId = Arguments.GetInt("BankId")
                            };
                            _response = await serviceWrapper.CreateBinding(request,
                                new AndroidClientHandler());
                            // The page URL is loaded on the UI thread because WebView must be
                            // touched there. A service error goes to OnLoadingFinishedEvent, while
                            // an exception is swallowed by the bare catch and neither branch runs.
                            if (!_response.HasError)
                            {
                                Activity.RunOnUiThread(() =>
                                {
                                    string url = _response.PosterUrl;
                                    webview?.LoadUrl(url);
                                    ProgramMainActivity.Instance.HideLoading();
                                });
                            }
                            else
                            {
                                OnLoadingFinishedEvent();
                            }
                        }
                        else
                        {
                            // With no signed-in user, no request is sent and only the loading
                            // indicator is hidden.
                            Activity.RunOnUiThread(() => { ProgramMainActivity.Instance.HideLoading(); });
                        }
                    }
                    catch
                    {
                    }
                });

                // Chooses the alert text by checking in order: statuses "2" to "5", then message
                // text, then status "6", then a generic failure. For example, a status "6"
                // response whose message contains the declined marker shows the payment-declined
                // text, because the message checks come first.
                OnLoadingFinishedEvent += () =>
                {
                    Activity.RunOnUiThread(() =>
                    {
                        string Msg = "";
                        if (_response.Status == "2")
                        {
                            Activity.RunOnUiThread(() => { Msg = GetString(Resource.String.error_3ds1_n); });
                        }
                        else if (_response.Status == "3")
                        {
                            Activity.RunOnUiThread(() => { Msg = GetString(Resource.String.success_3ds1_n); });
                        }
                        else if (_response.Status == "4")
                        {
                            Activity.RunOnUiThread(() => { Msg = GetString(Resource.String.unable_select_this_method); });
                        }
                        else if (_response.Status == "5")
                        {
                            Activity.RunOnUiThread(() => { Msg = GetString(Resource.String.arca_unavailable); });
                        }
                        else if (_response.Message.Contains(CardTransferValidationErrorsEnum.PaymentIsDeclined))
                        {
                            Activity.RunOnUiThread(() => { Msg = GetString(Resource.String.payment_declined); });
                        }
                        else if (_response.Message.Contains("Unable to resolve host"))
                        {
                            Activity.RunOnUiThread(() => { Msg = GetString(Resource.String.no_internet_connection); });
                        }
                        else if (_response.Status == "6")
                        {
                            Activity.RunOnUiThread(() => { Msg = GetString(Resource.String.unable_add_method); });
                        }
                        else
                        {
                            Activity.RunOnUiThread(() => { Msg = GetString(Resource.String.registration_failed); });
                        }
                        // The alert is shown and loading hidden before leaving the screen.
                        alerter.ShowAlert(new Utility.UtilityModels.ShowAlertModel()
                        {
                            Activity = Activity,
                            IsShowOk = true,
                            Message = Msg
                        }, true);
                        ProgramMainActivity.Instance.HideLoading();

                        // The Handler is created inside RunOnUiThread, so it posts to the main
                        // thread. After 500 ms it replaces this screen with the main fragment.
                        Handler mainHandler = new Handler();
                        Action myRunnable = () =>
                        { ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false, false); };
                        mainHandler.PostDelayed(myRunnable, 500);
                    });
                };

                if (cl != null)
                {
                    // Only the first navigation back to the app binds the card, so one Binding
                    // request is sent for the order.
                    bool bindRequested = false;
                    cl.IsNavigated += response =>
                    {
                        if (bindRequested)
                            return;
                        bindRequested = true;
                        // BindCard is posted to the UI thread and then starts its own background
                        // task for the network call.
                        Activity.RunOnUiThread(BindCard);
                    };
                }
            }
            catch (Exception ex)
            {
            }

            ApplyFonts(view);
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        private void ApplyFonts(View view)
        {
            FontSetter.Apply(view.FindViewById<TextView>(Resource.Id.bank_card_registration_text),
                FontFamily.ArialAMUBold);
        }

        /// <summary>
        /// Refreshes the token and sends a Bind request whose OrderNumber is _response.OrderId, so
        /// it needs a completed CreateBinding response. Every outcome that reaches the UI thread
        /// shows a toast or changes the trial flag, and then opens the cards screen.
        /// </summary>
        private void BindCard()
        {
            try
            {
                Task.Run(async () =>
                {
                    await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                    string authenticationToken = UserSettings.GetAuthenticationToken(Activity);

                    BindRequest request = new BindRequest
                    {
                        ClientId = CurrentUser.User.ClientId,
                        AuthenticationToken = authenticationToken,
                        DeviceId = CurrentUser.User.ServerDeviceId,
                        OrderNumber = _response.OrderId,
                        Language = CurrentUser.User.Lang ?? "en",
                        BankId = Arguments.GetInt("BankId")
                    };

                    BindResponse response = await serviceWrapper.Binding(request,
                        new AndroidClientHandler());
                    // A status of "12" shows the deferred toast. Any other status, including "11",
                    // clears AppData.IsTrial before opening the cards screen.
                    if (!response.HasError)
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            if (response.Status == "11")
                            {
                                Android.Widget.Toast.MakeText(this.Context, Resource.String.processed_successfully, ToastLength.Long).Show();
                                // Status 11 goes on to the else below, which opens the cards once.
                            }
                            if (response.Status == "12")
                            {
                                Android.Widget.Toast.MakeText(this.Context, Resource.String.transaction_deferred, ToastLength.Long).Show();
                                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgCards.Value, null, false, false);
                            }
                            else
                            {
                                AppData.IsTrial = false;
                                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgCards.Value, null, false, false);
                            }

                        });
                    }
                    else
                    {
                        // The error text is matched against the declined marker first, then the
                        // ArCa-not-connected marker. Anything else shows the refund-failed text.
                        Activity.RunOnUiThread(() =>
                        {
                            if (response.Message.Contains(CardTransferValidationErrorsEnum.PaymentIsDeclined))
                            {
                                Android.Widget.Toast.MakeText(this.Context, Resource.String.payment_declined, ToastLength.Long).Show();
                            }
                            else if (response.Message.Contains(CardTransferValidationErrorsEnum.ArCaNotConnected))
                            {
                                Android.Widget.Toast.MakeText(this.Context, Resource.String.arca_unavailable, ToastLength.Long).Show();
                            }
                            else
                            {
                                Android.Widget.Toast.MakeText(this.Context, Resource.String.request_refund_failed, ToastLength.Long).Show();
                            }
                            ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgCards.Value, null, false, false);
                        });
                    }
                });
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Applies the stored language to the activity's resources so that later GetString calls
        /// return that language; OnCreateView calls it before any text is loaded. An empty or
        /// missing stored value leaves the current configuration as it is.
        /// </summary>
        private void SetLocale()
        {
            string lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, Activity);
            if (string.IsNullOrEmpty(lang))
            {
                return;
            }

            var locale = new Java.Util.Locale(lang);
            var resources = Activity.Resources;
            var displayMetrics = resources.DisplayMetrics;
            var configuration = resources.Configuration;
            configuration.Locale = locale;
            resources.UpdateConfiguration(configuration, displayMetrics);
        }
    }
}
