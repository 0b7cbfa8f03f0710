/*
 * Shows one list whose content depends on the chosen tab and routes a tapped row to the next
 * screen. The payments tab reloads the payment groups from the local database into AppData.Groups
 * each time it is shown, and a tapped group opens its providers. The transfers tab has two fixed
 * rows, to a wallet and nearby. Both tabs reuse the same RecyclerView with a new
 * S_ProvidersAdapter on each switch, and the payments tab is the one shown first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.DBManager;
using MibeNix.Droid.Utility.UtilityModels;
using Plugin.GoogleAnalytics;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// Two tabs: the payment groups, each opening its providers, and the transfers (to a wallet by
    /// phone, or nearby over BLE).
    /// </summary>
    public class S_FragmentWithTab : Android.Support.V4.App.Fragment
    {
        RecyclerView list;

        public override void OnResume()
        {
            base.OnResume();
            try
            {
                // Records this screen with an empty bundle, since it takes no arguments; any
                // exception is ignored.
                PinNavigationManager.Instance.SetNavigation(new NavigationData { BundleForNavigation = new Bundle(), FragmentName = FragmentNamesConstant.FrgWithTab, IsActivity = false });
            }
            catch (Exception)
            {
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.s_fragment_with_tab, container, false);
            list = view.FindViewById<RecyclerView>(Resource.Id.with_tab_list);
            list.SetLayoutManager(new LinearLayoutManager(Activity));

            view.FindViewById<Button>(Resource.Id.tab_payments).Click += (s, e) => ShowTab(GroupType.Payment);
            view.FindViewById<Button>(Resource.Id.tab_transfers).Click += (s, e) => ShowTab(GroupType.Transfer);
            view.FindViewById<ImageButton>(Resource.Id.with_tab_back).Click += (s, e) => ProgramMainActivity.Instance.OnBackPressed();

            // Payments is the tab shown when the screen opens.
            ShowTab(GroupType.Payment);
            ProgramMainActivity.Instance.HideLoading();
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        private void ShowTab(GroupType type)
        {
            List<AdapterItemViewModel> items;
            if (type == GroupType.Payment)
            {
                // The database manager is disposed as soon as the groups are read.
                using (var dbManager = new DbManager(Activity, Activity))
                {
                    AppData.Groups = dbManager.GetGroups();
                }
                // Id is the row position and ItemId the group's id as a number; long.Parse throws
                // on a GroupId that is not an integer.
                items = AppData.Groups.Select((g, i) => new AdapterItemViewModel
                {
                    Id = i,
                    ItemId = long.Parse(g.GroupId),
                    IsGroup = true,
                    IconLink = g.IconLink,
                    Name = g.GroupName,
                    NameHy = g.GroupNameHy,
                    NameRu = g.GroupNameRu
                }).ToList();
            }
            else
            {
                // The tap handler uses Ids 0 and 1 to pick the screen to open.
                items = new List<AdapterItemViewModel>
                {
                    Transfer(0, Resource.String.tab_to_wallet),
                    Transfer(1, Resource.String.tab_nearby)
                };
            }

            var adapter = new S_ProvidersAdapter(items, type);
            // The handler captures this call's tab type, so each adapter routes the taps of its
            // own tab.
            adapter.ItemClick += item =>
            {
                if (type == GroupType.Payment)
                {
                    var bundle = new Bundle();
                    bundle.PutString("GroupId", item.ItemId.ToString());
                    bundle.PutString("GroupName", item.Name);
                    ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgProv.Value, bundle);
                }
                else
                {
                    // Row 0 opens the wallet transfer; any other row opens the nearby choice.
                    var to = item.Id == 0 ? FragmentNamesConstant.FrgToWallet : FragmentNamesConstant.FrgAirDramChoice;
                    ProgramMainActivity.Instance.ChangeFragment(to.Value);
                }
            };
            list.SetAdapter(adapter);
        }

        private AdapterItemViewModel Transfer(int id, int name)
        {
            string text = GetString(name);
            // GetString already returns the text in the app's language, so the same text fills all
            // three name fields whichever one the adapter shows.
            return new AdapterItemViewModel { Id = id, IsGroup = true, Name = text, NameHy = text, NameRu = text };
        }
    }
}
