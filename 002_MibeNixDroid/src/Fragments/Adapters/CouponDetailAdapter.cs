/*
 * Shows the details of one transaction or gift coupon as a vertical list of label/value rows in a
 * RecyclerView. LoadData runs on a background task. It refreshes the authentication token, asks
 * the backend for the transaction info, and then rebuilds Items. With no coupon, the rows come
 * from the response alone; with a coupon, they come mostly from the coupon, and only the
 * commission is taken from the response. The outcome reaches callers on the UI thread, through
 * DitailEvent on success or UnSuccessDitailEvent with a localized message on failure. The view
 * holder methods render each pair, with the key as the hint label and the value as the text.
 */
using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Utility;
using MibeNix.Enums;
using MibeNix.Models;
using MibeNix.Wrappers;
using Android.Util;
using System.Threading.Tasks;
using Android.App;
using MibeNix.Droid.Utility;
using System.Net.Http;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments.Adapters
{
    class CouponDetailAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Each pair holds a localized row label as Key and the displayed text as Value. ItemCount
        /// and OnBindViewHolder read it, and LoadData replaces it with a new list on every call.
        /// </summary>
        List<KeyValuePair<string, string>> Items { get; set; }
        public Activity Activity { get; set; }
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();
        /// <summary>
        /// Maps the fixed field keys used in LoadData to label strings from the activity's
        /// resources. It is filled once in the constructor, and every key LoadData looks up is
        /// added there, since the dictionary indexer throws on an unknown key.
        /// </summary>
        Dictionary<string, string> fieldMappingList = new Dictionary<string, string>();

        public delegate void DitailDelegate();
        public delegate void UnDitailDelegate(string s);

        /// <summary>
        /// Both events start with an empty handler, so LoadData can raise them without a null check
        /// even when nobody has subscribed.
        /// </summary>
        public event DitailDelegate DitailEvent = () => { };
        public event UnDitailDelegate UnSuccessDitailEvent = (s) => { };

        public CouponDetailAdapter(Activity activity)
        {
            Activity = activity;
            Items = new List<KeyValuePair<string, string>>();
            // Activity must be non-null at construction, because every label is resolved through
            // it here.
            fieldMappingList.Add("Date", Activity.GetString(Resource.String.statement_item_date));
            fieldMappingList.Add("To", Activity.GetString(Resource.String.statement_item_to));
            fieldMappingList.Add("From", Activity.GetString(Resource.String.statement_item_from));
            fieldMappingList.Add("Sender", Activity.GetString(Resource.String.statement_item_sender));
            fieldMappingList.Add("Geter", Activity.GetString(Resource.String.payments_history_Item_Geter));
            fieldMappingList.Add("Amount", Activity.GetString(Resource.String.statement_item_amount));
            fieldMappingList.Add("Commis", Activity.GetString(Resource.String.statement_item_commis));
            fieldMappingList.Add("Detail", Activity.GetString(Resource.String.statement_item_detail));
            fieldMappingList.Add("Details", Activity.GetString(Resource.String.payments_history_Details));
            fieldMappingList.Add("Service", Activity.GetString(Resource.String.payments_history_Service));
            fieldMappingList.Add("ServiceId", Activity.GetString(Resource.String.payments_history_ServiceId));
            fieldMappingList.Add("Beneficiary", Activity.GetString(Resource.String.payments_history_Beneficiary));
            fieldMappingList.Add("BeneficiaryId", Activity.GetString(Resource.String.payments_history_BeneficiaryId));
            fieldMappingList.Add("GiftRedeemCode", Activity.GetString(Resource.String.payments_history_GiftOrderCode));
        }

        public override int ItemCount => Items.Count;

        /// <summary>
        /// Returns at once, and the work runs on a thread-pool task whose result arrives only
        /// through the two events. id selects the transaction. When couponItem is null, type
        /// decides which rows appear; a non-null couponItem switches to coupon rows.
        /// </summary>
        public void LoadData(string id, string type, CouponHistoryItem couponItem)
        {
            Task.Run(async () =>
            {
                // Any exception in the token refresh, the request or the row building lands in the
                // catch below and ends in the generic error message. That includes a null type
                // reaching the Equals call.
                try
                {
                    Items = new List<KeyValuePair<string, string>>();
                    // The token is refreshed first and then read back, so the request carries the
                    // current value.
                    await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                    var token = UserSettings.GetAuthenticationToken(Activity);

                    // Language maps the user's "hy" and "ru" codes to their enum values; any other
                    // code, including null, falls back to English.
                    var request = new TransactionInfoRequest()
                    {
                        AuthenticationToken = token,
                        Id = id,
                        Phone = CurrentUser.User.Phone,
                        ClientId = CurrentUser.User.ClientId,
                        Language = CurrentUser.User.Lang == "hy" ? LanguageEnum.hy : CurrentUser.User.Lang == "ru" ? LanguageEnum.ru : LanguageEnum.en
                    };

                    // AndroidClientHandler makes the request go through the platform's native HTTP
                    // stack.
                    var response = await serviceWrapper.TransactionInfo(request, new AndroidClientHandler());

                    if (!response.HasError)
                    {
                        if (couponItem == null)
                        {
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["Date"], response.Date.ToString()));
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["From"], response.SenderName));
                            // The comparison is case-sensitive. "IN" shows the sender's phone and
                            // the receiver name. Any other type shows the receiver as a
                            // beneficiary when response.Type is 1 and as a service otherwise, with
                            // the opponent phone as its id.
                            if (type.Equals("IN"))
                            {
                                Items.Add(new KeyValuePair<string, string>(fieldMappingList["Sender"], response.OpponentPhone));
                                Items.Add(new KeyValuePair<string, string>(fieldMappingList["To"], response.ReceiverName));
                            }
                            else
                            {
                                if (response.Type == 1)
                                {
                                    Items.Add(new KeyValuePair<string, string>(fieldMappingList["Beneficiary"], response.ReceiverName));
                                    Items.Add(new KeyValuePair<string, string>(fieldMappingList["BeneficiaryId"], response.OpponentPhone));
                                }
                                else
                                {
                                    Items.Add(new KeyValuePair<string, string>(fieldMappingList["Service"], response.ReceiverName));
                                    Items.Add(new KeyValuePair<string, string>(fieldMappingList["ServiceId"], response.OpponentPhone));
                                }
                            }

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
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["Detail"], response.Narrative));

                            // All rows are in place before the event fires, and the event is
                            // marshalled to the UI thread so subscribers can touch views.
                            Activity.RunOnUiThread(() =>
                            {
                                DitailEvent();
                            });
                        }
                        else
                        {
                            // Coupon rows come from couponItem, except the commission, which comes
                            // from the response.
                            Items = new List<KeyValuePair<string, string>>();
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["Date"], couponItem.ExpireDate.ToString()));
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["Sender"], couponItem.SenderPhone));
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["BeneficiaryId"],  couponItem.ReceiverPhone));
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["Beneficiary"], couponItem.ReceiverPhone));
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["Amount"], couponItem.Amount.ToString()));
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["Commis"], Helpers.RoundUp(Convert.ToDouble(response.Commission.ToString()), 2).ToString()));
                            Items.Add(new KeyValuePair<string,string>(fieldMappingList["Details"], couponItem.SenderComment));
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["GiftRedeemCode"], couponItem.RedeemCode));

                            Activity.RunOnUiThread(() =>
                            {
                                DitailEvent();
                            });
                        }
                    }
                    else
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            // DataNotFound gets its own empty-data message; every other backend
                            // error gets the generic one.
                            if (response.Message == BackEndResponseEnum.DataNotFound)
                                UnSuccessDitailEvent(Activity.GetString(Resource.String.statement_item_EmptyTransactionData));
                            else
                                UnSuccessDitailEvent(Activity.GetString(Resource.String.txt_stat_error));
                        });
                    }
                }
                catch (Exception)
                {
                    Activity.RunOnUiThread(() =>
                    {
                        UnSuccessDitailEvent(Activity.GetString(Resource.String.txt_stat_error));
                    });
                }
            });
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // A holder of any other type is skipped, and that row stays unbound.
            var item = holder as ViewHolder;

            if (item != null)
            {
                item.TextField.Text = Items[position].Value;
                item.HintLayout.Text = Items[position].Key;
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.adapter_object_details_item, parent, false);

            // Colors come from AppColorMode entries resolved against ProgramMainActivity.Instance
            // rather than the parent's context. The ?. chains skip a view that is missing from the
            // layout.
            view?.FindViewById<TextView>(Resource.Id.hintTextView)?.SetTextColor(new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.list_item_text_color_lighter)));
            view?.FindViewById<TextView>(Resource.Id.textTextView)?.SetTextColor(new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.list_item_text_color_dark)));

            return new ViewHolder(view);
        }
    }
}
