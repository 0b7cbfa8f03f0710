/*
 * Builds one row per pay source for a refill dialog, choosing the label and icon from the numeric
 * SourceType and reusing SourceAdapter's activity and ItemList.
 */
using System;
using Android.App;
using Android.Views;
using Android.Widget;
using MibeNix.Models;

namespace MibeNix.Droid.Fragments.Adapters
{
    class DialogRefillSourceAdapter : SourceAdapter
    {
        public DialogRefillSourceAdapter(Activity activity, int resource, CheckBalanceResponse ItemList) : base(activity, resource, ItemList)
        {
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A fresh view is inflated on every call and convertView is ignored, so no text or
            // icon carries over from a previous row.
            View view = activity.LayoutInflater.Inflate(Resource.Layout.adapter_dialog_amount_with_icon, parent, false);
            var txtCardName = view.FindViewById<TextView>(Resource.Id.txtDestType);
            var imgViewCheck = view.FindViewById<ImageView>(Resource.Id.imgIcon);

            // Types 99 and 999 get fixed localized labels, and other nonzero types show the
            // account number. Type 0 keeps whatever text the layout sets.
            if (ItemList[position].SourceType == 99)
            {
                txtCardName.Text = Application.Context.GetString(Resource.String.payment_source_binded_account_easy);
            }
            else if (ItemList[position].SourceType == 999)
            {
                txtCardName.Text = Application.Context.GetString(Resource.String.refill_HB_TxtAccount);
            }
            else if (ItemList[position].SourceType != 0)
            {
                txtCardName.Text = ItemList[position].AccountNumber;
            }

            // Types 1, 2, 4 and 5 get card icons, 99 a bank account icon and 999 a fixed icon.
            // Type 3 and any other value keep the layout's default image.
            switch (ItemList[position].SourceType)
            {
                case 1:
                    imgViewCheck.SetImageResource(Resource.Drawable.ic_visa_credit_merged);
                    break;
                case 2:
                    imgViewCheck.SetImageResource(Resource.Drawable.ic_mastercard_merged);
                    break;
                case 4:
                    imgViewCheck.SetImageResource(Resource.Drawable.ic_amex_merged);
                    break;
                case 5:
                    imgViewCheck.SetImageResource(Resource.Drawable.arca_ic);
                    break;
                case 99:
                    imgViewCheck.SetImageResource(Resource.Drawable.bank_account_ic_merged);
                    break;
                case 999:
                    imgViewCheck.SetImageResource(Resource.Drawable.hb);
                    break;
                case 3:
                    break;
            }
            return view;
        }
    }
}
