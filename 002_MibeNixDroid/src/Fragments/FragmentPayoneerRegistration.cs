/*
 * Links a Payoneer account for the signed-in user. When the view is created, it refreshes the auth
 * token off the UI thread and sends the account name from the fragment arguments to
 * BindPayoneerAccount. It then opens the returned login or registration link in an external viewer
 * and returns to the main fragment. The reply is kept in _response, which both the
 * OnLoadingFinishedEvent handler and BindCard read. BindCard runs when the web view's chrome
 * client raises IsNavigated and completes the binding with the stored PayeeId. The success and
 * error paths end by switching to the main fragment through ProgramMainActivity.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Fragment = Android.Support.V4.App.Fragment;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.UtilityModels;
using System.Net.Http;
using Xamarin.Android.Net;
using MibeNix.Models;
using Newtonsoft.Json;
using Android.Content;
using System.Threading.Tasks;
using Android.Support.V4.Content;
using Android.Support.V4.App;
using Plugin.GoogleAnalytics;

namespace MibeNix.Droid.Fragments
{
    public class FragmentPayoneerRegistration : Android.Support.V4.App.Fragment
    {
        S_AlertManager alerter = new S_AlertManager();
        MibeNix.Wrappers.AutorizationServiceWrapper autWrapper = new Wrappers.AutorizationServiceWrapper();
        MibeNix.Wrappers.ServiceWrapper serviceWrapper = new Wrappers.ServiceWrapper();
        /// <summary>
        /// Reply from the first binding request, set on the background task and read later by the
        /// error handler and BindCard, so it holds nothing useful until that request has returned.
        /// </summary>
        PayoneerResponse _response;

        private string AccountName { get; set; }

        public string Url { get; set; }

        public delegate void OnLoadingFinished();
        /// <summary>
        /// Starts with an empty delegate, so invoking it from the background task works even with
        /// no other subscriber; it is raised only when the first request reports an error.
        /// </summary>
        public event OnLoadingFinished OnLoadingFinishedEvent = delegate { };

        public override void OnResume()
        {
            base.OnResume();
            // Set on every resume; the back-push handler registered in OnCreateView sets it back
            // to false.
            ProgramMainActivity.BackWithoutPin = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_payoneer_registration, container, false);
            try
            {
                // Runs before any GetString call below, so the stored language applies to the
                // alert texts.
                SetLocale();
                var webView = view?.FindViewById<WebView>(Resource.Id.mywebview);
                var client = new CustomChromeWebViewClient();
                webView?.SetWebChromeClient(client);

                // Null when the fragment has no arguments, and the request is then sent with a
                // null Name.
                AccountName = Arguments?.GetString("accountName");

                ProgramMainActivity.Instance.IsMenuBackChanged = true;
                ProgramMainActivity.Instance.OnBackPushEvent += delegate
                {
                    ProgramMainActivity.BackWithoutPin = false;
                };
                ProgramMainActivity.BackStep = FragmentNamesConstant.FrgMain.Value;

                // Network calls run off the UI thread, and every UI change inside is passed back
                // through RunOnUiThread.
                Task.Run(async () => {
                    try
                    {
                        // Without a signed-in user nothing is requested; loading is hidden and the
                        // fragment stays in place.
                        if (CurrentUser.User == null)
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                ProgramMainActivity.Instance.HideLoading();
                            });
                            return;
                        }

                        // The token is refreshed before it is read, so the request carries the
                        // current value.
                        await UserSettings.RefreshAuthenticationToken(autWrapper, Activity);
                        var AuthenticationToken = UserSettings.GetAuthenticationToken(Activity);

                        var request = new PayoneerRequest
                        {
                            ClientId = CurrentUser.User.ClientId,
                            AuthenticationToken = AuthenticationToken,
                            DeviceId = CurrentUser.User.ServerDeviceId,

                            Name = AccountName
                        };
                        _response = await serviceWrapper.BindPayoneerAccount(request, new AndroidClientHandler());

                        if (!_response.HasError)
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                // The login link wins when present; for example, an empty
                                // LoginLink with a non-empty RegistrationLink opens the
                                // registration page, and if both are empty no viewer opens but the
                                // app still returns to main.
                                var url = string.IsNullOrEmpty(_response.LoginLink) ? _response.RegistrationLink : _response.LoginLink;
                                if (!string.IsNullOrEmpty(url))
                                {
                                    Intent i = new Intent(Intent.ActionView);
                                    i.SetData(Android.Net.Uri.Parse(url));
                                    Activity.StartActivity(i);
                                }
                                ProgramMainActivity.Instance.HideLoading();
                                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false, false);
                            });
                            return;
                        }
                        // Reached only when HasError is true; the handler added below shows the
                        // alert.
                        OnLoadingFinishedEvent();
                    }
                    catch
                    {
                        // Activity can be null here if the fragment was detached while the request
                        // ran, hence the null-conditional call.
                        Activity?.RunOnUiThread(() =>
                        {
                            ProgramMainActivity.Instance.HideLoading();
                            alerter.ShowAlert(new ShowAlertModel()
                            {
                                Activity = Activity,
                                IsShowOk = true,
                                Message = GetString(Resource.String.ErrorText)
                            }, true);
                            ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false, false);
                        });
                    }
                });

                OnLoadingFinishedEvent += delegate
                {
                    Activity.RunOnUiThread(() =>
                    {
                        var Msg = "";
                        // Since this already runs on the UI thread, the nested RunOnUiThread
                        // executes its action at once, so Msg holds the error text before the
                        // alert is built.
                        if (_response.HasError)
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                Msg = GetString(Resource.String.ErrorText);
                            });
                        }

                        alerter.ShowAlert(new ShowAlertModel()
                        {
                            Activity = Activity,
                            IsShowOk = true,
                            Message = Msg
                        }, true);
                        ProgramMainActivity.Instance.HideLoading();
                        // The switch to main waits 500 ms after the alert is shown and loading is
                        // hidden.
                        new Handler().PostDelayed(() =>
                        {
                            ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false, false);
                        }, 500);
                    });
                };


                if (null != client)
                {
                    // Each navigation reported by the chrome client calls BindCard on the UI
                    // thread, which then moves its network work to a background task.
                    client.IsNavigated += new CustomChromeWebViewClient.IsNavigatedDelegate(response =>
                    {
                        Activity.RunOnUiThread(BindCard);
                    });
                }
            }
            catch (Exception e)
            {

            }
            // The screen view is reported with the class name even when setup above threw, because
            // the empty catch lets execution continue.
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        /// <summary>
        /// Second step of the binding, which sends the PayeeId saved in _response to
        /// BindPayoneerAccountComplate and so needs the first request to have completed. On success
        /// it returns to main; on an error reply it shows the ErrorData toast and then returns to
        /// main.
        /// </summary>
        void BindCard()
        {
            try
            {
                Task.Run(async () => {
                    await UserSettings.RefreshAuthenticationToken(autWrapper, Activity);
                    var AuthenticationToken = UserSettings.GetAuthenticationToken(Activity);

                    var request = new PayoneerRequest
                    {
                        ClientId = CurrentUser.User.ClientId,
                        AuthenticationToken = AuthenticationToken,
                        DeviceId = CurrentUser.User.ServerDeviceId,

                        PayeeId = _response.PayeeId
                    };
                    var result = await serviceWrapper.BindPayoneerAccountComplate(request, new AndroidClientHandler());

                    if(!result.HasError)
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false, false);
                        });
                        return;
                    }
                    Activity.RunOnUiThread(() =>
                    {
                        Toast.MakeText(Context, Resource.String.ErrorData, ToastLength.Long).Show();
                        ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false, false);

                    });
                });
            }
            catch(Exception e)
            {

            }
        }
        #region SetLocale
        /// <summary>
        /// SetLocale
        /// </summary>
        private void SetLocale()
        {
            // A missing or empty stored language leaves the current configuration unchanged.
            var lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, Activity);
            if (string.IsNullOrEmpty(lang))
                return;

            var locale = new Java.Util.Locale(lang);

            var res = Activity.Resources;
            var metrics = res.DisplayMetrics;
            var config = res.Configuration;
            config.Locale = locale;

            // Changes the Activity's Resources object in place, so later lookups through it, in
            // this fragment and others on the same Activity, use the new language.
            res.UpdateConfiguration(config, metrics);
        }
        #endregion
    }
}
