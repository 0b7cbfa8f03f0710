/*
 * Lists the merchants stored in the local database, one row each showing a localized name and an
 * address. The list is read through DbManager only once and kept in AppData.Merchants, so later
 * openings reuse it. The nested MerchantsAdapter binds each item, and MerchantHolder finds the two
 * text views and sets the bold font on the name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.DBManager;
using MibeNix.Models;
using Plugin.GoogleAnalytics;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The merchants where the app pays by QR code (the local database's list), each with its name
    /// in the user's language and its address.
    /// </summary>
    public class FragmentMerchants : Android.Support.V4.App.Fragment
    {
        public override void OnResume()
        {
            base.OnResume();
            try
            {
                // Any exception from this call is caught and dropped, so resuming carries on even
                // if it throws.
                PinNavigationManager.Instance.SetNavigation(new NavigationData { BundleForNavigation = new Bundle(), FragmentName = FragmentNamesConstant.FrgMerchants, IsActivity = false });
            }
            catch (Exception)
            {
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.s_fragmentMerchants, container, false);
            view.FindViewById<ImageButton>(Resource.Id.merchants_back).Click += (s, e) => ProgramMainActivity.Instance.OnBackPressed();

            // The database is read only while AppData.Merchants is null. After the first load
            // every opening shows the same cached list, and later database changes are not seen
            // here until the field is null again.
            if (AppData.Merchants == null)
            {
                // The using block disposes the DbManager as soon as the merchants are read.
                using (var dbManager = new DbManager(Activity, Activity))
                {
                    AppData.Merchants = dbManager.GetMerchants();
                }
            }

            var list = view.FindViewById<RecyclerView>(Resource.Id.merchants_list);
            list.SetLayoutManager(new LinearLayoutManager(Activity));
            // ToList gives the adapter its own list built from the cached items.
            list.SetAdapter(new MerchantsAdapter(AppData.Merchants.ToList()));

            // Hides ProgramMainActivity's loading indicator once the list has its adapter.
            ProgramMainActivity.Instance.HideLoading();
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        private class MerchantsAdapter : RecyclerView.Adapter
        {
            private readonly List<MerchantDbModel> items;

            public MerchantsAdapter(List<MerchantDbModel> items)
            {
                this.items = items;
            }

            public override int ItemCount => items.Count;

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                return new MerchantHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.s_merchant_list_item, parent, false));
            }

            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                var merchant = (MerchantHolder)holder;
                // The stored name, '|' as the separator and the user's language go to
                // GetStringByLang. With no current user the language passed is null, and a new
                // MerchantListItem is made on every bind.
                merchant.Name.Text = new MerchantListItem().GetStringByLang(items[position].Name, '|', CurrentUser.User?.Lang);
                merchant.Address.Text = items[position].Address;
            }
        }

        private class MerchantHolder : RecyclerView.ViewHolder
        {
            public TextView Name { get; }
            public TextView Address { get; }

            public MerchantHolder(View view) : base(view)
            {
                Name = view.FindViewById<TextView>(Resource.Id.merchant_name);
                Address = view.FindViewById<TextView>(Resource.Id.merchant_address);
                // The font is set once, in the constructor, and a recycled holder keeps it, so
                // binding does not set it again.
                FontSetter.Apply(Name, FontFamily.ArialAMUBold);
            }
        }
    }
}
