/*
 * Deserializes the operations passed in the "Items" argument and lists them in a RecyclerView
 * through a private adapter, titled with the first operation's Info. When the view is created, it
 * sets the main activity's static back step to the chart screen with the selected period, which
 * defaults to 6. Tapping a row sets both back-without-PIN flags and then starts the detail
 * activity with the operation's id and type.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using Newtonsoft.Json;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The operations behind one category of the spending chart ("Items", as the chart screen
    /// passes them, with its "SelectedPeriod"): date, name and amount of each; a tap opens the
    /// operation's details (ItemDitailActivity). Back returns to the chart on the same period.
    /// </summary>
    public class S_FragmentSpendingHistory : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Starts empty and stays empty when "Items" is missing or an empty string, so the count
        /// and indexing below always have a list to work with.
        /// </summary>
        private List<TransactionHistoryItem> items = new List<TransactionHistoryItem>();

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.s_fragment_spending_history, container, false);

            string json = Arguments?.GetString("Items");
            if (!string.IsNullOrEmpty(json))
            {
                items = JsonConvert.DeserializeObject<List<TransactionHistoryItem>>(json);
            }

            Bundle chartArgs = new Bundle();
            // Falls back to 6 whether Arguments is null or the key is absent.
            chartArgs.PutInt("SelectedPeriod", Arguments?.GetInt("SelectedPeriod", 6) ?? 6);
            // These statics are set when the view is created, not when Back is tapped, so they
            // point at the chart for as long as this screen is shown.
            ProgramMainActivity.BackStep = FragmentNamesConstant.FrgPayCharts.Value;
            ProgramMainActivity.BackStepBundle = chartArgs;
            ProgramMainActivity.Instance.IsMenuBackChanged = true;

            view.FindViewById<ImageButton>(Resource.Id.btnBack).Click += (s, e) => ProgramMainActivity.Instance.OnBackPressed();

            var title = view.FindViewById<TextView>(Resource.Id.header_title);
            // Empty title when there are no operations.
            title.Text = items.Count > 0 ? items[0].Info : "";
            FontSetter.Apply(title, FontFamily.ArialAMUBold);

            var list = view.FindViewById<RecyclerView>(Resource.Id.history_list);
            list.SetLayoutManager(new LinearLayoutManager(Activity));
            var adapter = new SpendingHistoryAdapter(items);
            adapter.ItemClick += OpenDetails;
            list.SetAdapter(adapter);

            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Registers its own Arguments, so a rebuild shows the same operations and period.
            PinNavigationManager.Instance.SetNavigation(new NavigationData { BundleForNavigation = Arguments, FragmentName = FragmentNamesConstant.FrgSpendingHistory, IsActivity = false });
        }

        /// <summary>
        /// The details screen is an activity over this one, so coming back from it asks for no PIN.
        /// </summary>
        private void OpenDetails(TransactionHistoryItem item)
        {
            var intent = new Intent(Activity, typeof(ItemDitailActivity));
            intent.PutExtra("TrxnId", item.Id.ToString());
            intent.PutExtra("TrxnType", item.Type);
            // Both flags are set before StartActivity.
            ItemDitailActivity.BackWithoutPin = true;
            ProgramMainActivity.BackWithoutPin = true;
            StartActivity(intent);
        }

        /// <summary>
        /// Holds the fragment's own list reference, so ItemCount and the rows follow that list.
        /// </summary>
        private class SpendingHistoryAdapter : RecyclerView.Adapter
        {
            private readonly List<TransactionHistoryItem> items;

            public event OnModelClick<TransactionHistoryItem> ItemClick;

            public SpendingHistoryAdapter(List<TransactionHistoryItem> items)
            {
                this.items = items;
            }

            public override int ItemCount => items.Count;

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                var holder = new Holder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.s_history_list_item, parent, false));
                // The handler is attached once per holder and reads AdapterPosition at click time,
                // so a recycled holder reports the row it currently shows.
                holder.ItemView.Click += (s, e) => ItemClick?.Invoke(items[holder.AdapterPosition]);
                return holder;
            }

            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                var row = (Holder)holder;
                var item = items[position];
                // Fixed invariant format: two-digit day, month, four-digit year, then 24-hour
                // time, whatever the device culture.
                row.Date.Text = item.Date.ToString("dd.MM.yyyy HH:mm", CultureInfo.InvariantCulture);
                row.Name.Text = item.Narrative;
                // At most two decimals, with trailing zeros dropped: 1500 shows as "1500 AMD" and
                // 12.3456 as "12.35 AMD".
                row.Amount.Text = item.CreditAmount.ToString("0.##", CultureInfo.InvariantCulture) + " AMD";
            }

            private class Holder : RecyclerView.ViewHolder
            {
                public TextView Date { get; }
                public TextView Name { get; }
                public TextView Amount { get; }

                public Holder(View itemView) : base(itemView)
                {
                    Date = itemView.FindViewById<TextView>(Resource.Id.history_item_date);
                    Name = itemView.FindViewById<TextView>(Resource.Id.history_item_name);
                    Amount = itemView.FindViewById<TextView>(Resource.Id.history_item_amount);
                }
            }
        }
    }
}
