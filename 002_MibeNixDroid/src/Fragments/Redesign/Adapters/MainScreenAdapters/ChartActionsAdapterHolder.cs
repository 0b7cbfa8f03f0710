using System;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Utility;

namespace MibeNix.Droid.Fragments.Redesign.Adapters.MainScreenAdapters
{
    /// <summary>
    /// One period chip of the chart screen; a tap hands the chip's position to the adapter.
    /// </summary>
    public class ChartActionsAdapterHolder : RecyclerView.ViewHolder
    {
        public TextView Name { get; set; }
        public View action_layout { get; set; }

        public ChartActionsAdapterHolder(View itemView, Action<int> listener) : base(itemView)
        {
            Name = itemView.FindViewById<TextView>(Resource.Id.chart_action_name);
            action_layout = itemView.FindViewById(Resource.Id.chart_action_layout);
            action_layout.Click += (s, e) => listener(AdapterPosition);
            FontSetter.Apply(Name, FontFamily.ArialAMUBold);
        }
    }
}
