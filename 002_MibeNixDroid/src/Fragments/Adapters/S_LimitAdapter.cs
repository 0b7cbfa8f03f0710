/*
 * Items is a single list kept for the adapter's whole life. LoadData builds a fresh set of four
 * rows off the UI thread and only then clears and refills Items on the UI thread, so the list
 * never holds a partial set while drawing. LoadData calls no Notify method itself; DitailEvent is
 * the signal that the rows changed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Utility;

namespace MibeNix.Droid.Fragments.Adapters
{
    /// <summary>
    /// The wallet's limits, one row each (its name and its amount), loaded the way
    /// PersonalDataAdaptor loads its rows: LoadData fills Items on a background thread and reports
    /// through DitailEvent or UnSuccessDitailEvent on the UI thread. No backend call gives the
    /// limits; they are the app's own figures in its strings.
    /// </summary>
    public class S_LimitAdapter : BaseAdapter
    {
        public delegate void DitailDelegate();
        public delegate void UnDitailDelegate(string message);

        /// <summary>
        /// Empty default delegates let both events fire with no subscriber.
        /// </summary>
        public event DitailDelegate DitailEvent = delegate { };
        public event UnDitailDelegate UnSuccessDitailEvent = delegate { };

        public List<KeyValuePair<string, string>> Items { get; } = new List<KeyValuePair<string, string>>();

        private readonly Activity activity;

        public S_LimitAdapter(Activity activity)
        {
            this.activity = activity;
        }

        public void LoadData()
        {
            Task.Run(() =>
            {
                try
                {
                    // The rows keep this order: max balance, min balance, max transaction amount,
                    // max daily count.
                    var items = new List<KeyValuePair<string, string>>
                    {
                        Row(Resource.String.ltlMaxBalance, Resource.String.ltlMaxBalanceValue),
                        Row(Resource.String.ltlMinBalance, Resource.String.ltlMinBalanceValue),
                        Row(Resource.String.ltlMaxTransAmount, Resource.String.ltlMaxTransAmountValue),
                        Row(Resource.String.ltlMaxDailyCount, Resource.String.ltlMaxDailyCountValue)
                    };
                    activity.RunOnUiThread(() =>
                    {
                        // Clear followed by AddRange on the UI thread replaces the rows in one
                        // step, so a second LoadData leaves four rows, not eight.
                        Items.Clear();
                        Items.AddRange(items);
                        DitailEvent();
                    });
                }
                catch (Exception)
                {
                    // This runs only if building the rows throws, for example on a missing string
                    // resource; Items keeps its previous rows.
                    activity.RunOnUiThread(() => UnSuccessDitailEvent(activity.GetString(Resource.String.UnknownError)));
                }
            });
        }

        private KeyValuePair<string, string> Row(int name, int value)
        {
            return new KeyValuePair<string, string>(activity.GetString(name), activity.GetString(value));
        }

        public override int Count => Items.Count;

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the value text, not the name; the string becomes a Java object through
            // Xamarin's implicit conversion.
            return Items[position].Value;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.s_limit_list_item, parent, false);
            var name = view.FindViewById<TextView>(Resource.Id.txtName);
            var value = view.FindViewById<TextView>(Resource.Id.txtValue);
            name.Text = Items[position].Key;
            value.Text = Items[position].Value;
            // The color is looked up for each row bound, so recycled views always get it set
            // again.
            var color = new Android.Graphics.Color(ContextCompat.GetColor(activity, AppColorMode.simple_text_color));
            name.SetTextColor(color);
            value.SetTextColor(color);
            FontSetter.Apply(name, FontFamily.ArialAMUBold);
            FontSetter.Apply(value, FontFamily.ArialAMUBold);
            return view;
        }
    }
}
