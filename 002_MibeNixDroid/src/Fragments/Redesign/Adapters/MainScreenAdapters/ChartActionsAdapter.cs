/*
 * Shows a list of chart time periods as a row of tappable labels, highlights one of them and
 * reports taps to subscribers. The constructor takes the owning activity, the periods and an
 * initial selection. Each bound row gets the period's localized label in upper case and a
 * background color chosen by comparing the selection with that period. A tap goes through the
 * holder's callback into OnItemClick, which updates the selection, redraws every row and raises
 * ItemClick with the tapped period.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ZXing.Common;
using ZXing;
using ZXing.Mobile;
using Android.Text;
using MibeNix.Droid.Fragments.Redesign.Adapters.MainScreenAdapters;

namespace MibeNix.Droid.Fragments.Redesign.Adapters.MainScreenAdapters
{
    public class ChartActionsAdapter : RecyclerView.Adapter
    {
        #region Properties

        protected ProgramMainActivity Context;
        /// <summary>
        /// Periods in display order; the row at each position shows the period at the same index.
        /// </summary>
        protected List<S_FragmentPayCharts.Period> Items;

        public event OnModelClick<S_FragmentPayCharts.Period> ItemClick;

        /// <summary>
        /// Holds the selection that picks a row's highlight color; set from the constructor's
        /// period argument and replaced on each tap.
        /// </summary>
        public int selectedItem = 0;

        #endregion

        #region Constructor

        public ChartActionsAdapter(ProgramMainActivity context, List<S_FragmentPayCharts.Period> items, int period)
        {
            Context = context;
            Items = items;
            selectedItem = period;

        }

        #endregion

        #region Methods

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var ChartHolder = holder as ChartActionsAdapterHolder;
            if (ChartHolder != null)
            {
                var item = Items[position];

                // Starts as the current-month label, so a period not matched below, including the
                // default case, shows that label.
                var stringRes = Resource.String.CurrentMonth;

                switch (item)
                {
                    case S_FragmentPayCharts.Period.CurrentMonth:
                        stringRes = Resource.String.CurrentMonth;
                        break;
                    case S_FragmentPayCharts.Period.PreviousMonth:
                        stringRes = Resource.String.PreviousMonth;
                        break;
                    case S_FragmentPayCharts.Period.Past3Months:
                        stringRes = Resource.String.Past_3_Months;
                        break;
                    case S_FragmentPayCharts.Period.Past6Months:
                        stringRes = Resource.String.Past_6_Months;
                        break;
                    case S_FragmentPayCharts.Period.CurrentYear:
                        stringRes = Resource.String.CurrentYear;
                        break;
                    case S_FragmentPayCharts.Period.Past12Months:
                        stringRes = Resource.String.Past_12_Months;
                        break;
                    case S_FragmentPayCharts.Period.PreviousYear:
                        stringRes = Resource.String.PreviousYear;
                        break;
                    default:
                        break;
                }
                ChartHolder.Name.SetText(stringRes);
                // Reads back the text just set from the resource and replaces it with its
                // upper-case form.
                ChartHolder.Name.Text = ChartHolder.Name.Text.ToUpper();
                // For the "hy" language the label is shrunk to 10 sp, presumably so the longer
                // text fits.
                if (CurrentUser.User.Lang == "hy")
                {
                    ChartHolder.Name.SetTextSize(ComplexUnitType.Sp, 10);
                }
                // The period is cast to its integer enum value and compared with selectedItem; on
                // a match the selected feature color is used, otherwise the plain feature color.
                if (selectedItem == (int)item)
                {
                    int colorsingClicked = ContextCompat.GetColor(ProgramMainActivity.Instance, Resource.Color.colorFeatureSelected);
                    Android.Graphics.Color color = new Android.Graphics.Color(colorsingClicked);
                    ChartHolder.action_layout.SetBackgroundColor(color);
                }
                else
                {
                    int colorsingClicked = ContextCompat.GetColor(ProgramMainActivity.Instance, Resource.Color.colorFeature);
                    Android.Graphics.Color color = new Android.Graphics.Color(colorsingClicked);
                    ChartHolder.action_layout.SetBackgroundColor(color);
                }
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // The holder receives OnItemClick as its tap callback; the inflate call passes no
            // parent view.
            return new ChartActionsAdapterHolder(
                LayoutInflater.From(parent.Context).Inflate(Resource.Layout.chartActionLayout, null), OnItemClick);
        }

        #endregion

        #region Events

        /// <summary>
        /// A null list is treated as empty, giving zero rows.
        /// </summary>
        public override int ItemCount => Items?.Count ?? 0;

        /// <summary>
        /// Saves the tapped position before NotifyDataSetChanged, so every row is rebound and
        /// highlighted against the new value; listeners are notified only after that.
        /// </summary>
        void OnItemClick(int position)
        {
            selectedItem = position;
            NotifyDataSetChanged();
            ItemClick?.Invoke(Items[position]);
        }

        #endregion
    }
}
