/*
 * Fills a language picker. Each row shows the language name and a flag image picked by an exact
 * match on the name, with the English image for any name not listed. Each row then gets a bold
 * font and the text color of the current color mode.
 */
using Android.App;
using Android.Widget;
using System.Collections.Generic;
using Android.Views;
using Android.Support.V4.Content;
using MibeNix.Droid.Utility;

namespace MibeNix.Droid.Fragments.Adapters
{
    public class LanguageAdapter : ArrayAdapter
    {
        Activity activity;
        List<string> Items;

        #region Private Native Methods
        public LanguageAdapter(Activity context, int resource, List<string> objects)
               : base(context, resource, objects)
        {
            this.activity = context;
            this.Items = objects;
        }
        #endregion

        #region Override Methods
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A new row is inflated on every call; convertView is not reused.
            View row = activity.LayoutInflater.Inflate(Resource.Layout.LanguageRow, parent, false);
            ImageView imageItem = row.FindViewById<ImageView>(Resource.Id.imageItem);
            TextView txtItem = row.FindViewById<TextView>(Resource.Id.txtItem);

            string language = Items[position];
            txtItem.Text = language;
            // The match is exact and case-sensitive, so a name spelled any other way gets the
            // default image.
            switch (language)
            {
                case "Հայերեն":
                    imageItem?.SetImageResource(Resource.Drawable.img_language_arm);
                    break;
                case "Русский":
                    imageItem?.SetImageResource(Resource.Drawable.img_language_ru);
                    break;
                case "English":
                    imageItem?.SetImageResource(Resource.Drawable.img_language_en);
                    break;
                default:
                    imageItem?.SetImageResource(Resource.Drawable.img_language_en);
                    break;
            }

            ApplyFonts(row);
            return row;
        }
        #endregion

        #region Custom Methods
        /// <summary>
        /// Any exception while styling is caught, so the row is still returned with default
        /// styling.
        /// </summary>
        private void ApplyFonts(View row)
        {
            try
            {
                var v = row?.FindViewById<TextView>(Resource.Id.txtItem);
                if (v != null)
                    FontSetter.Apply(v, FontFamily.ArialAMUBold);
                // The color resource comes from AppColorMode.simple_text_color and is resolved
                // against the activity.
                v?.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(activity, AppColorMode.simple_text_color)));
            }
            catch { }
        }
        #endregion
    }
}
