/*
 * Shows a payment confirmation screen and drives its outcome. OnCreateView reads the transaction
 * data from Arguments into fields, fills the labels, wires the buttons and result events, and
 * starts a one-second timer that polls the transaction status. Confirm sends the payment to
 * PayWithCard or PayWithWallet, or first shows a yes/no prompt. The background tasks report back
 * by raising events on the UI thread: success navigates away, and failures show an alert and
 * usually call CancelButtonEvent to cancel the authorization. OnStop disposes the polling timer,
 * and OnViewCreated plays a confirmation sound.
 */
using System;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using MibeNix.Enums;
using MibeNix.Models;
using MibeNix.Wrappers;
using TaskStackBuilder = Android.Support.V4.App.TaskStackBuilder;
using Android.Content;
using System.Threading.Tasks;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.UtilityModels;
using System.Globalization;
using System.Timers;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments
{
    public class FragmentConfirmTrans : Fragment
    {
        /// <summary>
        /// Passed to UserSettings.RefreshAuthenticationToken before every request, so each call
        /// reads a freshly refreshed token back from UserSettings.
        /// </summary>
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        /// <summary>
        /// Shared by every alert on this screen: failures, the reversal prompt, the low-balance
        /// notice and the completion notice.
        /// </summary>
        S_AlertManager alerter = new S_AlertManager();
        /// <summary>
        /// Created and started in OnCreateView, stopped around each status request, and disposed
        /// and set to null in OnStop. Most restart sites use ?. so that a late response after
        /// OnStop does not restart polling.
        /// </summary>
        System.Timers.Timer timerState;
        /// <summary>
        /// Created and started in OnViewCreated to play the confirmation sound.
        /// </summary>
        Android.Media.MediaPlayer _player;

        /// <summary>
        /// Makes sure the completion alert from status polling is shown at most once per fragment
        /// instance.
        /// </summary>
        bool IsAlertWasShown;
        /// <summary>
        /// Guards the one-time subscription of the status handlers inside CheckState, which runs on
        /// every poll.
        /// </summary>
        bool stateHandlersAdded;

        /// <summary>
        /// Client hash and transaction id taken from Arguments; every cancel, confirm and status
        /// request identifies the transaction with them.
        /// </summary>
        string hash;
        string trxn;
        /// <summary>
        /// Set on the first Confirm tap and not cleared anywhere in this class, so any later tap
        /// returns at once, even after a failure.
        /// </summary>
        bool IsPayPushed = false;

        /// <summary>
        /// Kept as the raw argument string and parsed with en-US culture only when a payment is
        /// made.
        /// </summary>
        string amount;
        /// <summary>
        /// Stays empty for wallet sources and is only filled from Arguments for card sources.
        /// </summary>
        string cardId;
        /// <summary>
        /// Converted to a long for the confirm request; null or empty becomes 0.
        /// </summary>
        String RevTrnxId;
        /// <summary>
        /// Compared with the signed-in user's ClientId before a reversal is allowed to proceed.
        /// </summary>
        String ClientId;
        /// <summary>
        /// Switches the amount label, the Confirm caption and the success message, skips the
        /// balance check, and selects ConfirmAuthReversal in PayWithWallet.
        /// </summary>
        bool isReversal;
        ServiceWrapper serviceWrapper = new ServiceWrapper();

        //Event for Transfer Confirmation.
        public delegate void ConfirmStateDelegate(ConfirmAuthResponse response);

        /// <summary>
        /// Each event starts with an empty handler, so Invoke is never called on null even when
        /// nothing else has subscribed.
        /// </summary>
        public event ConfirmStateDelegate ConfirmStateEvent = (ConfirmAuthResponse r) => { };

        public delegate void CancelStateDelegate(CancelAuthResponse response);

        public event CancelStateDelegate CancelStateEvent = (CancelAuthResponse r) => { };

        public delegate void UnConfirmStateDelegate(string s);

        public event UnConfirmStateDelegate UnConfirmStateEvent = (string s) => { };

        /// <summary>
        /// Uses the string delegate of UnConfirmStateEvent but is raised only by CancelButtonEvent
        /// when a cancel does not succeed.
        /// </summary>
        public event UnConfirmStateDelegate UnCancelStateEvent = (string s) => { };


        //Event for Transfer State Check.
        public delegate void ChackStateDelegate(CheckStateResponse response);

        /// <summary>
        /// Raised on the UI thread with each status response that has no error; its handler is
        /// attached in CheckState.
        /// </summary>
        public event ChackStateDelegate ChackStateEvent = (CheckStateResponse r) => { };

        public delegate void UnChackStateDelegate(string s);

        /// <summary>
        /// Raised with the server message when a status response has an error; its handler only
        /// restarts polling.
        /// </summary>
        public event UnChackStateDelegate UnChackStateEvent = (string s) => { };

        Button btnConfirm;
        Button btnCancel;
        TextView txtConfAmount;
        TextView txtConfMerch;
        TextView txtConfCurr;

        /// <summary>
        /// Does no setup of its own; all setup happens in OnCreateView, which runs after this.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Copies each argument this screen reads into a new bundle and registers it with
        /// PinNavigationManager under FrgCmfrTrn as fragment-based navigation. When Arguments is
        /// null, an empty bundle is registered. Any exception is swallowed so view creation goes
        /// on.
        /// </summary>
        private void SetPinNavigation()
        {
            try
            {
                var bundleForNavigation = new Bundle();
                
                if (Arguments != null)
                {
                    bundleForNavigation.PutString("ClientHash", Arguments.GetString("ClientHash"));
                    bundleForNavigation.PutString("TransId", Arguments.GetString("TransId"));
                    bundleForNavigation.PutString("Amount", Arguments.GetString("Amount"));
                    bundleForNavigation.PutString("MerchantName", Arguments.GetString("MerchantName"));
                    // Bundle.GetInt and GetBoolean return 0 and false for missing keys, so absent
                    // values are copied as those defaults.
                    bundleForNavigation.PutInt("SourceType", Arguments.GetInt("SourceType"));
                    bundleForNavigation.PutBoolean("isReversal", Arguments.GetBoolean("isReversal"));
                    bundleForNavigation.PutString("RevTrnxId", Arguments.GetString("RevTrnxId"));
                    bundleForNavigation.PutString("ClientId", Arguments.GetString("ClientId"));
                    bundleForNavigation.PutString("CardId", Arguments.GetString("CardId"));
                }
                PinNavigationManager.Instance.SetNavigation(new NavigationData
                    {
                        BundleForNavigation = bundleForNavigation,
                        FragmentName = FragmentNamesConstant.FrgCmfrTrn,
                        IsActivity = false
                    });
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stopping the fragment ends polling. A status request already in flight still completes,
        /// but its handlers find timerState null and do not restart it.
        /// </summary>
        public override void OnStop()
        {
            base.OnStop();
            if(timerState != null)
            {
                timerState.Dispose();
                timerState = null;
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // attachToRoot is false because the fragment host attaches the returned view itself.
            var view = inflater.Inflate(Resource.Layout.FragmentConfirmTrans, container, false);
            
            try
            {
                // Any failure while setting the flag is ignored, so the screen still builds.
                ProgramMainActivity.Instance.IsMenuBackChanged = true;
            }
            catch (Exception)
            {
            }

            // Registered before the views are read, so the navigation data exists even if later
            // setup fails.
            SetPinNavigation();
            
            // With ?. every view is null if inflation produced no view, which is why the label and
            // button code below checks for null.
            btnConfirm = view?.FindViewById<Button>(Resource.Id.buttonConfirm);
            btnCancel = view?.FindViewById<Button>(Resource.Id.buttonCancel);

            txtConfAmount = view?.FindViewById<TextView>(Resource.Id.txt_conf_amount);
            txtConfMerch = view?.FindViewById<TextView>(Resource.Id.edit_conf_merchName);
            txtConfCurr = view?.FindViewById<TextView>(Resource.Id.txt_conf_curr);

            var btnBackToMain = view?.FindViewById<ImageButton>(Resource.Id.buttonCFBackMain);

            // The back arrow does the same thing as the system back action of the hosting
            // activity.
            btnBackToMain.Click += (sender, args) =>
            {
                Activity.OnBackPressed();
            };

            if(txtConfCurr != null)
            {
                // The currency is fixed to AMD, the same value sent as Currency in every confirm
                // request.
                txtConfCurr.Text = "AMD";
            }

            // With no Arguments these fields stay null; the pay methods later parse amount and
            // would fail in their catch blocks.
            hash = Arguments?.GetString("ClientHash");
            trxn = Arguments?.GetString("TransId");
            amount = Arguments?.GetString("Amount");
            
            var merchantName = Arguments?.GetString("MerchantName");
            // sourceType is an int?. With no Arguments it is null, and null != WALLETS is true, so
            // that case is treated as a card source.
            var sourceType = Arguments?.GetInt("SourceType");
            
            if(Arguments != null)
            {
                isReversal = Arguments.GetBoolean("isReversal");
            } 
            RevTrnxId = Arguments?.GetString("RevTrnxId");
            ClientId = Arguments?.GetString("ClientId");
            cardId = "";
            if(sourceType != (int)ePaymentSourceTypes.WALLETS)
            {
                cardId = Arguments?.GetString("CardId");
            }
            // A reversal uses the payment_amount_reversal format and the confirm caption;
            // otherwise only the amount uses payment_amount.
            if(isReversal)
            {
                if(txtConfAmount != null)
                {
                    // The amount string goes into the format unchanged; for example, "1500" is
                    // placed into the format's first slot as typed.
                    txtConfAmount.Text = string.Format(GetString(Resource.String.payment_amount_reversal), amount); 
                }

                if(btnConfirm != null)
                {
                    btnConfirm.Text = GetString(Resource.String.confirm);
                }
                
            }
            else if(txtConfAmount != null)
            {
                txtConfAmount.Text = string.Format(GetString(Resource.String.payment_amount), amount);
            }

            if(txtConfMerch != null)
            {
                txtConfMerch.Text = merchantName;
            }
            // System.Timers.Timer raises Elapsed on a thread-pool thread and repeats by default.
            // The handler therefore stops it first, and the first poll happens about 1000 ms after
            // this start.
            timerState = new System.Timers.Timer();
            timerState.Interval = 1000;
            timerState.Elapsed += OnTimedEventForState;
            timerState.Start();

            if(btnCancel != null)
            {
                // The same method handles the Cancel button, the No choice of the reversal prompt,
                // and direct calls after failed payments.
                btnCancel.Click += CancelButtonEvent;
            }

            if(btnConfirm != null) 
            {
                // Transaction Confirmation. 
                btnConfirm.Click += (o, e) => {
                    if(IsPayPushed)
                    {
                        return;
                    }
                    IsPayPushed = true;
                    try
                    {
                        // Routing example: a card source with isReversal asks for confirmation and
                        // then uses PayWithWallet, not PayWithCard. A card source without a
                        // reversal uses PayWithCard, and a wallet source goes straight to
                        // PayWithWallet.
                        if (sourceType != (int)ePaymentSourceTypes.WALLETS && isReversal)
                        {
                            try
                            {
                                // Yes runs PayWithWallet; No runs CancelButtonEvent to cancel the
                                // authorization.
                                Activity.RunOnUiThread(() =>
                                {
                                    alerter.ShowAlert(new ShowAlertModel
                                    {
                                        Activity = Activity,
                                        Message = Context.GetString(Resource.String.transferOperation),
                                        IsShowOk = true,
                                        IsShowCancel = true,
                                        OkButtonText = Context.GetString(Resource.String.yes),
                                        CancelButtonText = Context.GetString(Resource.String.no),
                                        OkHandler = (s, m) =>
                                        {
                                            PayWithWallet();
                                        },
                                        CencelHandler = CancelButtonEvent
                                    }, true);
                                });
                            }
                            catch (Exception) { }
                        }
                        else if (sourceType != (int)ePaymentSourceTypes.WALLETS)
                        {
                            PayWithCard();
                        }
                        else
                        {
                            PayWithWallet();
                        }
                    }
                    catch (Exception)
                    {
                    }
                };
            }
            // The success handler opens FrgSend, passing a Message that depends on isReversal.
            ConfirmStateEvent += (ConfirmAuthResponse response) => {
                Bundle bundle = new Bundle();
                bundle.PutString("Message", isReversal? GetString(Resource.String.succsefullyCharged): GetString(Resource.String.succsefullyPayed));
                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgSend.Value, bundle, true, false);
            };

            // Payment failures only show an OK alert with the given text. Any cancel request is
            // sent separately by the pay method.
            UnConfirmStateEvent += (string s) => {
                alerter.ShowAlert(new ShowAlertModel
                {
                    Activity = Activity, 
                    Message = s, 
                    IsShowOk = true
                }, true);
            };

            // After the server confirms the cancel, the screen goes back to the main fragment with
            // no bundle.
            CancelStateEvent += (CancelAuthResponse response) => {
                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false, false);
            };

            // A failed cancel shows its message in an OK alert, and the screen stays open.
            UnCancelStateEvent += (string s) => {
                alerter.ShowAlert(new ShowAlertModel
                {
                    Activity = Activity,
                    Message = s, 
                    IsShowOk = true
                }, true);
            };
            ApplyFonts();
            // Reports this screen to Google Analytics under the class name.
            Plugin.GoogleAnalytics.GoogleAnalytics.Current.Tracker.SendView(GetType().Name);

            return view;
        }

        /// <summary>
        /// Applies the bold Armenian-capable Arial family to the three labels and two buttons.
        /// </summary>
        private void ApplyFonts()
        {
            FontSetter.Apply<TextView>(txtConfAmount, FontFamily.ArialAMUBold);
            FontSetter.Apply<TextView>(txtConfCurr, FontFamily.ArialAMUBold);
            FontSetter.Apply<TextView>(txtConfMerch, FontFamily.ArialAMUBold);
            FontSetter.Apply<Button>(btnCancel, FontFamily.ArialAMUBold);
            FontSetter.Apply<Button>(btnConfirm, FontFamily.ArialAMUBold);
        }

        /// <summary>
        /// Runs off the UI thread: it refreshes the token, sends CancelAuth with trxn and hash, and
        /// reports one of three outcomes on the UI thread. No error and IsDone raises
        /// CancelStateEvent. No error but not done raises UnCancelStateEvent with the server
        /// message. An error raises it with the generic cancel error. An exception is swallowed
        /// with no UI feedback. The object and EventArgs are unused, so callers pass null for both.
        /// </summary>
        void CancelButtonEvent(object o, EventArgs e)
        {
            Task.Run(async () =>
            {
                try
                {
                    await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                    var token = UserSettings.GetAuthenticationToken(Activity);
                    var req = new CancelAuthRequest
                    {
                        AuthenticationToken = token,
                        TrxnAuthID = trxn,
                        ClientHash = hash
                    };
                
                    // Each request gets its own AndroidClientHandler.
                    var service = await serviceWrapper.CancelAuth(req, new AndroidClientHandler());
                    var response = service;
                    if (!response.HasError)
                    {
                        if (response.IsDone)
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                CancelStateEvent.Invoke(response);
                            });
                        }
                        else
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                UnCancelStateEvent.Invoke(response.Message);
                            });
                        }
                    }
                    else
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            UnCancelStateEvent.Invoke(Context.GetString(Resource.String.payment_cancel_error));
                        });
                    }
                }
                catch (Exception)
                {
                }
            });
        }

        /// <summary>
        /// Card payment takes two server steps: PayWithCard, then ConfirmAuth for the same trxn. If
        /// no user is signed in, it returns without feedback. A failure at either step shows an
        /// alert and then asks the server to cancel through CancelButtonEvent.
        /// </summary>
        private void PayWithCard()
        {
            Task.Run(async () =>
            {
                try
                {
                    if (CurrentUser.User == null)
                    {
                        return;
                    }
                    await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                    var token = UserSettings.GetAuthenticationToken(Activity);
                    // Amount is sent as a whole number: "1500.75" parses to 1500.75, the int cast
                    // truncates it to 1500, and "1500" is sent. A value above int.MaxValue throws
                    // OverflowException, which lands in the catch below.
                    var req = new PayWithCardRequest
                    {
                        DeviceId = CurrentUser.User.ServerDeviceId,
                        ClientId = CurrentUser.User.ClientId,
                        AuthenticationToken = token,
                        Amount = ((int)decimal.Parse(amount, CultureInfo.GetCultureInfo("en-US"))).ToString(),
                        CardId = cardId,
                        SenderPhone = CurrentUser.User.Phone,
                        Cvc = ""
                    };

                    var service = await serviceWrapper.PayWithCard(req, new AndroidClientHandler());
                    var response = service;
                    if (!response.HasError)
                    {
                        // The token is refreshed again because the confirm step is a separate
                        // request after a network round trip.
                        await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                        var tokenConf = UserSettings.GetAuthenticationToken(Activity);
                        var reqConf = new ConfirmAuthRequest
                        {
                            AuthenticationToken = tokenConf,
                            TrxnAuthID = trxn,
                            Currency = "AMD",
                            ClientHash = hash,
                            ClientId = CurrentUser.User.ClientId,
                            DeviceId = CurrentUser.User.ServerDeviceId,
                            SenderPhone = CurrentUser.User.Phone
                        };
                        var serviceConf = await serviceWrapper.ConfirmAuth(reqConf, new AndroidClientHandler());
                        var responseConf = serviceConf;
                        // A confirm error is followed by a cancel request, whose own outcome can
                        // show a second alert or go back to the main screen.
                        if (!responseConf.HasError)
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                ConfirmStateEvent.Invoke(responseConf);
                            });
                        }
                        else
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                UnConfirmStateEvent.Invoke(Context.GetString(Resource.String.payment_confirm_error));
                            });
                            // Called from this background task; CancelButtonEvent starts its own
                            // task, so this returns at once.
                            CancelButtonEvent(null, null);
                        }
                    }
                    else
                    {
                        // The server message is matched by substring in this order, and the first
                        // match wins; source and destination limits share one text. If Message is
                        // null, Contains throws and the catch below shows the generic error
                        // without sending a cancel.
                        if (response.Message.Contains(CardTransferValidationErrorsEnum.SourceMaxLimitViolation) || response.Message.Contains(CardTransferValidationErrorsEnum.DestinationMaxLimitViolation))
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                UnConfirmStateEvent.Invoke(GetString(Resource.String.card_exeeded_limit));
                            });
                            CancelButtonEvent(null, null);
                        }
                        else if (response.Message.Contains(CardTransferValidationErrorsEnum.DailyTransactionCountLimitViolation))
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                UnConfirmStateEvent.Invoke(GetString(Resource.String.card_exeeded_daily_limit));
                            });
                            CancelButtonEvent(null, null);
                        }
                        else if (response.Message.Contains(CardTransferValidationErrorsEnum.PaymentIsDeclined))
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                UnConfirmStateEvent.Invoke(GetString(Resource.String.payment_declined));
                            });
                            CancelButtonEvent(null, null);
                        }
                        else if (response.Message.Contains(CardTransferValidationErrorsEnum.ArCaNotConnected))
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                UnConfirmStateEvent.Invoke(GetString(Resource.String.arca_not_responding));
                            });
                            CancelButtonEvent(null, null);
                        }
                        else
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                UnConfirmStateEvent.Invoke(Context.GetString(Resource.String.card_payment_confirm_error_data));
                            });
                            CancelButtonEvent(null, null);
                        }
                    }
                }
                catch (Exception)
                {
                    // Unlike the response-error branches, an exception shows the generic error but
                    // sends no cancel request.
                    Activity.RunOnUiThread(() =>
                    {
                        UnConfirmStateEvent.Invoke(Context.GetString(Resource.String.card_payment_confirm_error_data));
                    });
                }
            });
        }

        /// <summary>
        /// Wallet payment is one server call: ConfirmAuthReversal for a reversal by the same
        /// client, or ConfirmAuth otherwise. If no user is signed in, it returns without feedback.
        /// Every error branch except the exception handler ends with a cancel request.
        /// </summary>
        private void PayWithWallet()
        {
            Task.Run(async () =>
            {
                try {
                    if (CurrentUser.User == null)
                    {
                        return;
                    }

                    if(!isReversal)
                    {
                        // Only the first BalanceInfo entry is checked. For example, amount "5000"
                        // against a balance of 3000 shows not_enought_ballance, sends a cancel,
                        // and never calls confirm.
                        if(decimal.Parse(amount, CultureInfo.GetCultureInfo("en-US")) > CurrentUser.BalanceInfo[0].Balance)
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                var alertMessage = GetString(Resource.String.not_enought_ballance);
                                alerter.ShowAlert(new ShowAlertModel
                                {
                                    Activity = Activity,
                                    IsShowOk = true,
                                    Message = alertMessage
                                }, true);
                            });
                            CancelButtonEvent(null, null);
                            return;
                        }
                    }
                    await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                    var token = UserSettings.GetAuthenticationToken(Activity);
                    // A non-numeric RevTrnxId makes Convert.ToInt64 throw, which ends in the
                    // generic error of the catch block.
                    var req = new ConfirmAuthRequest
                    {
                        AuthenticationToken = token,
                        TrxnAuthID = trxn,
                        Currency = "AMD",
                        ClientHash = hash,

                        ClientId = CurrentUser.User.ClientId,
                        DeviceId = CurrentUser.User.ServerDeviceId,
                        SenderPhone = CurrentUser.User.Phone, 
                        RevTrnxId = string.IsNullOrEmpty(RevTrnxId) ? 0 : Convert.ToInt64(RevTrnxId)
                    };
                    // Assigned on both paths that reach the check below, because the
                    // client-mismatch path returns first.
                    ConfirmAuthResponse response;
                    if (isReversal)
                    {
                        // A reversal is only sent when the signed-in user's ClientId equals the
                        // ClientId argument; otherwise the user sees an error and the
                        // authorization is cancelled.
                        if(CurrentUser.User != null && CurrentUser.User.ClientId == ClientId)
                        {
                            var service = await serviceWrapper.ConfirmAuthReversal(req, new AndroidClientHandler());
                            response = service;
                        }
                        else
                        {
                            Activity.RunOnUiThread(() => UnConfirmStateEvent.Invoke(Context.GetString(Resource.String.payment_reversal_error_for_client)));
                            CancelButtonEvent(null, null);
                            return;
                        }
                        
                    }
                    else
                    {
                        var service = await serviceWrapper.ConfirmAuth(req, new AndroidClientHandler());
                        response = service;
                    }
                                        
                    if(!response.HasError)
                    {
                        // Success takes the same path for a payment and a reversal; only the
                        // message shown on FrgSend differs.
                        Activity.RunOnUiThread(() => 
                        {
                            ConfirmStateEvent.Invoke(response);
                        });
                    }
                    else
                    {
                        // Backend errors are matched by substring in order, and the first match
                        // picks the text. Anything unrecognised falls to
                        // payment_confirm_error_data, and each branch also requests a cancel.
                        if (response.Message.Contains(BackEndResponseEnum.DestinationAccountMaxLimitViolation))
                        {
                            Activity.RunOnUiThread(() => UnConfirmStateEvent.Invoke(Context.GetString(Resource.String.dst_ecxeeded_limit)));
                            CancelButtonEvent(null, null);
                        }
                        else if (response.Message.Contains(BackEndResponseEnum.SourceAccountMaxLimitViolation))
                        {
                            Activity.RunOnUiThread(() => UnConfirmStateEvent.Invoke(Context.GetString(Resource.String.card_exeeded_limit)));
                            CancelButtonEvent(null, null);
                        }
                        else if (response.Message.Contains(BackEndResponseEnum.DailyTransactionCountMaxLimitViolation))
                        {
                            Activity.RunOnUiThread(() => UnConfirmStateEvent.Invoke(Context.GetString(Resource.String.tranz_eceeded_daily_limit)));
                            CancelButtonEvent(null, null);
                        }
                        else if (response.Message.Contains(BackEndResponseEnum.TransactionAmountMaxLimitViolation))
                        {
                            Activity.RunOnUiThread(() => UnConfirmStateEvent.Invoke(Context.GetString(Resource.String.tranz_eceeded_limit)));
                            CancelButtonEvent(null, null);
                        }
                        else if (response.Message.Contains(BackEndResponseEnum.DestinationAccountIsBlockedForCharging))
                        {
                            Activity.RunOnUiThread(() => UnConfirmStateEvent.Invoke(Context.GetString(Resource.String.destination_blocked_for_charing)));
                            CancelButtonEvent(null, null);
                        }
                        else
                        {
                            Activity.RunOnUiThread(() => UnConfirmStateEvent.Invoke(Context.GetString(Resource.String.payment_confirm_error_data)));
                            CancelButtonEvent(null, null);
                        }
                    }
                }
                catch (Exception)
                {
                    // An exception, such as an amount that cannot be parsed or an empty
                    // BalanceInfo, shows the generic error with no cancel request.
                    Activity.RunOnUiThread(() => UnConfirmStateEvent.Invoke(Context.GetString(Resource.String.payment_confirm_error_data)));
                }
            });
        }

        /// <summary>
        /// Runs on a timer thread each time the interval elapses.
        /// </summary>
        private void OnTimedEventForState(object sender, ElapsedEventArgs e)
        {
            // The timer is stopped before the request goes out, so one slow status call cannot
            // overlap the next tick. Polling resumes from the response handlers below, or after a
            // failed request.
            timerState.Stop();
            CheckState();
        }

        /// <summary>
        /// Sends one status request in the background and hands the result to the UI thread. A
        /// response with no error raises ChackStateEvent, an error response raises
        /// UnChackStateEvent, and an exception restarts the timer directly. Each path therefore
        /// either restarts polling or, for a completed payment, ends it.
        /// </summary>
        private void CheckState()
        {
            timerState.Stop();
            Task.Run(async () =>
            {
                try
                {
                    await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                    var token = UserSettings.GetAuthenticationToken(Activity);
                    var req = new CheckStateRequest 
                    {
                        AuthenticationToken = token,
                        Hash = hash,
                        TrxnAuthID = trxn
                    };

                    var service = await serviceWrapper.GetAuthStatusRequest(req, new AndroidClientHandler());
                    var response = service;
                    if (!response.HasError)
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            ChackStateEvent.Invoke(response);
                        });
                    }
                    else
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            UnChackStateEvent.Invoke(response.Message);
                        });
                    }
                }
                catch (Exception)
                {
                    // A request that throws resumes polling at once, so the next check comes one
                    // interval later.
                    timerState?.Start();
                }
            });

            // These two handlers are added only on the first CheckState call. The IsAlertWasShown
            // flag keeps the completion alert from stacking up.
            if (stateHandlersAdded)
            {
                return;
            }
            stateHandlersAdded = true;
            // Runs on the UI thread. When the state is PaymentIsDone, it shows the
            // timeout_confirmation alert once, and OK returns to the main fragment. Polling is not
            // restarted in that case, so it ends there.
            ChackStateEvent += (CheckStateResponse response) =>
            {
                if (response.State == (int)ePaymentStatusCodeEnum.PaymentIsDone)
                {
                    try
                    {
                        if (!IsAlertWasShown)
                        {
                            alerter.ShowAlert(new ShowAlertModel
                            {
                                Activity = Activity,
                                Message = GetString(Resource.String.timeout_confirmation),
                                IsShowOk = true,
                                OkHandler = (s, e) =>
                                {
                                    ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false, false);
                                }
                            }, true);
                            // Set after showing, so later PaymentIsDone responses skip the alert.
                            IsAlertWasShown = true;
                        }
                    }
                    catch (Exception) { }
                }
                else
                {
                    // Any other state resumes polling, so another status request goes out about
                    // 1000 ms later.
                    timerState?.Start();
                }
            };

            UnChackStateEvent += (string s) => {
                // An error response also resumes polling, so status checks continue until the
                // payment is done or the fragment stops.
                timerState?.Start();
            };
        }

        /// <summary>
        /// Plays the confirmation sound once each time the view is created.
        /// </summary>
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            _player = Android.Media.MediaPlayer.Create(Context, Resource.Raw.pay_confirmation_sound);
            _player.Start();
        }
    }
}
