/*
 * Draws settings menu rows, each with a name, an icon chosen by the setting's type and an
 * underline, all colored from the app's current color mode. The row whose type equals
 * AppData.selectedMenu gets its name and icon tinted with the primary color instead. Row views are
 * reused through convertView.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using System;
using System.Collections.Generic;

namespace MibeNix.Droid.Fragments.Adapters
{
    internal class S_SettingsListAdapter : ArrayAdapter<SettingModel>
    {
        Activity activity;
        public S_SettingsListAdapter(Activity activity, int resource, List<SettingModel> items) : base(activity, resource, items)
        {
            this.activity = activity;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
           // Because views are recycled, the text color and icon filter are reset on every call;
           // otherwise a view last used for the selected row would keep its highlight.
           View view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.item_setting_simple, parent, false);

          
            var listItem = GetItem(position);
            TextView txtMenuName = view.FindViewById<TextView>(Resource.Id.txtMenuName);
            ImageView menuIcon = view.FindViewById<ImageView>(Resource.Id.imgMenu);
            TableRow underline = view.FindViewById<TableRow>(Resource.Id.tableRowunderline);


            txtMenuName.Text = listItem.Name;
            var colorInt = ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color);
            Color menuColor = new Color(colorInt);
            txtMenuName.SetTextColor(menuColor);

            underline.SetBackgroundColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.gallarex_underline)));

            // The primary color is read through this adapter's activity, while the mode colors are
            // read through ProgramMainActivity.Instance.
            var colorInt2 = ContextCompat.GetColor(this.activity, Resource.Color.mibeNixPrimaryColor);
            Color selectedColor = new Color(colorInt2);

            // Instructions shares the about icon and PersonalData shares the contact icon; a type
            // not listed leaves the image view's current drawable in place.
            switch (listItem.Type)
            {
                case SettingEnum.Logout:
                    menuIcon.SetImageResource(Resource.Drawable.ic_logout);
                    break;
                case SettingEnum.SecuritySettings:
                    menuIcon.SetImageResource(Resource.Drawable.icon_security);
                    break;
                case SettingEnum.About:
                    menuIcon.SetImageResource(Resource.Drawable.ic_about_us);
                    break;
                case SettingEnum.ContactUs:
                    menuIcon.SetImageResource(Resource.Drawable.ic_contact_us);
                    break;
                case SettingEnum.Instructions:
                    menuIcon.SetImageResource(Resource.Drawable.ic_about_us);
                    break;
                case SettingEnum.PersonalData:
                    menuIcon.SetImageResource(Resource.Drawable.ic_contact_us);
                    break;
                case SettingEnum.ChangeLanguage:
                    menuIcon.SetImageResource(Resource.Drawable.icon_language);
                    break;
                case SettingEnum.StartingScreen:
                    menuIcon.SetImageResource(Resource.Drawable.icon_startingscreen);
                    break;
            }

            // Default tint for every row, overridden below for the selected entry.
            menuIcon.SetColorFilter(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));

            // When no menu is selected, no row is highlighted.
            if (AppData.selectedMenu.HasValue)
            {
              if (listItem.Type == AppData.selectedMenu.Value )
              {
                    txtMenuName.SetTextColor(selectedColor);
                    // SrcIn keeps the icon's shape and fills it with the primary color.
                    if (menuIcon !=null)
                    menuIcon.SetColorFilter(new PorterDuffColorFilter(selectedColor, PorterDuff.Mode.SrcIn));
                }

            }

            ApplyFonts(view);
            return view;
        }
        /// <summary>
        /// Finds the name view again by id, because only the row view is passed in.
        /// </summary>
        private void ApplyFonts(View row)
        {
            var textView = row.FindViewById<TextView>(Resource.Id.txtMenuName);
            FontSetter.Apply(textView, FontFamily.ArialAMUBold);
        }

    }
}
