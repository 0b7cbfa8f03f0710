/*
 * Fills the rows under the spending chart from a list of ChartsDataModel. ChartAdapterHolder looks
 * up its three views once and sets their fonts. Binding copies each model's colour, name and
 * amount into those views, and taps are wired once per holder.
 */
using System.Collections.Generic;
using System.Globalization;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;

namespace MibeNix.Droid.Fragments.Redesign.Adapters.ServiceListAdapters
{
    /// <summary>
    /// The categories under the spending chart: the slice's colour, the name and the total; a tap
    /// on a row tells ItemClick.
    /// </summary>
    public class S_ChartAdapter : RecyclerView.Adapter
    {
        protected List<ChartsDataModel> Items;
        protected GroupType Type;

        public event OnModelClick<ChartsDataModel> ItemClick;

        public S_ChartAdapter(List<ChartsDataModel> items, GroupType type)
        {
            Items = items;
            Type = type;
        }

        /// <summary>
        /// A null list counts as empty.
        /// </summary>
        public override int ItemCount => Items?.Count ?? 0;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var holder = new ChartAdapterHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.s_chart_list_item, parent, false));
            // Reads AdapterPosition at tap time, since the holder is reused for other rows.
            holder.ItemView.Click += (s, e) => ItemClick?.Invoke(Items[holder.AdapterPosition]);
            return holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var chartHolder = holder as ChartAdapterHolder;
            if (chartHolder != null)
            {
                var item = Items[position];
                chartHolder.Color.SetBackgroundColor(item.FillColor);
                chartHolder.Name.Text = item.Name;
                // At most one decimal, in invariant culture whatever the device locale: 1250.76
                // shows as "1250.8 AMD" and 300 as "300 AMD".
                chartHolder.Amount.Text = item.Amount.ToString("0.#", CultureInfo.InvariantCulture) + " AMD";
            }
        }
    }

    public class ChartAdapterHolder : RecyclerView.ViewHolder
    {
        /// <summary>
        /// A plain view whose background is painted with the slice colour.
        /// </summary>
        public View Color { get; set; }
        public TextView Name { get; set; }
        public TextView Amount { get; set; }

        public ChartAdapterHolder(View itemView) : base(itemView)
        {
            Color = itemView.FindViewById(Resource.Id.chart_item_color);
            Name = itemView.FindViewById<TextView>(Resource.Id.chart_item_name);
            Amount = itemView.FindViewById<TextView>(Resource.Id.chart_item_amount);
            // Fonts are set once here, not on each bind, as they do not change from row to row.
            FontSetter.Apply(Name, FontFamily.ArialAMUBold);
            FontSetter.Apply(Amount, FontFamily.ArialAMUBold);
        }
    }
}
