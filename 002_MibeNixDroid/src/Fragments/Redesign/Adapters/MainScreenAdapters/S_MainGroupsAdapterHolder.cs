/*
 * Holds the views of one group card in a RecyclerView item. The constructor looks up each child
 * view once by resource id, so later code can reach them through the properties, and then gives
 * the title a bold font.
 */
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Content;
using Android.Util;
using Android.Support.V7.Widget;
using MibeNix.Droid.Utility;

namespace MibeNix.Droid.Fragments.Redesign.Adapters.MainScreenAdapters
{
    public class S_MainGroupsAdapterHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
    {
        public Android.Support.V7.Widget.CardView MainHolder { get; set; }
        public TextView Name { get; set; }
        public ImageView Image { get; set; }

        public RelativeLayout gradientRelative { get; set; }
        public FrameLayout circleFrame { get; set; }

        /// <summary>
        /// This and MainHolder both get the view with the s_main_groups_card_holder id, so they
        /// refer to the same CardView.
        /// </summary>
        public CardView main_holder { get; set; }

        public S_MainGroupsAdapterHolder(View itemView) : base(itemView)
        {
            // If an id is missing from the inflated layout, FindViewById returns null and that
            // property stays null.
            main_holder = itemView.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.s_main_groups_card_holder);
            Image = itemView.FindViewById<Android.Widget.ImageView>(Resource.Id.s_main_groups_card_image);
            Name = itemView.FindViewById<Android.Widget.TextView>(Resource.Id.s_main_groups_card_title);
            MainHolder = itemView.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.s_main_groups_card_holder);
            gradientRelative = itemView.
                FindViewById<Android.Widget.RelativeLayout>(Resource.Id.s_main_groups_gradient_relative);
            circleFrame = itemView.FindViewById<Android.Widget.FrameLayout>(Resource.Id.s_main_groups_circle_frame);
            
            // Called after Name is assigned, because ApplyFonts styles that TextView.
            ApplyFonts();
        }

        void ApplyFonts()
        {
            FontSetter.Apply(Name, FontFamily.ArialAMUBold, 0f, TypefaceStyle.Bold);
        }
    }
}
