/*
 * Shows one invoice, either deserialized from the "InvoiceItem" argument or fetched by "TrxnId",
 * and lets the user pay, reject, cancel or share it. OnCreateView wires the views.
 * LoadInvoiceDetail then obtains the invoice, and LoadData hands it to a RecyclerInvoiceAdapter,
 * whose DitailEvent stores the item and calls UpdateButtonsVisibility to pick the buttons that
 * apply. Each button opens a confirmation dialog whose OK handler runs the service calls on a
 * background task, refreshing the authentication token before every request. Outcomes flow back
 * through OnSuccessEvent and OnUnSuccessEvent, which marshal to the UI thread to navigate away or
 * show an alert.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Android.OS;
using Android.Content;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using System.Linq;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Fragments.Utils;
using Android.Graphics;
using System.Collections.Generic;
using MibeNix.Models;
using System.Globalization;
using MibeNix.Droid.Utility;
using Plugin.GoogleAnalytics;
using MibeNix.Droid.Utility.UtilityModels;
using Android.Support.V7.Widget;
using Android.Gms.Location;
using Android.Support.V4.App;
using MibeNix.Enums;
using MibeNix.Wrappers;

namespace MibeNix.Droid.Fragments
{
    public class FragmentInvoiceDetails : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// The list that the adapter built in LoadData fills with the invoice's detail rows; the
        /// adapter is set on it only when DitailEvent fires.
        /// </summary>
        RecyclerView recItemDitails;
        RecyclerView.Adapter mAdapter;
        RecyclerView.LayoutManager mLayoutManager;
        /// <summary>
        /// Static flag on this fragment type, set after a share chooser is started; it is separate
        /// from ProgramMainActivity.BackWithoutPin, which the button handlers set.
        /// </summary>
        public static bool BackWithoutPin { get; set; }
        /// <summary>
        /// Taken from the "ActionType" argument; the value "CreateInvoice" makes LoadData load the
        /// adapter by id and type alone, without passing InvoiceItem.
        /// </summary>
        public string ActionType { get; set; }
        /// <summary>
        /// Read from the "shareInvoice" argument and false when that is absent; when true, the
        /// history stack is trimmed and a freshly fetched invoice is shared at once.
        /// </summary>
        public bool shareInvoice { get; set; }

        Button buttonPay { get; set; }
        Button buttonReject { get; set; }
        ImageButton backButton { get; set; }
        Android.Support.Design.Widget.FloatingActionButton fab { get; set; }

        private delegate void OnSuccessDelegate(string message);
        private delegate void OnUnSuccessDelegate(string message);
        /// <summary>
        /// The invoice being shown. It is set from the arguments or from the InvoiceInfo response,
        /// and then replaced by each item that the adapter's DitailEvent delivers. Every action
        /// reads its ID, phones, type and amount from here.
        /// </summary>
        InvoiceHistoryItem InvoiceItem { get; set; }

        /// <summary>
        /// Both events start with an empty delegate, so raising them from a background task never
        /// meets a null invocation list, even while the real handlers are detached after OnStop.
        /// </summary>
        event OnSuccessDelegate OnSuccessEvent = delegate (string s) { };
        event OnUnSuccessDelegate OnUnSuccessEvent = delegate (string s) { };

        /// <summary>
        /// One alert manager and one instance of each service wrapper serve every request this
        /// fragment makes.
        /// </summary>
        S_AlertManager alerter = new S_AlertManager();
        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private ServiceWrapper serviceWrapper = new ServiceWrapper();

        public override void OnStart()
        {
            // Handlers are attached here and removed in OnStop, so a result that arrives while the
            // fragment is stopped reaches only the empty delegates and is dropped.
            OnSuccessEvent += OnSuccessEventFunction;
            OnUnSuccessEvent += OnUnSuccessEventFunction;
            base.OnStart();
        }

        public override void OnStop()
        {
            OnSuccessEvent -= OnSuccessEventFunction;
            OnUnSuccessEvent -= OnUnSuccessEventFunction;
            // Each stop pushes the PIN expiration forward, as the receipt dialog also does.
            UserSettings.RenewPinExpiration();
            base.OnStop();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The toolbar Home item acts like the system back key; other items go to the base
                // class.
                case Android.Resource.Id.Home:
                    Activity.OnBackPressed();
                    return true;

                default:
                    break;
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnResume()
        {
            base.OnResume();
            // Each resume registers this screen with PinNavigationManager again, using the
            // arguments as they are now.
            SetPinNavigation();
        }

        /// <summary>
        /// Runs after a successful pay, reject or cancel. The same bundle carries "Message" to
        /// EasyNavigationManager.Navigate and, once "ToFragment" names the invoice history
        /// fragment, goes to ChangeFragment to show the send fragment.
        /// </summary>
        private void OnSuccessEventFunction(string message)
        {
            Activity.RunOnUiThread(() =>
            {
                Bundle bundle = new Bundle();
                bundle.PutString("Message", message);
                EasyNavigationManager.Navigate(
                     FragmentNamesConstant.ActDitScreen.Key,
                     FragmentNamesConstant.FrgSend.Value,
                     FragmentNamesConstant.ActProgMain.Key,
                     bundle,
                     false);
                ProgramMainActivity.BackWithoutPin = true;
                bundle.PutString("ToFragment", FragmentNamesConstant.FrgInvoiceHistory.Value);
                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgSend.Value, bundle, true, false);
            });
        }

        /// <summary>
        /// Shows the failure text in an OK-only alert; the background task that raised it has
        /// already returned, so nothing else happens.
        /// </summary>
        private void OnUnSuccessEventFunction(string message)
        {
            Activity.RunOnUiThread(() =>
            {
                alerter.ShowAlert(new ShowAlertModel()
                {
                    Activity = this.Activity,
                    IsShowOk = true,
                    Message = message,
                }, true);
            });
        }

        /// <summary>
        /// Click handler for the pay button. It only asks for confirmation: the payment starts in
        /// OnRequestPermissionSuccess when OK is tapped, and tapping back does nothing further.
        /// </summary>
        private void OnPay(object o, EventArgs e)
        {
            ProgramMainActivity.BackWithoutPin = true;
            alerter.ShowAlert(new ShowAlertModel() { Activity = this.Activity, IsShowCancel = true, IsShowOk = true, CancelButtonText = GetString(Resource.String.back), OkButtonText = GetString(Resource.String.confirm), Message = GetString(Resource.String.payment_confirmation), OkHandler = OnRequestPermissionSuccess }, true);
        }

        /// <summary>
        /// Pays the invoice on a background task. For account-sourced invoices it first checks the
        /// payee's wallet. It then builds payment sources from cached balances plus cards, may
        /// charge the default card, and finally calls PayInvoice. A failing step raises
        /// OnUnSuccessEvent and returns, so later steps run only after earlier ones succeed. The
        /// one exception is a failed card list, which only shows an alert and carries on.
        /// </summary>
        private void OnRequestPermissionSuccess(object obj, DialogClickEventArgs evn)
        {
            Task.Run(async () =>
            {
                // Only account-sourced invoices check the wallet of InvoiceItem.SenderPhone, the
                // phone that PayInvoice later sends as ReciverPhone.
                if (InvoiceItem.Type == (int)BillPaySource.Account)
                {
                    ///Check whether receiver account is blocked
                    await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                    var walletAuthenticationToken = UserSettings.GetAuthenticationToken(Activity);
                    CheckWalletRequest checkWalletByIdRequest = new CheckWalletRequest()
                    {
                        Id = this.InvoiceItem.SenderPhone,
                        AuthenticationToken = walletAuthenticationToken,
                    };
                    // Each request gets its own new AndroidClientHandler.
                    var checkWalletByIdResponse = await serviceWrapper.CheckWalletById(checkWalletByIdRequest, new Xamarin.Android.Net.AndroidClientHandler());
                    // Known error messages map to their own text and are checked in order with
                    // exact equality; any other error shows the canceled-task text and stops the
                    // payment.
                    if (checkWalletByIdResponse.HasError)
                    {
                        if (checkWalletByIdResponse.Message.Equals(BackEndResponseEnum.ClientIsBlocked))
                        {
                            this.OnUnSuccessEvent(GetString(Resource.String.check_wallet_by_id_blocked));
                            return;
                        }
                        if (checkWalletByIdResponse.Message.Equals(BackEndResponseEnum.SourceAccountIsClosed))
                        {
                            this.OnUnSuccessEvent(GetString(Resource.String.check_wallet_by_id_closed));
                            return;
                        }
                        if (checkWalletByIdResponse.Message.Equals(BackEndResponseEnum.IsNotFirstRefill))
                        {
                            this.OnUnSuccessEvent(GetString(Resource.String.check_wallet_by_id_not_commissioned));
                            return;
                        }
                        this.OnUnSuccessEvent(GetString(Resource.String.tasks_was_canceled));
                        return;
                    }
                }


                // A copy of the cached balance list, so the cards appended below stay out of the
                // cache and each payment attempt starts from the balance accounts alone.
                List<GetBalanceResponse> sources = CurrentUser.BalanceInfo?.ToList();

                #region Get Cards
                await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                var authenticationToken1 = UserSettings.GetAuthenticationToken(Activity);

                GetCardsRequest getCardsRequest = new GetCardsRequest()
                {
                    Id = CurrentUser.User.ClientId,
                    AuthenticationToken = authenticationToken1
                };

                // Cards are fetched again on every payment attempt.
                var cards = await serviceWrapper.GetCards(getCardsRequest, new Xamarin.Android.Net.AndroidClientHandler());

                // Each card becomes a GetBalanceResponse with the PAN as its account number and
                // its CardId set, appended after the balance accounts.
                if (!cards.HasError)
                {
                    if (cards.Count > 0)
                    {
                        sources.AddRange(cards.Select(s => new GetBalanceResponse()
                        {
                            AccountNumber = s.Pan,
                            SourceType = s.Type,
                            CardId = s.Id,
                            IsDefault = s.IsDefault
                        }));

                    }
                }
                else
                {
                    // A failed card fetch only shows the server's message; the payment continues
                    // with the balance accounts alone.
                    Activity.RunOnUiThread(() =>
                    {
                        alerter.ShowAlert(new ShowAlertModel()
                        {
                            Activity = this.Activity,
                            Message = cards.Message,
                            IsShowOk = true
                        }, true);
                    });
                }


                #endregion

                // The card path is taken when there are no sources, or when the first source is
                // not default but a later one is. Example: [account, IsDefault false] followed by
                // [card, IsDefault true, CardId set] enters the block, charges that card and then
                // pays the invoice. If the first source is default, no card is charged. With no
                // sources, src is null and the block does nothing.
                if (sources == null || !sources.Any() || (!sources[0].IsDefault && sources.FirstOrDefault(s => s.IsDefault) != null))
                {
                    var src = sources?.FirstOrDefault(s => s.IsDefault);
                    // Only a default source with a CardId, that is one built from a card, is
                    // charged; a default balance account falls through to PayInvoice directly.
                    if (src != null && !string.IsNullOrEmpty(src.CardId))
                    {

                        #region Pay with Card


                        await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                        var authenticationToken2 = UserSettings.GetAuthenticationToken(Activity);

                        var request = new PayWithCardRequest()
                        {
                            DeviceId = CurrentUser.User.ServerDeviceId,
                            ClientId = CurrentUser.User.ClientId,
                            AuthenticationToken = authenticationToken2,
                            Amount = InvoiceItem.Amount.ToString("####.##",CultureInfo.InvariantCulture),
                            CardId = src.CardId,
                            SenderPhone = CurrentUser.User.Phone,
                            Cvc = ""
                        };

                        // A successful card charge does not end the flow: control leaves both ifs
                        // and reaches PayInvoice below.
                        var result = await serviceWrapper.PayWithCard(request, new Xamarin.Android.Net.AndroidClientHandler());

                        if (result.HasError)
                        {
                            // Source and destination limit violations share one message. These
                            // first two checks need an exact match, while the next two accept the
                            // code anywhere in the message. The first match wins, and anything
                            // unmatched gets the generic card error.
                            if (result.Message.Equals(CardTransferValidationErrorsEnum.SourceMaxLimitViolation) || result.Message.Equals(CardTransferValidationErrorsEnum.DestinationMaxLimitViolation))
                            {
                                OnUnSuccessEvent(GetString(Resource.String.card_transactin_error_source_max_limit_violation));
                                return;
                            }
                            if (result.Message.Equals(CardTransferValidationErrorsEnum.DailyTransactionCountLimitViolation))
                            {
                                this.OnUnSuccessEvent(GetString(Resource.String.card_transactin_error_daily_max_count));
                                return;
                            }

                            if (result.Message.Contains(CardTransferValidationErrorsEnum.PaymentIsDeclined))
                            {
                                OnUnSuccessEvent(GetString(Resource.String.payment_is_declined));
                                return;
                            }

                            if (result.Message.Contains(CardTransferValidationErrorsEnum.ArCaNotConnected))
                            {
                                OnUnSuccessEvent(GetString(Resource.String.arca_not_connected));
                                return;
                            }
                            this.OnUnSuccessEvent(GetString(Resource.String.card_transaction_error));
                            return;
                        }
                        #endregion

                    }
                }

                await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                var authenticationToken = UserSettings.GetAuthenticationToken(Activity);
                // Language maps "hy" and "ru" to their enum values and anything else, including
                // null, to en; for example "de" is sent as en.
                var payRequest = new PayInvoiceRequest()
                {
                    AuthenticationToken = authenticationToken,
                    Id = InvoiceItem.ID,
                    SenderPhone = CurrentUser.User.Phone,
                    ReciverPhone = InvoiceItem.SenderPhone,
                    Language = CurrentUser.User.Lang == "hy" ? LanguageEnum.hy : CurrentUser.User.Lang == "ru" ? LanguageEnum.ru : LanguageEnum.en,
                    Comment = "Payment",
                    ClientId = CurrentUser.User.ClientId,
                    DeviceId = CurrentUser.User.ServerDeviceId
                };
                var response = await serviceWrapper.PayInvoice(payRequest, new Xamarin.Android.Net.AndroidClientHandler());
                // On success, OnSuccessEventFunction navigates away with the invo_success text.
                if (!response.HasError)
                {
                    OnSuccessEvent(GetString(Resource.String.invo_success));
                }
                else
                {
                    // The first three checks upper-case both sides and test for containment, so
                    // case and surrounding text do not matter, while the min-limit check needs the
                    // message to equal the code exactly. Unmatched errors get invo_fail.
                    if (response.Message.ToUpper().Contains(BackEndResponseEnum.TaskWasCanceled.ToUpper()))
                    {
                        this.OnUnSuccessEvent(GetString(Resource.String.tasks_was_canceled));
                    }
                    //source and destination accounts match
                    else if (response.Message.ToUpper().Contains(BackEndResponseEnum.SourceAndDestinationAccountsMatch.ToUpper()))
                    {
                        OnUnSuccessEvent(GetString(Resource.String.source_and_destination_accounts_match));
                    }
                    //Your balance is small for operation (exceeded maximum balance)
                    else if (response.Message.ToUpper().Contains(BackEndResponseEnum.SourceAccountMaxLimitViolation.ToUpper()))
                    {
                        OnUnSuccessEvent(GetString(Resource.String.card_transactin_error_source_max_limit_violation));
                    }
                    //Balance after operation goes below minimum 
                    else if (response.Message == BackEndResponseEnum.SourceAccountMinLimitViolation)
                    {
                        OnUnSuccessEvent(GetString(Resource.String.source_account_min_limit_violation));
                    }
                    else
                    {
                        OnUnSuccessEvent(GetString(Resource.String.invo_fail));
                    }
                }
            });
        }

        /// <summary>
        /// Reject is wired only when the current user is the invoice's receiver; like pay, it asks
        /// for confirmation first.
        /// </summary>
        private void OnReject(object o, EventArgs e)
        {
            ProgramMainActivity.BackWithoutPin = true;
            alerter.ShowAlert(new ShowAlertModel() { Activity = this.Activity, IsShowCancel = true, IsShowOk = true, CancelButtonText = GetString(Resource.String.back), OkButtonText = GetString(Resource.String.confirm), Message = GetString(Resource.String.reject_confirmation), OkHandler = OnRequestPermissionSuccess1 }, true);
        }

        /// <summary>
        /// Sends the invoice to RejectInvoice with State Rejected and no other checks. Success and
        /// failure each raise one event with their own text.
        /// </summary>
        private void OnRequestPermissionSuccess1(object obj, DialogClickEventArgs evn)
        {
            Task.Run(async () =>
            {
                await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                var authenticationToken = UserSettings.GetAuthenticationToken(Activity);
                var rejectRequest = new InvoicenRejectRequest()
                {
                    AuthenticationToken = authenticationToken,
                    Id = InvoiceItem.ID,
                    Phone = CurrentUser.User.Phone,
                    Comment = "Payment",
                    State = (int)InvoiceStateTypes.Rejected,
                    ClientId = CurrentUser.User.ClientId,
                    DeviceId = CurrentUser.User.ServerDeviceId,
                };
                var response = await serviceWrapper.RejectInvoice(rejectRequest, new Xamarin.Android.Net.AndroidClientHandler());
                if (!response.HasError)
                {
                    OnSuccessEvent(GetString(Resource.String.reject_success));
                }
                else
                {
                    OnUnSuccessEvent(GetString(Resource.String.reject_fail));
                }
            });
        }

        /// <summary>
        /// The reject button runs this instead when the current user issued the invoice.
        /// </summary>
        private void OnCancel(object o, EventArgs e)
        {
            ProgramMainActivity.BackWithoutPin = true;
            alerter.ShowAlert(new ShowAlertModel() { Activity = this.Activity, IsShowCancel = true, IsShowOk = true, CancelButtonText = GetString(Resource.String.back), OkButtonText = GetString(Resource.String.confirm), Message = GetString(Resource.String.cancel_confirmation), OkHandler = OnRequestPermissionSuccess2 }, true);
        }

        /// <summary>
        /// Uses the same RejectInvoice call as rejecting; the two are told apart by State Cancelled
        /// and the comment text.
        /// </summary>
        private void OnRequestPermissionSuccess2(object obj, DialogClickEventArgs evn)
        {
            Task.Run(async () =>
            {
                await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                var authenticationToken = UserSettings.GetAuthenticationToken(Activity);
                var rejectRequest = new InvoicenRejectRequest()
                {
                    AuthenticationToken = authenticationToken,
                    Id = InvoiceItem.ID,
                    Phone = CurrentUser.User.Phone,
                    Comment = "Cancaled",
                    State = (int)InvoiceStateTypes.Cancelled,
                    ClientId = CurrentUser.User.ClientId,
                    DeviceId = CurrentUser.User.ServerDeviceId,
                };
                var response = await serviceWrapper.RejectInvoice(rejectRequest, new Xamarin.Android.Net.AndroidClientHandler());
                if (!response.HasError)
                {
                    OnSuccessEvent(GetString(Resource.String.cancell_success));
                }
                else
                {
                    OnUnSuccessEvent(GetString(Resource.String.cancell_fail));
                }
            });
        }

        /// <summary>
        /// Gives PinNavigationManager this fragment's name and a bundle copying the "InvoiceItem",
        /// "TrxnType", "TrxnId" and "Parent" arguments; "ActionType" and "shareInvoice" are not
        /// copied. Any exception is swallowed, so resuming continues regardless.
        /// </summary>
        private void SetPinNavigation()
        {
            try
            {
                Bundle bunde = new Bundle();
                bunde.PutString("InvoiceItem", Arguments?.GetString("InvoiceItem"));
                bunde.PutString("TrxnType", Arguments?.GetString("TrxnType"));
                bunde.PutString("TrxnId", Arguments?.GetString("TrxnId"));
                bunde.PutString("Parent", Arguments?.GetString("Parent"));

                PinNavigationManager.Instance.SetNavigation(new NavigationData
                {
                    BundleForNavigation = bunde,
                    FragmentName = FragmentNamesConstant.FrgInvDetails,
                    IsActivity = false,
                });
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Chooses buttons from the invoice state and the current user's phone. A non-pending
        /// invoice hides pay and reject. A pending one that the user issued, whose masked receiver
        /// name passes CheckNumber, shows the share button. The phone match below runs either way:
        /// the issuer gets a full-width cancel button with pay hidden, and the receiver gets
        /// reject. Any exception ends the method silently, keeping whatever was already set.
        /// </summary>
        private void UpdateButtonsVisibility()
        {
            try
            {

                if (InvoiceItem.State != (int)InvoiceStateTypes.Pending)
                {
                    buttonPay.Visibility = ViewStates.Invisible;
                    buttonReject.Visibility = ViewStates.Invisible;
                }
                else if (InvoiceItem.SenderPhone.Equals(CurrentUser.User.Phone) && MibeNix.Utility.Helpers.CheckNumber(this.InvoiceItem.MaskedReceiverName))
                {
                    fab.Visibility = ViewStates.Visible;
                }



                buttonPay.Text = GetString(Resource.String.payment);
                // Each handler is removed before it is added, so a DitailEvent that calls this
                // method again does not subscribe it twice, and one tap fires one dialog.
                buttonPay.Click -= OnPay;
                buttonPay.Click += OnPay;
                if (CurrentUser.User != null && CurrentUser.User.Phone.Equals(InvoiceItem.SenderPhone))
                {
                    buttonPay.Visibility = ViewStates.Invisible;
                    // Width 0 with weight 0 collapses pay, and -1 (MatchParent) lets reject span
                    // the row at its current height.
                    buttonPay.LayoutParameters = new LinearLayout.LayoutParams(0, -1, 0);
                    buttonReject.LayoutParameters = new LinearLayout.LayoutParams(-1, buttonReject.Height);
                    buttonReject.Text = GetString(Resource.String.cancell);
                    buttonReject.Click -= OnCancel;
                    buttonReject.Click += OnCancel;
                }
                else if (CurrentUser.User != null && CurrentUser.User.Phone.Equals(InvoiceItem.ReceiverPhone))
                {
                    buttonReject.Text = GetString(Resource.String.reject);
                    buttonReject.Click -= OnReject;
                    buttonReject.Click += OnReject;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds a fresh layout manager and adapter on each call and asks the adapter to load.
        /// Nothing is shown until the adapter raises DitailEvent, which is when the adapter is
        /// attached to the list. UnSuccessDitailEvent leaves the screen with a back press.
        /// </summary>
        private void LoadData(string id, string type, View view)
        {
            // Plug in the linear layout manager:
            mLayoutManager = new LinearLayoutManager(Activity);
            recItemDitails.SetLayoutManager(mLayoutManager);
            // Plug in my adapter:
            mAdapter = new RecyclerInvoiceAdapter(Activity);
            // For a just-created invoice the adapter loads by id and type alone; otherwise it also
            // gets the item already held.
            if (this.ActionType == "CreateInvoice")
            {
                ((RecyclerInvoiceAdapter)mAdapter).LoadData(id, type);
            }
            else
            {
                ((RecyclerInvoiceAdapter)mAdapter).LoadData(id, type, this.InvoiceItem);
            }
            ((RecyclerInvoiceAdapter)mAdapter).DitailEvent += (InvoiceHistoryItem item) =>
            {
                // The adapter's item replaces the one from the arguments or from InvoiceInfo, so
                // the buttons are computed from what the adapter loaded.
                InvoiceItem = item;
                UpdateButtonsVisibility();
                recItemDitails.SetAdapter(mAdapter);
                mAdapter.NotifyDataSetChanged();
                recItemDitails.Invalidate();
                Activity.RunOnUiThread(() =>
                {
                    ShowLoading();
                });
            };
            ((RecyclerInvoiceAdapter)mAdapter).UnSuccessDitailEvent += (string s) =>
            {
                Activity.OnBackPressed();
            };
        }

        private void ShowLoading()
        {
        }

        /// <summary>
        /// Every view field is assigned only here, so this must run before any handler touches the
        /// buttons.
        /// </summary>
        public void InitControls(View view)
        {
            this.recItemDitails = view?.FindViewById<RecyclerView>(Resource.Id.recItemDitails);
            this.buttonPay = view.FindViewById<Button>(Resource.Id.buttonPay);
            this.buttonReject = view.FindViewById<Button>(Resource.Id.buttonReject);
            this.backButton = view.FindViewById<ImageButton>(Resource.Id.backButton);
            fab = view.FindViewById<Android.Support.Design.Widget.FloatingActionButton>(Resource.Id.fab);
        }

        /// <summary>
        /// Reads the arguments, then LoadInvoiceDetail calls LoadData once an invoice is available.
        /// That happens immediately when "InvoiceItem" was given, and otherwise after InvoiceInfo
        /// succeeds.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var view = inflater.Inflate(Resource.Layout.fragment_invoice_details, container, false);
            InitControls(view);
            this.ApplyFonts(view);
            string jsonItem = Arguments?.GetString("InvoiceItem");
            // An absent "InvoiceItem" leaves the item null, which makes LoadInvoiceDetail fetch it
            // by trxnId.
            InvoiceItem = jsonItem != null ? JsonConvert.DeserializeObject<InvoiceHistoryItem>(jsonItem) : null;
            string itemType = Arguments?.GetString("TrxnType");
            string parent = Arguments?.GetString("Parent");
            ActionType = Arguments?.GetString("ActionType");
            string trxnId = Arguments?.GetString("TrxnId");
            shareInvoice = Arguments?.GetBoolean("shareInvoice") ?? false;

            this.LoadInvoiceDetail(trxnId, () => LoadData(trxnId, itemType, view));

            ProgramMainActivity.Instance.HideLoading(0);
            this.backButton.Click += (s, e) =>
            {
                Activity.OnBackPressed();
            };
            fab.Click += Fab_Click;

            Bundle bunde = new Bundle();
            bunde.PutString("InvoiceItem", Arguments?.GetString("InvoiceItem"));
            bunde.PutString("TrxnType", Arguments?.GetString("TrxnType"));
            bunde.PutString("TrxnId", Arguments?.GetString("TrxnId"));
            bunde.PutString("Parent", Arguments?.GetString("Parent"));
            try
            {
                // For a shared invoice, entries are popped until the first entry's key is the
                // invoice history fragment, so going back lands there. Any exception from this
                // loop is ignored.
                if (ProgramMainActivity._navigationStack.Count > 0 && shareInvoice)
                {
                    while (!ProgramMainActivity._navigationStack.First().Key.Equals(FragmentNamesConstant.FrgInvoiceHistory.Value))
                    {
                        ProgramMainActivity._navigationStack.Pop();
                    }
                }
            }
            catch
            {
                //ignored
            }

            // Each opening of the screen is reported to Google Analytics under the class name.
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        private void ApplyFonts(View view)
        {
            var capitionTextView = view?.FindViewById<TextView>(Resource.Id.toolbarTitle);
            FontSetter.Apply(capitionTextView, FontFamily.ArialAMUBold);
        }

        #region LoadInvoiceDetail

        /// <summary>
        /// Shows loading, then either runs onComplate at once, when an invoice is already held, or
        /// fetches it by trxnId on a background task. Every branch hides loading on the UI thread.
        /// After a fetch, onComplate runs only on success; errors show an alert and leave the list
        /// empty.
        /// </summary>
        private void LoadInvoiceDetail(string trxnId, Action onComplate = null)
        {
            ProgramMainActivity.Instance.ShowLoading();
            if (this.InvoiceItem == null)
            {
                Task.Run(async () =>
                {
                    try
                    {
                        await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                        var authenticationToken = UserSettings.GetAuthenticationToken(Activity);
                        var req = new InvoiceItemRequest()
                        {
                            ClientId = CurrentUser.User.ClientId,
                            AuthenticationToken = authenticationToken,
                            Id = trxnId,
                            Language = CurrentUser.User.Lang == "hy" ? LanguageEnum.hy : CurrentUser.User.Lang == "ru" ? LanguageEnum.ru : LanguageEnum.en,
                        };
                        var response = await serviceWrapper.InvoiceInfo(req);
                        if (!response.HasError)
                        {
                            // The response object itself is kept as the invoice.
                            this.InvoiceItem = response;
                            this.Activity.RunOnUiThread(() =>
                            {
                                onComplate?.Invoke();
                                ProgramMainActivity.Instance.HideLoading(0);
                                // Auto-sharing happens only on this fetched path; an invoice
                                // passed in the arguments is not shared automatically.
                                if (this.shareInvoice)
                                {
                                    Fab_Click(null, null);
                                }
                            });
                        }
                        else
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                // DataNotFound gets its own text; any other error, like an
                                // exception below, gets the generic activity text.
                                if (response.Message == BackEndResponseEnum.DataNotFound)
                                {
                                    alerter.ShowAlert(new ShowAlertModel()
                                    {
                                        Activity = this.Activity,
                                        Message = GetString(Resource.String.invoice_not_found),
                                        IsShowOk = true,
                                    }, true);
                                }
                                else
                                {
                                    alerter.ShowAlert(new ShowAlertModel()
                                    {
                                        Activity = this.Activity,
                                        Message = GetString(Resource.String.activity),
                                        IsShowOk = true,
                                    }, true);
                                }
                                ProgramMainActivity.Instance.HideLoading(0);
                            });
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception in the fetch, including one from the token refresh, shows
                        // the generic alert and hides loading.
                        this.Activity.RunOnUiThread(() =>
                        {
                            alerter.ShowAlert(new ShowAlertModel()
                            {
                                Activity = this.Activity,
                                Message = GetString(Resource.String.activity),
                                IsShowOk = true,
                            }, true);
                            ProgramMainActivity.Instance.HideLoading(0);
                        });
                    }
                });
            }
            else
            {
                onComplate?.Invoke();
                ProgramMainActivity.Instance.HideLoading(0);
            }
        }

        #endregion

        /// <summary>
        /// Shares the invoice link through the system chooser. A stored URL is shared at once.
        /// Otherwise an ID above zero fetches ReceiptUrl from GetInvoiceCode and shares that, and
        /// with neither nothing happens. LoadInvoiceDetail also calls this with null arguments.
        /// </summary>
        private void Fab_Click(object sender, EventArgs e)
        {
            if (this.InvoiceItem != null && !string.IsNullOrEmpty(this.InvoiceItem.URL))
            {
                ProgramMainActivity.BackWithoutPin = true;
                string url = this.InvoiceItem.URL;
                var sendIntent = new Intent(Android.Content.Intent.ActionSend);
                sendIntent.SetType("text/plain");
                sendIntent.PutExtra(Android.Content.Intent.ExtraSubject, "Invoice");
                sendIntent.PutExtra(Android.Content.Intent.ExtraText, url);
                StartActivity(Intent.CreateChooser(sendIntent, "Share"));
                // Sets this fragment's own static flag in addition to the activity's.
                BackWithoutPin = true;
            }
            else
            if (this.InvoiceItem != null && this.InvoiceItem.ID > 0)
            {
                ProgramMainActivity.Instance.ShowLoading();
                Task.Run(async () =>
                {
                    try
                    {
                        await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                        var authenticationToken = UserSettings.GetAuthenticationToken(Activity);
                        var paymentHistoryRequest = new GetInvoiceCodeRequest()
                        {
                            AuthenticationToken = authenticationToken,
                            InvId = Convert.ToString(this.InvoiceItem.ID),
                            ClientId = CurrentUser.User.ClientId,
                            lang = CurrentUser.User.Lang,
                        };
                        var response = await serviceWrapper.GetInvoiceCode(paymentHistoryRequest, new Xamarin.Android.Net.AndroidClientHandler());
                        if (!response.HasError)
                        {
                            this.Activity.RunOnUiThread(() =>
                            {
                                ProgramMainActivity.Instance.HideLoading(0);
                                ProgramMainActivity.BackWithoutPin = true;

                                var url = response.ReceiptUrl;
                                var sendIntent = new Intent(Android.Content.Intent.ActionSend);
                                sendIntent.SetType("text/plain");
                                sendIntent.PutExtra(Android.Content.Intent.ExtraSubject, "Invoice");
                                sendIntent.PutExtra(Android.Content.Intent.ExtraText, url);
                                StartActivity(Intent.CreateChooser(sendIntent, "Share"));
                                BackWithoutPin = true;

                            });
                        }
                        else
                        {
                            this.Activity.RunOnUiThread(() =>
                            {
                                ProgramMainActivity.Instance.HideLoading(0);
                                // Failures here show a toast rather than a dialog. DataNotFound
                                // has its own text; everything else, including exceptions, says
                                // the receipt URL was not found.
                                if (response.Message == BackEndResponseEnum.DataNotFound)
                                {
                                    Toast.MakeText(this.Activity, GetString(Resource.String.invoice_not_found), ToastLength.Long).Show();
                                }
                                else
                                {
                                    Toast.MakeText(this.Activity, GetString(Resource.String.receipt_url_not_found), ToastLength.Long).Show();
                                }

                            });
                        }
                    }
                    catch (Exception)
                    {
                        this.Activity.RunOnUiThread(() =>
                        {
                            ProgramMainActivity.Instance.HideLoading(0);
                            Toast.MakeText(this.Activity, GetString(Resource.String.receipt_url_not_found), ToastLength.Long).Show();
                        });
                    }
                });
            }
        }
    }
}
