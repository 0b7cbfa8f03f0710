/*
 * Binds a list of card models to list rows, showing each card's account number and a brand logo
 * chosen from its source type, and setting the font of the name text. GetView picks one of two row
 * layouts using a flag fixed at construction, and reuses a recycled row when one is given.
 * GetCardId maps a row position back to that card's Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using MibeNix.Utility.Enums;

namespace MibeNix.Droid.Fragments.Adapters
{
    class CardListAdaptor : ArrayAdapter<CardModel>
    {
        Activity activity;
        /// <summary>
        /// Chooses the row layout with an icon; it never changes after construction, so a recycled
        /// row always comes from the same layout as a new one.
        /// </summary>
        bool IsChangeIcon;
        public List<CardModel> Items;
        public CardListAdaptor(Activity activity, int resource, List<CardModel> items, bool IsChangeIcon = false) :
            base(activity, resource, items)
        {
            this.activity = activity;
            this.IsChangeIcon = IsChangeIcon;
            this.Items = items;
        }

        public string GetCardId(int position)
        {
            // Out-of-range positions, such as -1, return an empty string instead of throwing, so
            // callers must handle that value.
            if (position < 0 || position >= Items.Count)
            {
                return "";
            }
            else
            {
                return Items[position].Id;
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view;
            if (IsChangeIcon)
            {
                view = convertView ??
                  activity.LayoutInflater.Inflate(Resource.Layout.new_card_row_with_icon, parent, false);
            }
            else
            {
                view = convertView ??
                   activity.LayoutInflater.Inflate(Resource.Layout.new_card_row, parent, false);
            }

            CardModel item = GetItem(position);

            TextView txtTitle0 = view.FindViewById<TextView>(Resource.Id.item_name);
            ImageView imgIcon = view.FindViewById<ImageView>(Resource.Id.item_logo);
            ImageView imgEdit = view.FindViewById<ImageView>(Resource.Id.item_edit);
            txtTitle0.Text = item.AccountNumber;

            // Source types other than these four leave the logo as it was, so a recycled row can
            // keep the previous card's image.
            switch ((TransferSourceType)item.SourceType)
            {
                case TransferSourceType.Master:
                    imgIcon.SetImageResource(Resource.Drawable.card_master);
                    break;
                case TransferSourceType.Visa:
                    imgIcon.SetImageResource(Resource.Drawable.card_visa);
                    break;
                case TransferSourceType.Amex:
                    imgIcon.SetImageResource(Resource.Drawable.card_amex);
                    break;
                case TransferSourceType.Arca:
                    imgIcon.SetImageResource(Resource.Drawable.card_arca);
                    break;
            }

            ApplyFonts(view);

            return view;
        }

        private void ApplyFonts(View row)
        {
            // Runs on every bind, recycled rows included, so the name font is set each time a row
            // is shown.
            FontSetter.Apply(row.FindViewById<TextView>(Resource.Id.item_name), FontFamily.ArialAMUBold, 0, TypefaceStyle.Normal);
        }
    }
}
