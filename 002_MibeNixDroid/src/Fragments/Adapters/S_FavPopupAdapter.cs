/*
 * Fills a popup list of favorite groups, one card per GroupsDbModel, with a localized name and an
 * icon. The GroupType given to the constructor decides whether the setup icon and table row show
 * and whether the name gets a payment prefix. A tap on a row raises ItemClick with that row's
 * model, and GetItemId returns the model's own Id.
 */
using System;
using System.Collections.Generic;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility.DBManager;
using Android.App;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.ImageLoader;
using Android.Support.V4.Content;
using Android.Graphics;
using Android.Support.V7.Widget;

namespace MibeNix.Droid.Fragments.Adapters
{
    public class S_FavPopupAdapter : ArrayAdapter<GroupsDbModel>
    {
        Activity activity;
        GroupType Type;


        List<GroupsDbModel> Items;

        public event OnModelClick<GroupsDbModel> ItemClick;

        ImageLoaderManager imageManager = new ImageLoaderManager();

        /// <summary>
        /// items is also passed to ArrayAdapter, and GetView reads entries through GetItem.
        /// </summary>
        public S_FavPopupAdapter(Activity activity, int resource, List<GroupsDbModel> items, GroupType type = GroupType.Payment) : base(activity, resource, items)
        {
            this.activity = activity;
            Type = type;
            Items = items;
        }

        private string IsTooLarge(TextView text, string newText)
        {
            return newText;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = GetItem(position);

            View row;
            // Both branches inflate the same layout, so Type does not change which row layout is
            // used.
            if (Type == GroupType.Transfer)
            {
                row = activity.LayoutInflater.Inflate(Resource.Layout.listitem_fav_popup, parent, false);

            }
            else
            {
                row = activity.LayoutInflater.Inflate(Resource.Layout.listitem_fav_popup, parent, false);
            }

            var t1 = row?.FindViewById<TextView>(Resource.Id.specialized_fav_name);
            var favIcon = row?.FindViewById<ImageView>(Resource.Id.specialized_fav_icon);
            var setupIcon = row?.FindViewById<ImageView>(Resource.Id.specialized_fav_setup);

            var tableRow  = row?.FindViewById<TableRow>(Resource.Id.topUpList);

            var mainView = row?.FindViewById<CardView>(Resource.Id.favorite_card);

            // Transfer rows set the name's style to normal on its current typeface.
            if (Type == GroupType.Transfer)
            {
                if(t1 != null)
                    t1.SetTypeface(t1.Typeface, Android.Graphics.TypefaceStyle.Normal);
            }



            // The setup icon and the table row are shown only for Payment; Gone removes them from
            // the layout for every other type.
            if(setupIcon != null)
                setupIcon.Visibility = Type == GroupType.Payment ? ViewStates.Visible : ViewStates.Gone;

            if(tableRow != null)
                tableRow.Visibility = Type == GroupType.Payment ? ViewStates.Visible : ViewStates.Gone;

            mainView.SetCardBackgroundColor(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.cardview_color)));

            t1.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));

            // A user with Lang hy or ru sees the Armenian or Russian group name; any other
            // language, or a null user, gets GroupName.
            if(CurrentUser.User?.Lang == "hy")
            {
                if (t1 != null)
                    t1.Text = item.GroupNameHy;
            }
            else if(CurrentUser.User?.Lang == "ru")
            {
                if (t1 != null)
                    t1.Text = item.GroupNameRu;
            }
            else
            {
                if (t1 != null)
                    t1.Text = item.GroupName;
            }

            // Only non-Payment rows in languages other than hy and ru get the payment string in
            // front. For Type Transfer, Lang en and GroupName X, the text becomes the payment
            // string, a space, then X.
            if (t1 != null)
                t1.Text = Type == GroupType.Payment ? t1.Text : CurrentUser.User?.Lang == "hy" ? t1.Text : CurrentUser.User?.Lang == "ru" ? t1.Text : activity.GetString(Resource.String.generic_str_payment) + " " + t1.Text;

            // An item with an IconLink loads its image from a local file named by IconName.
            // Without a link, Ids -1 to -5 pick built-in drawables, and any other Id keeps the
            // layout's own icon.
            if (!string.IsNullOrEmpty(item.IconLink))
            {
                var manager = imageManager.LoadImageFromFile(item.IconName, ProgramMainActivity.Instance);
                if (favIcon != null)
                    favIcon.SetImageDrawable(manager);
            }
            else if (item.Id == -1)
            {
                if (favIcon != null)
                    favIcon.SetImageResource(Resource.Drawable.payment_note);
            }
            else if (item.Id == -2)
            {
                if (favIcon != null)
                    favIcon.SetImageResource(Resource.Drawable.coupon_enable);
            }
            else if (item.Id == -3)
            {
                if (favIcon != null)
                    favIcon.SetImageResource(Resource.Drawable.restaurants_icon);
            }
            else if (item.Id == -4)
            {
                if (favIcon != null)
                    favIcon.SetImageResource(Resource.Drawable.smartak_icon);
            }
            else if (item.Id == -5)
            {
                if (favIcon != null)
                    favIcon.SetImageResource(Resource.Drawable.super_card_icon);
            }

          
 
            row.Click += (object sender, EventArgs args) =>
            {
                ItemClick?.Invoke(item);
            };
            return row;
        }

        /// <summary>
        /// Returns the model's Id, which is negative for the built-in entries matched in GetView.
        /// </summary>
        public override long GetItemId(int position)
        {
            var item = GetItem(position);
            return item.Id;
        }

    }
}
