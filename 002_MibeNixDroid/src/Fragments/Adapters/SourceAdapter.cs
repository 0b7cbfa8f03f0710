using Android.App;
using Android.Views;
using Android.Widget;
using MibeNix.Models;

namespace MibeNix.Droid.Fragments.Adapters
{
    /// <summary>
    /// A list of payment sources (accounts and cards) for a source dialog; each subclass draws a
    /// row.
    /// </summary>
    public abstract class SourceAdapter : BaseAdapter
    {
        protected Activity activity;
        protected int resource;
        protected CheckBalanceResponse ItemList;

        protected SourceAdapter(Activity activity, int resource, CheckBalanceResponse ItemList)
        {
            this.activity = activity;
            this.resource = resource;
            this.ItemList = ItemList;
        }

        public override int Count => ItemList.Count;

        public override Java.Lang.Object GetItem(int position) => null;

        public override long GetItemId(int position) => position;
    }
}
