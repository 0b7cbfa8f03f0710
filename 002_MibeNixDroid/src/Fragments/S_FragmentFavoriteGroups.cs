/*
 * Lists favourite groups by name and handles each group change through a dialog. Each backend call
 * runs in Task.Run after refreshing the token, using the Activity captured beforehand, and its
 * answer is handled on the UI thread. The groups field and the ListView's rows share one order, so
 * a tapped position indexes groups. Every change passes through Send, which on success reloads
 * this tab with OnRefresh and raises NeedSync; the lookups OnRefresh and ShowGroup report their
 * own errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.CustomControls;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Interfaces;
using MibeNix.Models;
using MibeNix.Wrappers;
using Plugin.GoogleAnalytics;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The favourites screen's groups tab: the client's favourite groups (GetFavoriteGroups) and a
    /// button to create one (CreateGroup). A tap on a group shows the favourite payments in it
    /// (GetFavoriteGroupTransaction), each with a button to take it out (RemoveFromGroup), and
    /// offers to rename the group (EditGroup) or remove it (RemoveGroup). NeedSync tells the
    /// payments tab that a group changed.
    /// </summary>
    public class S_FragmentFavoriteGroups : Android.Support.V4.App.Fragment
    {
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();
        S_AlertManager alerter = new S_AlertManager();

        /// <summary>
        /// Raised only after a change succeeds, once this tab has started its own reload.
        /// </summary>
        public event Action NeedSync;

        ListView list;
        ProgressBar loading;
        /// <summary>
        /// Replaced whole on each successful load; its order matches the rows of the list's
        /// adapter.
        /// </summary>
        List<FavoriteGroupModel> groups = new List<FavoriteGroupModel>();

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.s_fragment_favorite_groups, container, false);

            loading = view.FindViewById<ProgressBar>(Resource.Id.fav_groups_loading);
            list = view.FindViewById<ListView>(Resource.Id.groups_listview);
            // e.Position is the row index, which equals the index in groups because the adapter is
            // built from groups in order.
            list.ItemClick += (s, e) => ShowGroup(groups[e.Position]);

            view.FindViewById<Button>(Resource.Id.fav_create_new_group).Click += (s, e) =>
            {
                var dialog = new TextDialog(Activity, GetString(Resource.String.create_new_group), GetString(Resource.String.create_new_group), GetString(Resource.String.fav_newgroup_hint), GetString(Resource.String.tdNameDenied), true);
                // The name typed in the dialog is sent as a new FavoriteGroupModel that carries
                // only Name.
                dialog.OnOk += (o, name) => Send(token => serviceWrapper.CreateGroup(new FavoriteGroupRequest { AuthenticationToken = token, Group = new FavoriteGroupModel { Name = name } }, new AndroidClientHandler()));
                dialog.Show();
            };

            OnRefresh();
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        /// <summary>
        /// Reloads the groups from the backend.
        /// </summary>
        public void OnRefresh()
        {
            // Captured once; the background work and its UI callback both use this reference.
            var activity = Activity;
            // Does nothing while detached or before OnCreateView has found the list, so a call
            // from outside at that time is dropped.
            if (activity == null || list == null)
            {
                return;
            }
            // The spinner is hidden in the callback on both error and success.
            loading.Visibility = ViewStates.Visible;
            Task.Run(async () =>
            {
                await UserSettings.RefreshAuthenticationToken(autWrapper, activity);
                var response = await serviceWrapper.GetFavoriteGroups(new GetFavoriteGroupRequest
                {
                    AuthenticationToken = UserSettings.GetAuthenticationToken(activity),
                    ClientID = CurrentUser.User.ClientId
                }, new AndroidClientHandler());

                activity.RunOnUiThread(() =>
                {
                    loading.Visibility = ViewStates.Gone;
                    if (response.HasError)
                    {
                        // On error the old groups and rows stay as they were.
                        Toast.MakeText(activity, GetString(Resource.String.favGroupError), ToastLength.Long).Show();
                        return;
                    }
                    // groups is set before the adapter is built so both share one order.
                    groups = response.FavoriteGroupItems;
                    list.Adapter = new ArrayAdapter<string>(activity, Resource.Layout.s_fav_group_item, Resource.Id.txtGroupName, groups.Select(g => g.Name).ToList());
                });
            });
        }

        /// <summary>
        /// Shows the group's favourite payments, with its rename and remove buttons.
        /// </summary>
        void ShowGroup(FavoriteGroupModel group)
        {
            // No spinner is shown while the group's favourites load.
            var activity = Activity;
            Task.Run(async () =>
            {
                await UserSettings.RefreshAuthenticationToken(autWrapper, activity);
                var response = await serviceWrapper.GetFavoriteGroupTransaction(new GetFavoriteGroupTransactionsRequest
                {
                    AuthenticationToken = UserSettings.GetAuthenticationToken(activity),
                    ClientID = CurrentUser.User.ClientId,
                    GroupId = group.Id.ToString()
                }, new AndroidClientHandler());

                activity.RunOnUiThread(() =>
                {
                    if (response.HasError)
                    {
                        alerter.ShowAlert(new ShowAlertModel { Activity = activity, Message = response.Message, IsShowOk = true }, true);
                        return;
                    }
                    // One row per favourite, each with its button to take it out of the group.
                    var members = new LinearLayout(activity);
                    // The message is empty when the group has favourites, so only the rows show;
                    // with none, the no-favourites text shows above the edit and remove buttons.
                    var builder = new Android.App.AlertDialog.Builder(activity)
                        .SetTitle(group.Name)
                        .SetMessage(response.FavoriteGroupItems.Count == 0 ? GetString(Resource.String.no_fav_trxn_toast) : "")
                        .SetView(members)
                        .SetPositiveButton(GetString(Resource.String.fav_edit), (s, e) => Rename(group))
                        .SetNegativeButton(GetString(Resource.String.fav_remove), (s, e) => Remove(group));
                    // Created before the rows so each row's remove button can dismiss it before
                    // asking for confirmation.
                    var dialog = builder.Create();
                    foreach (var favorite in response.FavoriteGroupItems)
                    {
                        var row = activity.LayoutInflater.Inflate(Resource.Layout.group_list_item_trans, members, false);
                        row.FindViewById<TextView>(Resource.Id.txtName).Text = favorite.Name;
                        // Each closure captures its own favorite from the loop, so the tapped
                        // row's favourite is the one removed.
                        row.FindViewById<Button>(Resource.Id.nav_remove).Click += (s, e) => { dialog.Dismiss(); RemoveFromGroup(group, favorite); };
                        members.AddView(row);
                    }
                    dialog.Show();
                });
            });
        }

        void Rename(FavoriteGroupModel group)
        {
            var dialog = new TextDialog(Activity, GetString(Resource.String.edit_fav_group), group.Name, GetString(Resource.String.fav_newgroup_hint), GetString(Resource.String.tdNameDenied), true);
            // Keeps the group's Id and Description and sends only the new Name.
            dialog.OnOk += (o, name) => Send(token => serviceWrapper.EditGroup(new FavoriteGroupRequest { AuthenticationToken = token, Group = new FavoriteGroupModel { Id = group.Id, Name = name, Description = group.Description } }, new AndroidClientHandler()));
            dialog.Show();
        }

        void Remove(FavoriteGroupModel group)
        {
            var dialog = new ConfirmationDialog(Activity, GetString(Resource.String.confirm_fav_group_delete), group.Name, "");
            dialog.OnAnswer += (o, answer) =>
            {
                if (answer.Answer)
                {
                    // Only a yes answer sends; OwnerID is the client id parsed as a long, which
                    // throws unless it holds a whole number.
                    Send(token => serviceWrapper.RemoveGroup(new RemoveFavoriteGroupRequest { AuthenticationToken = token, GroupID = group.Id, OwnerID = long.Parse(CurrentUser.User.ClientId) }, new AndroidClientHandler()));
                }
            };
            dialog.Show();
        }

        void RemoveFromGroup(FavoriteGroupModel group, FavoriteGroupModel favorite)
        {
            var dialog = new ConfirmationDialog(Activity, GetString(Resource.String.confirm_fav_pay_from_group_remove), favorite.Name, "");
            dialog.OnAnswer += (o, answer) =>
            {
                if (answer.Answer)
                {
                    // Only a yes answer sends, carrying just the group id and the favourite id.
                    Send(token => serviceWrapper.RemoveFromGroup(new FavoriteGroupTransactionMappingRequest { AuthenticationToken = token, GroupId = group.Id, FavoriteId = favorite.Id }, new AndroidClientHandler()));
                }
            };
            dialog.Show();
        }

        /// <summary>
        /// Sends one group change with a fresh token, then reloads both tabs.
        /// </summary>
        void Send<T>(Func<string, Task<T>> call) where T : IResponse
        {
            // Captured before Task.Run, as in the other calls, so the background code never reads
            // the fragment's Activity.
            var activity = Activity;
            Task.Run(async () =>
            {
                // The call gets the token read right after the refresh, not one taken when the
                // dialog was shown.
                await UserSettings.RefreshAuthenticationToken(autWrapper, activity);
                var response = await call(UserSettings.GetAuthenticationToken(activity));

                activity.RunOnUiThread(() =>
                {
                    // A failure shows the backend's message and neither reloads nor raises
                    // NeedSync.
                    if (response.HasError)
                    {
                        alerter.ShowAlert(new ShowAlertModel { Activity = activity, Message = response.Message, IsShowOk = true }, true);
                        return;
                    }
                    // OnRefresh runs on the UI thread here and starts its own background load.
                    OnRefresh();
                    NeedSync?.Invoke();
                });
            });
        }
    }
}
