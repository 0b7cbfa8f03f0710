using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Utility;

namespace MibeNix.Droid.Fragments.Adapters
{
    /// <summary>
    /// A list of choices with a check box each (ItemList). With isMultiSelect a tap on a row or
    /// its check box toggles the row; without it the tapped row becomes the only one chosen.
    /// </summary>
    public class S_HistoryFilterProviderAdapter : BaseAdapter<HistoryFilterProviderModelViewModel>
    {
        private readonly Activity activity;
        private readonly bool isMultiSelect;

        public List<HistoryFilterProviderModelViewModel> ItemList { get; private set; } = new List<HistoryFilterProviderModelViewModel>();

        public S_HistoryFilterProviderAdapter(Activity activity, bool isMultiSelect)
        {
            this.activity = activity;
            this.isMultiSelect = isMultiSelect;
        }

        public void LoadItems(List<HistoryFilterProviderModelViewModel> items)
        {
            ItemList = items ?? new List<HistoryFilterProviderModelViewModel>();
            NotifyDataSetChanged();
        }

        public override HistoryFilterProviderModelViewModel this[int position] => ItemList[position];

        public override int Count => ItemList.Count;

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = ItemList[position];
            var row = activity.LayoutInflater.Inflate(Resource.Layout.S_HistoryFilterProvidersSelector, parent, false);
            var check = row.FindViewById<CheckBox>(Resource.Id.provider_selector_check);
            var name = row.FindViewById<TextView>(Resource.Id.provider_selector_name);
            name.Text = item.ProviderName;
            check.Checked = item.IsSelected;
            FontSetter.Apply(name, FontFamily.ArialAMUBold);
            // A tap on the row or on its check box (which takes its own tap) chooses the item.
            EventHandler choose = (s, e) =>
            {
                if (!isMultiSelect)
                {
                    foreach (var other in ItemList)
                    {
                        other.IsSelected = other == item && !item.IsSelected;
                    }
                }
                else
                {
                    item.IsSelected = !item.IsSelected;
                }
                NotifyDataSetChanged();
            };
            row.Click += choose;
            check.Click += choose;
            return row;
        }
    }
}
