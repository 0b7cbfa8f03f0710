/*
 * Looks up every sub-view of a group card once, when the card is created, and wires the card's
 * main holder to the listener the adapter passes in. The adapter then fills whichever block it
 * uses through these properties; the holder itself sets no text or visibility.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Utility;

namespace MibeNix.Droid.Fragments.Adapters
{
    /// <summary>
    /// One card of S_ProvidersAdapter: the group block and the provider block, of which the
    /// adapter shows one. A tap on the card reports the item's position.
    /// </summary>
    public class GroupViewHolder : RecyclerView.ViewHolder
    {
        public View MainHolder { get; set; }
        public View LayoutPayment { get; set; }
        public View LayoutProvider { get; set; }
        public View ImgLayoutPayment { get; set; }
        public View ImgLayoutProvider { get; set; }
        public ImageView IconPayment { get; set; }
        public ImageView IconProvider { get; set; }
        public TextView NamePayment { get; set; }
        public TextView NameProvider { get; set; }
        public TextView GroupDescPayment { get; set; }

        public GroupViewHolder(View itemView, Action<int> listener) : base(itemView)
        {
            MainHolder = itemView.FindViewById(Resource.Id.group_main_holder);
            LayoutPayment = itemView.FindViewById(Resource.Id.group_layout_payment);
            LayoutProvider = itemView.FindViewById(Resource.Id.group_layout_provider);
            ImgLayoutPayment = itemView.FindViewById(Resource.Id.group_img_layout_payment);
            ImgLayoutProvider = itemView.FindViewById(Resource.Id.group_img_layout_provider);
            IconPayment = itemView.FindViewById<ImageView>(Resource.Id.group_icon_payment);
            IconProvider = itemView.FindViewById<ImageView>(Resource.Id.group_icon_provider);
            NamePayment = itemView.FindViewById<TextView>(Resource.Id.group_name_payment);
            NameProvider = itemView.FindViewById<TextView>(Resource.Id.group_name_provider);
            GroupDescPayment = itemView.FindViewById<TextView>(Resource.Id.group_desc_payment);

            // AdapterPosition is read when the tap happens, not at construction, so a recycled
            // holder reports its current item. Only MainHolder reacts, not the whole itemView.
            MainHolder.Click += (sender, e) => listener(AdapterPosition);

            // Fonts are set once here because the holder is reused; only the two name fields get
            // the bold font.
            FontSetter.Apply(NamePayment, FontFamily.ArialAMUBold);
            FontSetter.Apply(NameProvider, FontFamily.ArialAMUBold);
        }
    }
}
