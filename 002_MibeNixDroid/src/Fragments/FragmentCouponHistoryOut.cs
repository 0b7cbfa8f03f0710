using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using Newtonsoft.Json;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The first tab of the coupon history: the coupons the user sent (GetCouponHistory, by
    /// S_CouponAdapter); a tap opens the coupon's details (ItemDitailActivity).
    /// </summary>
    public class FragmentCouponHistoryOut : Android.Support.V4.App.Fragment
    {
        private S_AlertManager alerter = new S_AlertManager();
        private S_CouponAdapter adapter;
        private ListView list;

        /// <summary>
        /// Whether the tab lists the coupons sent (true) or received (false).
        /// </summary>
        protected virtual bool IsSent => true;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(IsSent ? Resource.Layout.FragmentCouponHistoryOut : Resource.Layout.FragmentCouponHistoryIn, container, false);
            list = view.FindViewById<ListView>(Resource.Id.coupon_history_list);

            adapter = new S_CouponAdapter(Activity, CurrentUser.BalanceInfo?.FirstOrDefault()?.Currency);
            adapter.HistoryEvent += () => adapter.NotifyDataSetChanged();
            adapter.UnSuccessHistoryEvent += message =>
            {
                adapter.NotifyDataSetChanged();
                alerter.ShowAlert(new ShowAlertModel { Activity = Activity, Message = message, IsShowOk = true }, true);
            };
            adapter.ItemClick += OpenDetails;
            list.Adapter = adapter;
            adapter.LoadMoreItems(IsSent);
            return view;
        }

        /// <summary>
        /// The details screen is an activity over this one, so coming back from it asks for no PIN.
        /// </summary>
        private void OpenDetails(CouponHistoryItem item)
        {
            var intent = new Intent(Activity, typeof(ItemDitailActivity));
            intent.PutExtra("TrxnId", item.Id.ToString());
            intent.PutExtra("TrxnType", IsSent ? "OUT" : "IN");
            intent.PutExtra("CouponItem", JsonConvert.SerializeObject(item));
            ItemDitailActivity.BackWithoutPin = true;
            ProgramMainActivity.BackWithoutPin = true;
            StartActivity(intent);
        }
    }
}
