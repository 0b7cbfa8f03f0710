/*
 * Loads the client's balance accounts and cards on a background task, refreshing the auth token
 * before each request. It merges them into one list and raises a private event on the UI thread.
 * The handler shows a dialog listing every entry when there are at least two. With exactly one
 * entry it raises OnDialogIsUnShowableEvent so the caller can proceed without the dialog, and with
 * none it only sets HasError. Tapping a row raises OnSelectItemEvent with that entry, and
 * dismissal raises OnDialogIsClosedEvent after the model's OnClose.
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
    public class DialogForSource
    {
        private AlertDialog builder;
        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private ServiceWrapper serviceWrapper = new ServiceWrapper();
        private S_AlertManager alerter = new S_AlertManager();
        /// <summary>
        /// Set by the event handler: true when the loaded list is empty, false when it has at least
        /// one entry.
        /// </summary>
        public bool HasError = false;
        private event SourceDelegate SourceEvent = delegate { };
        private delegate void SourceDelegate(CheckBalanceResponse b);

        public event SelectDelegate OnSelectItemEvent = delegate { };
        public delegate void SelectDelegate(GetBalanceResponse r);

        public event DialogIsUnShowableDelegate OnDialogIsUnShowableEvent = delegate { };
        public delegate void DialogIsUnShowableDelegate();

        public event DialogIsClosedDelegate OnDialogIsClosedEvent = delegate { };
        public delegate void DialogIsClosedDelegate();
        public void ShowDialog(DialogSourceModel model)
        {
            builder = new AlertDialog.Builder(model.Activity).Create();
            var dialogLayout = model.Activity.LayoutInflater.Inflate(Resource.Layout.DialogForAdditionalSource, null);
            var view = dialogLayout.FindViewById<TextView>(Resource.Id.dialog_title);
            view.SetText(Resource.String.section_to_refill);
            builder.SetView(dialogLayout);

            builder.DismissEvent += (sender, args) =>
            {
                model?.OnClose?.Invoke();
                OnDialogIsClosedEvent.Invoke();

            };
            var lstCards = dialogLayout.FindViewById<ListView>(Resource.Id.listSrcCards);

            // The lambdas below capture this local variable itself, so after the balance response
            // replaces it, the click handler and the event both see the new list.
            var ItemList = new CheckBalanceResponse();
            Task.Run(async () =>
            {
                try
                {
                    await UserSettings.RefreshAuthenticationToken(autWrapper, model.Activity, "");

                    string resultToken = UserSettings.GetAuthenticationToken(model.Activity);
                    var requestBalance = new CheckBalanceRequest()
                    {
                        AuthenticationToken = resultToken,
                        ClientId = CurrentUser.User.ClientId,
                        DeviceId = CurrentUser.User.ServerDeviceId,
                        IsClient = true
                    };
                    // If the balance request fails or throws, ItemList stays empty and only the
                    // cards fill it.
                    CheckBalanceResponse responseBalance = await serviceWrapper.CheckBalance(requestBalance, new AndroidClientHandler());

                    if (!responseBalance.HasError)
                    {
                        ItemList = responseBalance;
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
                        // Cards are appended after the balance entries, each mapped with Pan as
                        // AccountNumber, Type as SourceType and Id as CardId.
                        if (response.Count > 0)
                            ItemList.AddRange(response.Select(s => new GetBalanceResponse()
                            {
                                AccountNumber = s.Pan,
                                SourceType = s.Type,
                                CardId = s.Id,
                                IsDefault = s.IsDefault
                            }));
                    }
                    else
                    {
                        // A card error shows an alert but still falls through to raise the event,
                        // with only the balance entries loaded.
                        model.Activity.RunOnUiThread(() =>
                        {
                            alerter.ShowAlert(new ShowAlertModel()
                            {
                                Activity = model.Activity,
                                Message = model.Activity.GetString(Resource.String.no_internet_connection),
                                IsShowOk = true
                            }, true);
                        });
                    }

                    // This is raised after both branches. An exception in the card block skips it,
                    // so no dialog or event follows.
                    model.Activity.RunOnUiThread(() =>
                    {
                        SourceEvent.Invoke(ItemList);
                    });
                }
                catch (Exception) { }
            });



            // The handler is an anonymous lambda, so it cannot be detached; CloseDialog only
            // dismisses the dialog.
            SourceEvent += (CheckBalanceResponse c) =>
            {
                try
                {
                    if (c.Count != 0)
                    {
                        HasError = false;
                        // A single entry leaves nothing to choose, so the caller is told the
                        // dialog will not be shown. For example, one balance and no cards gives a
                        // count of 1.
                        if (c.Count < 2)
                        {
                            OnDialogIsUnShowableEvent.Invoke();
                        }
                        else
                        {
                            // The adapter gets the full list with no filtering, so row positions
                            // match ItemList indexes one to one.
                            DialogSourceAdapter Adapter = new DialogSourceAdapter(model.Activity, Resource.Layout.DialogSourceCardLayout, c);
                            lstCards.Adapter = Adapter;
                            lstCards.Invalidate();

                            builder.Show();
                        }
                    }
                    else
                    {
                        HasError = true;
                    }
                }
                catch (Exception)
                {
                }
            };

            lstCards.ItemClick += (sender, e) =>
            {
                // The position is used unchanged because the adapter shows every entry of
                // ItemList.
                OnSelectItemEvent.Invoke(ItemList[e.Position]);
            };
        }
        /// <summary>
        /// This throws if ShowDialog was never called, because builder is still null.
        /// </summary>
        public void CloseDialog()
        {
            builder.Dismiss();
        }


    }

}
