/*
 * Lets the user pick a payment source for a refill. On a background task it loads the client's
 * balance accounts and then the card list, refreshing the auth token before each request. It
 * merges both into one list, adds two extra entries after the cards, and raises a private event on
 * the UI thread. The handler of that event filters out balance-type entries and decides what to
 * do: with one source it skips the dialog and raises OnAddAmountDelegate, and with several it
 * fills the list and shows the dialog. Row taps raise OnSelectItemEvent, and CloseDialog detaches
 * the handlers and dismisses the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xamarin.Android.Net;

using Android.Support.V7.App;

namespace MibeNix.Droid.Utility
{
    public class DialogForRefill
    {
        private AlertDialog builder;
        private ListView _lstCards;
        private DialogSourceModel _model;
        /// <summary>
        /// This is the full list: the balance entries first, then the cards, then the two extra
        /// entries. Row clicks index into it.
        /// </summary>
        private CheckBalanceResponse _itemList;
        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private ServiceWrapper serviceWrapper = new ServiceWrapper();
        private S_AlertManager alerter = new S_AlertManager();
        /// <summary>
        /// Set from the card request alone: true when GetCards returns an error, false when it
        /// succeeds.
        /// </summary>
        public bool HasError = false;
        /// <summary>
        /// This event is raised only from the background task, marshalled to the UI thread, once
        /// the card request has finished.
        /// </summary>
        private event SourceDelegate SourceEvent = delegate { };
        private delegate void SourceDelegate(CheckBalanceResponse b);

        public event SelectDelegate OnSelectItemEvent = delegate { };
        public delegate void SelectDelegate(GetBalanceResponse r);

        public event AddAmountDelegate OnAddAmountDelegate = delegate { };
        public delegate void AddAmountDelegate(GetBalanceResponse r);

        public event DialogIsUnShowableDelegate OnDialogIsUnShowableEvent = delegate { };
        public delegate void DialogIsUnShowableDelegate();

        public event DialogIsClosedDelegate OnDialogIsClosedEvent = delegate { };
        public delegate void DialogIsClosedDelegate();
        /// <summary>
        /// The dialog is not shown here. It appears only later, if the loaded list holds more than
        /// one non-balance source.
        /// </summary>
        public void ShowDialog(DialogSourceModel model)
        {

            _model = model;
            builder = new AlertDialog.Builder(model.Activity).Create();
            var dialogLayout = model.Activity.LayoutInflater.Inflate(Resource.Layout.DialogForAdditionalSource, null);
            var view = dialogLayout.FindViewById<TextView>(Resource.Id.dialog_title);
            view.SetText(Resource.String.section_to_refill);
            builder.SetView(dialogLayout);

            // On dismissal the model's own OnClose callback runs first, then
            // OnDialogIsClosedEvent.
            builder.DismissEvent += (sender, args) =>
            {
                model?.OnClose?.Invoke();
                OnDialogIsClosedEvent.Invoke();

            };
            _lstCards = dialogLayout.FindViewById<ListView>(Resource.Id.listSrcCards);

            // The list starts empty. If the balance request fails or throws, it stays empty and
            // the cards are added to this empty list.
            _itemList = new CheckBalanceResponse();
            Task.Run(async () =>
            {
                try
                {
                    // The token is refreshed and read again before each of the two requests. A
                    // fresh AndroidClientHandler is also created for each call.
                    await UserSettings.RefreshAuthenticationToken(autWrapper, model.Activity, "");

                    string resultToken = UserSettings.GetAuthenticationToken(model.Activity);
                    var requestBalance = new CheckBalanceRequest()
                    {
                        AuthenticationToken = resultToken,
                        ClientId = CurrentUser.User.ClientId,
                        DeviceId = CurrentUser.User.ServerDeviceId,
                        IsClient = true
                    };
                    CheckBalanceResponse responseBalance = await serviceWrapper.CheckBalance(requestBalance, new AndroidClientHandler());

                    if (!responseBalance.HasError)
                    {
                        // The successful balance response becomes the working list and is also
                        // stored as CurrentUser.BalanceInfo.
                        _itemList = responseBalance;
                        CurrentUser.BalanceInfo = responseBalance;
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    await UserSettings.RefreshAuthenticationToken(autWrapper, model.Activity, "");
                    string resultToken = UserSettings.GetAuthenticationToken(model.Activity);
                    var request = new GetCardsRequest()
                    {
                        Id = CurrentUser.User.ClientId,
                        AuthenticationToken = resultToken
                    };

                    GetCardsResponse response = await serviceWrapper.GetCards(request, new AndroidClientHandler());
                    if (!response.HasError)
                    {
                        HasError = false;
                        // Each card is mapped into a balance entry: Pan becomes AccountNumber,
                        // Type becomes SourceType, Id becomes CardId, and IsDefault is copied.
                        if (response.Count > 0)
                            _itemList.AddRange(response.Select(s => new GetBalanceResponse()
                            {
                                AccountNumber = s.Pan,
                                SourceType = s.Type,
                                CardId = s.Id,
                                IsDefault = s.IsDefault
                            }));
                        // Whenever the card request succeeds, two entries with only SourceType set
                        // (99 and 999) are appended, even when there are no cards. They pass the
                        // non-balance filter, so they count as sources and are shown in the list.
                        _itemList.Add(new GetBalanceResponse() { SourceType = 99 });
                        _itemList.Add(new GetBalanceResponse() { SourceType = 999 });
                    }
                    else
                    {
                        // On a card error, an alert is shown but nothing is added. The event below
                        // still fires with whatever balance entries were loaded.
                        HasError = true;
                        model.Activity.RunOnUiThread(() =>
                       {
                           alerter.ShowAlert(new ShowAlertModel()
                           {
                               Activity = model.Activity,
                               Message = model.Activity.GetString(Resource.String.there_was_problem_getting_card_data),
                               IsShowOk = true
                           }, true);
                       });


                    }

                    // This runs after both branches of the if/else. If an exception is thrown in
                    // the card block, it is skipped and the dialog never appears.
                    model.Activity.RunOnUiThread(() =>
                    {
                        SourceEvent.Invoke(_itemList);
                    });
                }
                catch (Exception) { }
            });
            SourceEvent += DialogForRefill_SourceEvent;

            _lstCards.ItemClick += lstCards_ItemClick;
        }

        private void lstCards_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The +1 offset maps a row back into the full list, because the adapter's rows exclude
            // balance entries. For example, with _itemList = [balance, cardA, cardB, 99, 999] the
            // rows are [cardA, cardB, 99, 999], so row 0 maps to _itemList[1] = cardA. This holds
            // only when the list starts with exactly one balance entry.
            OnSelectItemEvent.Invoke(_itemList[e.Position + 1]);
        }

        void DialogForRefill_SourceEvent(CheckBalanceResponse b)
        {
            try
            {
                var cards = new CheckBalanceResponse();
                // Only entries whose SourceType is not the balance type become dialog rows.
                cards.AddRange(b.Where(br => br.SourceType != (short)ClientTypeEnum.balance));
                // Once the card request succeeds the two extra entries always make at least two
                // rows, so a count of 1 can come only from a failed card request. In that case the
                // dialog is skipped and _itemList[0] is passed, which is the first entry of the
                // full list and not cards[0]. With zero rows nothing happens.
                if (cards.Count == 1)
                {
                    OnAddAmountDelegate.Invoke(_itemList[0]);
                }
                else if (cards.Count > 1)
                {
                    DialogRefillSourceAdapter Adapter = new DialogRefillSourceAdapter(_model.Activity, Resource.Layout.DialogSourceCardLayout, cards);
                    _lstCards.Adapter = Adapter;
                    _lstCards.Invalidate();
                    builder.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This detaches the handlers attached in ShowDialog before dismissing. It throws if
        /// ShowDialog was never called.
        /// </summary>
        public void CloseDialog()
        {
            SourceEvent -= DialogForRefill_SourceEvent;
            _lstCards.ItemClick -= lstCards_ItemClick;
            builder.Dismiss();
        }

    }

}
