using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using WindowsAzure.Messaging;
using Firebase.Messaging;
using MibeNix.Droid.Common;
using MibeNix.Droid.Utility;
using MibeNix.Wrappers;
using MibeNix.Droid.Utility.DBManager;
using Android.Graphics;
using MibeNix.Enums;
using MibeNix.Models;

namespace MibeNix.Droid.Service
{
    /// <summary>
    /// The intent filter on the Firebase messaging event makes the platform deliver push messages
    /// to this service.
    /// </summary>
    [Service]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class NHubFirebaseMessagingService : FirebaseMessagingService
    {

        const string TAG = "NHubFirebaseMsgService";
        public static ProgramMainActivity Instance = new ProgramMainActivity();

        public const string BalanceUpdateAction = "am.mibenix.BalanceUpdate";

        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();

        // Reads the Firebase installation id anew on every access.
        public static string RegistrationID { get { return FireBaseUtil.GetInstallationId(); } }

        private NotificationHub Hub { get; set; }

        public override void OnMessageReceived(RemoteMessage message)
        {
            // Pushwoosh messages are handled entirely by its helper and never reach the app's own
            // parsing.
            if (Pushwoosh.PushwooshFcmHelper.IsPushwooshMessage(message))
            {
                Pushwoosh.PushwooshFcmHelper.OnMessageReceived(this, message);
                return;
            }

            string actionSlient;
            // A silent message is recognized only by the presence of the "silent" key; the action
            // to perform is read from the separate "action" entry.
            if (message.Data.ContainsKey("silent"))
            {
                actionSlient = message.Data["action"];
                PerformSilentNotification(actionSlient);
                return;
            }

            // A missing "message" key yields null, and such a message is skipped below.
            string messageText = message.Data.ContainsKey("message") ? message.Data["message"] : null;
            // A missing deeplink becomes an empty string rather than null.
            string deeplink = message.Data.ContainsKey("deeplink") ? message.Data["deeplink"] : "";
            if (string.IsNullOrWhiteSpace(messageText))
                return;

            SendNotification(messageText, deeplink);
        }

        void PerformSilentNotification(string action)
        {

        }

        // Builds an intent to MibeNixNotificationReciver and broadcasts it only when a last-login
        // phone is stored, the text parses, and the notification belongs to the relevant client,
        // except Popup and WebPage types, which pass for any client.
        void SendNotification(string messageText, string deeplink)
        {
            try
            {
                var c = ApplicationContext;

                // Without a stored last-login phone, nothing is broadcast at all.
                string phone = UserSettings.ReadClientData(UserSettingsMapping.LastLogin, null, c);
                if (string.IsNullOrEmpty(phone) == false && string.IsNullOrEmpty(messageText) == false)
                {
                    var intent = new Intent(this, typeof(MibeNixNotificationReciver));

                    // Limits the broadcast to receivers in this app's own package.
                    intent.SetPackage(ApplicationContext.PackageName);
                    try
                    {
                        // The model is built with the stored language. TryParse's result gates
                        // every type branch below, but the client check runs on the model whatever
                        // TryParse returned.
                        var notificationModel = new NotificationModel(UserSettings.ReadClientData(UserSettingsMapping.Lang, null, c));
                        bool correctMessage = notificationModel.TryParse(messageText);
                        var loggedInClientId = CurrentUser.User?.ClientId;
                        UserSettingsDbModel settings = new UserSettingsDbModel();

                        // With no logged-in user, the client id and the server device id come from
                        // the settings row saved for the last-login phone; an empty model is used
                        // when no row exists.
                        if (loggedInClientId == null)
                        {
                            using (var db = new DbManager(this))
                            {
                                settings = db.GetUserSettingsByPhone(phone) ?? new UserSettingsDbModel();
                            }
                            if (!notificationModel.ClientId.Equals(settings.ClientId) && notificationModel.Type != NotificationTypeEnum.Popup && notificationModel.Type != NotificationTypeEnum.WebPage)
                            {
                                return;
                            }
                        }
                        else
                        {
                            // Applies the same client rule against the logged-in user's id.
                            if (!notificationModel.ClientId.Equals(CurrentUser.User.ClientId) && notificationModel.Type != NotificationTypeEnum.Popup && notificationModel.Type != NotificationTypeEnum.WebPage)
                            {
                                return;
                            }
                        }

                        if (correctMessage && notificationModel.Type == NotificationTypeEnum.UpdateBalance)
                        {
                            string isAppRun = UserSettings.ReadClientData(UserSettingsMapping.IsAppRunning, null, BaseContext);
                            if (!string.IsNullOrEmpty(notificationModel.TrxnId) && !string.IsNullOrEmpty(notificationModel.TrxnType))
                            {
                                string notificationLink = "mibenix://open?page=reciept&trxnid=" + notificationModel.TrxnId + "&trxntype=" + notificationModel.TrxnType;
                                intent.PutExtra("NotificationLink", notificationLink);
                            }
                            intent.PutExtra("NotificationTitle", notificationModel.Title);
                            intent.PutExtra("NotificationBody", notificationModel.Body);
                            c.SendOrderedBroadcast(intent, null);
                        }
                        else if (correctMessage && notificationModel.Type == NotificationTypeEnum.SignOrder && notificationModel.DeviceId.Equals(CurrentUser.User?.ServerDeviceId ?? settings.ServerDeviceId) == false)
                        {
                            if (notificationModel.ActionType == "CreateInvoice")
                            {
                                var body = notificationModel.Body;
                                // For CreateInvoice the transaction id comes from the first
                                // parameter rather than TrxnId, and the invoice link also carries
                                // the action type.
                                var TrxnId = notificationModel.Parameters[0];
                                var bodys = notificationModel.Title;

                                if (!string.IsNullOrEmpty(TrxnId) && !string.IsNullOrEmpty(notificationModel.TrxnType) && !string.IsNullOrEmpty(notificationModel.ActionType))
                                {
                                    string notificationLink = "mibenix://open?page=invoice&trxnid=" + TrxnId + "&trxntype=" + notificationModel.TrxnType + "&actiontype=" + notificationModel.ActionType;
                                    intent.PutExtra("NotificationLink", notificationLink);
                                }
                                intent.PutExtra("NotificationTitle", notificationModel.Title);
                                intent.PutExtra("NotificationBody", notificationModel.Body);
                                c.SendOrderedBroadcast(intent, null);
                            }
                            else
                            {
                                // Tracks whether the invoice link went out, so exactly one
                                // broadcast is sent. Paid, rejected or cancelled invoices that
                                // have both ids get the invoice link; every other case falls back
                                // to a receipt link, or to no link when an id is missing.
                                bool invoiceSent = false;
                                if (notificationModel.ActionType == "Payedinvoice" || notificationModel.ActionType == "RejectedInvoice" || notificationModel.ActionType == "CanceledInvoice")
                                {
                                    if (!string.IsNullOrEmpty(notificationModel.TrxnId) && !string.IsNullOrEmpty(notificationModel.TrxnType))
                                    {
                                        string notificationLink = "mibenix://open?page=invoice&trxnid=" + notificationModel.TrxnId + "&trxntype=" + notificationModel.TrxnType + "&actiontype=" + notificationModel.ActionType;
                                        intent.PutExtra("NotificationLink", notificationLink);
                                        intent.PutExtra("NotificationTitle", notificationModel.Title);
                                        intent.PutExtra("NotificationBody", notificationModel.Body);
                                        c.SendOrderedBroadcast(intent, null);
                                        invoiceSent = true;
                                    }
                                }
                                if (!invoiceSent)
                                {
                                    if (!string.IsNullOrEmpty(notificationModel.TrxnId) && !string.IsNullOrEmpty(notificationModel.TrxnType))
                                    {
                                        string notificationLink = "mibenix://open?page=reciept&trxnid=" + notificationModel.TrxnId + "&trxntype=" + notificationModel.TrxnType;
                                        intent.PutExtra("NotificationLink", notificationLink);
                                    }
                                    intent.PutExtra("NotificationTitle", notificationModel.Title);
                                    intent.PutExtra("NotificationBody", notificationModel.Body);
                                    c.SendOrderedBroadcast(intent, null);
                                }
                            }
                        }
                        else if (correctMessage && notificationModel.Type == NotificationTypeEnum.AcceptDevice)
                        {
                            // The intent is broadcast with no title, body or link extras, whatever
                            // IsAppRunning holds.
                            string isAppRun = UserSettings.ReadClientData(UserSettingsMapping.IsAppRunning, null, BaseContext);
                            if (isAppRun.Equals("false"))
                            {
                                c.SendOrderedBroadcast(intent, null);
                            }
                            else
                            {
                                c.SendOrderedBroadcast(intent, null);
                            }
                        }
                        else if (correctMessage && notificationModel.Type == NotificationTypeEnum.WebPage)
                        {
                            // WebPage and News build the same Notif link from Link, but broadcast
                            // only when Body is non-empty.
                            if (!string.IsNullOrEmpty(notificationModel.Link))
                            {
                                string notificationLink = "mibenix://open?page=Notif&link=" + notificationModel.Link;
                                intent.PutExtra("NotificationLink", notificationLink);
                            }
                            if (!string.IsNullOrEmpty(notificationModel.Body))
                            {
                                intent.PutExtra("NotificationTitle", notificationModel.Title);
                                intent.PutExtra("NotificationBody", notificationModel.Body);
                                c.SendOrderedBroadcast(intent, null);
                            }
                        }
                        else if (correctMessage && notificationModel.Type == NotificationTypeEnum.News)
                        {
                            if (!string.IsNullOrEmpty(notificationModel.Link))
                            {
                                string notificationLink = "mibenix://open?page=Notif&link=" + notificationModel.Link;
                                intent.PutExtra("NotificationLink", notificationLink);
                            }
                            if (!string.IsNullOrEmpty(notificationModel.Body))
                            {
                                intent.PutExtra("NotificationTitle", notificationModel.Title);
                                intent.PutExtra("NotificationBody", notificationModel.Body);
                                c.SendOrderedBroadcast(intent, null);
                            }
                        }
                        else if (correctMessage && notificationModel.Type == NotificationTypeEnum.BanksNewCommissions)
                        {
                            // Expects at least five parameters, used as pid and i through iiii,
                            // and appends the model's Id as notificationid. With fewer parameters
                            // the indexing throws, and the catch below drops the notification.
                            if (!string.IsNullOrEmpty(notificationModel.Body))
                            {
                                string messages = notificationModel.Body;
                                string[] dataMassage = notificationModel.Parameters;
                                string Ids = dataMassage[0];
                                string gtype = dataMassage[1];
                                string ftype = dataMassage[2];
                                string istype = dataMassage[3];
                                string iptype = dataMassage[4];
                                string title = notificationModel.Title;
                                string notificationId = notificationModel.Id;


                                string notificationLink = "mibenix://open?page=balance&pid=" + Ids + "&i=" + gtype + "&ii=" + ftype + "&iii=" + istype + "&iiii=" + iptype + "&notificationid=" + notificationId;
                                intent.PutExtra("NotificationLink", notificationLink);
                                intent.PutExtra("NotificationTitle", title);
                                intent.PutExtra("NotificationBody", messages);
                                c.SendOrderedBroadcast(intent, null);
                            }
                        }
                        else if (correctMessage && notificationModel.Type == NotificationTypeEnum.ProviderNewCommissions)
                        {
                            if (!string.IsNullOrEmpty(notificationModel.Body))
                            {
                                // Body is expected as "text*a/b/c/d/e/f". Example: "Rates
                                // changed*12/1/0/3/4/99" shows "Rates changed" and links
                                // pid=12&i=1&ii=0&iii=3&iiii=4; this link has no notificationid
                                // part. A body without '*' throws and is dropped by the catch.
                                var messages = notificationModel.Body.Split('*')[0];
                                var dataMassage = notificationModel.Body.Split('*')[1].Split('/');


                                string Ids = dataMassage[0];
                                string gtype = dataMassage[1];
                                string ftype = dataMassage[2];
                                string istype = dataMassage[3];
                                string iptype = dataMassage[4];
                                string notificationId = dataMassage[5];
                                string title = notificationModel.Title;

                                string notificationLink = "mibenix://open?page=balance&pid=" + Ids + "&i=" + gtype + "&ii=" + ftype + "&iii=" + istype + "&iiii=" + iptype;
                                intent.PutExtra("NotificationLink", notificationLink);
                                intent.PutExtra("NotificationTitle", title);
                                intent.PutExtra("NotificationBody", messages);
                                c.SendOrderedBroadcast(intent, null);
                            }
                        }
                        else if (correctMessage && notificationModel.Type == NotificationTypeEnum.BulkSendFilesParse)
                        {
                            // This type carries no link; the type name goes along as the
                            // NotificationType extra instead.
                            if (string.IsNullOrEmpty(notificationModel.Body) == false)
                            {
                                intent.PutExtra("NotificationType", NotificationTypeEnum.BulkSendFilesParse.ToString());
                                intent.PutExtra("NotificationTitle", notificationModel.Title);
                                intent.PutExtra("NotificationBody", notificationModel.Body);
                                c.SendOrderedBroadcast(intent, null);
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }

                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
