/*
 * Keeps its own copy of the scanned wallet list and binds one name per recycler row. LoadData
 * swaps the copy and raises DataWasUpdated, and taps raise ItemClick with the row view.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Utility.UtilityModels;

namespace MibeNix.Droid.Fragments.Adapters
{
    /// <summary>
    /// The wallets found nearby, by the name their owners show (else the advertised one); a tap
    /// reports the row's view.
    /// </summary>
    public class S_BleAdapter : RecyclerView.Adapter
    {
        private readonly Context context;

        public List<BleEntity> Items { get; private set; } = new List<BleEntity>();

        public delegate void ItemClickDelegate(View view);
        public event ItemClickDelegate ItemClick;

        public delegate void DataWasUpdatedDelegate();
        public event DataWasUpdatedDelegate DataWasUpdated;

        public S_BleAdapter(Context context)
        {
            this.context = context;
        }

        public void LoadData(List<BleEntity> items)
        {
            // Copying keeps later changes to the caller's list out of Items. No Notify call is
            // made here, so DataWasUpdated is the only signal that the rows changed.
            Items = new List<BleEntity>(items);
            DataWasUpdated?.Invoke();
        }

        public override int ItemCount => Items.Count;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.S_BleListItem, parent, false);
            // The handler is set once per created view and hands over the view, not a position or
            // item, so the listener has to map it back itself.
            view.Click += (s, e) => ItemClick?.Invoke(view);
            return new BleViewHolder(view);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // An empty or null BleDisplayName falls back to DisplayName.
            var item = Items[position];
            ((BleViewHolder)holder).Name.Text = string.IsNullOrEmpty(item.BleDisplayName) ? item.DisplayName : item.BleDisplayName;
        }

        private class BleViewHolder : RecyclerView.ViewHolder
        {
            public TextView Name { get; }

            public BleViewHolder(View view) : base(view)
            {
                Name = view.FindViewById<TextView>(Resource.Id.ble_name);
            }
        }
    }
}
