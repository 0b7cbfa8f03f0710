/*
 * Fills new or recycled list rows from the base adapter's source list. Each row shows the number
 * and, for balance sources only, a formatted balance.
 */
using System.Globalization;
using Android.App;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;

namespace MibeNix.Droid.Fragments.Adapters
{
    /// <summary>
    /// Rows of the source dialog: the account or card number, and an account's balance.
    /// </summary>
    class DialogSourceAdapter : SourceAdapter
    {
        public DialogSourceAdapter(Activity activity, int resource, CheckBalanceResponse ItemList) : base(activity, resource, ItemList)
        {
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView ?? activity.LayoutInflater.Inflate(resource, parent, false);
            var source = ItemList[position];
            view.FindViewById<TextView>(Resource.Id.txtBalanceName).Text = source.AccountNumber;
            // The en-US N2 format fixes the separators whatever the device locale, so 1234.5 shows
            // as "1,234.50" followed by the currency. Other sources get empty text, which clears a
            // balance left in a recycled row.
            view.FindViewById<TextView>(Resource.Id.txtSourceBalance).Text = source.SourceType == (int)ClientTypeEnum.balance
                ? source.Balance.ToString("N2", CultureInfo.GetCultureInfo("en-US")) + " " + source.Currency
                : "";
            return view;
        }
    }
}
