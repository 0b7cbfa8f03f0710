/*
 * Shows the fields of one invoice as label and value rows in a list. The constructor maps field
 * keys to localized labels taken from string resources, and both LoadData overloads use those
 * labels to build the rows: one from an invoice item passed in, the other by refreshing the
 * authentication token and asking the service for the invoice by id. Rows reach Items on the UI
 * thread, then DitailEvent tells listeners to refresh. The service overload also keeps the fetched
 * invoice for GetHistoryItem. When the response has an error or the call throws, it shows a toast
 * and raises UnSuccessDitailEvent with an empty string.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using MibeNix.Models;
using System.Linq;
using MibeNix.Wrappers;
using System.Threading.Tasks;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments.Adapters
{
    public class InvoiceDetailAdapter : BaseAdapter
    {
        public delegate void DitailDelegate();
        /// <summary>
        /// Both events start with an empty delegate, so Invoke works even when nothing has
        /// subscribed.
        /// </summary>
        public event DitailDelegate DitailEvent = delegate { };

        public delegate void UnDitailDelegate(string s);
        public event UnDitailDelegate UnSuccessDitailEvent = delegate { };

        /// <summary>
        /// Keys are the field names LoadData looks up; values are the label texts read once in the
        /// constructor.
        /// </summary>
        Dictionary<String, String> fieldMappingList = new Dictionary<String, String>();

        Activity Activity { get; set; }
        List<KeyValuePair<String, String>> Items { get; set; }
        /// <summary>
        /// Set only by LoadData(id, type) on a successful response. The three-argument overload's
        /// parameter shadows this property and leaves it as it was.
        /// </summary>
        InvoiceHistoryItem invoiceItem { get; set; }

        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();

        public InvoiceDetailAdapter(Activity activity)
        {
            Activity = activity;
            Items = new List<KeyValuePair<String, String>>();
            fieldMappingList.Add("CreateDate", Activity.GetString(Resource.String.invoice_create_date));
            fieldMappingList.Add("To", Activity.GetString(Resource.String.to));
            fieldMappingList.Add("From", Activity.GetString(Resource.String.from));
            fieldMappingList.Add("Sender", Activity.GetString(Resource.String.sender));
            fieldMappingList.Add("Geter", Activity.GetString(Resource.String.geter));
            fieldMappingList.Add("Amount", Activity.GetString(Resource.String.amount));
            fieldMappingList.Add("Detail", Activity.GetString(Resource.String.detail));
            fieldMappingList.Add("Details", Activity.GetString(Resource.String.details));
        }

        /// <summary>
        /// Returns the row's Value text, not the pair.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return Items[position].Value;
        }

        /// <summary>
        /// The position is the id, since rows have no key of their own.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public InvoiceHistoryItem GetHistoryItem()
        {
            return invoiceItem;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A recycled row is reused as is; otherwise a new one is inflated with attachToRoot
            // false, because the list adds the row to the parent itself.
            View view = convertView ?? Activity.LayoutInflater.Inflate(Resource.Layout.InvoiceDitailItemRow, parent, false);
            TextView valueItemValue = view.FindViewById<TextView>(Resource.Id.valueItemValue);
            TextView valueItemName = view.FindViewById<TextView>(Resource.Id.valueItemName);

            // With no rows the inflated or recycled view is returned without its text being
            // touched.
            if (!Items.Any())
            {
                return view;
            }
                
            valueItemValue.Text = Items[position].Key;
            valueItemName.Text = Items[position].Value;

            return view;
        }

        public override int Count
        {
            get { return Items.Count; }
        }

        /// <summary>
        /// Builds the rows from the passed item on a worker thread. id and type are not read. With
        /// a null item, Items is left as it was and no event fires.
        /// </summary>
        public void LoadData(string id, string type, InvoiceHistoryItem invoiceItem)
        {
            Task.Run(() => {
                try
                {
                    // The rows are built in a local list and handed to Items on the UI thread,
                    // so GetView and Count never see a partly built list.
                    var items = new List<KeyValuePair<String, String>>();
                   
                    if(invoiceItem != null)
                    {
                        // Six rows are built in order: create date, sender name, two party rows,
                        // amount and comment.
                        items.Add(new KeyValuePair<String, String>(fieldMappingList["CreateDate"],invoiceItem.CreateDate.ToString()));
                        items.Add(new KeyValuePair<String, String>(fieldMappingList["From"], invoiceItem.MaskedSenderName));

                        // If the invoice's receiver phone equals the current user's phone, the
                        // rows show the sender's phone under the "Sender" label; otherwise they
                        // show the receiver's phone under "Geter". Either way the masked receiver
                        // name sits under "To".
                        if (invoiceItem.ReceiverPhone == Utility.CurrentUser.User.Phone)
                        {
                            items.Add(new KeyValuePair<String, String>(fieldMappingList["Sender"], invoiceItem.SenderPhone));
                            items.Add(new KeyValuePair<String, String>(fieldMappingList["To"], invoiceItem.MaskedReceiverName));
                        }
                        else
                        {
                            items.Add(new KeyValuePair<string, string>(fieldMappingList["To"], invoiceItem.MaskedReceiverName));
                            items.Add(new KeyValuePair<String, String>(fieldMappingList["Geter"], invoiceItem.ReceiverPhone));
                        }

                        items.Add(new KeyValuePair<String, String>(fieldMappingList["Amount"],invoiceItem.Amount.ToString()));
                        // The sender comment uses the "Details" label.
                        items.Add(new KeyValuePair<String, String>(fieldMappingList["Details"], invoiceItem.SenderComment));

                        // List views must be touched only on the UI thread, so Items is set and
                        // the event is raised there.
                        Activity.RunOnUiThread(() =>
                        {
                            Items = items;
                            DitailEvent.Invoke();
                        });
                    }
                }
                catch (Exception ex)
                {

                }
            });
        }

        /// <summary>
        /// Fetches the invoice by id from the service; type is not read.
        /// </summary>
        public void LoadData(string id,string type)
        {
            Task.Run(async () =>
            {
                try
                {
                    // The old rows are dropped at the start, before the network call.
                    Items = new List<KeyValuePair<String, String>>();

                    // The refresh is awaited so the token is read only after it completes.
                    await Utility.UserSettings.RefreshAuthenticationToken(autWrapper, Activity);

                    var Token = Utility.UserSettings.GetAuthenticationToken(Activity);
                    // Language maps "hy" and "ru" to their enum values; any other value, null
                    // included, gives en.
                    InvoiceItemRequest invoiceItemRequest = new InvoiceItemRequest()
                    {
                        ClientId = Utility.CurrentUser.User.ClientId,
                        AuthenticationToken = Token,
                        Id = id,
                        Language = Utility.CurrentUser.User.Lang == "hy" ? LanguageEnum.hy : Utility.CurrentUser.User.Lang == "ru" ? LanguageEnum.ru : LanguageEnum.en 
                    };

                    // The response object itself is kept as the invoice item, with HasError as its
                    // status.
                    var result = await serviceWrapper.InvoiceInfo(invoiceItemRequest);

                    if (!result.HasError)
                    {
                        invoiceItem = result;
                        // The rows are rebuilt inside the UI-thread callback into a new list,
                        // using the same layout as the other overload.
                        Activity.RunOnUiThread(() =>
                        {
                            Items = new List<KeyValuePair<String, String>>();

                            if (invoiceItem != null)
                            {
                                Items.Add(new KeyValuePair<String, String>(fieldMappingList["CreateDate"], invoiceItem.CreateDate.ToString()));
                                Items.Add(new KeyValuePair<String, String>(fieldMappingList["From"], invoiceItem.MaskedSenderName));

                                if (invoiceItem.ReceiverPhone == Utility.CurrentUser.User.Phone)
                                {
                                    Items.Add(new KeyValuePair<String, String>(fieldMappingList["Sender"], invoiceItem.SenderPhone));
                                    Items.Add(new KeyValuePair<String, String>(fieldMappingList["To"], invoiceItem.MaskedReceiverName));
                                }
                                else
                                {
                                    Items.Add(new KeyValuePair<string, string>(fieldMappingList["To"], invoiceItem.MaskedReceiverName));
                                    Items.Add(new KeyValuePair<String, String>(fieldMappingList["Geter"], invoiceItem.ReceiverPhone));
                                }

                                Items.Add(new KeyValuePair<String, String>(fieldMappingList["Amount"], invoiceItem.Amount.ToString()));
                                Items.Add(new KeyValuePair<String, String>(fieldMappingList["Details"], invoiceItem.SenderComment));

                                // The callback already runs on the UI thread, so Android runs this
                                // inner action at once and DitailEvent fires right after the rows
                                // are built.
                                Activity.RunOnUiThread(() =>
                                {
                                    DitailEvent.Invoke();
                                });
                            }
                        });
                    }
                    else
                    {
                        // On an error response the user gets the service error toast, shown
                        // through ProgramMainActivity.Instance rather than the adapter's Activity.
                        Activity.RunOnUiThread(() =>
                        {
                            Toast.MakeText(ProgramMainActivity.Instance, ProgramMainActivity.Instance.GetString(Resource.String.service_error), ToastLength.Long).Show();
                            UnSuccessDitailEvent.Invoke("");
                        });                       
                    }

                }
                catch (Exception ex)
                {
                    // Any exception, from the token refresh, the request or building the rows,
                    // takes the same path as an error response.
                    Activity.RunOnUiThread(() =>
                    {
                        Toast.MakeText(ProgramMainActivity.Instance, ProgramMainActivity.Instance.GetString(Resource.String.service_error), ToastLength.Long).Show();
                        UnSuccessDitailEvent.Invoke("");
                    });
                }
            });
        }
    }
}
