/*
 * Shows one invoice and lets the current user pay, reject, cancel or share it. OnCreateView reads
 * the invoice JSON and transaction id from Arguments. If no invoice was passed in,
 * LoadInvoiceDetail fetches it on a background task; LoadData then hands it to a
 * RecyclerInvoiceAdapter, whose DitailEvent stores the item and runs UpdateButtonsVisibility to
 * choose the buttons for the sender or the receiver. Each action button opens a confirmation alert
 * whose OK handler refreshes the authentication token, calls the service on a thread-pool task and
 * raises OnSuccessEvent or OnUnSuccessEvent. Those events are subscribed in OnStart and removed in
 * OnStop, and they marshal back to the UI thread to navigate or to show an alert.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Graphics;
using Android.Content;
using Android.App;
using Android.Views.InputMethods;
using MibeNix.Droid.Utility;
using MibeNix.Wrappers;

using MibeNix.Models;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility.UtilityModels;
using System.Net.Http;
using Xamarin.Android.Net;
using MibeNix.Utility;
using Newtonsoft.Json;
using MibeNix.Enums;
using Plugin.GoogleAnalytics;
using Android.Preferences;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Fragments;

namespace MibeNix.Droid.Fragments
{
    public class S_FragmentInvoiceDetails : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Static, so every instance shares it; this class only ever sets it to true, right after
        /// launching a share chooser in Fab_Click.
        /// </summary>
        public static bool BackWithoutPin { get; set; }
        /// <summary>
        /// One alert manager serves every confirmation and error dialog on this screen.
        /// </summary>
        S_AlertManager alerter = new S_AlertManager();
        delegate void OnSuccessDelegate(string message);
        /// <summary>
        /// Starting from a no-op lambda means Invoke never meets a null delegate, so a background
        /// task that finishes after OnStop simply does nothing instead of throwing.
        /// </summary>
        event OnSuccessDelegate OnSuccessEvent = (string s) => { return; };

        delegate void OnUnSuccessDelegate(string message);
        /// <summary>
        /// Same no-op start as OnSuccessEvent, for the same reason.
        /// </summary>
        event OnUnSuccessDelegate OnUnSuccessEvent = (string s) => { return; };

        /// <summary>
        /// Found in InitControls; it gets its adapter only once the adapter reports the invoice
        /// loaded.
        /// </summary>
        private Android.Support.V7.Widget.RecyclerView recItemDitails;
        private Android.Support.V7.Widget.RecyclerView.Adapter mAdapter;
        private Android.Support.V7.Widget.RecyclerView.LayoutManager mLayoutManager;

        /// <summary>
        /// Passed to UserSettings.RefreshAuthenticationToken before every service request made
        /// here.
        /// </summary>
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        /// <summary>
        /// Performs the invoice, wallet, reject and share-code requests; each call except
        /// InvoiceInfo is given a new AndroidClientHandler.
        /// </summary>
        ServiceWrapper serviceWrapper = new ServiceWrapper();

        /// <summary>
        /// Read from Arguments; the value "CreateInvoice" makes LoadData start the adapter without
        /// the current InvoiceItem.
        /// </summary>
        public String ActionType { get; set; }
        /// <summary>
        /// When true, the navigation stack is trimmed back to invoice history and sharing starts by
        /// itself once a fetched invoice arrives.
        /// </summary>
        public Boolean shareInvoice { get; set; }

        private Android.Widget.Button buttonPay
        {
            get;
            set;
        }

        private Android.Widget.Button buttonCancel
        {
            get;
            set;
        }

        private Android.Widget.Button buttonReject
        {
            get;
            set;
        }

        private Android.Widget.ImageButton backButton
        {
            get;
            set;
        }

        private Android.Widget.ImageButton fab
        {
            get;
            set;
        }

        private Android.Widget.LinearLayout Layout_btns;

        /// <summary>
        /// Null until it is deserialized from Arguments or fetched, then replaced by the adapter's
        /// item; most handlers dereference it without a null check.
        /// </summary>
        private InvoiceHistoryItem InvoiceItem
        {
            get;
            set;
        }

        public override void OnStart()
        {
            // Paired with the removal in OnStop, so repeated start/stop cycles keep exactly one
            // handler on each event.
            OnSuccessEvent += OnSuccessEventFunction;
            OnUnSuccessEvent += OnUnSuccessEventFunction;

            base.OnStart();
        }

        public override void OnStop()
        {
            OnSuccessEvent -= OnSuccessEventFunction;
            OnUnSuccessEvent -= OnUnSuccessEventFunction;

            // Every stop renews the pin expiration, whether or not an action was taken.
            UserSettings.RenewPinExpiration();

            base.OnStop();
        }

        #region nav toolbar menu..
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int id = item.ItemId;
            // The toolbar Home item is routed to the activity's back handling rather than handled
            // here.
            if (id == Android.Resource.Id.Home)
            {
                Activity.OnBackPressed();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }
        #endregion

        #region Pin operations

        public override void OnResume()
        {
            base.OnResume();
            // Re-registers this screen with the pin navigation each time it resumes, after the
            // base fragment has resumed.
            SetPinNavigation();
        }

        void OnSuccessEventFunction(string message)
        {
            // The events are raised from Task.Run threads, so the navigation has to be posted to
            // the UI thread.
            Activity.RunOnUiThread(() =>
             {

                 Bundle bundle = new Bundle();
                 bundle.PutString("Message", message);

                 EasyNavigationManager.Navigate(FragmentNamesConstant.ActDitScreen.Key,
                                        FragmentNamesConstant.FrgSend.Value,
                                        FragmentNamesConstant.ActProgMain.Key,
                                        bundle, false);

                 // Set after the EasyNavigationManager call and before ChangeFragment, the same
                 // bundle then gaining a "ToFragment" key that names invoice history.
                 ProgramMainActivity.BackWithoutPin = true;
                 bundle.PutString("ToFragment", FragmentNamesConstant.FrgInvoiceHistory.Value);
                 ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgSend.Value, bundle, true, false);
             });
        }

        void OnUnSuccessEventFunction(string message)
        {
            Activity.RunOnUiThread(() =>
            {
                // Shows the failure text with only an OK button; the screen stays where it is.
                alerter.ShowAlert(new ShowAlertModel()
                {
                    Activity = this.Activity,
                    IsShowOk = true,
                    Message = message,
                }, true);
            });
        }


        /// <summary>
        /// The pay flow asks for confirmation, then verifies the sender's wallet before opening the
        /// pay screen with the invoice data.
        /// </summary>
        private void OnPay(object o, EventArgs e)
        {
            ShowLoading();

            // Set before the dialog appears, so it stays true even if the user cancels.
            ProgramMainActivity.BackWithoutPin = true;

            alerter.ShowAlert(new ShowAlertModel()
            {
                Activity = this.Activity,
                IsShowCancel = true,
                IsShowOk = true,
                CancelButtonText = GetString(Resource.String.cancel_button_name),
                OkButtonText = GetString(Resource.String.next_button_name),
                Message = GetString(Resource.String.invoice_pay_message),
                OkHandler = (obj, evn) =>
                {
                    Task.Run(async () =>
                    {

                        // Only Type 0 gives "To"; any other type, for example 1, gives "From", and
                        // the OK handler then ends without a request or a message.
                        string trxnType = InvoiceItem.Type == 0 ? "To" : "From";

                        if (trxnType == "To")
                        {
                            // The token is refreshed first and then read back from settings, so
                            // the request carries the latest one.
                            await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                            string authenticationToken = UserSettings.GetAuthenticationToken(Activity);

                            CheckWalletRequest checkWalletRequest = new CheckWalletRequest()
                            {
                                Id = InvoiceItem.SenderPhone,
                                AuthenticationToken = authenticationToken,
                            };
                            // The wallet is looked up by the invoice's SenderPhone; on success its
                            // ClientId is forwarded to the next screen.
                            CheckWalletResponse response = await serviceWrapper.CheckWalletById(checkWalletRequest, new AndroidClientHandler());
                            
                            if (!response.HasError)
                            {
                                this.Activity.RunOnUiThread(() =>
                                {
                                    Bundle bundle = new Bundle();
                                    // The original invoice JSON is passed through unchanged, along
                                    // with separate fields; Amount goes as a string and ID as a
                                    // long.
                                    bundle.PutString("InvoiceItem", this.Arguments?.GetString("InvoiceItem"));
                                    bundle.PutString("MaskedName", InvoiceItem.MaskedSenderName);
                                    bundle.PutString("SenderComment", InvoiceItem.SenderComment);
                                    bundle.PutString("SenderPhone", InvoiceItem.SenderPhone);
                                    bundle.PutString("Amount", InvoiceItem.Amount.ToString());
                                    bundle.PutLong("InvoiceItemId", InvoiceItem.ID);
                                    bundle.PutString("ClientId", response.ClientId.ToString());
                                    bundle.PutBoolean("FromInvoiceDetails", true);

                                    ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgToInvoice.Value, bundle, false, false);
                                });
                            }
                            else
                            {
                                // The error Message is tested against the blocked, closed and
                                // not-first-refill responses in that order; anything else shows
                                // the generic error.
                                bool isBlocked = response.Message.Equals(BackEndResponseEnum.ClientIsBlocked);
                                if (isBlocked)
                                {
                                    this.OnUnSuccessEvent.Invoke(GetString(Resource.String.client_is_blocked));
                                }
                                else
                                {
                                    bool isClosed = response.Message.Equals(BackEndResponseEnum.SourceAccountIsClosed);
                                    if (isClosed)
                                        this.OnUnSuccessEvent.Invoke(GetString(Resource.String.client_is_closed));
                                    else
                                    {
                                        bool isNotFirstRefill = response.Message.Equals(BackEndResponseEnum.IsNotFirstRefill);
                                        if (isNotFirstRefill)
                                            this.OnUnSuccessEvent.Invoke(GetString(Resource.String.acc_isNotFirstRefill));
                                        else
                                            this.OnUnSuccessEvent.Invoke(GetString(Resource.String.something_goes_wrong));
                                    }
                                }
                            }

                        }
                    });
                }
            }, true);

        }

        /// <summary>
        /// Confirms, then sends an InvoicenRejectRequest for this invoice with State 3 and Comment
        /// "Payment"; success navigates away, failure shows an alert.
        /// </summary>
        private void OnReject(object o, EventArgs e)
        {
            ProgramMainActivity.BackWithoutPin = true;
            alerter.ShowAlert(new ShowAlertModel()
            {
                Activity = this.Activity,
                IsShowCancel = true,
                IsShowOk = true,
                CancelButtonText = GetString(Resource.String.cancel_button_name),
                OkButtonText = GetString(Resource.String.next_button_name),
                Message = GetString(Resource.String.invoice_reject_message),
                OkHandler = (obj, evn) =>
                {
                    Task.Run(async () =>
                    {
                        await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                        string authenticationToken = UserSettings.GetAuthenticationToken(Activity);

                        // The payload carries the current user's phone, client id and server
                        // device id along with the invoice ID.
                        InvoicenRejectRequest rejectItem = new InvoicenRejectRequest()
                        {
                            AuthenticationToken = authenticationToken,
                            Id = InvoiceItem.ID,
                            Phone = CurrentUser.User.Phone,
                            Comment = "Payment",
                            State = 3,
                            ClientId = CurrentUser.User.ClientId,
                            DeviceId = CurrentUser.User.ServerDeviceId,
                        };

                        // A response without HasError raises OnSuccessEvent, which leaves this
                        // screen; otherwise OnUnSuccessEvent shows the reject failure text.
                        var  response = await serviceWrapper.RejectInvoice(rejectItem, new AndroidClientHandler());
                        if (!response.HasError)
                        {
                            this.OnSuccessEvent.Invoke(GetString(Resource.String.invoice_reject_sucess_message));
                        }
                        else
                        {
                            this.OnUnSuccessEvent.Invoke(GetString(Resource.String.invoice_reject_fail_message));
                        }
                    });
                }
            }, true);
        }

        /// <summary>
        /// Uses the same request type and RejectInvoice call as OnReject, differing only in State
        /// 2, Comment "Cancaled" and the messages shown.
        /// </summary>
        private void OnCancel(object o, EventArgs e)
        {
            ProgramMainActivity.BackWithoutPin = true;
            alerter.ShowAlert(new ShowAlertModel()
            {
                Activity = this.Activity,
                IsShowCancel = true,
                IsShowOk = true,
                CancelButtonText = GetString(Resource.String.cancel_button_name),
                OkButtonText = GetString(Resource.String.next_button_name),
                Message = GetString(Resource.String.invoice_cancel_message),
                OkHandler = (obj, evn) =>
                {
                    Task.Run(async () =>
                    {
                        await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                        string authenticationToken = UserSettings.GetAuthenticationToken(Activity);

                        var request = new InvoicenRejectRequest()
                        {
                            AuthenticationToken = authenticationToken,
                            Id = InvoiceItem.ID,
                            Phone = CurrentUser.User.Phone,
                            Comment = "Cancaled",
                            State = 2,
                            ClientId = CurrentUser.User.ClientId,
                            DeviceId = CurrentUser.User.ServerDeviceId,
                        };

                        // Success and failure are handled as in OnReject, but with the
                        // cancel-specific strings.
                        var response = await serviceWrapper.RejectInvoice(request, new AndroidClientHandler());

                        if (!response.HasError)
                        {
                            this.OnSuccessEvent.Invoke(GetString(Resource.String.invoice_cancel_sucess_message));

                        }
                        else
                        {
                            this.OnUnSuccessEvent.Invoke(GetString(Resource.String.invoice_cancel_fail_message));
                        }
                    });
                }
            }, true);
        }

        #region nav pin
        /// <summary>
        /// Copies four argument keys into a fresh bundle and registers it with PinNavigationManager
        /// under FrgInvDetails as a fragment, not an activity.
        /// </summary>
        private void SetPinNavigation()
        {
            // Any exception is swallowed, so a registration failure never breaks OnResume.
            try
            {
                Bundle bundle = new Bundle();
                // With no Arguments, each key is stored as null rather than skipped.
                bundle.PutString("InvoiceItem", this.Arguments?.GetString("InvoiceItem"));
                bundle.PutString("TrxnType", this.Arguments?.GetString("TrxnType"));
                bundle.PutString("TrxnId", this.Arguments?.GetString("TrxnId"));
                bundle.PutString("Parent", this.Arguments?.GetString("Parent"));

                PinNavigationManager.Instance.SetNavigation(new NavigationData()
                {
                    BundleForNavigation = bundle,
                    FragmentName = FragmentNamesConstant.FrgInvDetails,
                    IsActivity = false
                });
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #endregion

        /// <summary>
        /// State 0 is the only state where any action is offered; any other state hides every
        /// action button. It can run more than once for the same view, and each run replaces its
        /// Click handlers rather than adding more, so a tap fires one request.
        /// </summary>
        private void UpdateButtonsVisibility()
        {
            // Any exception, for example a null InvoiceItem or a null SenderPhone, ends the update
            // silently and leaves the buttons as they were.
            try
            {
                // Later branches can still change this outcome: a receiver with State 4 first has
                // everything hidden here, then gets Pay, Reject and Layout_btns made visible by
                // the receiver branch below.
                if (InvoiceItem.State != 0)
                {
                    buttonPay.Visibility = ViewStates.Invisible;
                    buttonReject.Visibility = ViewStates.Invisible;
                    buttonCancel.Visibility = ViewStates.Invisible;
                    Layout_btns.Visibility = ViewStates.Invisible;
                }
                else if(InvoiceItem.SenderPhone.Equals(CurrentUser.User.Phone) && Helpers.CheckNumber(InvoiceItem.MaskedReceiverName))
                {
                    fab.Visibility = ViewStates.Visible;
                }

                // The text and handler of Pay are set for every state; visibility alone decides
                // whether the button can be used.
                buttonPay.Text = GetString(Resource.String.invoice_pay_text);
                buttonPay.Click -= this.OnPay;
                buttonPay.Click += this.OnPay;

                // As the sender, Pay is always hidden; only a State 0 invoice gets the red Cancel
                // button while Reject and Layout_btns stay hidden.
                if (CurrentUser.User != null && CurrentUser.User.Phone.Equals(InvoiceItem.SenderPhone))
                {
                    buttonPay.Visibility = ViewStates.Invisible;
                    if(InvoiceItem.State == 0)
                    {
                        this.Layout_btns.Visibility = ViewStates.Invisible;
                        buttonReject.Visibility = ViewStates.Invisible;
                        buttonCancel.SetBackgroundResource(Resource.Drawable.rounded_transperent_shape_red);
                        buttonCancel.Visibility = ViewStates.Visible;
                        buttonCancel.Click -= this.OnCancel;
                        buttonCancel.Click += this.OnCancel;
                        buttonCancel.Text = GetString(Resource.String.invoice_cancel_text);
                    }
                }
                else if (CurrentUser.User != null && CurrentUser.User.Phone.Equals(InvoiceItem.ReceiverPhone))
                {
                    if (InvoiceItem.State == 1 || InvoiceItem.State == 3 || InvoiceItem.State == 2)
                    {
                        buttonPay.Visibility = ViewStates.Invisible;
                        buttonReject.Visibility = ViewStates.Invisible;
                        buttonCancel.Visibility = ViewStates.Invisible;
                        this.Layout_btns.Visibility = ViewStates.Invisible;
                    }
                    else
                    {
                        buttonPay.Visibility = ViewStates.Visible;
                        buttonReject.Visibility = ViewStates.Visible;
                        buttonCancel.Visibility = ViewStates.Invisible;
                        this.Layout_btns.Visibility = ViewStates.Visible;
                    }
                    buttonReject.Text = GetString(Resource.String.invoice_reject_text);
                    buttonReject.Click -= this.OnReject;
                    buttonReject.Click += this.OnReject;
                }

            }
            catch (Exception)
            {

            }
        }

        #region GetData

        /// <summary>
        /// Builds a new layout manager and adapter; the adapter is attached to the list only when
        /// it raises DitailEvent, not here.
        /// </summary>
        private void LoadData(string id, string type, View view)
        {

            mLayoutManager = new LinearLayoutManager(Activity);
            this.recItemDitails.SetLayoutManager(mLayoutManager);
            mAdapter = new RecyclerInvoiceAdapter(Activity);

            // With "CreateInvoice" the adapter loads by id and type alone; otherwise it also
            // receives the InvoiceItem already held.
            if (ActionType == "CreateInvoice")
            {
                ((RecyclerInvoiceAdapter)mAdapter).LoadData(id, type);
            }
            else
            {
                ((RecyclerInvoiceAdapter)mAdapter).LoadData(id, type, InvoiceItem);
            }

            ((RecyclerInvoiceAdapter)mAdapter).DitailEvent += new RecyclerInvoiceAdapter.DitailDelegate((item) =>
            {

                // The adapter's item replaces the current one, so the button rules use the
                // adapter's data rather than what Arguments carried.
                this.InvoiceItem = item;
                UpdateButtonsVisibility();

                // Attaching the adapter here keeps the list empty until details exist.
                recItemDitails.SetAdapter(mAdapter);

                mAdapter.NotifyDataSetChanged();
                recItemDitails.Invalidate();

                this.Activity.RunOnUiThread(() =>
                {
                    ShowLoading();
                });
            });


            ((RecyclerInvoiceAdapter)mAdapter).UnSuccessDitailEvent += new RecyclerInvoiceAdapter.UnDitailDelegate((s) =>
            {
                // If the adapter cannot load the details, the screen closes itself through back
                // navigation.
                Activity.OnBackPressed();
            });
        }

        private void ShowLoading()
        {

        }
        #endregion

        #region Init Controls

        /// <summary>
        /// Looks up every control once; the Cancel button starts hidden until
        /// UpdateButtonsVisibility decides.
        /// </summary>
        public void InitControls(View view)
        {
            try
            {
                recItemDitails = view?.FindViewById<Android.Support.V7.Widget.RecyclerView>(Resource.Id.recItem);
                // Only the first lookup guards a null view; with a null view this line throws, the
                // catch absorbs it and the remaining controls stay null.
                buttonPay = view.FindViewById<Android.Widget.Button>(Resource.Id.btn_invoicePay);
                buttonReject = view.FindViewById<Android.Widget.Button>(Resource.Id.btn_invoiceReject);
                backButton = view.FindViewById<Android.Widget.ImageButton>(Resource.Id.btn_back);
                fab = view.FindViewById<Android.Widget.ImageButton>(Resource.Id.fab);
                buttonCancel = view.FindViewById<Android.Widget.Button>(Resource.Id.btn_cancle);
                buttonCancel.Visibility = ViewStates.Invisible;
                Layout_btns = view.FindViewById<Android.Widget.LinearLayout>(Resource.Id.ll_btnsLayout);
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region ovveride
        public override View OnCreateView(LayoutInflater inflater, Android.Views.ViewGroup container,
                               Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Inflates f_toInvoice without attaching it to the container; the host attaches the
            // returned view.
            View view = inflater.Inflate(Resource.Layout.f_toInvoice, container, false);
            
            InitControls(view);
            ApplyFonts(view);

            string invoiceItemStr = this.Arguments?.GetString("InvoiceItem");

            // A missing or empty "InvoiceItem" leaves the item null, which makes LoadInvoiceDetail
            // fetch it by TrxnId.
            this.InvoiceItem = !String.IsNullOrEmpty(invoiceItemStr) ?
                                JsonConvert.DeserializeObject<InvoiceHistoryItem>(invoiceItemStr) :
                                null;

            string itemType = this.Arguments?.GetString("TrxnType");
            string parent = this.Arguments?.GetString("Parent");
            ActionType = this.Arguments?.GetString("ActionType");

            var trxnId = this.Arguments?.GetString("TrxnId");

            // GetBoolean returns false for a missing key, and ?? false covers missing Arguments.
            shareInvoice = this.Arguments?.GetBoolean("shareInvoice") ?? false;

            // LoadData runs only once an invoice is available; after a failed fetch it never runs
            // and the list stays empty.
            LoadInvoiceDetail(trxnId, () =>
            {
                LoadData(trxnId, itemType, view);
            });

            ProgramMainActivity.Instance.HideLoading(0);
            this.backButton.Click += (s, e) =>
            {
                this.Activity.OnBackPressed();
            };

            // Handlers are added here on every view creation, while the share button's visibility
            // is settled below and in UpdateButtonsVisibility.
            this.fab.Click += Fab_Click;
            
            try
            {
                // The receiver never gets the share button; if InvoiceItem is still null because a
                // fetch is pending, the exception path hides it too.
                if (this.InvoiceItem.ReceiverPhone == CurrentUser.User.Phone)
                {
                    fab.Visibility = ViewStates.Invisible;
                }
            }
            catch (Exception)
            {
                fab.Visibility = ViewStates.Invisible;
            }

            #region Navigation

            try
            {
                // For a shared invoice, entries are popped until the first entry's key is
                // FrgInvoiceHistory; if none matches, First() throws on the emptied collection and
                // the catch ends the loop.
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


            }

            #endregion

            // Colors are applied last, after every control exists and has its initial visibility.
            LoadColor(view);

            // Send view to GA
            var gaName = this.GetType().Name;
            // Each screen view is reported to Google Analytics under the class name.
            var tracker = GoogleAnalytics.Current.Tracker;
            tracker.SendView(gaName);

            return view;
        }

        #region Apply Fonts

        /// <summary>
        /// Only the title text view gets the bold font; a missing title is passed on as null.
        /// </summary>
        private void ApplyFonts(View view)
        {
            FontSetter.Apply(view?.FindViewById<TextView>(Resource.Id.tv_actdettitle), FontFamily.ArialAMUBold);
        }
        #endregion
        #endregion

        /// <summary>
        /// With InvoiceItem already set, onComplate runs synchronously; otherwise the invoice is
        /// fetched by trxnId on a background task, and onComplate runs on the UI thread only after
        /// a successful fetch.
        /// </summary>
        private void LoadInvoiceDetail(string trxnId, Action onComplate = null)
        {

            ProgramMainActivity.Instance.ShowLoading();

            if (InvoiceItem == null)
            {
                Task.Run(async () =>
                {
                    try
                    {
                        await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                        string authenticationToken = UserSettings.GetAuthenticationToken(Activity);

                        // Language maps "hy" to hy and "ru" to ru; any other value, including
                        // null, maps to en.
                        InvoiceItemRequest itemRequest = new InvoiceItemRequest()
                        {
                            ClientId = CurrentUser.User.ClientId,
                            AuthenticationToken = authenticationToken,
                            Id = trxnId,
                            Language = CurrentUser.User.Lang == "hy" ? LanguageEnum.hy : CurrentUser.User.Lang == "ru" ? LanguageEnum.ru : LanguageEnum.en
                        };

                        var result = await serviceWrapper.InvoiceInfo(itemRequest);

                        InvoiceHistoryItem item = result;

                        // The fetched item is stored before the UI callback so LoadData and
                        // Fab_Click see it.
                        if (!item.HasError)
                        {
                            this.InvoiceItem = item;
                            Activity.RunOnUiThread(() =>
                            {
                                onComplate?.Invoke();
                                ProgramMainActivity.Instance.HideLoading(0);

                                // Sharing starts automatically only after a fetch, never when the
                                // invoice came in through Arguments.
                                if (shareInvoice)
                                {
                                    Fab_Click(null, null);
                                }
                            });
                        }
                        else
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                // A DataNotFound response gets its own message; every other error
                                // shares the generic retrieval failure text.
                                if (item.Message == BackEndResponseEnum.DataNotFound)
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
                                        Message = GetString(Resource.String.invoice_retriving_fail_message),
                                        IsShowOk = true,
                                    }, true);
                                }
                                ProgramMainActivity.Instance.HideLoading(0);
                            });
                        }
                    }
                    catch (Exception)
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            alerter.ShowAlert(new ShowAlertModel()
                            {
                                Activity = this.Activity,
                                Message = GetString(Resource.String.invoice_retriving_fail_message),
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

        /// <summary>
        /// Shares the invoice link; a stored URL is shared at once, otherwise an ID above 0 fetches
        /// a receipt URL first, and with neither nothing happens.
        /// </summary>
        private void Fab_Click(object sender, EventArgs e)
        {
            if (InvoiceItem != null && !string.IsNullOrEmpty(InvoiceItem.URL))
            {
                ProgramMainActivity.BackWithoutPin = true;
                // A plain-text ACTION_SEND intent wrapped in a chooser, so the user picks the app
                // that receives the link.
                Intent sendIntent = new Intent();
                sendIntent.SetAction(Intent.ActionSend);
                sendIntent.SetType("text/plain");
                sendIntent.PutExtra(Intent.ExtraSubject, "Invoice");
                sendIntent.PutExtra(Intent.ExtraText, $"{InvoiceItem.URL}");
                StartActivity(Intent.CreateChooser(sendIntent, "Share"));
                // The activity flag and this class's static flag are both set once the chooser is
                // launched.
                BackWithoutPin = true;
                return;
            }

            if (InvoiceItem != null && InvoiceItem.ID > 0)
            {
                ProgramMainActivity.Instance.ShowLoading();
                Task.Run(async () =>
                {
                    try
                    {
                        await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                        string authenticationToken = UserSettings.GetAuthenticationToken(Activity);
                        
                        GetInvoiceCodeRequest invoiceCodeRequest = new GetInvoiceCodeRequest()
                        {
                            AuthenticationToken = authenticationToken,
                            InvId = this.InvoiceItem.ID.ToString(),
                            ClientId = CurrentUser.User.ClientId,
                            lang = CurrentUser.User.Lang,
                        };

                        // The link to share comes from the response's ReceiptUrl, not from
                        // InvoiceItem.URL.
                        GetPaymentReceiptResponse result = await serviceWrapper.GetInvoiceCode(invoiceCodeRequest, new AndroidClientHandler());

                        if (!result.HasError)
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                ProgramMainActivity.Instance.HideLoading(0);

                                ProgramMainActivity.BackWithoutPin = true;
                                string url = result.ReceiptUrl;
                                Intent sendIntent = new Intent();
                                sendIntent.SetAction(Intent.ActionSend);
                                sendIntent.SetType("text/plain");
                                sendIntent.PutExtra(Intent.ExtraSubject, "Invoice");
                                sendIntent.PutExtra(Intent.ExtraText, $"{url}");
                                StartActivity(Intent.CreateChooser(sendIntent, "Share"));
                                BackWithoutPin = true;
                            });
                        }
                        else
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                ProgramMainActivity.Instance.HideLoading(0);

                                // Failures here are reported with long toasts instead of alerts;
                                // DataNotFound gets its own text.
                                if (result.Message == BackEndResponseEnum.DataNotFound)
                                {
                                    Toast.MakeText(Activity, GetString(Resource.String.invoice_not_found), ToastLength.Long).Show();
                                }
                                else
                                {
                                    Toast.MakeText(Activity, GetString(Resource.String.invoice_share_button_fail), ToastLength.Long).Show();
                                }
                            });
                        }
                    }
                    catch (Exception)
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            ProgramMainActivity.Instance.HideLoading(0);
                            Toast.MakeText(Activity, GetString(Resource.String.invoice_share_button_fail), ToastLength.Long).Show();
                        });
                    }
                });
            }
        }

        /// <summary>
        /// Applies the color mode's background, tints and text colors to each control that exists
        /// in the view; any exception is swallowed.
        /// </summary>
        private void LoadColor(View view)
        {
            try
            {
                #region background

                var backGroundColorView = view.FindViewById<RelativeLayout>(Resource.Id.ll_actdetails);

                if (backGroundColorView != null)
                {
                    // The background drawable is resolved against the main activity instance, not
                    // this fragment's context.
                    backGroundColorView.Background = ContextCompat.GetDrawable(ProgramMainActivity.Instance, AppColorMode.background_drawable);
                }

                #endregion

                var backbutton = view.FindViewById<ImageButton>(Resource.Id.btn_back);
                backbutton?.SetColorFilter(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.back_arrow_color)));

                var fragtitle = view.FindViewById<TextView>(Resource.Id.tv_actdettitle);
                fragtitle?.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));

                var topmenu = view.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.cv_ActDitemMenu);
                topmenu?.SetCardBackgroundColor(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.cardview_color));

                var Statecardtitle = view.FindViewById<TextView>(Resource.Id.tv_detMenuTitle);
                Statecardtitle?.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.card_view_header_text_color)));

                var fabicon = view.FindViewById<ImageButton>(Resource.Id.fab);
                fabicon?.SetColorFilter(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.card_view_header_text_color)));

                var felagBtn = view.FindViewById<ImageButton>(Resource.Id.toptrxn_flag);
                felagBtn?.SetColorFilter(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.card_view_header_text_color)));
                // Unlike the lines above this is not null-guarded, so a missing flag button
                // throws, and the catch absorbs the exception.
                felagBtn.Visibility = ViewStates.Gone;
                
            }
            catch
            {

            }
        }
    }
}
