/*
 * Renders the personal-data menu list. Each row shows an item's name and an icon chosen by its
 * enums value. The row matching AppData.selectedPMenu is drawn in blue with a selected icon tinted
 * blue. Rows are reused from convertView, so every call resets the text colour before it may
 * highlight the row.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V7.Content.Res;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using Fragment = Android.Support.V4.App.Fragment;
using Android.Graphics;
using System.Collections.Generic;
using MibeNix.Wrappers;
using Android.Graphics.Drawables;
using Android.Support.V7.View.Menu;

namespace MibeNix.Droid.Fragments.Adapters
{
    internal class PersonalDataListAdapter : ArrayAdapter<PersonalDataModel>
    {
        Activity activity;

        public PersonalDataListAdapter(Activity activity, int resource, List<PersonalDataModel> items) : base(activity, resource, items)
        {

            this.activity = activity;
        }

        /// <summary>
        /// The position doubles as the item id.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            // Reuses the recycled row when one is given, and inflates PersonalDataListItem only
            // otherwise.
            var row = convertView;
            if (row == null)
            {
                row = activity.LayoutInflater.Inflate(Resource.Layout.PersonalDataListItem, parent, false);
            }

            PersonalDataModel item = GetItem(position);

            TextView name = row.FindViewById<TextView>(Resource.Id.txt_name);
            ImageView imgv = row.FindViewById<ImageView>(Resource.Id.img_arrow);

            name.Text = item.Name;

            // Black is set on every call because a reused row may still be blue from an earlier
            // highlight.
            int colorInt = Android.Support.V4.Content.ContextCompat.GetColor(activity, Resource.Color.colorBlack2);
            Color c = new Color(colorInt);

            name.SetTextColor(c);

            int ActivColorInt = Android.Support.V4.Content.ContextCompat.GetColor(activity, Resource.Color.blue);
            Color ActivColor = new Color(ActivColorInt);

            Drawable drawable = null;
            // Only Notification and Language set an icon. For other values, a reused row keeps its
            // previous image.
            switch (item.enums)
            {
                case PersonalDataEnum.Notification:
                    imgv.SetImageResource(Resource.Drawable.notification);
                    break;
                case PersonalDataEnum.Language:
                    imgv.SetImageResource(Resource.Drawable.setting);
                    break;
                default:
                    break;
            }
            // The highlight check requires AppData.selectedMenu to be non-null and then compares
            // the item with AppData.selectedPMenu. The selected drawables are tinted with SrcIn.
            // Any exception here is ignored and the row is still returned.
            try
            {
                if (AppData.selectedMenu != null)
                {
                    if (item.enums == AppData.selectedPMenu)
                    {
                        name.SetTextColor(ActivColor);
                        switch (AppData.selectedPMenu)
                        {

                            case PersonalDataEnum.Notification:
                                drawable = AppCompatResources.GetDrawable(this.Context, Resource.Drawable.notificationSelect);
                                drawable.SetColorFilter(new PorterDuffColorFilter(ActivColor, PorterDuff.Mode.SrcIn));
                                imgv?.SetImageDrawable(drawable);
                                break;
                            case PersonalDataEnum.Language:
                                drawable = AppCompatResources.GetDrawable(this.Context, Resource.Drawable.SettingSelect);
                                drawable.SetColorFilter(new PorterDuffColorFilter(ActivColor, PorterDuff.Mode.SrcIn));
                                imgv?.SetImageDrawable(drawable);
                                break;

                            default:

                                break;
                        }
                    }
                }
            }
            catch (InvalidOperationException ex)
            {

            }
            catch (Exception ex) { }
            // Fonts are applied on every call, including for reused rows.
            ApplyFonts(row);

            return row;
        }

        private void ApplyFonts(View row)
        {
            FontSetter.Apply(row.FindViewById<TextView>(Resource.Id.txt_name), FontFamily.ArialAMUBold, 0f, TypefaceStyle.Normal);

        }
    }
}
