/*
 * Backs an Android list of invoice history rows: LoadMoreItems fetches a page from the invoice
 * service on a pool thread using two ID cursors, then on the UI thread merges it through
 * LoadNewData and raises HistoryEvent or UnSuccessHistoryEvent. The history type decides which
 * items are kept and which party's name and phone each row shows. GetView builds each row. It also
 * applies pending state updates to the stored items and hands them to the sibling adapters held by
 * S_FragmentInvoiceHistory, which then reload. The cursors, the update list and the
 * updatesFromOtherList flag carry state from a load to the rows drawn after it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.ToolsForDiagnostics;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments.Adapters
{
    public class S_InvoiceAdapter : BaseAdapter<InvoiceHistoryItem>
    {
        /// <summary>
        /// Paging cursors sent with each request. firstId takes the first ID of the newest batch
        /// and lastId the last ID of the oldest batch; both are reset to 0 when LoadMoreItems is
        /// called with isNew.
        /// </summary>
        private long firstId = 0, lastId = 0;
        /// <summary>
        /// Decides the filter in LoadNewData and the request Type (sent as its int value). It also
        /// decides which party GetView shows in each row.
        /// </summary>
        public HistoryType historyType { get; set; }

        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        /// <summary>
        /// Gets the ID of the item each time GetView draws a row, so an ID appears again whenever
        /// its row is redrawn.
        /// </summary>
        protected List<long> alreadyAssignedEvent = new List<long>();

        private S_AlertManager alerter = new S_AlertManager();
        ServiceWrapper serviceWrapper = new ServiceWrapper();

        public event OnModelClick<InvoiceHistoryItem> ItemClick;

        public delegate void HistoryDelegate();

        /// <summary>
        /// Raised on the UI thread after a successful load has been merged. The empty delegate
        /// initializer lets it be invoked with no subscribers without a null check.
        /// </summary>
        public event HistoryDelegate HistoryEvent = delegate { };

        public delegate void UnHistoryDelegate(string s);

        /// <summary>
        /// Raised on the UI thread with the server's message when a load returns an error, or with
        /// the innermost exception message when the load task faults.
        /// </summary>
        public event UnHistoryDelegate UnSuccessHistoryEvent = delegate { };

        public event OkHandler<ImageButton, InvoiceHistoryItem> MenuItemClick;

        private Activity Activity { get; set; }
        private List<InvoiceHistoryItem> HistoryList { get; set; }

        /// <summary>
        /// The merged list for the current history type, despite its name. After LoadNewData runs,
        /// HistoryList points to this same object, so clearing one clears the other.
        /// </summary>
        private List<InvoiceHistoryItem> _historyListSent { get; set; } = new List<InvoiceHistoryItem>();

        private List<InvoiceHistoryItem> _historyListReceived { get; set; } = new List<InvoiceHistoryItem>();

        /// <summary>
        /// State updates waiting to be applied. GetView consumes them and then clears the list.
        /// </summary>
        private List<InvoiceHistoryItem> _historyListUpdated { get; set; } = new List<InvoiceHistoryItem>();

        /// <summary>
        /// True when the pending updates were pushed in by a sibling adapter. GetView then does not
        /// forward them again, so updates do not bounce back and forth between the adapters.
        /// </summary>
        private bool updatesFromOtherList;

        public string Currency { get; set; }

        public bool IsBusy { get; set; }

        public int CurrentPageValue { get; set; } = 0;

        /// <summary>
        /// Set to true at the end of every completed request, whether the server reported an error
        /// or not.
        /// </summary>
        public bool CanLoadMoreItems { get; private set; }

        /// <summary>
        /// Sets only the list. Activity stays null, and both LoadMoreItems and GetView dereference
        /// it, so those need the other constructor.
        /// </summary>
        public S_InvoiceAdapter()
        {
            HistoryList = new List<InvoiceHistoryItem>();
        }

        public S_InvoiceAdapter(Activity activity, string currency, HistoryType historyType = HistoryType.HistoryAll)
        {
            Activity = activity;
            HistoryList = new List<InvoiceHistoryItem>();
            Currency = currency;
            this.historyType = historyType;
            // Called here, before any row is drawn; GetView reads DetectScreenSize.WidthInDp to
            // choose the description length.
            DetectScreenSize.GetSize(Activity.ApplicationContext);
        }

        public override InvoiceHistoryItem this[int position] => HistoryList[position];

        /// <summary>
        /// The row position is used as the ID, so it changes when items are inserted in front.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Takes a position, not an item ID, and returns the same item as the indexer.
        /// </summary>
        public InvoiceHistoryItem GetItemByID(int position)
        {
            return HistoryList[position];
        }

        /// <summary>
        /// Merges a server batch into the stored list: older items go at the end and newer items go
        /// at the front. For example, stored [5,4] with oldList [3,2] and newList [7,6] becomes
        /// [7,6,5,4,3,2]. The newList argument is changed in place and kept as the stored list in
        /// the all-history case.
        /// </summary>
        public void LoadNewData(bool isSentList, List<InvoiceHistoryItem> oldList, List<InvoiceHistoryItem> newList,
            List<InvoiceHistoryItem> updatedList)
        {
            // A non-empty update list replaces any pending updates, including ones a sibling
            // pushed in. The flag is cleared, so the next drawn row forwards these updates.
            if (updatedList != null && updatedList.Count != 0)
            {
                this._historyListUpdated = updatedList;
                updatesFromOtherList = false;
            }

            if (historyType == HistoryType.HistoryAll)
            {
                if (oldList != null) this._historyListSent.AddRange(oldList);
                if (newList != null)
                {
                    newList.AddRange(_historyListSent);
                    this._historyListSent = newList;
                }
            }
            else if (historyType == HistoryType.HistoryIn)
            {
                // Keeps only items the current user received, matched on ReceiverPhone.
                if (oldList != null)
                {
                    this._historyListSent.AddRange(oldList.Where(s => s.ReceiverPhone == CurrentUser.User.Phone));
                }

                if (newList != null)
                {
                    var list = newList.Where(s => s.ReceiverPhone == CurrentUser.User.Phone).ToList();
                    list.AddRange(_historyListSent);
                    this._historyListSent = list;
                }
            }
            else
            {
                // Any type other than all or in keeps only items the current user sent, matched on
                // SenderPhone.
                if (oldList != null)
                {
                    this._historyListSent.AddRange(oldList.Where(s => s.SenderPhone == CurrentUser.User.Phone));
                }

                if (newList != null)
                {
                    var list = newList.Where(s => s.SenderPhone == CurrentUser.User.Phone).ToList();
                    list.AddRange(_historyListSent);
                    this._historyListSent = list;
                }
            }

            // From here on, HistoryList and _historyListSent are the same list object.
            HistoryList = _historyListSent;
        }

        /// <summary>
        /// Mode 1 asks only for items newer than firstId. Modes 0 and 2 send both cursors and
        /// differ only in how lastId is moved afterwards. Set isNew to start again from an empty
        /// list.
        /// </summary>
        public void LoadMoreItems(int mode = 0, bool isNew = false)
        {
            IsBusy = true;
            try
            {
                // The work runs on a pool thread and this call returns at once; errors inside the
                // task are not caught by the surrounding try; a continuation reports them and
                // clears IsBusy.
                Task.Run(async () =>
                {
                    if (isNew)
                    {
                        // The clear is posted to the UI thread, where the list is bound to the
                        // view, and the view is told at once; resetting both cursors to 0 asks
                        // the server for a fresh first page.
                        Activity.RunOnUiThread(() =>
                        {
                            HistoryList.Clear();
                            NotifyDataSetChanged();
                        });
                        firstId = 0;
                        lastId = 0;
                    }

                    // The token is refreshed before it is read, so the request carries the token
                    // as it stands after the refresh.
                    await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                    var token = UserSettings.GetAuthenticationToken(Activity);
                    var request = new InvoicenHistoryRequest()
                    {
                        DeviceId = CurrentUser.User.ServerDeviceId,
                        AuthenticationToken = token,
                        ClientId = CurrentUser.User.ClientId,
                        Phone = CurrentUser.User.Phone,
                        Type = (int) historyType,
                    };
                    if (mode == 2)
                    {
                        request.FirstId = firstId.ToString();
                        request.LastId = lastId.ToString();
                    }
                    else if (mode == 1)
                    {
                        request.FirstId = firstId.ToString();
                        request.LastId = "0";
                    }
                    else
                    {
                        request.FirstId = firstId.ToString();
                        request.LastId = lastId.ToString();
                    }

                    // Each call builds a new AndroidClientHandler for the HTTP request.
                    var history = await serviceWrapper.GetInvoicesHistory(request, new AndroidClientHandler());

                    if (!history.HasError)
                    {
                        // The merge and the cursor updates run on the UI thread, where the
                        // adapter's list is bound to the view.
                        Activity.RunOnUiThread(() =>
                        {
                            // Mode 2 moves each cursor only when its batch is non-empty. For
                            // example, TrxnsNew [57,56] and TrxnsOld [40,39,38] give firstId 57
                            // and lastId 38.
                            if (mode == 2)
                            {
                                LoadNewData(true, history.TrxnsOld, history.TrxnsNew, history.TrxnsUpdated);

                                firstId = history.TrxnsNew.Any()
                                    ? history.TrxnsNew[0].ID
                                    : firstId; // TrxnsNew = Newer(Greater) Than FirstId
                                lastId = history.TrxnsOld.Any()
                                    ? history.TrxnsOld[history.TrxnsOld.Count - 1].ID
                                    : lastId; // TrxnsOld = Older(Less) Than LastId

                                HistoryEvent();
                            }
                            else if (mode == 1)
                            {
                                // Only the newer batch is merged, and lastId is not touched.
                                LoadNewData(true, null, history.TrxnsNew, history.TrxnsUpdated);

                                firstId = history.TrxnsNew.Any()
                                    ? history.TrxnsNew[0].ID
                                    : firstId; // TrxnsNew = Newer(Greater) Than FirstId
                                HistoryEvent();
                            }
                            else
                            {
                                LoadNewData(true, history.TrxnsOld, history.TrxnsNew, history.TrxnsUpdated);

                                firstId = history.TrxnsNew.Any()
                                    ? history.TrxnsNew[0].ID
                                    : firstId; // TrxnsNew = Newer(Greater) Than FirstId
                                // If there are no older items, lastId falls back to the last new
                                // item. For example, a first load with cursors 0/0 returning
                                // TrxnsNew [12,11,10] and no old items gives firstId 12 and lastId
                                // 10.
                                if (history.TrxnsOld != null && history.TrxnsOld.Any())
                                {
                                    lastId = history.TrxnsOld[history.TrxnsOld.Count - 1].ID;
                                }
                                else if (history.TrxnsNew != null && history.TrxnsNew.Any())
                                {
                                    lastId = history.TrxnsNew[
                                        history.TrxnsNew.Count - 1].ID; // TrxnsOld = Older(Less) Than LastId
                                }

                                HistoryEvent();
                            }
                        });
                    }
                    else
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            // Only the displayed reference is emptied. _historyListSent keeps its
                            // items, and the next successful merge points HistoryList back at
                            // them.
                            HistoryList = new List<InvoiceHistoryItem>();
                            UnSuccessHistoryEvent(history.Message);
                        });
                    }

                    CanLoadMoreItems = true;
                    // Records how many items HistoryList holds at this point, for callers that
                    // read CurrentPageValue.
                    CurrentPageValue = HistoryList.Count;
                    IsBusy = false;
                }).ContinueWith(t =>
                {
                    IsBusy = false;
                    // GetBaseException unwraps the task's AggregateException, so subscribers get
                    // the innermost error message.
                    Activity.RunOnUiThread(() => UnSuccessHistoryEvent(t.Exception.GetBaseException().Message));
                }, TaskContinuationOptions.OnlyOnFaulted);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Inflates a new row on every call and does not reuse convertView. Each row therefore gets
        /// exactly one click handler, bound to its own item.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            InvoiceHistoryItem item = HistoryList[position];
            View row = Activity.LayoutInflater.Inflate(Resource.Layout.XInvoiceHistoryRow, parent, false);


            TextView name = row.FindViewById<TextView>(Resource.Id.transaction_name);
            //Take care of transaction description
            TextView description = row.FindViewById<TextView>(Resource.Id.invo_history_description);
            TextView username = row.FindViewById<TextView>(Resource.Id.invo_history_username);
            TextView amount = row.FindViewById<TextView>(Resource.Id.invoice_history_amount);
            TextView date = row.FindViewById<TextView>(Resource.Id.invoice_history_date);
            TextView status = row.FindViewById<TextView>(Resource.Id.invoice_history_status);
            ImageView invoImg = row?.FindViewById<ImageView>(Resource.Id.invoice_history_image);


            row.Click += (object sender, EventArgs args) => ItemClick?.Invoke(item);
            alreadyAssignedEvent.Add(item.ID);

            // For the all list, the row shows the other party: the receiver when the current user
            // is the sender, otherwise the sender. The incoming list always shows the sender; the
            // outgoing and any other type show the receiver.
            switch (historyType)
            {
                case HistoryType.HistoryAll:
                    if (HistoryList[position].SenderPhone.Equals(CurrentUser.User.Phone))
                    {
                        name.Text = HistoryList[position].MaskedReceiverName;
                    }
                    else
                    {
                        name.Text = HistoryList[position].MaskedSenderName;
                    }
                    break;
                case HistoryType.HistoryIn:
                    name.Text = HistoryList[position].MaskedSenderName;
                    break;
                case HistoryType.HistoryOut:
                    name.Text = HistoryList[position].MaskedReceiverName;
                    break;
                default:
                    name.Text = HistoryList[position].MaskedReceiverName;
                    break;
            }

            switch (historyType)
            {
                case HistoryType.HistoryAll:
                    if (HistoryList[position].SenderPhone.Equals(CurrentUser.User.Phone))
                    {
                        username.Text = HistoryList[position].ReceiverPhone;
                    }
                    else
                    {
                        username.Text = HistoryList[position].SenderPhone;
                    }
                    break;
                case HistoryType.HistoryIn:
                    username.Text = HistoryList[position].SenderPhone;
                    break;
                case HistoryType.HistoryOut:
                    username.Text = HistoryList[position].ReceiverPhone;
                    break;
                default:
                    username.Text = HistoryList[position].ReceiverPhone;
                    break;
            }

            var width = DetectScreenSize.WidthInDp;
            try
            {
                // Narrow screens below 321 dp keep 13 characters and others keep 25, with "..."
                // added. A 17-character comment becomes 13 characters plus "..." at 320 dp and
                // stays whole at 360 dp. A null comment throws, the exception is caught, and the
                // layout's text is left in place.
                if (width < 321)
                {
                    if (description != null)
                        description.Text = HistoryList[position].SenderComment.Length > 13
                            ? HistoryList[position].SenderComment.Substring(0, 13) + "..."
                            : HistoryList[position].SenderComment;
                }
                else
                {
                    if (description != null)
                        description.Text = HistoryList[position].SenderComment.Length > 25
                            ? HistoryList[position].SenderComment.Substring(0, 25) + "..."
                            : HistoryList[position].SenderComment;
                }
            }
            catch
            {
            }

            amount.Text = HistoryList[position].Amount.ToString();
            try
            {
                // Only ru, hy and en get an explicit culture. Any other language leaves culture
                // null, and a null format provider makes ToString use the current culture, as the
                // fallback in the catch also does.
                CultureInfo culture = null;
                if (CurrentUser.User.Lang == "ru")
                {
                    culture = new CultureInfo("ru-RU");
                }

                if (CurrentUser.User.Lang == "hy")
                {
                    culture = new CultureInfo("hy-AM");
                }

                if (CurrentUser.User.Lang == "en")
                {
                    culture = new CultureInfo("en-US");
                }

                date.Text = HistoryList[position].CreateDate.ToString("MMM dd", culture);
            }
            catch (Exception)
            {
                date.Text = HistoryList[position].CreateDate.ToString("MMM dd");
            }


            // State 0 shows as waiting and makes every text field bold. States 1 to 3 set only the
            // status text, and any other value leaves the layout's status text unchanged.
            if (item.State == 0)
            {
                status.Text = Activity.GetString(Resource.String.waiting);
                name.SetTypeface(null, TypefaceStyle.Bold);
                description.SetTypeface(null, TypefaceStyle.Bold);
                username.SetTypeface(null, TypefaceStyle.Bold);
                amount.SetTypeface(null, TypefaceStyle.Bold);
                date.SetTypeface(null, TypefaceStyle.Bold);
                status.SetTypeface(null, TypefaceStyle.Bold);
            }
            else if (item.State == 1)
            {
                status.Text = Activity.GetString(Resource.String.revoked);
            }
            else if (item.State == 2)
            {
                status.Text = Activity.GetString(Resource.String.declined);
            }
            else if (item.State == 3)
            {
                status.Text = Activity.GetString(Resource.String.paid);
            }

            // The icon depends only on whether the current user sent the invoice, not on the
            // history type.
            if (HistoryList[position].SenderPhone.Equals(CurrentUser.User.Phone))
            {
                if (invoImg != null) invoImg.SetImageResource(Resource.Drawable.invoice_out);
            }
            else
            {
                if (invoImg != null) invoImg.SetImageResource(Resource.Drawable.invoice_in);
            }

            bool isUpdated = false;
            // Updates are written into the matching models of all three stored lists, so rows
            // drawn later read the new state through item.State even after this list is cleared.
            // Only the row being drawn gets the updated status text and normal typeface here.
            foreach (var updItem in _historyListUpdated)
            {
                var oldModel = HistoryList.FirstOrDefault(s => s.ID == updItem.ID);
                if (oldModel != null)
                    oldModel.State = updItem.State;

                var oldRecModel = _historyListReceived.FirstOrDefault(s => s.ID == updItem.ID);
                if (oldRecModel != null)
                    oldRecModel.State = updItem.State;

                var oldSentModel = _historyListSent.FirstOrDefault(s => s.ID == updItem.ID);
                if (oldSentModel != null)
                    oldSentModel.State = updItem.State;

                if (updItem.ID == item.ID)
                {
                    if (updItem.State == 0)
                    {
                        status.Text = Activity.GetString(Resource.String.waiting);
                    }
                    else if (updItem.State == 1)
                    {
                        status.Text = Activity.GetString(Resource.String.revoked);
                    }
                    else if (updItem.State == 2)
                    {
                        status.Text = Activity.GetString(Resource.String.declined);
                    }
                    else if (updItem.State == 3)
                    {
                        status.Text = Activity.GetString(Resource.String.paid);
                    }

                    name.SetTypeface(null, TypefaceStyle.Normal);
                    description.SetTypeface(null, TypefaceStyle.Normal);
                    username.SetTypeface(null, TypefaceStyle.Normal);
                    amount.SetTypeface(null, TypefaceStyle.Normal);
                    date.SetTypeface(null, TypefaceStyle.Normal);
                    status.SetTypeface(null, TypefaceStyle.Normal);
                }

                // This is set for any pending update, even one matching no item in this list, so
                // any update from this list's own load is passed on to the other lists.
                isUpdated = true;
            }

            // Drawing a row can therefore start network loads in the sibling adapters. Each
            // sibling reloads with the default mode 0 and without clearing its list.
            if (isUpdated && !updatesFromOtherList)
            {
                // The all list passes updates to the incoming and outgoing lists, and they pass
                // their own back to the all list; updates taken from another list are not passed
                // on again. Each hand-off also starts a new load with the default mode.
                if (historyType == HistoryType.HistoryAll)
                {
                    S_FragmentInvoiceHistory.historyListAdapterIn.updatesFromOtherList = true;
                    S_FragmentInvoiceHistory.historyListAdapterIn._historyListUpdated.AddRange(_historyListUpdated);
                    S_FragmentInvoiceHistory.historyListAdapterIn.LoadMoreItems();

                    S_FragmentInvoiceHistory.historyListAdapterOut.updatesFromOtherList = true;
                    S_FragmentInvoiceHistory.historyListAdapterOut._historyListUpdated.AddRange(_historyListUpdated);
                    S_FragmentInvoiceHistory.historyListAdapterOut.LoadMoreItems();
                }

                if (historyType == HistoryType.HistoryIn)
                {
                    S_FragmentInvoiceHistory.historyListAdapter.updatesFromOtherList = true;
                    S_FragmentInvoiceHistory.historyListAdapter._historyListUpdated.AddRange(_historyListUpdated);
                    S_FragmentInvoiceHistory.historyListAdapter.LoadMoreItems();
                }

                if (historyType == HistoryType.HistoryOut)
                {
                    S_FragmentInvoiceHistory.historyListAdapter.updatesFromOtherList = true;
                    S_FragmentInvoiceHistory.historyListAdapter._historyListUpdated.AddRange(_historyListUpdated);
                    S_FragmentInvoiceHistory.historyListAdapter.LoadMoreItems();
                }
            }

            // AddRange copied the elements into the siblings' lists, so clearing this list leaves
            // their copies intact. Only the first row drawn after a load sees the pending updates.
            _historyListUpdated.Clear();
            updatesFromOtherList = false;

            // Called last, after the text and the state-based typefaces above have been set.
            ApplyFonts(row);

            return row;
        }

        /// <summary>
        /// Gives the same font family and TypefaceStyle.Normal to each of the six text fields, then
        /// sets their colors through LoadColor.
        /// </summary>
        private void ApplyFonts(View view)
        {
            var desc = view.FindViewById<TextView>(Resource.Id.invo_history_description);
            var name = view.FindViewById<TextView>(Resource.Id.invo_history_username);
            var socialNick = view.FindViewById<TextView>(Resource.Id.transaction_name);
            var date = view.FindViewById<TextView>(Resource.Id.invoice_history_date);
            var status = view.FindViewById<TextView>(Resource.Id.invoice_history_status);
            var amount = view.FindViewById<TextView>(Resource.Id.invoice_history_amount);

            FontSetter.Apply(desc, FontFamily.ArialAMUBold, 0f, TypefaceStyle.Normal);
            FontSetter.Apply(name, FontFamily.ArialAMUBold, 0f, TypefaceStyle.Normal);
            FontSetter.Apply(socialNick, FontFamily.ArialAMUBold, 0f, TypefaceStyle.Normal);
            FontSetter.Apply(date, FontFamily.ArialAMUBold, 0f, TypefaceStyle.Normal);
            FontSetter.Apply(status, FontFamily.ArialAMUBold, 0f, TypefaceStyle.Normal);
            FontSetter.Apply(amount, FontFamily.ArialAMUBold, 0f, TypefaceStyle.Normal);
            LoadColor(view);
        }

        /// <summary>
        /// The name and amount get the dark list text color, and the other fields get the light
        /// one. Colors are resolved against ProgramMainActivity.Instance rather than this adapter's
        /// Activity, and each field is skipped if the layout lacks it.
        /// </summary>
        private void LoadColor(View view)
        {
            TextView name = view.FindViewById<TextView>(Resource.Id.transaction_name);
            //Take care of transaction description
            TextView description = view.FindViewById<TextView>(Resource.Id.invo_history_description);
            TextView username = view.FindViewById<TextView>(Resource.Id.invo_history_username);
            TextView amount = view.FindViewById<TextView>(Resource.Id.invoice_history_amount);
            TextView date = view.FindViewById<TextView>(Resource.Id.invoice_history_date);
            TextView status = view.FindViewById<TextView>(Resource.Id.invoice_history_status);


            if (name != null)
                name.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance,
                    AppColorMode.list_item_text_color_dark)));

            if (description != null)
                description.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance,
                    AppColorMode.list_item_text_color_light)));

            if (username != null)
                username.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance,
                    AppColorMode.list_item_text_color_light)));

            if (amount != null)
                amount.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance,
                    AppColorMode.list_item_text_color_dark)));

            if (date != null)
                date.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance,
                    AppColorMode.list_item_text_color_light)));

            if (status != null)
                status.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance,
                    AppColorMode.list_item_text_color_light)));
        }

        /// <summary>
        /// Reports the size of whatever list HistoryList currently points to, so it is 0 after the
        /// error branch of LoadMoreItems.
        /// </summary>
        public override int Count => HistoryList.Count;
    }
}
