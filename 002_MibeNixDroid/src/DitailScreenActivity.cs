/*
 * Shows one provider's details in a list, lets the user add or remove that provider as a favorite,
 * and sets where the app goes back to afterwards. The provider comes in through
 * AppData.CurrentSelectedProvider and the screen options through Intent extras. OnCreate reads
 * both, keeps the FromFav and BackPage choices in UserSettings client data, registers the back
 * route with EasyNavigationManager and then loads the list. The static BackWithoutPin flag decides
 * in OnResume whether the PIN screen is started. Before the PIN screen opens, SetPinNavigation
 * stores the provider and the extras so this screen can be opened again.
 */
using System;
using Android.App;
using Android.OS;
using Android.Content;
using Android.Views;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Support.Design.Widget;
using Android.Content.PM;
using Android.Support.V4.Content;
using Android.Graphics;
using Android.Widget;
using Refractored.Controls;
using System.Threading.Tasks;
using MibeNix.Wrappers;
using MibeNix.Models;
using MibeNix.Droid.Utility;
using Xamarin.Android.Net;
using MibeNix.Droid.Fragments;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.CustomControls;
using MibeNix.Droid.Utility.Extensions;
using Plugin.GoogleAnalytics;

namespace MibeNix.Droid
{
    [Activity(Label = "", Theme = "@style/Theme.DesignDemo", ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.StateAlwaysHidden)]
    public class DitailScreenActivity : AppCompatActivity
    {
        /// <summary>
        /// Alert helper created with the activity.
        /// </summary>
        S_AlertManager dialog = new S_AlertManager();
        RecyclerView recItemDitails;
        RecyclerView.Adapter mAdapter;
        RecyclerView.LayoutManager mLayoutManager;
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();
        Android.Support.Design.Widget.FloatingActionButton fab;

        /// <summary>
        /// Provider shown by this screen, taken from AppData in OnCreate. Its Favorite property is
        /// what tells the screen whether the provider is already a favorite.
        /// </summary>
        CheckProviderBalanceResponse currentSelectedProvider;
        bool loadingIsShown = false;
        string providerId;
        /// <summary>
        /// Favorite state that SetIsFavorite keeps in step with the FAB icon.
        /// </summary>
        bool IsFavorit = false;
        /// <summary>
        /// Starts false. When true, the button and the FAB go to favorites and close the screen
        /// after a favorite change succeeds.
        /// </summary>
        bool isFav = false;
        /// <summary>
        /// True when the screen was opened from favorites. The stored client data value takes
        /// priority over the Intent extra.
        /// </summary>
        bool FromFav = false;
        bool FromFavGroup = false;
        string BackPage;

        /// <summary>
        /// Static, so any screen can set it before this activity resumes. OnResume reads it once
        /// and then clears it.
        /// </summary>
        public static bool BackWithoutPin = false;


        protected override void OnStop()
        {
            // Each time the activity stops, the PIN expiration is renewed.
            UserSettings.RenewPinExpiration();
            base.OnStop();
        }

        protected override void OnResume()
        {
            base.OnResume();

            //for checking if dcs fromm pin activity!
            if (!BackWithoutPin)
            {
                // Must run before StartActivity so the PIN flow knows how to rebuild this screen.
                SetPinNavigation();

                Intent pinActivationIntent = new Intent(this, typeof(S_PinActivationActivity));
                pinActivationIntent.AddFlags(ActivityFlags.ClearTop);
                StartActivity(pinActivationIntent);
            }

            // Cleared on every resume, so one set of the flag skips the PIN check only once.
            BackWithoutPin = false;
        }

        protected override void OnRestart()
        {
            base.OnRestart();
        }

        /// <summary>
        /// Stores everything OnCreate needs to rebuild this screen after the PIN screen. That is
        /// the Intent extras in a bundle and the provider in AppData. Any exception is caught and
        /// ignored, so a failure here does not block the PIN screen.
        /// </summary>
        private void SetPinNavigation()
        {
            try
            {
                var navigationBundle = new Bundle();
                navigationBundle.PutString("GroupName", Intent?.GetStringExtra("GroupName"));
                navigationBundle.PutString("GroupId", Intent?.GetStringExtra("GroupId"));
                navigationBundle.PutString("ProviderName", Intent?.GetStringExtra("ProviderName"));
                navigationBundle.PutString("ProviderId", Intent?.GetStringExtra("ProviderId"));
                navigationBundle.PutBoolean("FromFavGroup", Intent.GetBooleanExtra("FromFavGroup", false));
                navigationBundle.PutString("TrxnType", Intent?.GetStringExtra("TrxnType"));
                navigationBundle.PutString("IsFav",Intent?.GetStringExtra("IsFav"));
                navigationBundle.PutString("FromFav",Intent?.GetStringExtra("FromFav"));
                navigationBundle.PutString("BackPage", Intent?.GetStringExtra("BackPage"));

                // Puts the provider back into AppData, because OnCreate takes it out and sets
                // AppData to null.
                AppData.CurrentSelectedProvider = currentSelectedProvider;
                // Normalizes the stored FromFav value. It is written as "true" only when it was
                // already "true". A null, empty or any other value becomes "false".
                if (UserSettings.ReadClientData("FromFav", this) != null && !UserSettings.ReadClientData("FromFav", this).Equals("") && UserSettings.ReadClientData("FromFav", this).Equals("true"))
                {
                    UserSettings.WriteClientData("FromFav", "true", this);
                }
                else
                {
                    UserSettings.WriteClientData("FromFav", "false", this);
                }
                var navigationArgs= new NavigationData
                {
                    BundleForNavigation = navigationBundle,
                    ActivityType = typeof(DitailScreenActivity),
                    IsActivity = true
                };
                // The navigation entry points back to this activity type and carries the bundle of
                // extras.
                PinNavigationManager.Instance.SetNavigation(navigationArgs);
            }
            catch (Exception e)
            {
            }

        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Hides the soft keyboard here as well as through the Activity attribute.
            SetContentView(Resource.Layout.ofProvLayout);

            Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);
            
            // One-time handoff. The provider is read and AppData is cleared, so a later screen
            // cannot pick up a stale provider.
            currentSelectedProvider = AppData.CurrentSelectedProvider;
            AppData.CurrentSelectedProvider = null;

            fab = FindViewById<FloatingActionButton>(Resource.Id.fab);

            // Favorite when the provider has a Favorite object. With no provider at all it counts
            // as not a favorite.
            SetIsFavorite(currentSelectedProvider?.Favorite != null);
            fab.Click += Fab_Click;

            var trxnType = Intent.GetStringExtra("TrxnType");
            providerId = Intent.GetStringExtra("ProviderId");
            string providerName = Intent.GetStringExtra("ProviderName");
            string groupName = Intent.GetStringExtra("GroupName");
            string groupId = Intent.GetStringExtra("GroupId");

            FromFavGroup = Intent.GetBooleanExtra("FromFavGroup", false);

            // When no FromFav value is stored, the Intent extra decides and is saved. Only the
            // exact string "true" counts, so a missing extra or "yes" stores "false". When a value
            // is already stored, it is used and the extra is ignored.
            if (UserSettings.ReadClientData("FromFav", this) == null || UserSettings.ReadClientData("FromFav", this).Equals(""))
            {
                if (Intent.GetStringExtra("FromFav") == null)
                {
                    UserSettings.WriteClientData("FromFav", "false", this);
                    FromFav = false;
                }
                else if (Intent.GetStringExtra("FromFav").Equals("true"))
                {
                    UserSettings.WriteClientData("FromFav", "true", this);
                    FromFav = true;
                }
                else
                {
                    UserSettings.WriteClientData("FromFav", "false", this);
                    FromFav = false;
                }

            }
            else
            {
                FromFav = UserSettings.ReadClientData("FromFav", this).Equals("true");
            }

            // BackPage follows the same rule: a stored non-empty value wins over the Intent extra.
            // A null extra is still written when nothing was stored.
            if (UserSettings.ReadClientData("BackPage", this) == null || UserSettings.ReadClientData("BackPage", this).Equals(""))
            {
                UserSettings.WriteClientData("BackPage", Intent.GetStringExtra("BackPage"), this);
                BackPage = Intent.GetStringExtra("BackPage");
            }
            else
            {
                BackPage = UserSettings.ReadClientData("BackPage", this);
            }

            // Coming from a favorite group always counts as coming from favorites, whatever was
            // stored.
            if (FromFavGroup)
            {
                FromFav = true;
            }

            var color = ContextCompat.GetColor(this, Resource.Color.orangeMain);
            Color col = new Color(color);
            ShowLoading();
            
            Button ditailButton = FindViewById<Button>(Resource.Id.ofProvBtn);

            // From a favorite group, both the action button and the FAB are hidden.
            // ProgramMainActivity.BackWithoutPin is raised.
            if(FromFavGroup)
            {
                ditailButton.Visibility=Android.Views.ViewStates.Gone;
                ProgramMainActivity.BackWithoutPin = true;
                fab.Visibility=Android.Views.ViewStates.Gone;
            }
            else if(isFav)
            {
                ditailButton.Text= IsFavorit ? GetString(Resource.String.operationIsFavorite): GetString(Resource.String.operationNotIsFavorite);
                ditailButton.Click += (sender, args) =>
                {
                    EasyNavigationManager.Navigate(FragmentNamesConstant.ActDitScreen.Key, FragmentNamesConstant.FrgFavs.Value, FragmentNamesConstant.ActProgMain.Key);
                    ProgramMainActivity.BackWithoutPin = true;
                    Fab_Click(null, null);
                };
            }
            else
            {
                // Default mode: the button passes the provider's inputs, debt and transaction
                // details through AppData, routes back to the balance fragment and closes this
                // screen.
                ditailButton.Click += (sender, args) =>
                {
                    // With no provider loaded, a tap does nothing.
                    if (currentSelectedProvider == null)
                    {
                        return;
                    }

                    EasyNavigationManager.Navigate(FragmentNamesConstant.ActDitScreen.Key, FragmentNamesConstant.FrgBalApp.Value, FragmentNamesConstant.ActProgMain.Key);
                    ProgramMainActivity.BackWithoutPin = true;
                    AppData.CurrentSelectedProviderInformationModel = new ProviderInformationModel()
                    {
                        ProviderId = this.providerId,
                        ProviderName = providerName,
                        Input1 = currentSelectedProvider.Input1,
                        Input2 = currentSelectedProvider.Input2,
                        Input3 = currentSelectedProvider.Input3,
                        Input4 = currentSelectedProvider.Input4,
                        DebtAmount = currentSelectedProvider.Debt,
                        TrxnDetails = currentSelectedProvider.TrxnDetails,
                        GroupName = groupName,
                        GroupId = groupId
                    };
                    Finish();
                };
            }
            // Bundle for the back route. It holds the same keys as in SetPinNavigation except
            // BackPage.
            var navigationBundle = new Bundle();
            navigationBundle.PutString("GroupName", Intent?.GetStringExtra("GroupName"));
            navigationBundle.PutString("GroupId", Intent?.GetStringExtra("GroupId"));
            navigationBundle.PutString("ProviderName", Intent?.GetStringExtra("ProviderName"));
            navigationBundle.PutString("ProviderId", Intent?.GetStringExtra("ProviderId"));
            navigationBundle.PutBoolean("FromFavGroup", Intent.GetBooleanExtra("FromFavGroup", false));
            navigationBundle.PutString("IsFav",Intent?.GetStringExtra("IsFav"));
            navigationBundle.PutString("FromFav",Intent?.GetStringExtra("FromFav"));
            navigationBundle.PutString("TrxnType", Intent?.GetStringExtra("TrxnType"));

            // Picks the back target. FromFav goes to favorites, unless the screen came from a
            // favorite group, which registers no route here. Otherwise BackPage picks the main or
            // notifications fragment, and any other value, null included, picks the pay-providers
            // fragment.
            if (FromFav)
            {
                if(!FromFavGroup)
                {
                    EasyNavigationManager.Navigate(FragmentNamesConstant.ActDitScreen.Key, FragmentNamesConstant.FrgFavs.Value, FragmentNamesConstant.ActProgMain.Key, navigationBundle);
                }
            }
            else
            {
                if (BackPage == FragmentNamesConstant.FrgMain.Key)
                {
                    EasyNavigationManager.Navigate(FragmentNamesConstant.ActDitScreen.Key, FragmentNamesConstant.FrgMain.Value, FragmentNamesConstant.ActProgMain.Key, navigationBundle);
                }
                else if (BackPage == FragmentNamesConstant.FrgNotif.Key)
                {
                    EasyNavigationManager.Navigate(FragmentNamesConstant.ActDitScreen.Key, FragmentNamesConstant.FrgNotif.Value, FragmentNamesConstant.ActProgMain.Key, navigationBundle);
                }
                else
                {
                    EasyNavigationManager.Navigate(FragmentNamesConstant.ActDitScreen.Key, FragmentNamesConstant.FrgPayProv.Value, FragmentNamesConstant.ActProgMain.Key, navigationBundle);

                }
            }

            // Raised on every create, whatever branch ran above.
            ProgramMainActivity.BackWithoutPin = true;

            // Runs after the provider has been taken from AppData, because the adapter is given
            // currentSelectedProvider.
            LoadDataForPrv();
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
        }

        /// <summary>
        /// Also called directly by the favorites-mode button with null arguments. It adds when
        /// IsFavorit is false and removes when it is true. Each path asks the user first, calls the
        /// service on a background task and updates the UI on the UI thread.
        /// </summary>
        private void Fab_Click(object sender, EventArgs e)
        {
            // In favorites mode the back route is set to favorites before the add or remove dialog
            // opens.
            if(isFav)
            {
                EasyNavigationManager.Navigate(FragmentNamesConstant.ActDitScreen.Key, FragmentNamesConstant.FrgFavs.Value, FragmentNamesConstant.ActProgMain.Key);
                ProgramMainActivity.BackWithoutPin = true;
            }
            if (!IsFavorit)
            {
                // The dialog returns the favorite name the user entered, which the OnOk handler
                // receives as args.
                TextDialog td = new TextDialog(this, GetString(Resource.String.dialogInsertNameMessage), GetString(Resource.String.tdFvorit), GetString(Resource.String.tdLineHolder), GetString(Resource.String.tdNameDenied),false);
                td.OnOk += (o, args) =>
                {
                    // The network calls run off the UI thread, so the dialog callback does not
                    // block the UI.
                    Task.Run(async () =>
                    {
                        // The token is refreshed first, so the read on the next line gets the
                        // current token.
                        await UserSettings.RefreshAuthenticationToken(autWrapper, this);
                        var authToken = UserSettings.GetAuthenticationToken(this);

                        // A new favorite is sent with Amount 0 and Id 0. OwnerID uses long.Parse,
                        // so a non-numeric ClientId throws inside this task and neither toast
                        // appears.
                        var request = new FavoriteTransactionRequest
                        {
                            AuthenticationToken = authToken,

                            Favorite = new FavoritePaymentModel
                            {
                                Amount = 0,
                                ClientId = CurrentUser.User.ClientId,
                                Id = 0,
                                Input1 = currentSelectedProvider.Input1,
                                Input2 = currentSelectedProvider.Input2,
                                Input3 = currentSelectedProvider.Input3,
                                Input4 = currentSelectedProvider.Input4,
                                Name = args,
                                OwnerID = long.Parse(CurrentUser.User.ClientId),
                                ProviderId = providerId,
                                AuthenticationToken = authToken
                            }
                        };

                        var response = await serviceWrapper.AddFavoriteTransaction(request, new AndroidClientHandler());

                        if (!response.HasError)
                        {
                            // The provider, toasts and FAB are only touched on the UI thread.
                            RunOnUiThread(() =>
                            {
                                // The favorite the service returns is kept. Its presence is what
                                // later marks the provider as a favorite.
                                currentSelectedProvider.Favorite = response.Favorite;
                                this.ShowToast(GetString(Resource.String.controlAddingFav), ToastLength.Long);

                                if (isFav)
                                {
                                    this.Finish();
                                }
                                // Flips the state. After a successful add, IsFavorit goes from
                                // false to true and the icon changes.
                                SetIsFavorite(!IsFavorit);
                            });
                        }
                        else
                        {
                            RunOnUiThread(() =>
                            {
                                this.ShowToast(GetString(Resource.String.errorFavAdd), ToastLength.Long);
                                // On failure the same state is applied again, which leaves the
                                // icon as it was.
                                SetIsFavorite(IsFavorit);
                            });

                        }
                    });
                };
                td.Show();
            }
            else
            {
                // Removal asks for confirmation instead of a name.
                ConfirmationDialog cd = new ConfirmationDialog(this, GetString(Resource.String.controlConfirmationFavRemove), null,
                    "");
                cd.OnAnswer += (confirmationDialog, result) =>
                {
                    // A "no" answer does nothing.
                    if (result.Answer)
                    {
                        Task.Run(async () =>
                        {
                            await UserSettings.RefreshAuthenticationToken(autWrapper, this);
                            var authToken = UserSettings.GetAuthenticationToken(this);
                            var request = new FavoriteTransactionRequest
                            {
                                AuthenticationToken = authToken,

                                Favorite = currentSelectedProvider.Favorite
                            };
                            // The fresh token is also written into the provider's own Favorite
                            // object, because that same object is sent.
                            request.Favorite.AuthenticationToken = authToken;


                            var response = await serviceWrapper.RemoveFavoriteTransaction(request, new AndroidClientHandler());

                            if (!response.HasError)
                            {
                                RunOnUiThread(() =>
                                {
                                    // The provider's Favorite becomes whatever the service returns
                                    // for the removal.
                                    currentSelectedProvider.Favorite = response.Favorite;
                                    this.ShowToast(GetString(Resource.String.controlAddingFav), ToastLength.Long);

                                    if (isFav)
                                    {
                                        this.Finish();
                                    }
                                    SetIsFavorite(!IsFavorit);
                                });
                            }
                            else
                            {
                                RunOnUiThread(() =>
                                {
                                    this.ShowToast(GetString(Resource.String.errorFavAdd), ToastLength.Long);
                                    SetIsFavorite(IsFavorit);
                                });

                            }
                        });
                    }
                };
                cd.Show();
            }
        }

        /// <summary>
        /// The only place IsFavorit changes. The FAB uses a white icon for a favorite and an orange
        /// icon otherwise.
        /// </summary>
        void SetIsFavorite(bool fav)
        {
            IsFavorit = fav;
            fab.SetImageDrawable(IsFavorit ? ContextCompat.GetDrawable(this, Resource.Drawable.whiteFavorite) : ContextCompat.GetDrawable(this, Resource.Drawable.orangeFavorite));
        }

        void ShowLoading()
        {

        }

        /// <summary>
        /// The adapter loads the data itself and reports back through events. The list gets its
        /// adapter only when DitailEvent fires, so it stays empty until the data arrives.
        /// </summary>
        void LoadDataForPrv()
        {
            // get our RecyclerView and create new {RecyclerViewAdapter}
            recItemDitails = FindViewById<RecyclerView>(Resource.Id.recDitails);

            // Create our Layout Manager
            mLayoutManager = new LinearLayoutManager(this);
            // A vertical LinearLayoutManager lays out the detail rows.
            recItemDitails.SetLayoutManager(mLayoutManager);

            // Create our adapter
            mAdapter = new RecyclerViewAdapter(this);

            ((RecyclerViewAdapter)mAdapter).LoadData(currentSelectedProvider);

            ((RecyclerViewAdapter)mAdapter).DitailEvent += () =>
            {
                // Assign our adapter:
                recItemDitails.SetAdapter(mAdapter);
                // Refreshes the list after the adapter is attached.
                mAdapter.NotifyDataSetChanged();
                recItemDitails.Invalidate();
                ShowLoading();
            };

            ((RecyclerViewAdapter)mAdapter).UnSuccessDitailEvent += (s) =>
            {
                // When loading fails, the user sees a message. BackWithoutPin is raised and the
                // screen closes.
                mAdapter.NotifyDataSetChanged();
                recItemDitails.Invalidate();
                ShowLoading();
                ProgramMainActivity.BackWithoutPin = true;
                Toast.MakeText(this, GetString(Resource.String.unsuccessfulMessage), ToastLength.Long).Show();
                this.Finish();

            };

        }


        /// <summary>
        /// Chooses the header image by item type: "IN" is green, "OUT" is orange, and any other
        /// value, null included, is blue.
        /// </summary>
        void LoadBackDrop(string itemType)
        {
            ImageView header = FindViewById<ImageView>(Resource.Id.backdrop);

            if (itemType == "IN")
            {
                header.SetImageResource(Resource.Drawable.greenPay);
            }
            else if (itemType == "OUT")
            {
                header.SetImageResource(Resource.Drawable.orangePay);
            }
            else
            {
                header.SetImageResource(Resource.Drawable.bluePay);
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int id = item.ItemId;

            // The toolbar Home button closes the screen the same way as the Back key.
            if (id == Android.Resource.Id.Home)
            {
                    ProgramMainActivity.BackWithoutPin = true;
                this.Finish();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
        // base.OnBackPressed is not called. The flag is raised and the activity finishes directly.
        ProgramMainActivity.BackWithoutPin = true;
            this.Finish();
        }

    }
}
