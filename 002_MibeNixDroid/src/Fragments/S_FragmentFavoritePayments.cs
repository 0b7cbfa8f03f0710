/*
 * Shows favourite payments in a RecyclerView whose FavoriteRecyclerAdapter raises ItemClick for
 * Pay and MenuButtonClick for ShowMenu. The menu dialog leads to Edit, Remove, AddToGroup or the
 * scheduler screen. Every backend call runs in Task.Run after refreshing the token, with the
 * Activity captured first, and its answer is handled on the UI thread. Changes go through the two
 * Send overloads: the favourite one wraps a FavoritePaymentModel in a FavoriteTransactionRequest,
 * and the generic one either reports the error or, on success, reloads the list and raises
 * NeedSync. The list's drag events turn a drop into Reorder.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.CustomControls;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Interfaces;
using MibeNix.Models;
using MibeNix.Wrappers;
using Newtonsoft.Json;
using Plugin.GoogleAnalytics;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The favourites screen's payments tab: the client's favourite payments
    /// (GetFavoritePaymentsNew). A tap checks the favourite with its provider and opens it in
    /// DitailScreenActivity to pay it; the menu button edits its name, removes it, opens its
    /// schedule or adds it to a group. A row dragged (the adapter's long press) and dropped on
    /// another takes its place (ReorderFavorites). NeedSync tells the groups tab that a favourite
    /// changed.
    /// </summary>
    public class S_FragmentFavoritePayments : Android.Support.V4.App.Fragment
    {
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();
        S_AlertManager alerter = new S_AlertManager();

        /// <summary>
        /// Raised only when a change succeeds, once this tab has started its own reload.
        /// </summary>
        public event Action NeedSync;

        /// <summary>
        /// Null until OnCreateView, and OnRefresh checks it before using it.
        /// </summary>
        FavoriteRecyclerAdapter adapter;
        ProgressBar loading;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.s_fragment_favorite_payments, container, false);

            loading = view.FindViewById<ProgressBar>(Resource.Id.fav_pays_loading);
            var list = view.FindViewById<RecyclerView>(Resource.Id.favorites_listview);
            list.SetLayoutManager(new LinearLayoutManager(Activity));

            adapter = new FavoriteRecyclerAdapter(Activity, true);
            adapter.ItemClick += Pay;
            adapter.MenuButtonClick += ShowMenu;
            list.SetAdapter(adapter);
            list.Drag += (s, e) =>
            {
                // LocalState is the object the drag was started with; this handler takes it to be
                // the dragged row's view.
                var dragged = (View)e.Event.LocalState;
                if (e.Event.Action == DragAction.Drop)
                {
                    // The drop point is in the list's own coordinates; a drop in a gap between
                    // rows or past the last row finds no child and changes nothing.
                    var under = list.FindChildViewUnder(e.Event.GetX(), e.Event.GetY());
                    if (under != null)
                    {
                        // Both are adapter positions; dropping a row on itself leaves the order
                        // the same, yet that order is still sent.
                        Reorder(list.GetChildAdapterPosition(dragged), list.GetChildAdapterPosition(under));
                    }
                }
                else if (e.Event.Action == DragAction.Ended)
                {
                    // The dragged row is made visible again when the drag ends, whether or not it
                    // was dropped on a row.
                    dragged.Visibility = ViewStates.Visible;
                }
            };

            OnRefresh();
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        /// <summary>
        /// Reloads the list from the backend.
        /// </summary>
        public void OnRefresh()
        {
            // Captured once for the background call and its UI callback.
            var activity = Activity;
            // Does nothing while detached or before OnCreateView has made the adapter.
            if (activity == null || adapter == null)
            {
                return;
            }
            // The spinner is hidden in the callback whether the load fails or not.
            loading.Visibility = ViewStates.Visible;
            Task.Run(async () =>
            {
                await UserSettings.RefreshAuthenticationToken(autWrapper, activity);
                var response = await serviceWrapper.GetFavoritePaymentsNew(new GetFavoriteTransacionRequest
                {
                    AuthenticationToken = UserSettings.GetAuthenticationToken(activity),
                    ClientID = CurrentUser.User.ClientId
                }, new AndroidClientHandler());

                activity.RunOnUiThread(() =>
                {
                    loading.Visibility = ViewStates.Gone;
                    if (response.HasError)
                    {
                        // On error the list keeps its last items.
                        Toast.MakeText(activity, GetString(Resource.String.favPayListError), ToastLength.Long).Show();
                        return;
                    }
                    // The whole list is replaced and redrawn, and an empty answer also shows a
                    // toast.
                    adapter.ItemList = response.FavoriteTransactions;
                    adapter.NotifyDataSetChanged();
                    if (response.FavoriteTransactions.Count == 0)
                    {
                        Toast.MakeText(activity, GetString(Resource.String.no_fav_trxn_toast), ToastLength.Long).Show();
                    }
                });
            });
        }

        /// <summary>
        /// Moves the favourite at from to the place of the one at to, sends the new order
        /// (each favourite's id and index) and reloads the list.
        /// </summary>
        void Reorder(int from, int to)
        {
            // A copy is reordered, so the shown list stays as it is until the reload after a
            // successful send.
            var favorites = adapter.ItemList.ToList();
            var moved = favorites[from];
            // Moving from 0 to 2 in [A, B, C, D]: removing A leaves [B, C, D], and inserting at 2
            // gives [B, C, A, D], sent with indexes 0 to 3 in that order.
            favorites.RemoveAt(from);
            favorites.Insert(to, moved);
            // OwnerID is the client id parsed as a long, which throws unless it holds a whole
            // number.
            Send(token => serviceWrapper.ReorderFavorites(new ReorderFavoriteRequest
            {
                AuthenticationToken = token,
                OwnerID = long.Parse(CurrentUser.User.ClientId),
                OrderMeta = favorites.Select((f, i) => new OrderMeta { FavId = f.Id, OrderId = i }).ToList()
            }, new AndroidClientHandler()));
        }

        /// <summary>
        /// Checks the favourite's inputs with its provider, as the provider page does, and opens
        /// the answer in DitailScreenActivity marked as coming from favourites.
        /// </summary>
        void Pay(FavoritePaymentModel favorite)
        {
            var activity = Activity;
            // The loading view covers the check and is hidden in the callback in both outcomes.
            ProgramMainActivity.Instance.ShowLoading();
            Task.Run(async () =>
            {
                await UserSettings.RefreshAuthenticationToken(autWrapper, activity);
                var response = await serviceWrapper.CheckProviderBalance(new CheckProviderBalanceRequest
                {
                    AuthenticationToken = UserSettings.GetAuthenticationToken(activity),
                    ClientId = CurrentUser.User.ClientId,
                    ProviderId = favorite.ProviderId,
                    Input1 = favorite.Input1,
                    Input2 = favorite.Input2,
                    Input3 = favorite.Input3,
                    Input4 = favorite.Input4
                }, new AndroidClientHandler());

                activity.RunOnUiThread(() =>
                {
                    ProgramMainActivity.Instance.HideLoading();
                    if (response.HasError)
                    {
                        alerter.ShowAlert(new ShowAlertModel { Activity = activity, Message = response.Message, IsShowOk = true }, true);
                        return;
                    }
                    // The answer is stored, with the favourite attached, in
                    // AppData.CurrentSelectedProvider before the new screen starts.
                    response.Favorite = favorite;
                    AppData.CurrentSelectedProvider = response;
                    var intent = new Intent(activity, typeof(DitailScreenActivity));
                    intent.PutExtra("ProviderId", favorite.ProviderId);
                    intent.PutExtra("ProviderName", favorite.Name);
                    intent.PutExtra("FromFav", "true");
                    UserSettings.WriteClientData("FromFav", "", activity);
                    DitailScreenActivity.BackWithoutPin = true;
                    ProgramMainActivity.BackWithoutPin = true;
                    StartActivity(intent);
                });
            });
        }

        void ShowMenu(ImageButton button, FavoritePaymentModel favorite)
        {
            // Inflated with no parent, to serve as the dialog's content.
            var menuView = Activity.LayoutInflater.Inflate(Resource.Layout.s_fav_popup_item, null);
            // Created before the buttons are wired so each button can dismiss the menu before its
            // action runs.
            var menu = new Android.App.AlertDialog.Builder(Activity).SetTitle(favorite.Name).SetView(menuView).Create();
            menuView.FindViewById<Button>(Resource.Id.fav_edit).Click += (s, e) => { menu.Dismiss(); Edit(favorite); };
            menuView.FindViewById<Button>(Resource.Id.fav_remove).Click += (s, e) => { menu.Dismiss(); Remove(favorite); };
            menuView.FindViewById<Button>(Resource.Id.nav_set_schedule).Click += (s, e) =>
            {
                menu.Dismiss();
                var bundle = new Bundle();
                // The schedule screen gets the whole favourite as JSON under the key
                // FavoritePaymentModel.
                bundle.PutString("FavoritePaymentModel", JsonConvert.SerializeObject(favorite));
                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgScheduler.Value, bundle);
            };
            menuView.FindViewById<Button>(Resource.Id.nav_add_to_group).Click += (s, e) => { menu.Dismiss(); AddToGroup(favorite); };
            menu.Show();
        }

        /// <summary>
        /// Lists the client's favourite groups (GetFavoriteGroups); the group chosen gets the
        /// favourite (AddToGroup).
        /// </summary>
        void AddToGroup(FavoritePaymentModel favorite)
        {
            // Captured once for the lookup and its UI callback.
            var activity = Activity;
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
                    if (response.HasError)
                    {
                        Toast.MakeText(activity, GetString(Resource.String.favGroupError), ToastLength.Long).Show();
                        return;
                    }
                    // With no groups there is nothing to choose, so a toast shows and no dialog
                    // opens.
                    if (response.FavoriteGroupItems.Count == 0)
                    {
                        Toast.MakeText(activity, GetString(Resource.String.no_fav_group), ToastLength.Long).Show();
                        return;
                    }
                    // Kept in a local so e.Position maps into the same list the rows were built
                    // from.
                    var groups = response.FavoriteGroupItems;
                    var list = new ListView(activity);
                    // Rows show group names through the same item layout as the groups tab.
                    list.Adapter = new ArrayAdapter<string>(activity, Resource.Layout.s_fav_group_item, Resource.Id.txtGroupName, groups.Select(g => g.Name).ToList());
                    var chooser = new Android.App.AlertDialog.Builder(activity).SetTitle(GetString(Resource.String.fav_addToGroup)).SetView(list).Create();
                    list.ItemClick += (s, e) =>
                    {
                        chooser.Dismiss();
                        var group = groups[e.Position];
                        // The chooser is closed first; the mapping request carries only the group
                        // id and the favourite id.
                        Send(token => serviceWrapper.AddToGroup(new FavoriteGroupTransactionMappingRequest { AuthenticationToken = token, GroupId = group.Id, FavoriteId = favorite.Id }, new AndroidClientHandler()));
                    };
                    chooser.Show();
                });
            });
        }

        void Edit(FavoritePaymentModel favorite)
        {
            var dialog = new TextDialog(Activity, GetString(Resource.String.dialogInsertNameMessage), GetString(Resource.String.tdFvorit), GetString(Resource.String.tdLineHolder), GetString(Resource.String.tdNameDenied), true);
            dialog.OnOk += (o, name) =>
            {
                // The new name is set on the favourite object itself, which is then sent whole.
                favorite.Name = name;
                Send(request => serviceWrapper.EditFavoriteTransaction(request, new AndroidClientHandler()), favorite);
            };
            dialog.Show();
        }

        void Remove(FavoritePaymentModel favorite)
        {
            var dialog = new ConfirmationDialog(Activity, GetString(Resource.String.confirm_fav_pay_delete), favorite.Name, "");
            dialog.OnAnswer += (o, answer) =>
            {
                if (answer.Answer)
                {
                    // Only a yes answer sends the favourite for removal.
                    Send(request => serviceWrapper.RemoveFavoriteTransaction(request, new AndroidClientHandler()), favorite);
                }
            };
            dialog.Show();
        }

        /// <summary>
        /// Sends the favourite in one change call.
        /// </summary>
        void Send(Func<FavoriteTransactionRequest, Task<FavoriteTransactionResponse>> call, FavoritePaymentModel favorite)
        {
            // The token is set on the favourite as well as on the request, both from the same
            // fresh value.
            Send(token =>
            {
                favorite.AuthenticationToken = token;
                return call(new FavoriteTransactionRequest { AuthenticationToken = token, Favorite = favorite });
            });
        }

        /// <summary>
        /// Sends one change with a fresh token, then reloads both tabs.
        /// </summary>
        void Send<T>(Func<string, Task<T>> call) where T : IResponse
        {
            // Captured before Task.Run so the background code never reads the fragment's Activity.
            var activity = Activity;
            Task.Run(async () =>
            {
                await UserSettings.RefreshAuthenticationToken(autWrapper, activity);
                // call is given the token read right after the refresh.
                var response = await call(UserSettings.GetAuthenticationToken(activity));

                activity.RunOnUiThread(() =>
                {
                    if (response.HasError)
                    {
                        // A failure shows the backend's message and neither reloads nor raises
                        // NeedSync.
                        alerter.ShowAlert(new ShowAlertModel { Activity = activity, Message = response.Message, IsShowOk = true }, true);
                        return;
                    }
                    OnRefresh();
                    NeedSync?.Invoke();
                });
            });
        }
    }
}
