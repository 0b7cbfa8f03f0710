/*
 * Turns one invoice into six label/value rows for a recycler list, either from an invoice already
 * at hand or from an InvoiceInfo call. Both LoadData paths build the rows off the UI thread, then
 * replace Items and raise DitailEvent on the UI thread. The fetch path raises UnSuccessDitailEvent
 * on a service error or any exception. Labels come from fieldMappingList, which the constructor
 * fills from localized strings.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Support.V7.Widget;
using Android.Views;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments.Adapters
{
    /// <summary>
    /// An invoice's details as label/value rows, from the invoice given or fetched by id
    /// (InvoiceInfo); DitailEvent hands the invoice on once the rows are built, on the UI thread.
    /// The list form of InvoiceDetailAdapter.
    /// </summary>
    public class RecyclerInvoiceAdapter : RecyclerView.Adapter
    {
        public delegate void DitailDelegate(InvoiceHistoryItem item);
        /// <summary>
        /// Both events start with an empty delegate, so they can be raised with no subscriber and
        /// need no null check.
        /// </summary>
        public event DitailDelegate DitailEvent = delegate { };

        public delegate void UnDitailDelegate(string s);
        public event UnDitailDelegate UnSuccessDitailEvent = delegate { };

        /// <summary>
        /// The keys are fixed names that Rows looks up. A key used there must be added here too, or
        /// the lookup throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, string> fieldMappingList = new Dictionary<string, string>();

        private Activity Activity { get; set; }
        private List<KeyValuePair<string, string>> Items { get; set; }

        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private ServiceWrapper serviceWrapper = new ServiceWrapper();

        public RecyclerInvoiceAdapter(Activity activity)
        {
            Activity = activity;
            Items = new List<KeyValuePair<string, string>>();
            fieldMappingList.Add("CreateDate", Activity.GetString(Resource.String.invoice_create_date));
            fieldMappingList.Add("To", Activity.GetString(Resource.String.to));
            fieldMappingList.Add("From", Activity.GetString(Resource.String.from));
            fieldMappingList.Add("Sender", Activity.GetString(Resource.String.sender));
            fieldMappingList.Add("Geter", Activity.GetString(Resource.String.geter));
            fieldMappingList.Add("Amount", Activity.GetString(Resource.String.amount));
            fieldMappingList.Add("Details", Activity.GetString(Resource.String.details));
        }

        public override int ItemCount => Items.Count;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            return new ViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.s_details_list_item, parent, false));
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Only this adapter's own ViewHolder type is filled, with the value in TextField and
            // the label in HintLayout.
            if (holder is ViewHolder row)
            {
                row.TextField.Text = Items[position].Value;
                row.HintLayout.Text = Items[position].Key;
            }
        }

        /// <summary>
        /// The rows of the invoice given, built on a worker thread like a fetch's, so the caller
        /// hears DitailEvent after it subscribes; id and type are not read.
        /// </summary>
        public void LoadData(string id, string type, InvoiceHistoryItem invoiceItem)
        {
            // A null invoice turns this into the fetch by id, with its service-error path.
            if (invoiceItem == null)
            {
                LoadData(id, type);
                return;
            }
            Task.Run(() =>
            {
                var rows = Rows(invoiceItem);
                Activity.RunOnUiThread(() =>
                {
                    // Items is replaced only on the UI thread, the thread the list reads it from.
                    Items = rows;
                    DitailEvent(invoiceItem);
                });
            });
        }

        /// <summary>
        /// Fetches the invoice by id; type is not read.
        /// </summary>
        public void LoadData(string id, string type)
        {
            Task.Run(async () =>
            {
                try
                {
                    // The token is refreshed before the request reads it, so the request carries
                    // the refreshed value.
                    await UserSettings.RefreshAuthenticationToken(autWrapper, Activity);
                    // Language maps the user's code: "hy" gives 0, "ru" gives 2, and anything else
                    // gives 1 (English).
                    var request = new InvoiceItemRequest
                    {
                        ClientId = CurrentUser.User.ClientId,
                        AuthenticationToken = UserSettings.GetAuthenticationToken(Activity),
                        Id = id,
                        Language = CurrentUser.User.Lang == "hy" ? LanguageEnum.hy : CurrentUser.User.Lang == "ru" ? LanguageEnum.ru : LanguageEnum.en
                    };
                    var result = await serviceWrapper.InvoiceInfo(request, new AndroidClientHandler());
                    Activity.RunOnUiThread(() =>
                    {
                        // HasError and a thrown exception end the same way: UnSuccessDitailEvent
                        // with the service error text, and Items left unchanged.
                        if (!result.HasError)
                        {
                            Items = Rows(result);
                            DitailEvent(result);
                        }
                        else
                        {
                            UnSuccessDitailEvent(Activity.GetString(Resource.String.service_error));
                        }
                    });
                }
                catch (Exception)
                {
                    // The catch covers the token refresh, building the request (for example with
                    // no current user) and the call itself. The message is posted to the UI thread
                    // because this code runs on a worker.
                    Activity.RunOnUiThread(() => UnSuccessDitailEvent(Activity.GetString(Resource.String.service_error)));
                }
            });
        }

        /// <summary>
        /// The payer sees the creator's phone, the creator the payer's.
        /// </summary>
        private List<KeyValuePair<string, string>> Rows(InvoiceHistoryItem invoiceItem)
        {
            var rows = new List<KeyValuePair<string, string>>();
            rows.Add(new KeyValuePair<string, string>(fieldMappingList["CreateDate"], invoiceItem.CreateDate.ToString()));
            rows.Add(new KeyValuePair<string, string>(fieldMappingList["From"], invoiceItem.MaskedSenderName));
            // When the user's phone equals ReceiverPhone the rows are CreateDate, From, Sender
            // (the sender's phone), To, Amount, Details. Otherwise they are CreateDate, From, To,
            // Geter (the receiver's phone), Amount, Details. There are six rows either way.
            if (invoiceItem.ReceiverPhone == CurrentUser.User.Phone)
            {
                rows.Add(new KeyValuePair<string, string>(fieldMappingList["Sender"], invoiceItem.SenderPhone));
                rows.Add(new KeyValuePair<string, string>(fieldMappingList["To"], invoiceItem.MaskedReceiverName));
            }
            else
            {
                rows.Add(new KeyValuePair<string, string>(fieldMappingList["To"], invoiceItem.MaskedReceiverName));
                rows.Add(new KeyValuePair<string, string>(fieldMappingList["Geter"], invoiceItem.ReceiverPhone));
            }
            rows.Add(new KeyValuePair<string, string>(fieldMappingList["Amount"], invoiceItem.Amount.ToString()));
            rows.Add(new KeyValuePair<string, string>(fieldMappingList["Details"], invoiceItem.SenderComment));
            return rows;
        }
    }
}
