/*
 * Shows payment groups and providers in a RecyclerView, either as a grid of cards or as a list.
 * The style comes from a flag on ProgramMainActivity.Instance and is kept in a static field.
 * OnBindViewHolder looks up each item's group in AppData.Groups. It uses that group for the
 * description, the icon and the accent color, and shows either the group layout or the provider
 * layout inside one GroupViewHolder. Clicks come back from the holder through OnItemClick and are
 * raised as ItemClick with the item model.
 */
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Support.V7.Widget;
using Android.Views;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.DBManager;
using MibeNix.Droid.Utility.ImageLoader;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Droid.Fragments.Utils;
using System.Collections.Generic;
using System.Linq;
using System;

namespace MibeNix.Droid.Fragments.Adapters
{
    public class S_ProvidersAdapter : RecyclerView.Adapter
    {
        private List<AdapterItemViewModel> Items;

        public event OnModelClick<AdapterItemViewModel> ItemClick;

        /// <summary>
        /// Static, so every instance shares it, and it is overwritten each time an adapter is
        /// built. OnCreateViewHolder and OnBindViewHolder both read it.
        /// </summary>
        public static ViewType viewStyle = ViewType.Grid;

        ImageLoaderManager imageManager = new ImageLoaderManager();

        public S_ProvidersAdapter(List<AdapterItemViewModel> items,
            GroupType type = GroupType.Payment)
        {
            // A true IsProviderGroupsInline selects Grid and false selects List. The flag is then
            // set from the result.
            viewStyle = ProgramMainActivity.Instance.IsProviderGroupsInline ? ViewType.Grid : ViewType.List;
            ProgramMainActivity.Instance.IsProviderGroupsInline = viewStyle == ViewType.Grid;
            Items = items;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            AdapterItemViewModel current = Items[position];

            // A group item is matched by its own ItemId, and a provider by its GroupId; both are
            // compared with GroupId as strings. Group is null when nothing matches, and each use
            // below checks for that.
            GroupsDbModel Group = AppData.Groups.FirstOrDefault(ss => ss.GroupId == (current.IsGroup ? current.ItemId.ToString() : current.GroupId.ToString()));

            if (holder is GroupViewHolder viewHolder)
            {
                // One holder contains both layouts. Each bind sets both visibilities, so a
                // recycled holder never shows the wrong half.
                if (current.IsGroup)
                {
                    viewHolder.LayoutProvider.Visibility = ViewStates.Gone;
                    viewHolder.LayoutPayment.Visibility = ViewStates.Visible;

                    // The name follows the user's language: "hy" and "ru" pick their own field,
                    // and any other value, or a null user, uses Name.
                    if (CurrentUser.User?.Lang == "hy")
                        viewHolder.NamePayment.Text = current.NameHy;
                    else if (CurrentUser.User?.Lang == "ru")
                        viewHolder.NamePayment.Text = current.NameRu;
                    else
                        viewHolder.NamePayment.Text = current.Name;



                    if (current.IsGroup && Group != null)
                    {
                        if (CurrentUser.User?.Lang == "hy")
                            viewHolder.GroupDescPayment.Text = Group.DescriptionHy;
                        else if (CurrentUser.User?.Lang == "ru")
                            viewHolder.GroupDescPayment.Text = Group.DescriptionRu;
                        else
                            viewHolder.GroupDescPayment.Text = Group.Description;
                    }



                    // The icon is loaded only when the group has an IconLink, and it is read from
                    // the file named by IconName. If the load returns null, a recycled holder
                    // keeps the icon it showed before.
                    if (Group != null && !string.IsNullOrEmpty(Group.IconLink))
                    {






                        var data = imageManager.LoadImageFromFile(Group.IconName, ProgramMainActivity.Instance);
                        if (data != null)
                        {
                            viewHolder.IconPayment?.SetImageDrawable(data);
                        }



                    }
                    else if (current.Id == -1)
                    {
                        // Items with Id -1, -2 or -3 and no group icon use the built-in top-up,
                        // withdraw and cash drawables. Other items keep whatever icon the holder
                        // already had.
                        viewHolder.IconPayment?.SetImageResource(Resource.Drawable.ic_topup);
                    }
                    else if (current.Id == -2)
                    {
                        viewHolder.IconPayment?.SetImageResource(Resource.Drawable.ic_withdraw);
                    }
                    else if (current.Id == -3)
                    {
                        viewHolder.IconPayment?.SetImageResource(Resource.Drawable.ic_cash);
                    }

                    // In grid mode the card gets a linear gradient from bottom-left to top-right.
                    // The group's color is blended with a lighter version of itself, and the
                    // default color is used when there is no group or GroupColor is blank.
                    if (viewStyle == ViewType.Grid && viewHolder.LayoutPayment != null)
                    {

                        GradientDrawable gradient = new GradientDrawable();
                        var BackgroundColor = Android.Graphics.Color.ParseColor("#253a52");

                        if (Group != null)
                        {
                            BackgroundColor = Android.Graphics.Color.ParseColor(!string.IsNullOrWhiteSpace(Group.GroupColor) ? Group.GroupColor : "#253a52");
                        }
                        var Color1 = BackgroundColor;
                        // Per the colors array below, the lighter shade is the first gradient
                        // color and the group color the second.
                        var Color2 = ColorHelper.lighten(BackgroundColor, 0.7);
                        var colors = new int[] { Color2, (int)Color1 };

                        gradient.SetColors(colors);
                        gradient.SetGradientType(GradientType.LinearGradient);
                        gradient.SetOrientation(GradientDrawable.Orientation.BlTr);
                        gradient.SetCornerRadius(13);
                        gradient.SetGradientCenter(4, 93.5f);
                        gradient.SetGradientRadius(88.0057f);
                        viewHolder.LayoutPayment.Background = gradient;

                        float screenWidth = Resources.System.DisplayMetrics.WidthPixels;
                        // Card height is a third of the screen width plus 5%; a screen 1080 px
                        // wide gives (int)(360 * 1.05) = 378 px.
                        viewHolder.MainHolder.LayoutParameters.Height = (int)(screenWidth / 3f * 1.05);
                    }
                    else if (viewStyle == ViewType.List)
                    {
                        // In list mode only the image background is tinted with the group color,
                        // using SrcIn so the drawable's shape keeps its outline. Without a matched
                        // group the tint is left as it was.
                        if (viewHolder.ImgLayoutPayment != null && Group != null)
                        {
                            Drawable grd1 = viewHolder.ImgLayoutPayment.Background;
                            Android.Graphics.Color color1 = Android.Graphics.Color.ParseColor(!string.IsNullOrWhiteSpace(Group.GroupColor) ? Group.GroupColor : "#253a52");
                            grd1.SetColorFilter(new Android.Graphics.PorterDuffColorFilter(color1, Android.Graphics.PorterDuff.Mode.SrcIn));
                        }

                    }
                }
                else
                {
                    // Provider rows reverse the visibility and take the name and icon from the
                    // item itself rather than from its group.
                    viewHolder.LayoutProvider.Visibility = ViewStates.Visible;
                    viewHolder.LayoutPayment.Visibility = ViewStates.Gone;

                    if (CurrentUser.User?.Lang == "hy")
                        viewHolder.NameProvider.Text = current.NameHy;
                    else if (CurrentUser.User?.Lang == "ru")
                        viewHolder.NameProvider.Text = current.NameRu;
                    else
                        viewHolder.NameProvider.Text = current.Name;


                    // A provider's icon comes from its own IconName, with no IconLink check.
                    if (!string.IsNullOrEmpty(current.IconName))
                    {
                        var data = imageManager.LoadImageFromFile(current.IconName, ProgramMainActivity.Instance);
                        if (data != null)
                        {
                            viewHolder.IconProvider?.SetImageDrawable(data);
                        }




                    }
                    else if (current.Id == -1)
                    {
                        viewHolder.IconProvider?.SetImageResource(Resource.Drawable.ic_topup);
                    }
                    else if (current.Id == -2)
                    {
                        viewHolder.IconProvider?.SetImageResource(Resource.Drawable.ic_withdraw);
                    }
                    else if (current.Id == -3)
                    {
                        viewHolder.IconProvider?.SetImageResource(Resource.Drawable.ic_cash);
                    }

                    if (viewStyle == ViewType.Grid && viewHolder.LayoutProvider != null)
                    {

                        GradientDrawable gradient = new GradientDrawable();

                        var BackgroundColor = Android.Graphics.Color.ParseColor("#253a52");
                        if (Group != null)
                        {
                             BackgroundColor = Android.Graphics.Color.ParseColor(!string.IsNullOrWhiteSpace(Group.GroupColor) ? Group.GroupColor : "#253a52");
                        }
                        var Color1 = BackgroundColor;
                        var Color2 = ColorHelper.lighten(BackgroundColor, 0.7);
                        var colors = new int[] { Color2, (int)Color1 };

                        gradient.SetColors(colors);
                        gradient.SetGradientType(GradientType.LinearGradient);
                        gradient.SetOrientation(GradientDrawable.Orientation.BlTr);
                        gradient.SetCornerRadius(13);
                        gradient.SetGradientCenter(4, 93.5f);
                        gradient.SetGradientRadius(88.0057f);
                        viewHolder.LayoutProvider.Background = gradient;


                        float screenWidth = Resources.System.DisplayMetrics.WidthPixels;
                        viewHolder.MainHolder.LayoutParameters.Height = (int)(screenWidth / 3f * 1.05);
                    }
                    else if (viewStyle == ViewType.List)
                    {
                        if (viewHolder.ImgLayoutPayment != null && Group != null)
                        {
                            Drawable grd1 = viewHolder.ImgLayoutPayment.Background;
                            Android.Graphics.Color color1 = Android.Graphics.Color.ParseColor(!string.IsNullOrWhiteSpace(Group.GroupColor) ? Group.GroupColor : "#253a52");
                            grd1.SetColorFilter(new Android.Graphics.PorterDuffColorFilter(color1, Android.Graphics.PorterDuff.Mode.SrcIn));
                            // Provider rows also tint ImgLayoutProvider with the same color.
                            viewHolder.ImgLayoutProvider.Background.SetColorFilter(new Android.Graphics.PorterDuffColorFilter(color1, Android.Graphics.PorterDuff.Mode.SrcIn));
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Handed to each GroupViewHolder as its click callback. It raises ItemClick with the model
        /// at the given position, and does nothing if nobody has subscribed.
        /// </summary>
        void OnItemClick(int position)
        {
            ItemClick?.Invoke(Items[position]);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            try
            {
                var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_group_card_view,
                    null);

                // The layout follows the static viewStyle, not viewType. Holders created before a
                // style change keep their old layout until the adapter is rebuilt.
                if (viewStyle == ViewType.List)
                {
                    itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_group_list_view, null);
                }
                else
                {
                    itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_group_card_view, null);
                }

                return new GroupViewHolder(itemView, OnItemClick);
            }
            catch (Exception)
            {

                throw;
            }



        }

        public override int ItemCount
        {
            get { return Items.Count; }
        }
    }
}
