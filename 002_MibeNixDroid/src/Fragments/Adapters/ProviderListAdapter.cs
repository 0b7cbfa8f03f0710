/*
 * Draws provider rows, each with an optional logo and a name in the current user's language. When
 * an item has an icon link, a logo loaded from a local file through ImageLoaderManager is shown
 * and the name's left margin widens to make room. Otherwise the image is cleared and a fixed
 * margin is used.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.ImageLoader;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;

namespace MibeNix.Droid.Fragments.Adapters
{
    public class ProviderListAdapter : ArrayAdapter<AdapterItemViewModel>
    {
        /// <summary>
        /// A copy of the given list ordered by Id, and the source of Count.
        /// </summary>
        public List<AdapterItemViewModel> Items;

        private Activity activity;
        /// <summary>
        /// A field shared across calls and overwritten in each GetView, so ApplyFonts has to run
        /// after it is set for the current row.
        /// </summary>
        private TextView providerName;
        private ImageLoaderManager imageManager = new ImageLoaderManager();
        public ProviderListAdapter(Activity activity, int resource, List<AdapterItemViewModel> items) : base(activity, resource, items)
        {
            this.activity = activity;
            Items = items.OrderBy(s => s.Id).ToList();
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = GetItem(position);
            // Recycled views are reused when given; the margin and image are set on every call so
            // that no value left from another row survives.
            View view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.item_provider, parent, false);

            this.providerName = view.FindViewById<TextView>(Resource.Id.providerName);
            var logo = view.FindViewById<ImageView>(Resource.Id.imageView1);
            // IconLink only decides whether a logo is shown; the drawable itself is loaded by
            // IconName.
            if (!string.IsNullOrEmpty(item.IconLink) && logo != null)
            {
                Drawable drawable = imageManager.LoadImageFromFile(item.IconName, ProgramMainActivity.Instance);
                logo.SetImageDrawable(drawable);

                ViewGroup.MarginLayoutParams viewGroup = (ViewGroup.MarginLayoutParams)this.providerName.LayoutParameters;
                viewGroup.LeftMargin = (int)this.Context.Resources.GetDimension(Resource.Dimension.Home_ProviderListMarginLogoShow);
                this.providerName.LayoutParameters = viewGroup;
            }
            else
            {
                logo.SetImageBitmap(null);

                ViewGroup.MarginLayoutParams viewGroup = (ViewGroup.MarginLayoutParams)this.providerName.LayoutParameters;
                // 25 is in pixels, the unit LeftMargin takes, while the logo branch converts a
                // dimension resource to pixels.
                viewGroup.LeftMargin = 25;
                this.providerName.LayoutParameters = viewGroup;
            }
            if (this.providerName != null)
            {
                // CurrentUser.User must be set when rows are drawn. The language code hy picks
                // NameHy, ru picks NameRu, and any other code falls back to Name.
                if (CurrentUser.User.Lang == "hy")
                {
                    this.providerName.Text = item.NameHy;
                }
                else if (CurrentUser.User.Lang == "ru")
                {
                    this.providerName.Text = item.NameRu;
                }
                else
                {
                    this.providerName.Text = item.Name;
                }
            }
            ApplyFonts(view);
            return view;
        }
        private void ApplyFonts(View row)
        {
            FontSetter.Apply(this.providerName, FontFamily.ArialAMUBold);
        }

        public override int Count => Items.Count;
    }
}
