/*
 * Shows a profile status list in a RecyclerView: a header row first, then one card per status
 * action, with a separate layout for the last card. The constructor adds a placeholder item with
 * Id 0 at the front of the list. GetItemViewType picks the row kind from that Id and from the
 * position, and OnCreateViewHolder inflates the matching layout. OnBindViewHolder then fills in
 * only the status cards.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using MibeNix.Models;
using MibeNix.Droid.Utility;
using System.Collections.Generic;
using Android.Support.V7.Widget;

namespace MibeNix.Droid.Fragments.Adapters
{
    /// <summary>
    /// Adapter over ProfileStatusActionModel items, where index 0 is always the header placeholder
    /// that the constructor adds.
    /// </summary>
    class ProfileStatusRecyclerAdapter : Android.Support.V7.Widget.RecyclerView.Adapter
    {
        readonly Activity context;
        ProfileStatusViewHolder viewHolder;
     
        bool IsEditable;

        List<ProfileStatusActionModel> _itemList = new List<ProfileStatusActionModel>();



        public ProfileStatusRecyclerAdapter(Activity activity, List<ProfileStatusActionModel> itemList, bool isEditable = false)
        {
            context = activity;
            IsEditable = isEditable;
            _itemList = itemList;
            // This inserts into the list the caller passed in, not into a copy, so the caller's
            // list also gains the placeholder. ItemCount is therefore one more than the number of
            // real items.
            _itemList.Insert(0, new ProfileStatusActionModel() { Id = 0 });
        }

        /// <summary>
        /// Row ids are just positions, so an id does not follow an item if the list is reordered.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {

            ProfileStatusViewHolder profileViewholder = holder as ProfileStatusViewHolder;

            if (profileViewholder != null)
            {
                // Keeps the most recently bound card holder in a field; each new bind overwrites
                // it.
                viewHolder = (ProfileStatusViewHolder)holder;
              // Copies the item's Name, Description and CashBackPercent into the card's text
              // views. Header holders fail the cast above, so they keep whatever text their layout
              // defines.
              if (_itemList.Count > 0)
               {
                        
                 viewHolder.TxtName.Text = _itemList[position].Name;
                 viewHolder.TxtInputes.Text = _itemList[position].Description;
                 viewHolder.Percent.Text = _itemList[position].CashBackPercent;
                        
               }

            }


          }

        /// <summary>
        /// Returns 0 for the header, 1 for a middle card and 2 for the last card. Any item whose Id
        /// is 0 counts as a header. With three real items, ItemCount is 4 and positions 0..3 give
        /// types 0, 1, 1, 2.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            var selected = GetItemByPosition(position);
            int returnValue = 1;

            if (selected.Id == 0)
            {
                returnValue = 0;

            }
            else
            {
                returnValue = 1;
            }


            // The last-position check runs after the Id check and overrides it. With no real
            // items, the single placeholder at position 0 therefore gets type 2, not 0.
            if (position == ItemCount - 1)
            {
                returnValue = 2;

            }



            return returnValue;
        }



        public ProfileStatusActionModel GetItemByPosition(int id)

        {
            return this._itemList[id];
        }

        /// <summary>
        /// Type 0 inflates the header layout. Type 1 inflates the card layout, and every other type
        /// inflates the last-card layout. Both card layouts share ProfileStatusViewHolder, so they
        /// need the same view ids.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            if (viewType == 0)
            {

              
                ProfileStatusRecyclerAdapter.ProfileHeaderViewHolder profileHeader = new ProfileStatusRecyclerAdapter.ProfileHeaderViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.profile_header_status, parent, false));
                return profileHeader;
            }
            else if (viewType == 1)
            {


                return new ProfileStatusViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.profile_status_card_view, parent, false));
            }
            else
            {

                return new ProfileStatusViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.profile_status_card_last_view, parent, false));
            }


        }

        /// <summary>
        /// Holder for the header row. It looks up its two text views and sets their font, but no
        /// adapter code ever writes to them.
        /// </summary>
        public class ProfileHeaderViewHolder : RecyclerView.ViewHolder
        {
            public TextView statustext { get; set; }
            public TextView percent { get; set; }
            public ProfileHeaderViewHolder(View itemView) : base(itemView)
            {

                statustext = base.ItemView.FindViewById<TextView>(Resource.Id.Status);
                percent = itemView.FindViewById<TextView>(Resource.Id.StatusPersent);
                ApplyFonts();
            }

            private void ApplyFonts()
            {
                FontSetter.Apply(statustext,FontFamily.ArialAMUBold);
                FontSetter.Apply(percent,FontFamily.ArialAMUBold);
            }
        }

        public override int ItemCount
        {
            get { return _itemList.Count; }
        }
    }

    /// <summary>
    /// Holder for both card layouts. FindViewById returns null for an id that is missing from the
    /// inflated layout.
    /// </summary>
    public class ProfileStatusViewHolder : RecyclerView.ViewHolder
    {
        public ImageView FavImageView { get; set; }

        public TextView TxtName { get; set; }

        public TextView TxtInputes { get; set; }

        public TextView Percent { get; set; }


     
       

        public ProfileStatusViewHolder(View itemView) : base(itemView)
        {

            FavImageView = itemView.FindViewById<ImageView>(Resource.Id.imgView);
            TxtName = itemView.FindViewById<TextView>(Resource.Id.txt_name);
            TxtInputes= itemView.FindViewById<TextView>(Resource.Id.ServicName);
            Percent =itemView.FindViewById<TextView>(Resource.Id.txtPrice);
            ApplyFonts();
        }
        /// <summary>
        /// Sets the bold font only on the name and description views. Percent and the image keep
        /// their layout styling.
        /// </summary>
        private void ApplyFonts()
        {
            FontSetter.Apply(TxtName,FontFamily.ArialAMUBold);
            FontSetter.Apply(TxtInputes,FontFamily.ArialAMUBold);
        }
    }
}
