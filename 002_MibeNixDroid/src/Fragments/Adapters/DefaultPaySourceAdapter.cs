/*
 * Lists the user's cards and accounts as pay sources, each row with a switch that marks the
 * default. itemChecked holds the position whose switch is on. GetView sets every row's switch from
 * it and rewires the switch's change handler, which is tracked per switch view in switchHandlers.
 * Turning a switch on raises ItemClick with that position and card, while turning the checked
 * switch off flips it straight back on. GetCardId gives callers the card id at a position.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Models;
using MibeNix.Utility.Enums;

namespace MibeNix.Droid.Fragments.Adapters
{
    class DefaultPaySourceAdapter : ArrayAdapter<CardModel>
    {
        private readonly Activity activity;
        private readonly bool IsEasyCash;
        /// <summary>
        /// This is the same list the base ArrayAdapter was built with, so its indexes match
        /// GetItem.
        /// </summary>
        public List<CardModel> Items;
        /// <summary>
        /// Position whose switch is drawn on. GetView only reads it, so rows already drawn keep
        /// their old switch state until GetView runs for them again.
        /// </summary>
        public int itemChecked;

        public event Fragments.Utils.OkHandler<int, CardModel> ItemClick;

        /// <summary>
        /// Remembers the handler last attached to each switch view, so a recycled view can drop it
        /// before getting a new one. Entries are keyed by view and are never removed.
        /// </summary>
        private readonly Dictionary<SwitchCompat, EventHandler<CompoundButton.CheckedChangeEventArgs>> switchHandlers = new Dictionary<SwitchCompat, EventHandler<CompoundButton.CheckedChangeEventArgs>>();

        public DefaultPaySourceAdapter(Android.App.Activity activity, int resource, List<CardModel> items, int itemChecked) : base(activity, resource, items)
        {
            this.activity = activity;
            this.itemChecked = itemChecked;
            Items = items;
        }

        /// <summary>
        /// Out-of-range positions, including -1, return an empty string instead of throwing.
        /// </summary>
        public string GetCardId(int position)
        {
            if (position < 0 || position >= this.Items.Count)
            {
                return "";
            }
            else
            {
                return this.Items[position].Id;
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view;
            if (IsEasyCash)
            {
                view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.adapter_dialog_destination_list, parent, false);

            }
            else
            {
                view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.adapter_dialog_destination_list, parent, false);
            }

            var item = GetItem(position);

            var txtCardName = view.FindViewById<TextView>(Resource.Id.txtDestType);
            var imgViewCheck = view.FindViewById<ImageView>(Resource.Id.imgIcon);
            var imgViewVisa = view.FindViewById<ImageView>(Resource.Id.imgViewVisa);
            var switchDefSource = view.FindViewById<SwitchCompat>(Resource.Id.switchDefSource);

            // The switch state is set before this call's handler is attached. The handler attached to
            // this view earlier, when it was recycled, is removed first so it does not fire.
            if (switchHandlers.TryGetValue(switchDefSource, out var oldHandler))
            {
                switchDefSource.CheckedChange -= oldHandler;
            }
            if (itemChecked == position)
            {
                switchDefSource.Checked = true;
            }
            else
            {
                switchDefSource.Checked = false;
            }

            // The handler captures this call's position. Switching on reports that row and its
            // card. Switching off is undone at once, so a row cannot be turned off directly.
            EventHandler<CompoundButton.CheckedChangeEventArgs> handler = (sender, args) =>
            {
                if (switchDefSource.Checked)
                {
                    var card = GetItem(position);
                    ItemClick?.Invoke(position, card);
                }
                else
                {
                    switchDefSource.Checked = true;
                }
            };
            switchDefSource.CheckedChange += handler;
            switchHandlers[switchDefSource] = handler;

            // The account number is the default label. The MibeNix source type replaces it with
            // a fixed name.
            txtCardName.Text = item.AccountNumber;
            // An unknown source type keeps the account number as its label and leaves the icon as
            // the layout or the recycled view already had it.
            switch (item.SourceType)
            {
                case (int)TransferSourceType.Esay:
                    imgViewCheck.SetImageResource(Resource.Drawable.mibenix_Icon);
                    txtCardName.Text = "MibeNix";
                    break;
                case (int)TransferSourceType.Master:
                    imgViewCheck.SetImageResource(Resource.Drawable.ic_mastercard_merged);
                    break;
                case (int)TransferSourceType.Visa:
                    imgViewCheck.SetImageResource(Resource.Drawable.ic_visa_credit_merged);
                    break;
                case (int)TransferSourceType.Amex:
                    imgViewCheck.SetImageResource(Resource.Drawable.ic_amex_merged);
                    break;
                case (int)TransferSourceType.Arca:
                    imgViewCheck.SetImageResource(Resource.Drawable.arca_ic);
                    break;
            }
            return view;
        }
    }
}
