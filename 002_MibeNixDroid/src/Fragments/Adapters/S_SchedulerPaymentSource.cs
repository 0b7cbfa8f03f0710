/*
 * Shows a list of CardModel payment sources, one inflated card view per item, and raises
 * CardSelected with the tapped item. OnCreateViewHolder wires the tap once per view, and
 * OnBindViewHolder fills the labels for whatever position the holder is bound to. A recycled view
 * therefore keeps a single click handler.
 */
using System.Collections.Generic;
using Android.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Models;

namespace MibeNix.Droid.Fragments.Adapters
{
    /// <summary>
    /// The paying sources (wallet accounts and cards) as a row of cards; a tap on one selects it.
    /// </summary>
    public class S_SchedulerPaymentSource : RecyclerView.Adapter
    {
        private readonly RecyclerView list;
        private readonly Activity activity;

        public List<CardModel> Items { get; }

        public event OnModelClick<CardModel> CardSelected;

        public S_SchedulerPaymentSource(RecyclerView list, Activity activity, List<CardModel> items)
        {
            this.list = list;
            this.activity = activity;
            Items = items;
        }

        public override int ItemCount => Items.Count;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.s_paymentCardView, parent, false);
            var holder = new SourceViewHolder(view);
            // The position is read when the tap happens, not captured at creation. RecyclerView
            // reuses a holder for other positions, so a captured index would report the item the
            // view was first made for.
            view.Click += (s, e) => CardSelected?.Invoke(Items[holder.AdapterPosition]);
            return holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var source = (SourceViewHolder)holder;
            var item = Items[position];
            // A source of type 0 shows the localized wallet label; any other type shows its
            // BankName. For example, type 1 with BankName "X" shows "X".
            source.Name.Text = item.SourceType == 0 ? activity.GetString(Resource.String.str_wallet) : item.BankName;
            source.Number.Text = item.AccountNumber;
        }

        private class SourceViewHolder : RecyclerView.ViewHolder
        {
            public TextView Name { get; }
            public TextView Number { get; }

            public SourceViewHolder(View view) : base(view)
            {
                Name = view.FindViewById<TextView>(Resource.Id.source_name);
                Number = view.FindViewById<TextView>(Resource.Id.source_number);
            }
        }
    }
}
