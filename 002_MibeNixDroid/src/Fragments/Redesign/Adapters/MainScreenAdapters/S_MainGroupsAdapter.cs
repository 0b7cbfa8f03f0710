/*
 * Shows GroupsDbModel items as cards whose text comes from Name, which picks the group name for
 * the signed-in user's language. A tap on a card raises ItemClick with that card's group. The list
 * is kept by reference, not copied.
 */
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.DBManager;

namespace MibeNix.Droid.Fragments.Redesign.Adapters.MainScreenAdapters
{
    /// <summary>
    /// The payment groups of the main screen, one card each, titled in the user's language.
    /// </summary>
    public class S_MainGroupsAdapter : RecyclerView.Adapter
    {
        protected List<GroupsDbModel> Items;

        public event OnModelClick<GroupsDbModel> ItemClick;

        public S_MainGroupsAdapter(List<GroupsDbModel> items)
        {
            Items = items;
        }

        /// <summary>
        /// A null list counts as empty, so nothing is drawn.
        /// </summary>
        public override int ItemCount => Items?.Count ?? 0;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var holder = new S_MainGroupsAdapterHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.s_group_lst_item, parent, false));
            // The position is read when the tap happens, not when the holder is made, because one
            // holder is rebound to many rows.
            holder.MainHolder.Click += (s, e) => ItemClick?.Invoke(Items[holder.AdapterPosition]);
            return holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var groupHolder = holder as S_MainGroupsAdapterHolder;
            if (groupHolder != null)
            {
                groupHolder.Name.Text = Name(Items[position]);
            }
        }

        public static string Name(GroupsDbModel group)
        {
            // Any other language, or no signed-in user (Lang then reads as null), falls back to
            // GroupName.
            if (CurrentUser.User?.Lang == "hy")
                return group.GroupNameHy;
            if (CurrentUser.User?.Lang == "ru")
                return group.GroupNameRu;
            return group.GroupName;
        }
    }
}
