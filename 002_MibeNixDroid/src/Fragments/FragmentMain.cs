using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Redesign.Adapters.MainScreenAdapters;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.DBManager;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The home screen: the wallet's balance (CheckBalance, kept in CurrentUser.BalanceInfo), the
    /// payment groups of the local database, the source and refill dialogs, and the footer menu to
    /// the other screens.
    /// </summary>
    public class FragmentMain : Fragment
    {
        private ServiceWrapper serviceWrapper = new ServiceWrapper();
        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private TextView walletBalance;
        private View balanceLoad;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.S_FragmentMain, container, false);
            walletBalance = view.FindViewById<TextView>(Resource.Id.wallet_balance);
            balanceLoad = view.FindViewById(Resource.Id.balance_load);
            view.FindViewById(Resource.Id.balance_layout).Click += (s, e) => ShowSources();
            view.FindViewById<Button>(Resource.Id.refillButton).Click += (s, e) => ShowRefillSources();

            LoadGroups(view);
            InitFooter(view);
            ProgramMainActivity.Instance.HideLoading();
            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            PinNavigationManager.Instance.SetNavigation(new NavigationData { BundleForNavigation = new Bundle(), FragmentName = FragmentNamesConstant.FrgMain, IsActivity = false });
            LoadBalance();
        }

        /// <summary>
        /// Shows the first account's balance. The last balance seen is kept for the balance poll
        /// (MibeNixService), which tells of later changes.
        /// </summary>
        private void LoadBalance()
        {
            var activity = Activity;
            balanceLoad.Visibility = ViewStates.Visible;
            Task.Run(async () =>
            {
                await UserSettings.RefreshAuthenticationToken(autWrapper, activity);
                var request = new CheckBalanceRequest
                {
                    AuthenticationToken = UserSettings.GetAuthenticationToken(activity),
                    ClientId = CurrentUser.User.ClientId,
                    DeviceId = CurrentUser.User.ServerDeviceId,
                    IsClient = true
                };
                var response = await serviceWrapper.CheckBalance(request, new AndroidClientHandler());

                activity.RunOnUiThread(() =>
                {
                    balanceLoad.Visibility = ViewStates.Gone;
                    if (response.HasError || response.Count == 0)
                    {
                        Toast.MakeText(activity, activity.GetString(Resource.String.CheckBalanceError), ToastLength.Long).Show();
                        return;
                    }
                    CurrentUser.BalanceInfo = response;
                    UserSettings.WriteClientData(UserSettingsMapping.LastBalance, string.Format("{0}:{1}", response[0].AccountNumber, response[0].Balance), activity);
                    walletBalance.Text = response[0].Balance.ToString("N2", CultureInfo.GetCultureInfo("en-US")) + " " + response[0].Currency;
                });
            });
        }

        /// <summary>
        /// The balance opens the list of every source, the accounts with their balances and the
        /// cards (DialogForSource); it shows only with two sources or more.
        /// </summary>
        private void ShowSources()
        {
            var dialog = new DialogForSource();
            dialog.OnSelectItemEvent += source => dialog.CloseDialog();
            dialog.ShowDialog(new DialogSourceModel { Activity = Activity });
        }

        /// <summary>
        /// Refill asks for the source to refill from (DialogForRefill: the cards, the linked bank
        /// account, online banking), or takes the only one, and opens the refill screen for it.
        /// </summary>
        private void ShowRefillSources()
        {
            var dialog = new DialogForRefill();
            dialog.OnSelectItemEvent += source =>
            {
                dialog.CloseDialog();
                OpenRefill(source);
            };
            dialog.OnAddAmountDelegate += OpenRefill;
            dialog.ShowDialog(new DialogSourceModel { Activity = Activity });
        }

        private void OpenRefill(GetBalanceResponse source)
        {
            Bundle bundle = new Bundle();
            bundle.PutInt("SourceType", source.SourceType);
            bundle.PutString("CardId", source.CardId);
            bundle.PutString("AccountNumber", source.AccountNumber);
            ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgWallRefill.Value, bundle);
        }

        /// <summary>
        /// A group opens the list of its providers.
        /// </summary>
        private void LoadGroups(View view)
        {
            List<GroupsDbModel> groups;
            using (var dbManager = new DbManager(Activity, Activity))
            {
                groups = dbManager.GetGroups();
            }

            var groupsList = view.FindViewById<RecyclerView>(Resource.Id.groups_listview);
            groupsList.SetLayoutManager(new GridLayoutManager(Activity, 3));
            var adapter = new S_MainGroupsAdapter(groups);
            adapter.ItemClick += group =>
            {
                Bundle bundle = new Bundle();
                bundle.PutString("GroupId", group.GroupId);
                bundle.PutString("GroupName", S_MainGroupsAdapter.Name(group));
                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgProv.Value, bundle);
            };
            groupsList.SetAdapter(adapter);
        }

        /// <summary>
        /// The footer menu of the main screens (as on the scan screen): the scan, profile, tab
        /// and cards screens; the button of this screen does nothing.
        /// </summary>
        private void InitFooter(View view)
        {
            view.FindViewById<ImageButton>(Resource.Id.menu_action_menubtn).Click += (s, e) =>
                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgScanQR.Value, new Bundle(), false, false);
            view.FindViewById<ImageButton>(Resource.Id.menu_action_homebtn).Click += (s, e) =>
                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgPersData.Value, new Bundle(), false, false);
            view.FindViewById<ImageButton>(Resource.Id.menu_action_settingsbtn).Click += (s, e) =>
                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgWithTab.Value, new Bundle(), false, false);
            view.FindViewById<ImageButton>(Resource.Id.menu_action_historybtn).Click += (s, e) =>
            {
                ProgramMainActivity.Instance.ShowLoading();
                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgCards.Value, new Bundle(), false, false);
            };
        }
    }
}
