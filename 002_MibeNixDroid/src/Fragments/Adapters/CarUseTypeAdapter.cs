/*
 * Binds a list of vehicle use types to recycler cards and raises ItemClick with the tapped type.
 * The name shown is chosen on each bind from the type's translations.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Models;

namespace MibeNix.Droid.Fragments.Adapters
{
    /// <summary>
    /// The vehicle use types of an insurance contract, one card each, named in the user's language
    /// (English when the type has no such translation). A tap reports the type.
    /// </summary>
    public class CarUseTypeAdapter : RecyclerView.Adapter
    {
        private readonly List<VehicleUseType> items;

        public event OnModelClick<VehicleUseType> ItemClick;

        public CarUseTypeAdapter(List<VehicleUseType> items)
        {
            this.items = items;
        }

        /// <summary>
        /// A null list counts as zero cards rather than throwing.
        /// </summary>
        public override int ItemCount => items?.Count ?? 0;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var holder = new CarUseTypeHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.car_use_type_item, parent, false));
            // The handler is attached once per holder and reads AdapterPosition at tap time. A
            // recycled card therefore reports the type it shows now, not the one it was created
            // for.
            holder.ItemView.Click += (s, e) => ItemClick?.Invoke(items[holder.AdapterPosition]);
            return holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var useType = items[position];
            // The fallback order is the user's language, then "en", then cbaName. With Lang "ru"
            // and only an "en" translation the English value shows; with no translations at all
            // cbaName shows. With no signed-in user, "en" is used.
            string lang = CurrentUser.User?.Lang ?? "en";
            var translation = useType.translations?.FirstOrDefault(t => t.languageCode == lang)
                ?? useType.translations?.FirstOrDefault(t => t.languageCode == "en");
            ((CarUseTypeHolder)holder).Name.Text = translation?.value ?? useType.cbaName;
        }

        private class CarUseTypeHolder : RecyclerView.ViewHolder
        {
            public TextView Name { get; }

            public CarUseTypeHolder(View itemView) : base(itemView)
            {
                Name = itemView.FindViewById<TextView>(Resource.Id.use_type_name);
            }
        }
    }
}
