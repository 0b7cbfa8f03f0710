/*
 * Shows a list of int-keyed pairs by putting each pair's Value into the sourceTest text of a
 * freshly inflated item_simplerow view. The int Key is never displayed, and convertView is not
 * reused.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace MibeNix.Droid.Fragments.Adapters
{
    public class PhoneSourceAdapter : ArrayAdapter
    {
        private Activity Activity { get; set; }

        protected List<KeyValuePair<int, string>> ItemList { get; set; }

        public PhoneSourceAdapter(Activity activity, int resource, List<KeyValuePair<int, string>> ItemList) : base(activity, resource, ItemList)
        {
            this.Activity = activity;
            // The same list instance is passed to the base adapter, so the base count and this
            // lookup see the same items.
            this.ItemList = ItemList;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var newView = Activity.LayoutInflater.Inflate(Resource.Layout.item_simplerow, parent, false);
            var sourceTest = newView.FindViewById<TextView>(Resource.Id.sourceTest);

            sourceTest.Text = ItemList[position].Value;
            return newView;
        }
    }
}
