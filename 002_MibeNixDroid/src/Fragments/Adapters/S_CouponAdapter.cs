/*
 * Shows a user's coupon history in an Android list, switching between coupons the user sent and
 * coupons the user received. LoadMoreItems fetches on a background task, refreshing the
 * authentication token first. It then hands the response to LoadNewData on the UI thread and
 * raises HistoryEvent or UnSuccessHistoryEvent. LoadNewData keeps separate sent and received lists
 * and points HistoryList at the one just loaded, which Count, the indexer and GetView read. The
 * isSentType flag, set by the last LoadMoreItems call, decides which fields and status text
 * GetView shows, while the firstId and lastId arrays keep the sent list's newest and oldest ids
 * for the next request.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using MibeNix.Wrappers;
using Java.Util;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments.Adapters
{
    internal class S_CouponAdapter : BaseAdapter<CouponHistoryItem>
    {
        public event OnModelClick<CouponHistoryItem> ItemClick;

        public event OkHandler<ImageButton, CouponHistoryItem> MenuItemClick;

        /// <summary>
        /// Passed to UserSettings.RefreshAuthenticationToken before every request in LoadMoreItems.
        /// </summary>
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();

        protected List<long> alreadyAssignedEvent = new List<long>();

        private Activity Activity { get; set; }

        /// <summary>
        /// The list that Count, the indexer and GetView read. LoadNewData points it at
        /// _historyListSent or _historyListReceived, and an error response replaces it with a new
        /// empty list without touching either stored list.
        /// </summary>
        private List<CouponHistoryItem> HistoryList { get; set; }

        /// <summary>
        /// Sent items kept across loads, ordered by LoadNewData with the newest batch in front;
        /// this class only adds to it or replaces it with a list that already contains its items.
        /// </summary>
        List<CouponHistoryItem> _historyListSent {get;set;} = new List<CouponHistoryItem>();

        /// <summary>
        /// Received items from the last successful received load only; each such load replaces it.
        /// </summary>
        List<CouponHistoryItem> _historyListReceived { get; set; } = new List<CouponHistoryItem>();

        public string Currency { get; set; }

        S_AlertManager alerter = new S_AlertManager();

        /// <summary>
        /// Set at the start of LoadMoreItems's task; GetView reads it for every row to choose the
        /// phone, comment and status fields.
        /// </summary>
        private bool isSentType;

        public bool IsBusy{get;set;}

        public int CurrentPageValue{get;set;}
    
        public bool CanLoadMoreItems{get;private set;}

        public delegate void HistoryDelegate();

        /// <summary>
        /// Starts with an empty delegate so it can be invoked with no subscribers; raised on the UI
        /// thread after a successful load has updated HistoryList.
        /// </summary>
        public event HistoryDelegate HistoryEvent = delegate { };

        ServiceWrapper serviceWrapper = new ServiceWrapper();

        public delegate void UnHistoryDelegate(string s);

        /// <summary>
        /// Also starts with an empty delegate; receives the server's message on an error response,
        /// or the base exception message when the load task faults.
        /// </summary>
        public event UnHistoryDelegate UnSuccessHistoryEvent = delegate { };


        /// <summary>
        /// HistoryList starts empty, so Count is 0 until a load completes. Currency is only stored
        /// here for callers; this class does not read it.
        /// </summary>
        public S_CouponAdapter(Activity activity, string currency)
        {
            Activity = activity;
            HistoryList = new List<CouponHistoryItem>();
            Currency = currency;
        }

        public override CouponHistoryItem this[int position] => HistoryList[position];

        /// <summary>
        /// Returns the position itself, not the coupon Id.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public CouponHistoryItem GetItemByID(int position)
        {
            return HistoryList[position];
        }

        /// <summary>
        /// Newest loaded id per list, indexed by type in LoadMoreItems, where the sent path uses
        /// index 0. Elements start at 0, so the first sent request sends "0" for both FirstId and
        /// LastId.
        /// </summary>
        private long[] firstId = new long[2];

        /// <summary>
        /// Oldest loaded id per list, taken from the last item of TrxnsOld, or in mode 0 from the
        /// last new item when no old items came back.
        /// </summary>
        private long[] lastId = new long[2];

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A new row is inflated on every call and convertView is not reused, so each call
            // attaches its click handlers to a fresh row.
            var item = HistoryList[position];

            var row = Activity.LayoutInflater.Inflate(Resource.Layout.listitem_coupon, parent, false);

            var cname = row.FindViewById<TextView>(Resource.Id.name);
            var paymentComment = row.FindViewById<TextView>(Resource.Id.paymentComment);

            var cid = row.FindViewById<TextView>(Resource.Id.id);
            var camount = row.FindViewById<TextView>(Resource.Id.amount);
            var cdatetime = row.FindViewById<TextView>(Resource.Id.datetime);
            var cpaymentdirection = row.FindViewById<TextView>(Resource.Id.paymentDirection);
            var imgButt = row.FindViewById<ImageButton>(Resource.Id.specialized_fav_imgbutt);
            var tabLine =  row.FindViewById<ImageView>(Resource.Id.tabline);

            // Only State 1 coupons get a working menu button. Other rows hide it with Invisible,
            // which still keeps its space in the layout.
            if (item.State == 1)
            {
                imgButt.Click += (object sender, EventArgs args) => 
                {
                    MenuItemClick?.Invoke(imgButt, item);
                };
            }
            else
            {
                imgButt.Visibility = ViewStates.Invisible;
            }

            row.Click += (object sender, EventArgs args) =>
            {
                ItemClick?.Invoke(item);
            };

            alreadyAssignedEvent.Add(item.Id);

            // ApplyFont later calls LoadColor, which sets these text colors again from the
            // list_item colors, so those are the colors shown. The imgButt filter set here is not
            // changed again.
            cname.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));
            camount.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));
            tabLine.SetColorFilter(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.dotted_line_color)));
            imgButt.SetColorFilter(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));
            cid.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_secondary_color)));
            paymentComment.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_secondary_color)));
            cdatetime.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_secondary_color)));

            // Sent rows show who received the coupon and its redeem code; received rows show the
            // sender's phone and the coupon Id.
            cname.Text = isSentType ? HistoryList[position].ReceiverPhone : HistoryList[position].SenderPhone;
            cid.Text = HistoryList[position].SenderComment;
            paymentComment.Text = isSentType ? HistoryList[position].RedeemCode : HistoryList[position].Id.ToString();
            camount.Text = HistoryList[position].Amount.ToString();

            try
            {
                // locale stays null for languages other than ru, hy and en, and a null provider
                // makes ToString use the current culture.
                CultureInfo locale = null;

                if (CurrentUser.User.Lang == "ru")
                {
                    locale = new CultureInfo("ru-RU");
                }

                if (CurrentUser.User.Lang == "hy")
                {
                    locale = new CultureInfo("hy-AM");

                }

                if (CurrentUser.User.Lang == "en")
                {
                    locale = new CultureInfo("en-US");

                }
                 // MMM dd gives the abbreviated month and a two-digit day, so a 5 March date
                 // prints as Mar 05 under en-US.
                 cdatetime.Text = HistoryList[position].CreateDate.ToString("MMM dd", locale);
            }
            catch (Exception)
            {
                // Reached when reading the user's language or creating the culture throws; the
                // date is then formatted with the current culture.
                cdatetime.Text = HistoryList[position].CreateDate.ToString("MMM dd");
            }
           
            // For sent coupons, State 1 reads unused, 0 reads canceled and any other value reads
            // used; every received coupon reads received.
            cpaymentdirection.Text = 
                isSentType 
                ? item.State == 1 ? Activity.GetString(Resource.String.generic_str_unused)
                : item.State == 0 ? Activity.GetString(Resource.String.generic_str_canceled)
                : Activity.GetString(Resource.String.generic_str_used)
                : Activity.GetString(Resource.String.generic_str_received);

            // Fonts and the final text colors are applied last, after all text has been set.
            ApplyFont(row);
            return row;
        } 

        /// <summary>
        /// Sets every text view in the row to the ArialAMUBold family, then passes the row to
        /// LoadColor.
        /// </summary>
        private void ApplyFont(View view)
        {
            var Name = view.FindViewById<TextView>(Resource.Id.name);
            var PaymentComment = view.FindViewById<TextView>(Resource.Id.paymentComment);
            var Id = view.FindViewById<TextView>(Resource.Id.id);
            var Amount = view.FindViewById<TextView>(Resource.Id.amount);
            var Datetime = view.FindViewById<TextView>(Resource.Id.datetime);
            var Paymentdirection = view.FindViewById<TextView>(Resource.Id.paymentDirection);

            FontSetter.Apply(Name, FontFamily.ArialAMUBold);
            FontSetter.Apply(PaymentComment, FontFamily.ArialAMUBold);
            FontSetter.Apply(Id, FontFamily.ArialAMUBold);
            FontSetter.Apply(Amount, FontFamily.ArialAMUBold);
            FontSetter.Apply(Datetime, FontFamily.ArialAMUBold);
            FontSetter.Apply(Paymentdirection, FontFamily.ArialAMUBold);
            LoadColor(view);
        }

        /// <summary>
        /// Merges one server response into the chosen list. For the sent list, oldList is appended
        /// behind the existing items, and newList is then put in front of them. For example,
        /// existing [5,4] with old [3] and new [7,6] gives [7,6,5,4,3]. The caller's newList is
        /// modified and becomes the stored list. A null newList keeps the previous ordering. The
        /// received list is replaced outright by newList and oldList is ignored, so a null newList
        /// leaves it empty.
        /// </summary>
        public void LoadNewData(bool isSentList, List<CouponHistoryItem> oldList, List<CouponHistoryItem> newList)
        {
            if(isSentList)
            {
                if(oldList != null)
                  _historyListSent.AddRange(oldList);
                
                if(newList != null)
                {
                    newList.AddRange(_historyListSent);
                    _historyListSent = newList;
                }
            }
            else
            {
                _historyListReceived = newList ?? new List<CouponHistoryItem>();
            }

            HistoryList = isSentList ? _historyListSent : _historyListReceived;
        }


        /// <summary>
        /// Returns at once with IsBusy true, and callers learn the result through HistoryEvent or
        /// UnSuccessHistoryEvent. Mode 1 sends LastId "0" and merges only new items. Modes 0 and 2
        /// send both stored ids and merge old and new items. Mode has no effect on received loads.
        /// </summary>
        public void LoadMoreItems(bool isSent, int mode = 0)
        {
            IsBusy = true;
            // Task.Run is not awaited, so this catch only covers starting the task. Exceptions
            // inside the task are reported by a continuation, which also clears IsBusy.
            try
            {
                Task.Run(async () =>
                {
                    isSentType = isSent;
                    if(!isSent)
                    {
                        // The token is refreshed before every request and then read back from
                        // settings, so the request carries the current value.
                        await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");

                        string auth = UserSettings.GetAuthenticationToken(Activity);

                        // The received call takes no FirstId or LastId, and LoadNewData then
                        // replaces the received list with TrxnsNew, ignoring TrxnsOld.
                        var response = await serviceWrapper.GetClientCoupon(new GetClientCouponRequest{ClientId = CurrentUser.User.ClientId, DeviceId = CurrentUser.User.ServerDeviceId, Phone = CurrentUser.User.Phone, AuthenticationToken = auth}, new AndroidClientHandler());
                       
                        if (!response.HasError)
                        {
                            // This runs on the UI thread, like the sent branch, so
                            // HistoryList changes on the UI thread before HistoryEvent fires.
                            Activity.RunOnUiThread(() =>{
                                LoadNewData(false, response.TrxnsOld, response.TrxnsNew);
                                HistoryEvent();
                            });
                        }
                        else
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                // On error only the shown list is emptied; the stored sent and
                                // received lists keep their items.
                                HistoryList = new List<CouponHistoryItem>();
                                UnSuccessHistoryEvent(response.Message);
                            });
                        }
                    }
                    else
                    {
                        await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                        string auth = UserSettings.GetAuthenticationToken(Activity);

                        // This branch runs only when isSent is true, so type is always 0 here.
                        int type = isSent ? 0 : 1;

                        var request = new CouponHistoryRequest
                        {
                            DeviceId = CurrentUser.User.ServerDeviceId,
                            AuthenticationToken = auth,
                            ClientId = CurrentUser.User.ClientId,
                            Phone = CurrentUser.User.Phone
                        };

                        // Modes 2 and 0 send the same ids; they differ only in how the response
                        // updates lastId.
                        if(mode == 2)
                        {
                            request.FirstId = firstId[type].ToString();
                            request.LastId = lastId[type].ToString();
                        }
                        else if (mode == 1)
                        {
                            request.FirstId = firstId[type].ToString();
                            request.LastId = "0";
                        }
                        else
                        {
                            request.FirstId = firstId[type].ToString();
                            request.LastId = lastId[type].ToString();
                        }

                        var history = await serviceWrapper.GetCouponHistory(request, new AndroidClientHandler());

                        if (!history.HasError)
                        { 
                            Activity.RunOnUiThread(() =>
                            {
                                // Mode 2 moves firstId to the first new item and lastId to the
                                // last old item, and keeps each unchanged when that list is null
                                // or empty.
                                if (mode == 2)
                                {
                                    LoadNewData(true, history.TrxnsOld, history.TrxnsNew);
                                    firstId[type] = history.TrxnsNew != null && history.TrxnsNew.Any() ? history.TrxnsNew[0].Id : firstId[type];
                                    // TrxnsOld is null-checked here, as in mode
                                    // 0.
                                    lastId[type] = history.TrxnsOld != null && history.TrxnsOld.Any() ? history.TrxnsOld[history.TrxnsOld.Count - 1].Id : lastId[type];
                                    HistoryEvent();
                                }
                                else if (mode == 1)
                                {
                                    // Mode 1 passes no old items, so only new items go in front
                                    // and lastId stays as it was.
                                    LoadNewData(true, null, history.TrxnsNew);
                                    firstId[type] = history.TrxnsNew.Any() ? history.TrxnsNew[0].Id : firstId[type];
                                    HistoryEvent();
                                }
                                else
                                {
                                    // Example for mode 0: with firstId 7 and lastId 3, TrxnsNew
                                    // [9,8] and TrxnsOld [2,1] give firstId 9 and lastId 1. With
                                    // TrxnsOld empty, lastId becomes 8, the last new item.
                                    LoadNewData(true, history.TrxnsOld, history.TrxnsNew);
                                    firstId[type] = history.TrxnsNew != null && history.TrxnsNew.Any() ? history.TrxnsNew[0].Id : firstId[type];
                                    if(history.TrxnsOld != null && history.TrxnsOld.Any())
                                    {
                                        lastId[type] = history.TrxnsOld[history.TrxnsOld.Count - 1].Id;
                                    }
                                    else if (history.TrxnsNew != null && history.TrxnsNew.Any())
                                    {
                                        lastId[type] = history.TrxnsNew[history.TrxnsNew.Count - 1].Id;
                                    }
                                    HistoryEvent();
                                }
                            });
                        }
                        else
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                // Same error handling as the received branch: the shown list is
                                // emptied and the server message is raised.
                                HistoryList = new List<CouponHistoryItem>();
                                UnSuccessHistoryEvent(history.Message);
                            });
                        }
                    }
                  
                    // These lines run on the background thread after the UI work is posted.
                    // CanLoadMoreItems becomes true after every load that does not throw, whether
                    // the response was a success or an error.
                    CanLoadMoreItems = true;
                    CurrentPageValue = HistoryList.Count;
                    IsBusy = false;
                }).ContinueWith(t =>
                {
                    IsBusy = false;
                    Activity.RunOnUiThread(() => UnSuccessHistoryEvent(t.Exception.GetBaseException().Message));
                }, TaskContinuationOptions.OnlyOnFaulted);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads HistoryList, so it reflects whichever list the last LoadNewData call chose, or an
        /// empty list after an error response.
        /// </summary>
        public override int Count => HistoryList.Count;

        /// <summary>
        /// Colors a row: name and status in the dark list color, the other texts in the light one,
        /// and the dotted line with its own color. Each view is skipped when it is not found.
        /// </summary>
        private void LoadColor(View view)
        {
            var tabLine = view?.FindViewById<ImageView>(Resource.Id.tabline);
            var name = view.FindViewById<TextView>(Resource.Id.name);
            var paymentComment = view.FindViewById<TextView>(Resource.Id.paymentComment);

            var cid = view.FindViewById<TextView>(Resource.Id.id);
            var camount = view.FindViewById<TextView>(Resource.Id.amount);
            var cdatetime = view.FindViewById<TextView>(Resource.Id.datetime);
            var cpaymentdirection = view.FindViewById<TextView>(Resource.Id.paymentDirection);

            name?.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.list_item_text_color_dark)));
            cpaymentdirection?.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.list_item_text_color_dark)));

            cid?.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.list_item_text_color_light)));
            cdatetime?.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.list_item_text_color_light)));

            paymentComment?.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.list_item_text_color_light)));

            camount?.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.list_item_text_color_light)));

            tabLine?.SetColorFilter(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.dotted_line_color)));
        }
    }
}
