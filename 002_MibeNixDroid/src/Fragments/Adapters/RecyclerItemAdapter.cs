/*
 * Loads the details of one transaction from the backend and shows them as label/value rows in a
 * RecyclerView. The constructor builds a table that maps fixed keys to localized labels. LoadData
 * refreshes the auth token, sends a TransactionInfoRequest and turns the response into an ordered
 * list of pairs. It then raises DitailEvent or UnSuccessDitailEvent on the UI thread.
 * OnBindViewHolder writes each pair into a row; the pair's value becomes the text and its label
 * the hint.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Utility;
using MibeNix.Enums;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xamarin.Android.Net;
using ZXing;

namespace MibeNix.Droid.Fragments.Adapters
{
    class RecyclerItemAdapter : RecyclerView.Adapter
    {
        private int ItemType;
        private Activity activity { get; set; }
        private List<KeyValuePair<string, string>> Items { get; set; }
        /// <summary>
        /// Holds the last response from LoadData, including responses that carry an error. It stays
        /// null until the first call finishes.
        /// </summary>
        private TransactionInfoResponse Item { get; set; }

        public TransactionInfoResponse GetInfoResponse()
        {
            return Item;
        }
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();
        /// <summary>
        /// Both events start with an empty delegate, so they can be invoked with no subscribers and
        /// without a null check.
        /// </summary>
        public event DitailDelegate DitailEvent = delegate { };
        public event UnDitailDelegate UnSuccessDitailEvent = delegate { };

        /// <summary>
        /// Maps each internal row key to a localized label from resources. LoadData indexes this
        /// table by key, so adding a row means adding its key here first, or the lookup throws.
        /// </summary>
        Dictionary<string, string> fieldMappingList = new Dictionary<string, string>();

        public RecyclerItemAdapter(Activity activity)
        {
            this.activity = activity;
            Items = new List<KeyValuePair<string, string>>();
            fieldMappingList.Add("ID", activity.GetString(Resource.String.transaction_ditails_list_ID));
            fieldMappingList.Add("Date", activity.GetString(Resource.String.transaction_ditails_list_Date));
            fieldMappingList.Add("To", activity.GetString(Resource.String.transaction_ditails_list_to));
            fieldMappingList.Add("From", activity.GetString(Resource.String.transaction_ditails_list_from));
            fieldMappingList.Add("Sender", activity.GetString(Resource.String.transaction_ditails_list_Sender));
            fieldMappingList.Add("Geter", activity.GetString(Resource.String.transaction_ditails_list_Geter));
            fieldMappingList.Add("Amount", activity.GetString(Resource.String.transaction_ditails_list_Amount));
            fieldMappingList.Add("Commis", activity.GetString(Resource.String.transaction_ditails_list_Commis));
            fieldMappingList.Add("Cashback", activity.GetString(Resource.String.transaction_ditails_list_Cashback));
            fieldMappingList.Add("Detail", activity.GetString(Resource.String.transaction_ditails_list_Detail));
            fieldMappingList.Add("Service", activity.GetString(Resource.String.transaction_ditails_list_Service));
            fieldMappingList.Add("ServiceId", activity.GetString(Resource.String.transaction_ditails_list_ServiceId));
            fieldMappingList.Add("Beneficiary", activity.GetString(Resource.String.transaction_ditails_list_Beneficiary));
            fieldMappingList.Add("BeneficiaryId", activity.GetString(Resource.String.transaction_ditails_list_BeneficiaryId));
        }


        /// <summary>
        /// Each pair's Value is the main text and its Key, which is the localized label, goes in
        /// the hint view.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            if (holder is ViewHolder viewHolder)
            {
                viewHolder.TextField.Text = Items[position].Value;
                viewHolder.HintLayout.Text = Items[position].Key;
            }
        }


        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.ditails_card_view, parent, false);

            // The text colors come from ProgramMainActivity.Instance rather than from
            // parent.Context, so that instance must exist when rows are created.
            itemView?.FindViewById<TextView>(Resource.Id.hint_layout)?.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.list_item_text_color_lighter)));
            itemView?.FindViewById<TextView>(Resource.Id.text_field)?.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.list_item_text_color_dark)));
            return new ViewHolder(itemView);
        }


        public override int ItemCount
        {
            get { return Items.Count; }
        }

        /// <summary>
        /// Runs off the UI thread. Items is replaced at once, so ItemCount reads zero until
        /// DitailEvent fires and the view refreshes. Any exception, including network failure,
        /// raises UnSuccessDitailEvent with the service message.
        /// </summary>
        public void LoadData(string id, string type)
        {
            Task.Run(async () =>
            {
                try
                {
                    Items = new List<KeyValuePair<string, string>>();

                    // The token is refreshed before it is read, so the request carries the current
                    // token.
                    await UserSettings.RefreshAuthenticationToken(autWrapper, activity);
                    string authToken = UserSettings.GetAuthenticationToken(activity);

                    // The user's language maps "hy" to hy and "ru" to ru; any other value,
                    // including null, falls back to en.
                    TransactionInfoRequest requestModel = new TransactionInfoRequest
                    {
                        AuthenticationToken = authToken,
                        Id = id,
                        Phone = CurrentUser.User.Phone,
                        ClientId = CurrentUser.User.ClientId,
                        Language = CurrentUser.User.Lang == "hy" ? LanguageEnum.hy :
                        CurrentUser.User.Lang == "ru" ? LanguageEnum.ru : LanguageEnum.en
                    };

                    TransactionInfoResponse response = await
                        serviceWrapper.TransactionInfo(requestModel, new AndroidClientHandler());

                    // Item is assigned before HasError is checked, so GetInfoResponse also returns
                    // failed responses.
                    Item = response;

                    if (!response.HasError)
                    {
                        ItemType = response.Type;

                        // Rows are added in display order: ID, Date and From, then two rows that
                        // depend on the direction, then Amount, Commis, an optional Cashback row
                        // and Detail. An incoming transfer with no cashback gives 8 rows.
                        Items.Add(new KeyValuePair<string, string>(fieldMappingList["ID"], response.Id.ToString()));
                        Items.Add(new KeyValuePair<string, string>(fieldMappingList["Date"], response.Date.ToString()));
                        Items.Add(new KeyValuePair<string, string>(fieldMappingList["From"], response.SenderName));
                        // The comparison is case-sensitive. A null type throws, and the catch
                        // below reports that as a service error.
                        if (type.Equals("IN"))
                        {
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["To"], response.ReceiverName));
                            // For an "AirPay Payment" narrative the sender row shows "---" in
                            // place of the opponent phone.
                            if (response.Narrative == "AirPay Payment")
                            {
                                Items.Add(new KeyValuePair<string, string>(fieldMappingList["Sender"], "---"));
                            }
                            else
                            {
                                Items.Add(new KeyValuePair<string, string>(fieldMappingList["Sender"], response.OpponentPhone));
                            }
                        }
                        else
                        {
                            // Outgoing items with Type 1 are shown as a transfer to a beneficiary.
                            // Every other Type is shown as a service payment, with ReceiverName as
                            // the service and OpponentPhone as its id.
                            if (response.Type == 1)
                            {
                                Items.Add(new KeyValuePair<string, string>(fieldMappingList["Beneficiary"], response.ReceiverName));
                                if (response.Narrative == "AirPay Payment")
                                {
                                    Items.Add(new KeyValuePair<string, string>(fieldMappingList["BeneficiaryId"], "---"));
                                }
                                else
                                {
                                    Items.Add(new KeyValuePair<string, string>(fieldMappingList["BeneficiaryId"], response.OpponentPhone));
                                }
                            }
                            else
                            {
                                Items.Add(new KeyValuePair<string, string>(fieldMappingList["Service"], response.ReceiverName));
                                Items.Add(new KeyValuePair<string, string>(fieldMappingList["ServiceId"], response.OpponentPhone));
                            }
                        }
                        // When TrnTypeId is 3, the Amount row shows response.Commission and the
                        // Commis row shows response.Amount.
                        if (response.TrnTypeId == 3)
                        {
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["Amount"], response.Commission.ToString()));
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["Commis"], response.Amount.ToString()));
                        }
                        else
                        {
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["Amount"], response.Amount.ToString()));
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["Commis"], response.Commission.ToString()));
                        }
                        // The Cashback row appears only for positive values, so a zero or negative
                        // cashback adds no row.
                        if (response.Cashback > 0)
                        {
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["Cashback"], response.Cashback.ToString()));
                        }
                        Items.Add(new KeyValuePair<string, string>(fieldMappingList["Detail"], response.Narrative));
                        // The list is filled on a worker thread, but subscribers are notified on
                        // the UI thread so they can update views.
                        activity.RunOnUiThread(() => { DitailEvent(); });
                    }
                    else
                    {
                        activity.RunOnUiThread(() =>
                        {
                            // DataNotFound shows the transaction-not-found message. Every other
                            // backend error shows the generic service message.
                            if (response.Message == BackEndResponseEnum.DataNotFound)
                            {
                                UnSuccessDitailEvent(activity.GetString(Resource.String.error_transaction_not_found));
                            }
                            else
                            {
                                UnSuccessDitailEvent(activity.GetString(Resource.String.error_service_not_found));
                            }
                        });
                    }
                }
                catch (Exception)
                {
                    // Every exception, whatever its cause, is reported with the same generic
                    // service message.
                    activity.RunOnUiThread(() =>
                    {
                        UnSuccessDitailEvent(activity.GetString(Resource.String.error_service_not_found));
                    });
                }
            });
        }

        /// <summary>
        /// DitailDelegate signals success with no arguments. UnDitailDelegate passes a localized
        /// error message to show.
        /// </summary>
        public delegate void DitailDelegate();
        public delegate void UnDitailDelegate(string s);

    }
}
