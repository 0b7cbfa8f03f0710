/*
 * Shows the client's wallet accounts and linked cards as one horizontal row, which LoadCards
 * builds from CheckBalance and then GetCards. Tapping a card asks whether to unlink it through
 * UnBinding, and the default-source button lets one card be chosen and saved with
 * SaveDefaultPaymentSource. After either succeeds, LoadCards runs again and the row is rebuilt
 * from the server. The items field holds the last list loaded without error, and ShowDefaultSource
 * filters it. Each server call refreshes the authentication token on a background task and returns
 * through RunOnUiThread; the other buttons only navigate, to the bank screen or to Payoneer
 * registration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using MibeNix.Utility.Enums;
using MibeNix.Wrappers;
using Plugin.GoogleAnalytics;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The wallet's accounts and the linked cards (CheckBalance, GetCards). A card is unlinked by
    /// tapping it (UnBinding); the default source is chosen among the cards (SaveDefaultPaymentSource).
    /// From here a card is linked or the wallet refilled through a bank (the bank list), and a
    /// Payoneer account is linked.
    /// </summary>
    public class FragmentCardsRedesign : Android.Support.V4.App.Fragment
    {
        private S_AlertManager alerter = new S_AlertManager();
        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private ServiceWrapper serviceWrapper = new ServiceWrapper();
        private RecyclerView lstCards;
        private TextView txtNoCard;
        /// <summary>
        /// Holds the sources in row order, accounts first and then cards. It is replaced only by a
        /// LoadCards with no error, so after a failed reload it still holds the earlier data.
        /// </summary>
        private List<CardModel> items = new List<CardModel>();

        public override void OnResume()
        {
            base.OnResume();
            // Runs on every resume, not only on creation, so PinNavigationManager is given this
            // screen again after returning from elsewhere.
            PinNavigationManager.Instance.SetNavigation(new NavigationData
            {
                BundleForNavigation = new Bundle(),
                FragmentName = FragmentNamesConstant.FrgCards,
                IsActivity = false
            });
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.FragmentCardsRedesign, container, false);

            view.FindViewById<ImageButton>(Resource.Id.btnBack).Click += delegate
            {
                Activity.OnBackPressed();
            };

            lstCards = view.FindViewById<RecyclerView>(Resource.Id.lstCards);
            // A horizontal layout that is not reversed, so the sources scroll sideways in the
            // order they were loaded.
            lstCards.SetLayoutManager(new LinearLayoutManager(Activity, LinearLayoutManager.Horizontal, false));
            txtNoCard = view.FindViewById<TextView>(Resource.Id.txtNoCard);

            view.FindViewById<Button>(Resource.Id.add_card).Click += delegate
            {
                OpenBanks(true);
            };
            view.FindViewById<Button>(Resource.Id.refill_button).Click += delegate
            {
                OpenBanks(false);
            };
            view.FindViewById<Button>(Resource.Id.default_source).Click += delegate
            {
                ShowDefaultSource();
            };
            view.FindViewById<Button>(Resource.Id.add_payoneer).Click += delegate
            {
                AskPayoneerAccount();
            };

            FontSetter.Apply(view.FindViewById<TextView>(Resource.Id.tv_title), FontFamily.ArialAMUBold);
            LoadCards();
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        /// <summary>
        /// The bank list: to link a card, or (isAdd false) to refill the wallet from a card.
        /// </summary>
        private void OpenBanks(bool isAdd)
        {
            Bundle bundle = new Bundle();
            // IsAdd and IsRefill are always opposite, so the bank screen gets exactly one mode;
            // isFromList is true in both cases.
            bundle.PutBoolean(AppConstants.IsAdd, isAdd);
            bundle.PutBoolean(AppConstants.IsRefill, !isAdd);
            bundle.PutBoolean(AppConstants.isFromList, true);
            // Loading is shown before the switch, and this method never hides it.
            ProgramMainActivity.Instance.ShowLoading();
            ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgBanks.Value, bundle);
        }

        /// <summary>
        /// The wallet's accounts first, then the linked cards.
        /// </summary>
        private void LoadCards()
        {
            // Read once on the UI thread. The task and its callback then use this value and never
            // read the fragment's Activity property.
            var activity = Activity;
            Task.Run(async () =>
            {
                var list = new List<CardModel>();
                // The token is refreshed before it is read, so the refreshed token is sent. The
                // same token string serves both CheckBalance and GetCards.
                await UserSettings.RefreshAuthenticationToken(autWrapper, activity);
                string token = UserSettings.GetAuthenticationToken(activity);

                var balance = await serviceWrapper.CheckBalance(new CheckBalanceRequest
                {
                    AuthenticationToken = token,
                    ClientId = CurrentUser.User.ClientId,
                    DeviceId = CurrentUser.User.ServerDeviceId,
                    IsClient = true
                }, new AndroidClientHandler());
                // A balance error does not stop the task: GetCards is still called, and both
                // errors are judged together on the UI thread. Accounts go into list first, so
                // they come before the cards in the row.
                if (!balance.HasError)
                {
                    // Updated only on success and before the cards are known. It can therefore
                    // change even when the screen then shows the error alert.
                    CurrentUser.BalanceInfo = balance;
                    list.AddRange(balance.Select(s => new CardModel
                    {
                        AccountNumber = s.AccountNumber,
                        SourceType = s.SourceType,
                        Id = s.CardId,
                        IsDefault = s.IsDefault
                    }));
                }

                // Runs only after CheckBalance completes, so the two requests happen one after the
                // other.
                var cards = await serviceWrapper.GetCards(new GetCardsRequest
                {
                    Id = CurrentUser.User.ClientId,
                    AuthenticationToken = token
                }, new AndroidClientHandler());

                activity.RunOnUiThread(() =>
                {
                    // Runs on both outcomes, so it also ends the loading shown by UnlinkCard and
                    // SaveDefaultSource before they reload.
                    ProgramMainActivity.Instance.HideLoading();
                    // On either error nothing is replaced: items, the adapter and txtNoCard keep
                    // their earlier state, and only the alert appears.
                    if (balance.HasError || cards.HasError)
                    {
                        alerter.ShowAlert(new ShowAlertModel { Activity = activity, Message = activity.GetString(Resource.String.there_was_problem_getting_card_data), IsShowOk = true }, true);
                        return;
                    }
                    list.AddRange(cards.Select(s => new CardModel
                    {
                        AccountNumber = s.Pan,
                        SourceType = s.Type,
                        Id = s.Id,
                        IsDefault = s.IsDefault,
                        BankName = s.BankName,
                        ExpireDate = s.ExpireDate
                    }));
                    items = list;
                    // Judged on cards alone. With two wallet accounts and no cards, the row shows
                    // the two accounts and the no-card text is visible as well.
                    txtNoCard.Visibility = cards.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
                    // A new adapter is built on each successful load, and CardSelected is
                    // subscribed on it once.
                    var adapter = new PaymentSourceAdapter(lstCards, activity, items);
                    adapter.CardSelected += OnCardSelected;
                    lstCards.SetAdapter(adapter);
                });
            });
        }

        /// <summary>
        /// A tapped card may be unlinked; the wallet's account may not.
        /// </summary>
        private void OnCardSelected(CardModel card)
        {
            // Sources of type TransferSourceType.Esay are ignored, as ShowDefaultSource also
            // filters them out, so only other sources can be unlinked.
            if (card.SourceType == (int)TransferSourceType.Esay)
            {
                return;
            }
            // The message's placeholder takes the source's AccountNumber, which is the Pan for
            // cards. Unlinking starts only from the OK button.
            alerter.ShowAlert(new ShowAlertModel
            {
                Activity = Activity,
                Message = string.Format(GetString(Resource.String.unlink_card_question), card.AccountNumber),
                IsShowOk = true,
                IsShowCancel = true,
                OkButtonText = GetString(Resource.String.unlink_card),
                CancelButtonText = GetString(Resource.String.cancel),
                OkHandler = (s, e) => UnlinkCard(card)
            }, true);
        }

        private void UnlinkCard(CardModel card)
        {
            var activity = Activity;
            // Hidden in the error branch below, or on success by the reload's callback, so it
            // stays up until LoadCards finishes.
            ProgramMainActivity.Instance.ShowLoading();
            Task.Run(async () =>
            {
                await UserSettings.RefreshAuthenticationToken(autWrapper, activity);
                var response = await serviceWrapper.UnBinding(new UnbindCardRequest
                {
                    AuthenticationToken = UserSettings.GetAuthenticationToken(activity),
                    ClientId = CurrentUser.User.ClientId,
                    DeviceId = CurrentUser.User.ServerDeviceId,
                    Language = CurrentUser.User.Lang ?? "en",
                    CardId = card.Id
                }, new AndroidClientHandler());

                activity.RunOnUiThread(() =>
                {
                    if (response.HasError)
                    {
                        ProgramMainActivity.Instance.HideLoading();
                        alerter.ShowAlert(new ShowAlertModel { Activity = activity, Message = activity.GetString(Resource.String.can_not_complete_request), IsShowOk = true }, true);
                        return;
                    }
                    Toast.MakeText(activity, activity.GetString(Resource.String.card_unlinked), ToastLength.Long).Show();
                    // The server decides what remains, not the local list: the row is rebuilt with
                    // a fresh CheckBalance and GetCards.
                    LoadCards();
                });
            });
        }

        /// <summary>
        /// The linked cards with a switch each; the card switched on becomes the default source.
        /// </summary>
        private void ShowDefaultSource()
        {
            // Uses items as last loaded, not a new request. Before any successful load the list is
            // empty, so the toast shows.
            var cards = items.Where(c => c.SourceType != (int)TransferSourceType.Esay).ToList();
            if (cards.Count == 0)
            {
                Toast.MakeText(Activity, GetString(Resource.String.no_linked_cards), ToastLength.Long).Show();
                return;
            }

            View dialogLayout = Activity.LayoutInflater.Inflate(Resource.Layout.DialogForAdditionalSource, null);
            dialogLayout.FindViewById<TextView>(Resource.Id.dialog_title).Text = GetString(Resource.String.default_source);
            var list = dialogLayout.FindViewById<ListView>(Resource.Id.listSrcCards);
            var dialog = new AlertDialog.Builder(Activity).Create();
            dialog.SetView(dialogLayout);

            // FindIndex gives the current default's position within the filtered list, or -1 when
            // no card is marked default. For example, cards A and B with B as default pass 1.
            var adapter = new DefaultPaySourceAdapter(Activity, Resource.Layout.adapter_dialog_destination_list, cards, cards.FindIndex(c => c.IsDefault));
            adapter.ItemClick += (position, card) =>
            {
                // The dialog closes before the request starts, and SaveDefaultSource then shows
                // the loading indicator.
                dialog.Dismiss();
                SaveDefaultSource(card);
            };
            list.Adapter = adapter;
            dialog.Show();
        }

        private void SaveDefaultSource(CardModel card)
        {
            var activity = Activity;
            ProgramMainActivity.Instance.ShowLoading();
            Task.Run(async () =>
            {
                await UserSettings.RefreshAuthenticationToken(autWrapper, activity);
                var response = await serviceWrapper.SaveDefaultPaymentSource(new MarkCardAsDefaultRequest
                {
                    AuthenticationToken = UserSettings.GetAuthenticationToken(activity),
                    ClientId = CurrentUser.User.ClientId,
                    CardId = card.Id
                }, new AndroidClientHandler());

                activity.RunOnUiThread(() =>
                {
                    // As in UnlinkCard, loading is hidden here only on error. On success LoadCards
                    // hides it after reloading, so the new default arrives in refreshed data.
                    if (response.HasError)
                    {
                        ProgramMainActivity.Instance.HideLoading();
                        alerter.ShowAlert(new ShowAlertModel { Activity = activity, Message = activity.GetString(Resource.String.can_not_complete_request), IsShowOk = true }, true);
                        return;
                    }
                    Toast.MakeText(activity, activity.GetString(Resource.String.default_source_saved), ToastLength.Long).Show();
                    LoadCards();
                });
            });
        }

        /// <summary>
        /// The name of the Payoneer account to link; its registration screen takes it on.
        /// </summary>
        private void AskPayoneerAccount()
        {
            alerter.ShowAlertWithInput(new ShowAlertModel
            {
                Activity = Activity,
                Message = GetString(Resource.String.payoneer_account_name),
                IsShowOk = true,
                IsShowCancel = true,
                OkButtonText = GetString(Resource.String.next),
                CancelButtonText = GetString(Resource.String.cancel),
                OkHandler = (s, e) =>
                {
                    // The text is read before the keyboard is hidden; both the OK and cancel paths
                    // hide the keyboard.
                    string name = alerter.GetInputText();
                    alerter.HideKeyboardView();
                    // A blank or whitespace-only name shows the prompt text again as a toast and
                    // does not navigate.
                    if (string.IsNullOrWhiteSpace(name))
                    {
                        Toast.MakeText(Activity, GetString(Resource.String.payoneer_account_name), ToastLength.Long).Show();
                        return;
                    }
                    Bundle bundle = new Bundle();
                    // The name is passed untrimmed under the key "accountName".
                    bundle.PutString("accountName", name);
                    ProgramMainActivity.Instance.ShowLoading();
                    ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgPayoneerRegistr.Value, bundle);
                },
                CencelHandler = (s, e) => alerter.HideKeyboardView()
            }, false);
        }
    }
}
