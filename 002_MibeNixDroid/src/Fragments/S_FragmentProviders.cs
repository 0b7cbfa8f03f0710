/*
 * Serves two levels from one fragment. With no GroupId argument it lists the payment groups from
 * the local database; with one, it lists that group's providers. Both kinds become
 * AdapterItemViewModel rows in a RecyclerView. A tapped group reopens this same fragment with the
 * group's id and name. A tapped provider opens the payment fragment with the group and provider
 * ids and names. The group id and name are kept in fields, so OnResume can register them with
 * PinNavigationManager. Item names follow the user's language.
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
    /// The providers of one payment group (GroupId, GroupName), or, with no group given, the
    /// payment groups. A group opens its providers; a provider opens its payment page.
    /// </summary>
    public class S_FragmentProviders : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Set in OnCreateView from the arguments. A null or empty groupId means the group level.
        /// Both fields are reused by SetPinNavigation and by provider taps.
        /// </summary>
        string groupId;
        string groupName;

        private void SetPinNavigation()
        {
            // Any exception while building or registering the bundle is swallowed, so OnResume
            // carries on.
            try
            {
                var bundle = new Bundle();
                bundle.PutString("GroupId", groupId);
                bundle.PutString("GroupName", groupName);
                PinNavigationManager.Instance.SetNavigation(new NavigationData { BundleForNavigation = bundle, FragmentName = FragmentNamesConstant.FrgProv, IsActivity = false });
            }
            catch (Exception)
            {
            }
        }

        public override void OnResume()
        {
            base.OnResume();
            SetPinNavigation();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.s_fragment_providers, container, false);

            groupId = Arguments?.GetString("GroupId");
            groupName = Arguments?.GetString("GroupName");

            var title = view.FindViewById<TextView>(Resource.Id.providers_title);
            // At the group level the title is the generic payments string; otherwise it is the
            // group name passed in.
            title.Text = string.IsNullOrEmpty(groupId) ? GetString(Resource.String.str_payments) : groupName;
            FontSetter.Apply(title, FontFamily.ArialAMUBold);

            view.FindViewById<ImageButton>(Resource.Id.providers_back).Click += (s, e) => ProgramMainActivity.Instance.OnBackPressed();

            // Both loads read the database synchronously on this thread, so the rows exist before
            // the adapter is made.
            var items = string.IsNullOrEmpty(groupId) ? LoadGroups() : LoadProviders(groupId);

            var list = view.FindViewById<RecyclerView>(Resource.Id.providers_list);
            list.SetLayoutManager(new LinearLayoutManager(Activity));
            var adapter = new S_ProvidersAdapter(items);
            adapter.ItemClick += item =>
            {
                var bundle = new Bundle();
                if (item.IsGroup)
                {
                    // The group's ItemId holds its numeric GroupId, which goes back out as a
                    // string for the next level.
                    bundle.PutString("GroupId", item.ItemId.ToString());
                    bundle.PutString("GroupName", ItemName(item));
                    ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgProv.Value, bundle);
                }
                else
                {
                    // A provider keeps the current group's id and name, so the payment page
                    // receives both.
                    bundle.PutString("GroupId", groupId);
                    bundle.PutString("GroupName", groupName);
                    bundle.PutString("ProviderId", item.ItemId.ToString());
                    bundle.PutString("ProviderName", ItemName(item));
                    ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgPayProv.Value, bundle);
                }
            };
            list.SetAdapter(adapter);

            // The loading indicator is hidden only after the lists are built.
            ProgramMainActivity.Instance.HideLoading();
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        /// <summary>
        /// The groups of the local database; a group's name is its description.
        /// </summary>
        private List<AdapterItemViewModel> LoadGroups()
        {
            using (var dbManager = new DbManager(Activity, Activity))
            {
                // AppData.Groups is refreshed each time the groups are listed. Id is the row
                // position, and ItemId is GroupId parsed with long.Parse, which throws on text
                // that is not a number.
                AppData.Groups = dbManager.GetGroups();
            }
            return AppData.Groups.Select((g, i) => new AdapterItemViewModel
            {
                Id = i,
                ItemId = long.Parse(g.GroupId),
                IsGroup = true,
                IconLink = g.IconLink,
                Name = g.Description,
                NameHy = g.DescriptionHy,
                NameRu = g.DescriptionRu
            }).ToList();
        }

        /// <summary>
        /// The group's providers of the local database, in their order.
        /// </summary>
        private List<AdapterItemViewModel> LoadProviders(string group)
        {
            using (var dbManager = new DbManager(Activity, Activity))
            {
                // Fills the shared AppData.Groups only when it is still null; this method itself
                // does not read it further.
                AppData.Groups = AppData.Groups ?? dbManager.GetGroups();
                // Providers are matched on exact GroupId text and sorted by OrderId before
                // numbering. For example, OrderIds 3 and 1 get Id 1 and Id 0.
                return dbManager.GetProviders().Where(p => p.GroupId == group).OrderBy(p => p.OrderId).Select((p, i) => new AdapterItemViewModel
                {
                    Id = i,
                    ItemId = long.Parse(p.ProviderId),
                    GroupId = long.Parse(p.GroupId),
                    Name = p.ProviderName,
                    NameHy = p.ProviderNameHy,
                    NameRu = p.ProviderNameRu
                }).ToList();
            }
        }

        /// <summary>
        /// "hy" gives NameHy and "ru" gives NameRu. Any other language, or no user at all, gives
        /// Name.
        /// </summary>
        private static string ItemName(AdapterItemViewModel item)
        {
            if (CurrentUser.User?.Lang == "hy")
                return item.NameHy;
            if (CurrentUser.User?.Lang == "ru")
                return item.NameRu;
            return item.Name;
        }
    }
}
