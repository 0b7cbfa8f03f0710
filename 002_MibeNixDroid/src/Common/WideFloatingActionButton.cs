/*
 * Builds the wide round action button for an activity from the wide_fab layout. Both factories
 * inflate the layout with no parent, style its CircleImageView ring and colour the button from
 * colour resource IDs. When a non-zero margin is given, they also attach FrameLayout parameters.
 * CreateFab takes its colours and icon from the caller, while CreateFabNotFinished uses fixed
 * rose_pink colours and the not-finished icon. Any exception makes either method return null, so
 * callers must check the result before adding it to a view.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Util;
using Android.Widget;

using Android.Support.V4.Content;
using Android.Views;
using MibeNix.Droid.Utility;
using System;

using Refractored.Controls;
using Android.Support.V4.App;

namespace MibeNix.Droid.Common
{
    public static class WideFloatingActionButton
    {
        /// <summary>
        /// btnBorderColor and btnColor are colour resource IDs resolved through ContextCompat. An
        /// imageScrIcon of 0 keeps the layout's own image, and a customMargin of 0 leaves the
        /// layout parameters untouched.
        /// </summary>
        public static ImageButton CreateFab(Activity context, int btnBorderColor, int btnColor, int imageScrIcon, int customMargin)
        {
            try
            {
                // Create a new ImageButton using our custom layout
                ImageButton fab = context.LayoutInflater.Inflate(Resource.Layout.wide_fab, null) as ImageButton;

                CircleImageView ImgIvRound = fab.FindViewById<CircleImageView>(Resource.Id.myCircleView);
                ContentResizer.ResizeImageButton(ImgIvRound, 44, 43);
                ImgIvRound.CircleBackgroundColor = Android.Graphics.Color.White;
                ImgIvRound.BorderColor = new Android.Graphics.Color(ContextCompat.GetColor(context, btnBorderColor));
                fab.SetBackgroundColor(new Android.Graphics.Color(ContextCompat.GetColor(context, btnColor)));
                if (imageScrIcon != 0)
                {
                    fab.SetImageDrawable(context.GetDrawable(imageScrIcon));
                }

                if (customMargin != 0)
                {
                    // The view is inflated without a parent, so these layout params may be absent.
                    // When absent, wrap-content params are created instead.
                    var param = fab.LayoutParameters as FrameLayout.LayoutParams
                        ?? new FrameLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);


                    // Only the top and right margins are set: top comes from customMargin and
                    // right from the fab_margin dimension, cast from float pixels to int. Left and
                    // bottom become 0.
                    param.SetMargins(0, customMargin, (int)context.Resources.GetDimension(Resource.Dimension.fab_margin), 0);
                    fab.LayoutParameters = param;
                }

                return fab;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public static ImageButton CreateFabNotFinished(Activity context, int customMargin)
        {
            try
            {
                // Create a new ImageButton using our custom layout
                ImageButton fab = context.LayoutInflater.Inflate(Resource.Layout.wide_fab, null) as ImageButton;

                // Unlike CreateFab, this does not set the ring's circle background to white, and
                // it always replaces the icon.
                CircleImageView ImgIvRound = fab.FindViewById<CircleImageView>(Resource.Id.myCircleView);
                ContentResizer.ResizeImageButton(ImgIvRound, 44, 43);
                ImgIvRound.BorderColor = new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.rose_pink));
                fab.SetBackgroundColor(new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.rose_pink)));
                fab.SetImageDrawable(context.GetDrawable(Resource.Drawable.fab_icon_not_finished));

                if (customMargin != 0)
                {
                    var param = fab.LayoutParameters as FrameLayout.LayoutParams
                        ?? new FrameLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);


                    // Uses the same margin rule as CreateFab: customMargin on top and fab_margin
                    // on the right.
                    param.SetMargins(0, customMargin, (int)context.Resources.GetDimension(Resource.Dimension.fab_margin), 0);
                    fab.LayoutParameters = param;
                }

                return fab;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
