/*
 * Backs an Android list of invoice history. Each row is an InvoiceHistoryItem, and the HistoryType
 * given at construction filters the list to all, incoming or outgoing invoices. LoadMoreItems
 * fetches a page from the invoice history service on a worker thread. On the UI thread it then
 * passes the old, new and updated batches to LoadNewData, which puts new items at the head and old
 * items at the tail of one shared list and moves the firstId and lastId cursors. GetView draws
 * each row. On its first call after a batch with state updates, it writes the new states into the
 * items and forwards the updates to the sibling adapters held by FragmentInvoiceHistory, which
 * then reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using Android.App;
using Android.Content;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.ToolsForDiagnostics;
using MibeNix.Models;
using Xamarin.Android.Net;
using Android.Graphics;
using MibeNix.Wrappers;
using System.Globalization;
using Java.Text;

namespace MibeNix.Droid.Fragments.Adapters
{
    /// <summary>
    /// Every row comes from HistoryList. After the first successful load, HistoryList and
    /// _historyListSent are the same list object, so clearing or growing one changes the other.
    /// </summary>
    public class InvoiceAdapter : BaseAdapter<InvoiceHistoryItem>
    {
        /// <summary>
        /// Used only to refresh the authentication token before each history request.
        /// </summary>
        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        /// <summary>
        /// GetView adds the ID of every row it draws, each time it draws it, so an ID appears again
        /// whenever its row is redrawn.
        /// </summary>
        protected List<long> alreadyAssignedEvent = new List<long>();

        /// <summary>
        /// Despite its name, this holds the merged list for whatever HistoryType the adapter has;
        /// LoadNewData builds it and then assigns it to HistoryList.
        /// </summary>
        private List<InvoiceHistoryItem> _historyListSent { get; set; } = new List<InvoiceHistoryItem>();
        private List<InvoiceHistoryItem> _historyListReceived { get; set; } = new List<InvoiceHistoryItem>();
        /// <summary>
        /// Pending state changes, either from the latest response or pushed in by a sibling
        /// adapter; GetView applies them once and then empties the list.
        /// </summary>
        private List<InvoiceHistoryItem> _historyListUpdated { get; set; } = new List<InvoiceHistoryItem>();

        public event OnModelClick<InvoiceHistoryItem> ItemClick;
        /// <summary>
        /// Starts with an empty delegate so Invoke never hits a null delegate when nobody
        /// subscribes.
        /// </summary>
        public event HistoryDelegate HistoryEvent = delegate {};
        /// <summary>
        /// Uses the same empty-delegate pattern, so the error path can raise it without a
        /// subscriber check.
        /// </summary>
        public event UnHistoryDelegate UnSuccessHistoryEvent = delegate { };
        public event OkHandler<ImageButton, InvoiceHistoryItem> MenuItemClick;

        private S_AlertManager alerter = new S_AlertManager();
        private ServiceWrapper serviceWrapper = new ServiceWrapper();

        public HistoryType historyType { get; set; }

        private Activity Activity { get; set; }

        private List<InvoiceHistoryItem> HistoryList { get; set; }

        public string Currency { get; set; }

        public bool IsBusy { get; set; }

        public int CurrentPageValue { get; set; }

        /// <summary>
        /// Becomes true after the first request that completes without throwing, even when the
        /// server reported an error.
        /// </summary>
        public bool CanLoadMoreItems { get; private set; } = false;

        /// <summary>
        /// Paging cursors sent to the service. firstId is the ID of the first item of the latest
        /// new batch, at the head of the list; lastId is the ID of the last item of the old batch,
        /// at the tail. Both reset to 0 when LoadMoreItems is called with isNew.
        /// </summary>
        private long firstId = 0;
        private long lastId = 0;
        /// <summary>
        /// True while _historyListUpdated holds updates pushed in by a sibling adapter; GetView
        /// then applies them without pushing them back, so the adapters don't reload each other in
        /// a loop. LoadNewData sets it to false whenever a response brings its own updates.
        /// </summary>
        private bool _updatesForwarded = false;

        /// <summary>
        /// Leaves Activity null, and both GetView and LoadMoreItems dereference Activity.
        /// </summary>
        public InvoiceAdapter()
        {
            HistoryList = new List<InvoiceHistoryItem>();
        }

        public InvoiceAdapter(Activity activity,string currency, HistoryType historyType = HistoryType.HistoryAll)
        {
            Activity = activity;
            HistoryList = new List<InvoiceHistoryItem>();
            Currency = currency;
            this.historyType = historyType;
            // Runs before any GetView call, which reads DetectScreenSize.WidthInDp to choose how
            // much of the comment to show.
            DetectScreenSize.GetSize(Activity.ApplicationContext);
        }
        

        public override InvoiceHistoryItem this[int position] => HistoryList[position];
        /// <summary>
        /// Returns the position itself, so an ID changes whenever new items are inserted at the
        /// head of the list.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Indexes by position exactly like the indexer, not by the item's ID field.
        /// </summary>
        public InvoiceHistoryItem GetItemByID(int position)
		{
		    return HistoryList[position];
		}
        
        
        /// <summary>
        /// Merges one response into _historyListSent: old items are appended and new items are
        /// prepended. With [5,4] held, old [3,2] and new [7,6] give [7,6,5,4,3,2]. HistoryIn keeps
        /// only items whose ReceiverPhone matches the current user's phone; every other non-All
        /// type keeps only those whose SenderPhone matches.
        /// </summary>
        public void LoadNewData(bool isSentList, 
            List<InvoiceHistoryItem> oldList,
            List<InvoiceHistoryItem> newList,
            List<InvoiceHistoryItem> updatedList)
        {
            // A null or empty batch keeps any earlier updates, including forwarded ones, and
            // leaves _updatesForwarded as it is. A non-empty batch replaces them and marks them as
            // this adapter's own, so GetView will forward them.
            if (updatedList != null && updatedList.Count != 0)
            {
                _historyListUpdated = updatedList;
                _updatesForwarded = false;
            }

            if (historyType == HistoryType.HistoryAll)
            {
                if (oldList != null)
                {
                    _historyListSent.AddRange(oldList);
                }

                if (newList != null)
                {
                    // The caller's newList object gains the existing items and becomes the backing
                    // list itself.
                    newList.AddRange(_historyListSent);
                    _historyListSent = newList;
                }      
            }
            else if (historyType == HistoryType.HistoryIn)
            {
                // Keeps only invoices the current user received; the old batch and the new batch
                // go through the same filter.
                if (oldList != null)
                {
                    _historyListSent.AddRange(oldList.Where(s => s.ReceiverPhone == CurrentUser.User.Phone));
                }

                if (newList != null)
                {
                    List<InvoiceHistoryItem> models = newList
                        .Where(s => s.ReceiverPhone == CurrentUser.User.Phone)
                        .ToList();
                    models.AddRange(_historyListSent);
                    _historyListSent = models;
                }
            }
            else
            {
                // Any type other than All and In lands here and is treated as outgoing.
                if (oldList != null)
                {
                    _historyListSent.AddRange(oldList.Where(s => s.SenderPhone == CurrentUser.User.Phone));
                }

                if (newList != null)
                {

                    List<InvoiceHistoryItem> models = newList
                        .Where(s => s.SenderPhone == CurrentUser.User.Phone)
                        .ToList();
                    models.AddRange(_historyListSent);

                    _historyListSent = models;
                }

            }

            // Makes HistoryList the same object as _historyListSent. An error response in
            // LoadMoreItems swaps in an empty HistoryList, and the next merge points it back here,
            // so earlier items reappear.
            HistoryList = _historyListSent;
        }

        /// <summary>
        /// Starts the request and returns at once; results arrive through HistoryEvent or
        /// UnSuccessHistoryEvent on the UI thread. Mode 1 sends LastId as "0" and merges only the
        /// new batch; mode 2 and any other value send both cursors. isNew empties the list and
        /// zeroes both cursors first.
        /// </summary>
        public void LoadMoreItems(int mode = 0, bool isNew = false)
        {
            // Cleared at the end of the task, or in the fault continuation when the task throws.
            IsBusy = true;

            // This catch only sees exceptions thrown while starting the task; failures inside it
            // go to the OnlyOnFaulted continuation instead.
            try
            {
                Task.Run(async () =>
                {
                    if (isNew)
                    {
                        // This clears the shared backing list on the UI thread and notifies the
                        // list view.
                        Activity.RunOnUiThread(() =>
                        {
                            HistoryList.Clear();
                            NotifyDataSetChanged();
                        });
                        // These resets run on the worker thread at once, while the clear above is
                        // only queued to the UI thread, so the request below already carries zero
                        // cursors.
                        firstId = 0;
                        lastId = 0;
                    }

                    // The token is refreshed first and then read back from settings, so the
                    // request carries the refreshed value.
                    await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                    string authenticationToken = UserSettings.GetAuthenticationToken(Activity);

                    InvoicenHistoryRequest request = new InvoicenHistoryRequest
                    {
                        DeviceId = CurrentUser.User.ServerDeviceId,
                        AuthenticationToken = authenticationToken,
                        ClientId = CurrentUser.User.ClientId,
                        Phone = CurrentUser.User.Phone,
                        Type = (int) historyType,
                    };

                    // Mode 2 and the default branch send identical cursors; they differ only in
                    // how the response moves lastId below.
                    if (mode == 2)
                    {
                        request.FirstId = firstId.ToString();
                        request.LastId = lastId.ToString();
                    }
                    else if (mode == 1)
                    {
                        // With LastId "0", the response's old batch is not merged below; only new
                        // items and updates are.
                        request.FirstId = firstId.ToString();
                        request.LastId = "0";
                    }
                    else
                    {
                        request.FirstId = firstId.ToString();
                        request.LastId = lastId.ToString();
                    }

                    // AndroidClientHandler makes HttpClient go through the Android native network
                    // stack.
                    InvoiceHistoryResponse history = await serviceWrapper.GetInvoicesHistory(request, new AndroidClientHandler());

                    if (!history.HasError)
                    {
                        // Everything that touches HistoryList or the cursors runs on the UI
                        // thread, where the list view reads HistoryList.
                        Activity.RunOnUiThread(() =>
                        {
                            if (mode == 2)
                            {
                                LoadNewData(true, history.TrxnsOld, history.TrxnsNew, history.TrxnsUpdated);
                                // firstId takes the first new item's ID because LoadNewData puts
                                // the new batch at the head; with no new items it keeps its value.
                                firstId = history.TrxnsNew.Any() ? history.TrxnsNew[0].ID : firstId;
                                // lastId takes the last old item's ID, because the old batch is
                                // appended at the tail.
                                lastId = history.TrxnsOld.Any() ? history.TrxnsOld[history.TrxnsOld.Count - 1].ID : lastId;
                                HistoryEvent.Invoke();
                            }
                            else if (mode == 1)
                            {
                                // Passing null as the old list makes LoadNewData skip the append,
                                // so lastId stays as it was.
                                LoadNewData(true, null, history.TrxnsNew, history.TrxnsUpdated);
                                firstId = history.TrxnsNew.Any() ? history.TrxnsNew[0].ID : firstId;
                                HistoryEvent.Invoke();
                            }
                            else
                            {
                                LoadNewData(true, history.TrxnsOld, history.TrxnsNew, history.TrxnsUpdated);
                                firstId = history.TrxnsNew.Any() ? history.TrxnsNew[0].ID : firstId;
                                // When the old batch is empty, the last new item becomes the tail
                                // cursor. A first load with new [9,8,7] and no old items leaves
                                // firstId 9 and lastId 7.
                                if (history.TrxnsOld != null && history.TrxnsOld.Any())
                                {
                                    lastId = history.TrxnsOld[history.TrxnsOld.Count - 1].ID;
                                }
                                else if (history.TrxnsNew != null && history.TrxnsNew.Any())
                                {
                                    lastId = history.TrxnsNew[history.TrxnsNew.Count - 1].ID;
                                }

                                HistoryEvent.Invoke();
                            }
                        });
                    }
                    else
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            // The error path swaps in an empty list but leaves _historyListSent
                            // and both cursors unchanged.
                            HistoryList = new List<InvoiceHistoryItem>();
                            UnSuccessHistoryEvent.Invoke(history.Message);
                        });
                    }

                    // These run on the worker thread right after the UI work is queued, not after
                    // that work has run.
                    CanLoadMoreItems = true;
                    CurrentPageValue = HistoryList.Count;
                    IsBusy = false;

                }).ContinueWith(t =>
                {
                    // A faulted task skips the flags set above, so IsBusy is cleared here.
                    // GetBaseException yields the innermost exception when the fault is wrapped in
                    // an AggregateException.
                    IsBusy = false;
                    string message = t.Exception?.GetBaseException().Message;
                    Activity.RunOnUiThread(() => UnSuccessHistoryEvent.Invoke(message));
                }, TaskContinuationOptions.OnlyOnFaulted);
            }
            catch (System.Exception)
            {

            }
        }



        /// <summary>
        /// Inflates a new row on every call rather than reusing convertView. It fills label, phone,
        /// shortened comment, amount, date, state text and direction icon, then applies any pending
        /// state updates.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            InvoiceHistoryItem item = HistoryList[position];

            View view = Activity.LayoutInflater.Inflate(Resource.Layout.CustomListViewItem_History, parent, false);
            TextView history_label_text_out = view.FindViewById<TextView>(Resource.Id.HOlabel);
            TextView history_description_text_out = view.FindViewById<TextView>(Resource.Id.HOdescription);
            TextView history_phone_text_out = view.FindViewById<TextView>(Resource.Id.HOphone);
            TextView history_amount_text_out = view.FindViewById<TextView>(Resource.Id.HOamount);
            TextView history_timestamp_text_out = view.FindViewById<TextView>(Resource.Id.HOdate);

            TextView stateText = view.FindViewById<TextView>(Resource.Id.HstateOut);

            ImageView but_in = view?.FindViewById<ImageView>(Resource.Id.HOstateIcon);

            // Each fresh view gets its own handler, bound to this row's item.
            view.Click += (sender, args) => { ItemClick?.Invoke(item); };

            alreadyAssignedEvent.Add(item.ID);
            
            // For All, the label shows the counterpart: the receiver when the current user sent
            // the invoice, otherwise the sender. In shows the sender; Out and any other type show
            // the receiver.
            switch (historyType)
            {
                case HistoryType.HistoryAll:
                    if (HistoryList[position].SenderPhone.Equals(CurrentUser.User.Phone))
                    {
                        history_label_text_out.Text = HistoryList[position].MaskedReceiverName;
                    }
                    else
                    {
                        history_label_text_out.Text = HistoryList[position].MaskedSenderName;
                    }
                    break;
                case HistoryType.HistoryIn:
                    history_label_text_out.Text = HistoryList[position].MaskedSenderName;
                    break;
                case HistoryType.HistoryOut:
                    history_label_text_out.Text = HistoryList[position].MaskedReceiverName;
                    break;
                default:
                    history_label_text_out.Text = HistoryList[position].MaskedReceiverName;
                    break;
            }

            // The phone follows the same rule as the label, so both name the same counterpart.
            switch (historyType)
            {
                case HistoryType.HistoryAll:
                    if (HistoryList[position].SenderPhone.Equals(CurrentUser.User.Phone))
                    {
                        history_phone_text_out.Text = HistoryList[position].ReceiverPhone;
                    }
                    else
                    {
                        history_phone_text_out.Text = HistoryList[position].SenderPhone;
                    }
                    break;
                case HistoryType.HistoryIn:
                    history_phone_text_out.Text = HistoryList[position].SenderPhone;
                    break;
                case HistoryType.HistoryOut:
                    history_phone_text_out.Text = HistoryList[position].ReceiverPhone;
                    break;
                default:
                    history_phone_text_out.Text = HistoryList[position].ReceiverPhone;
                    break;
            }

            // Screens up to 320 dp wide show 13 characters of the comment and wider ones show 25,
            // with "..." added when the comment is cut. A 30-character comment on a 360 dp screen
            // shows its first 25 characters plus "...".
            int width = DetectScreenSize.WidthInDp;

            // A null SenderComment throws here and is swallowed, leaving the description text as
            // inflated.
            try
            {
                if (width < 321)
                {
                    if (history_description_text_out != null)
                        history_description_text_out.Text = HistoryList[position].SenderComment.Length > 13 ? $"{HistoryList[position].SenderComment.Substring(0, 13)}..." : HistoryList[position].SenderComment;
                }
                else
                {
                    if (history_description_text_out != null)
                        history_description_text_out.Text = HistoryList[position].SenderComment.Length > 25 ? $"{HistoryList[position].SenderComment.Substring(0, 25)}..." : HistoryList[position].SenderComment;
                }
            }
            catch { }

            history_amount_text_out.Text = HistoryList[position].Amount.ToString();

            // -------DateFormat--------

            try
            {
                // A null provider makes ToString use the current culture, so languages other than
                // ru, hy and en fall back to it. Under en-US, "MMM dd" gives for example "Mar 05".
                CultureInfo provider = null;
                if (CurrentUser.User.Lang == "ru") provider = new CultureInfo("ru-RU");
                if (CurrentUser.User.Lang == "hy") provider = new CultureInfo("hy-AM");
                if (CurrentUser.User.Lang == "en") provider = new CultureInfo("en-US");

                history_timestamp_text_out.Text = HistoryList[position].CreateDate.ToString("MMM dd", provider);
            }
            catch (Exception)
            {
                // Reached when creating or using the chosen culture throws; the date is then
                // formatted with the current culture.
                history_timestamp_text_out.Text = HistoryList[position].CreateDate.ToString("MMM dd");
            }

            // State 0 means pending and bolds every text in the row. Values outside 0 to 3 leave
            // the state text as inflated.
            if (item.State == 0)
            {
                stateText.Text = Activity.GetString(Resource.String.transactionHistory_invoice_stateText_pending);

                history_label_text_out.SetTypeface(null, TypefaceStyle.Bold);
                history_description_text_out.SetTypeface(null, TypefaceStyle.Bold);
                history_phone_text_out.SetTypeface(null, TypefaceStyle.Bold);
                history_amount_text_out.SetTypeface(null, TypefaceStyle.Bold);
                history_timestamp_text_out.SetTypeface(null, TypefaceStyle.Bold);
                stateText.SetTypeface(null, TypefaceStyle.Bold);
            }

            else if (item.State == 1)
            {
                stateText.Text = Activity.GetString(Resource.String.transactionHistory_invoice_stateText_accepted);
            }
            else if (item.State == 2)
            {
                stateText.Text = Activity.GetString(Resource.String.transactionHistory_invoice_stateText_rejected);                                              
            }
            else if (item.State == 3)
            {
                stateText.Text = Activity.GetString(Resource.String.transactionHistory_invoice_stateText_canceled);                                                  
            }

            // The icon shows direction whatever the HistoryType: the send icon when the current
            // user is the sender, the other icon otherwise.
            if (HistoryList[position].SenderPhone.Equals(CurrentUser.User.Phone))
            {
                if (but_in != null) but_in.SetImageResource(Resource.Drawable.icon_sends);
            }
            else
            {
                if (but_in != null) but_in.SetImageResource(Resource.Drawable.icon_sends_receive);
            }

            // Set on any pass through the loop, so it is true whenever _historyListUpdated is not
            // empty, whether or not an update matched a row.
            bool updateHasSuccess = false;

            // New states are written into the item objects themselves, so rows drawn later show
            // them through the item.State checks above, even after this list is cleared.
            foreach (InvoiceHistoryItem updItem in _historyListUpdated)
            {
                InvoiceHistoryItem tmp_item = HistoryList.FirstOrDefault(s => s.ID == updItem.ID);
                if (tmp_item != null)
                {
                    tmp_item.State = updItem.State;
                }
                // _historyListSent is usually the same object as HistoryList, so one item can
                // receive the same value twice.
                InvoiceHistoryItem item_receive = _historyListReceived.FirstOrDefault(s => s.ID == updItem.ID);
                if (item_receive != null)
                {
                    item_receive.State = updItem.State;
                }
                InvoiceHistoryItem item_send = _historyListSent.FirstOrDefault(s => s.ID == updItem.ID);
                if (item_send != null)
                {
                    item_send.State = updItem.State;
                }

                // Only the row being drawn gets its text refreshed here, because its state text
                // was set from the old State above.
                if (updItem.ID == item.ID)
                {
                    if (updItem.State == 0)
                    {
                        stateText.Text = Activity.GetString(Resource.String.transactionHistory_invoice_stateText_pending);
                    }
                    else if (updItem.State == 1)
                    {
                        stateText.Text = Activity.GetString(Resource.String.transactionHistory_invoice_stateText_accepted);
                    }
                    else if (updItem.State == 2)
                    {
                        stateText.Text = Activity.GetString(Resource.String.transactionHistory_invoice_stateText_rejected);
                    }
                    else if (updItem.State == 3)
                    {
                        stateText.Text = Activity.GetString(Resource.String.transactionHistory_invoice_stateText_canceled);
                    }

                    // The updated row goes back to normal styling whatever its new state, undoing
                    // the pending bold.
                    history_label_text_out.SetTypeface(null, TypefaceStyle.Normal);
                    history_description_text_out.SetTypeface(null, TypefaceStyle.Normal);
                    history_phone_text_out.SetTypeface(null, TypefaceStyle.Normal);
                    history_amount_text_out.SetTypeface(null, TypefaceStyle.Normal);
                    history_timestamp_text_out.SetTypeface(null, TypefaceStyle.Normal);
                    stateText.SetTypeface(null, TypefaceStyle.Normal);
                }

                updateHasSuccess = true;
            }

            // Updates from this adapter's own response are pushed to the sibling adapters once:
            // All feeds In and Out, and In or Out feeds All. Each target is marked as forwarded so
            // its GetView applies the updates without pushing them back, and LoadMoreItems()
            // reloads it with mode 0.
            if (updateHasSuccess && !_updatesForwarded)
            {
                if (historyType == HistoryType.HistoryAll)
                {
                    FragmentInvoiceHistory.historyListAdapterIn._historyListUpdated.AddRange(_historyListUpdated);
                    FragmentInvoiceHistory.historyListAdapterIn._updatesForwarded = true;
                    FragmentInvoiceHistory.historyListAdapterIn.LoadMoreItems();

                    FragmentInvoiceHistory.historyListAdapterOut._historyListUpdated.AddRange(_historyListUpdated);
                    FragmentInvoiceHistory.historyListAdapterOut._updatesForwarded = true;
                    FragmentInvoiceHistory.historyListAdapterOut.LoadMoreItems();
                }

                if (historyType == HistoryType.HistoryIn)
                {
                    FragmentInvoiceHistory.historyListAdapter._historyListUpdated.AddRange(_historyListUpdated);
                    FragmentInvoiceHistory.historyListAdapter._updatesForwarded = true;
                    FragmentInvoiceHistory.historyListAdapter.LoadMoreItems();
                }

                if (historyType == HistoryType.HistoryOut)
                {
                    FragmentInvoiceHistory.historyListAdapter._historyListUpdated.AddRange(_historyListUpdated);
                    FragmentInvoiceHistory.historyListAdapter._updatesForwarded = true;
                    FragmentInvoiceHistory.historyListAdapter.LoadMoreItems();
                }
            }

            // AddRange copied the references into the siblings' lists, so clearing this list
            // leaves theirs intact. Each batch is applied in a single GetView call.
            _historyListUpdated.Clear();
            _updatesForwarded = false;

            // Runs after all the state-based SetTypeface calls above.
            ApplyFonts(view);
            return view;
        }

        /// <summary>
        /// Looks up the same six text views again and passes each to FontSetter.Apply with the
        /// ArialAMUBold family, size 0 and Normal style.
        /// </summary>
        private void ApplyFonts(View view)
        {
            TextView history_label_text_out = view.FindViewById<TextView>(Resource.Id.HOlabel);
            TextView history_description_text_out = view.FindViewById<TextView>(Resource.Id.HOdescription);
            TextView history_phone_text_out = view.FindViewById<TextView>(Resource.Id.HOphone);
            TextView history_amount_text_out = view.FindViewById<TextView>(Resource.Id.HOamount);
            TextView history_timestamp_text_out = view.FindViewById<TextView>(Resource.Id.HOdate);

            TextView stateText = view.FindViewById<TextView>(Resource.Id.HstateOut);

            FontSetter.Apply(history_label_text_out, FontFamily.ArialAMUBold, 0f, TypefaceStyle.Normal);
            FontSetter.Apply(history_description_text_out, FontFamily.ArialAMUBold, 0f, TypefaceStyle.Normal);
            FontSetter.Apply(history_phone_text_out, FontFamily.ArialAMUBold, 0f, TypefaceStyle.Normal);
            FontSetter.Apply(history_amount_text_out, FontFamily.ArialAMUBold, 0f, TypefaceStyle.Normal);
            FontSetter.Apply(history_timestamp_text_out, FontFamily.ArialAMUBold, 0f, TypefaceStyle.Normal);
            FontSetter.Apply(stateText, FontFamily.ArialAMUBold, 0f, TypefaceStyle.Normal);
        }




        /// <summary>
        /// Reads HistoryList, so after an error response the list view sees zero rows until the
        /// next successful merge.
        /// </summary>
        public override int Count
        {
            get
            {
                return HistoryList.Count;
            }
        }

        /// <summary>
        /// Raised on the UI thread after each successful merge, once HistoryList and the cursors
        /// have been updated.
        /// </summary>
        public delegate void HistoryDelegate();
        /// <summary>
        /// Carries the server's Message on an error response, or the base exception message when
        /// the request task faults; both are raised on the UI thread.
        /// </summary>
        public delegate void UnHistoryDelegate(string s);
    }
}
