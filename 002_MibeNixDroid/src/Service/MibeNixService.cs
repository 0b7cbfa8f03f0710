/*
 * Runs as a foreground service that polls the user's account balance every few seconds and reacts
 * when it changes. Each start command posts the foreground notification and replaces the polling
 * timer. Each tick refreshes the auth token, fetches the balance, and compares the first account
 * with an "account:balance" string kept in user settings. A change on the same account is saved,
 * then either broadcast to the running app or shown as a notification, depending on the
 * IsAppRunning setting. Errors are shown as an error notification that shares its id with the
 * balance notification.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Support.V4.Content;
using Android.Util;
using MibeNix.Droid.Utility;
using MibeNix.Enums;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Service
{
    [Android.App.Service]
    [IntentFilter(new String[] { "com.xamarin.MibeNixService" })]
    public class MibeNixService : Android.App.Service
    {
        #region private elements

        // The first wrapper refreshes the authentication token and the second calls the balance
        // endpoint, both from UpdateBalnace.
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();

        // Polling timer, replaced on every start command and disposed in OnDestroy.
        private System.Threading.Timer _timer = null;
        private IBinder binder;
        // Latest result written by each timer tick, null when the last fetch failed; GetBalance
        // returns it as is.
        private CheckBalanceResponse balance;

        private static readonly string TAG = "X:" + typeof(MibeNixService).Name;
        // Delay in milliseconds before the first tick and between ticks.
        private static readonly int TimerWait = 4000;

        /// <summary>
        /// Balance update action
        /// </summary>
        public const string BalanceUpdateAction = "BalanceUpdate";
        // Set through SetActivity and passed to the token helpers in UpdateBalnace; it stays null
        // until SetActivity is called.
        private Activity activity;

        #endregion

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            // The service goes to the foreground with its notification before polling starts.
            StartServiceInForeground();

            // Disposing the old timer keeps repeated start commands from stacking several pollers.
            _timer?.Dispose();
            // The callback runs on a thread-pool thread, first after 4 seconds and then every 4
            // seconds.
            _timer = new System.Threading.Timer((o) =>
            {
                try
                {
                    // get last known balance from settings
                    string LastBalance = UserSettings.ReadClientData(UserSettingsMapping.LastBalance, null, this.BaseContext);


                    // get balance from cloud 
                    balance = UpdateBalnace();

                    // A null or empty response leaves the stored value untouched; only the first
                    // account in the response is compared.
                    if (balance != null && balance.Count > 0)
                    {
                        Intent intentUpdateBalance = new Intent(BalanceUpdateAction);
                        if (!string.IsNullOrEmpty(LastBalance))
                        {
                            // The stored format is "account:balance", e.g. "A1:150" splits into
                            // account "A1" and balance "150".
                            string[] parts = LastBalance.Split(':');
                            if (parts[0].Equals(balance[0].AccountNumber))
                            {
                                // Balances are compared as strings written by the same
                                // string.Format, so an unchanged balance gives an equal string.
                                // E.g. stored "A1:150" and fetched 175 on A1 saves "A1:175" and
                                // reports the change.
                                if (!parts[1].Equals(balance[0].Balance.ToString()))
                                {
                                    // Send an ordered broadcast
                                    UserSettings.WriteClientData(UserSettingsMapping.LastBalance, string.Format("{0}:{1}", balance[0].AccountNumber, balance[0].Balance), null, this.BaseContext);

                                    // Any value other than "false" counts as the app running, so
                                    // the in-app ordered broadcast is the default and only an
                                    // explicit "false" switches to a notification.
                                    if (!UserSettings.ReadClientData(UserSettingsMapping.IsAppRunning, null, this.BaseContext).Equals("false"))
                                    {
                                        SendOrderedBroadcast(intentUpdateBalance, null);
                                    }
                                    else
                                    {
                                        SendBalanceNotification();
                                    }
                                }
                            }
                            else
                            {
                                // A different first account replaces the stored value without
                                // reporting a change, so later ticks compare against the new
                                // account.
                                UserSettings.WriteClientData(UserSettingsMapping.LastBalance, string.Format("{0}:{1}", balance[0].AccountNumber, balance[0].Balance), null, this.BaseContext);
                            }
                        }
                        else
                        {
                            // With nothing stored yet, the first fetched balance becomes the
                            // baseline and no change is reported.
                            UserSettings.WriteClientData(UserSettingsMapping.LastBalance, string.Format("{0}:{1}", balance[0].AccountNumber, balance[0].Balance), null, this.BaseContext);
                        }
                    }
                }
                catch (Exception e)
                {
                    SendErrorNotification(e.Message);
                }
            }, null, TimerWait, TimerWait);

            // NotSticky: if the system kills the service, it is not recreated until something
            // starts it again.
            return StartCommandResult.NotSticky;
        }

        // Posts the balance-changed notification; tapping it opens ProgramMainActivity.
        private void SendBalanceNotification()
        {
            try
            {

                NotificationManager notificationManager = (NotificationManager)GetSystemService(Context.NotificationService);
                Android.Support.V4.App.NotificationCompat.Builder builder = new Android.Support.V4.App.NotificationCompat.Builder(this, "mibenix");

                if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                {
                    NotificationChannel channel = new NotificationChannel("mibenix", "MibeNix", NotificationImportance.Default);
                    notificationManager.CreateNotificationChannel(channel);
                }

                var pendingIntent = PendingIntent.GetActivity(this, 0, new Intent(this, typeof(ProgramMainActivity)), 0);
                Bitmap icon = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.appIcon);
                Notification notification = builder
                     .SetContentIntent(pendingIntent)
                     .SetSmallIcon(Resource.Drawable.appIconMini)
                     .SetLargeIcon(icon)
                      .SetTicker("Your Balance was changed")
                      .SetWhen(Java.Lang.JavaSystem.CurrentTimeMillis())
                        .SetAutoCancel(true)
                        .SetColorized(true)
                        .SetColor(ContextCompat.GetColor(this, Resource.Color.colorPrimaryDark))
                        .SetContentTitle("MibeNix Updated")
                        .SetContentText("Your Balance was changed")
                     .SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification))
                     .Build();
                // SendErrorNotification also uses id 0, so a later error replaces this
                // notification and the reverse.
                notificationManager.Notify(0, notification);
            }
            catch (Exception e)
            {
                SendErrorNotification(e.Message);
            }
        }

        #region Methods

        #region Lifecycle & Binding Methods

        public override void OnTaskRemoved(Intent rootIntent)
        {

        }

        // Disposing the timer ends polling, so the callback stops firing on a destroyed service.
        public override void OnDestroy()
        {
            _timer?.Dispose();
            _timer = null;
            base.OnDestroy();
        }

        // No binder is returned, so clients that bind get no interface and the service is driven
        // only by start commands.
        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        #endregion

        // Builds the persistent notification and promotes the service to the foreground; failures
        // are reported through SendErrorNotification instead of being thrown.
        private void StartServiceInForeground()
        {
            try
            {
                NotificationManager notificationManager = (NotificationManager)GetSystemService(Context.NotificationService);
                Android.Support.V4.App.NotificationCompat.Builder builder = new Android.Support.V4.App.NotificationCompat.Builder(this, "mibenix");
                var pendingIntent = PendingIntent.GetActivity(this, 0, new Intent(this, typeof(ProgramMainActivity)), 0);
                Bitmap icon = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.appIcon);
                Notification notification = builder
                  .SetContentIntent(pendingIntent)
                  .SetSmallIcon(Resource.Drawable.appIconMini)
                  .SetLargeIcon(icon)
                  .SetTicker("MibeNixService is running in the foreground")
                  .SetWhen(Java.Lang.JavaSystem.CurrentTimeMillis())
                  .SetColorized(true)
                  .SetColor(ContextCompat.GetColor(this, Resource.Color.colorPrimaryDark))
                  .SetAutoCancel(true)
                  .SetContentTitle("MibeNix")
                  .SetContentText("MibeNixService is running in the foreground")
                  .Build();
                if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                {
                    NotificationChannel channel = new NotificationChannel("mibenix", "MibeNix", NotificationImportance.Default);
                    notificationManager.CreateNotificationChannel(channel);
                }
                // Id 64 differs from the 0 used by the balance and error notifications, so they
                // never replace the foreground notification.
                StartForeground(64, notification);
            }
            catch (Exception e)
            {
                SendErrorNotification(e.Message);
            }
        }

        // Stores the activity that UpdateBalnace passes to the token refresh and token lookup.
        public void SetActivity(Activity activity)
        {
            this.activity = activity;
        }

        // Returns the value set by the last tick, which is null before the first tick and after a
        // failed fetch.
        public CheckBalanceResponse GetBalance()
        {
            return balance;
        }

        #region Methods

        // Fetches the balance synchronously: the async work runs on a pool task and Wait blocks
        // the timer thread until it finishes. Returns null after posting an error notification
        // when the token refresh or the request throws.
        private CheckBalanceResponse UpdateBalnace()
        {
            CheckBalanceResponse balance = null;
            Task.Run(async () =>
            {
                try
                {
                    // The token is refreshed before it is read, so the request carries the
                    // refreshed value.
                    await UserSettings.RefreshAuthenticationToken(autWrapper, this.activity);
                    var authenticationToken = UserSettings.GetAuthenticationToken(this.activity);
                    CheckBalanceRequest request = new CheckBalanceRequest()
                    {
                        AuthenticationToken = authenticationToken,
                        ClientId = CurrentUser.User.ClientId,
                        DeviceId = CurrentUser.User.ServerDeviceId,
                        IsClient = true
                    };
                    // AndroidClientHandler sends the HTTP request through the platform's native
                    // network stack.
                    balance = await serviceWrapper.CheckBalance(request, new AndroidClientHandler());
                }
                catch (Exception e)
                {
                    SendErrorNotification(e.Message);
                }
            }).Wait();
            return balance;
        }

        // Shows the given message as the notification text under id 0; tapping it opens
        // ProgramMainActivity.
        private void SendErrorNotification(string message)
        {
            NotificationManager notificationManager = (NotificationManager)GetSystemService(Context.NotificationService);
            Android.Support.V4.App.NotificationCompat.Builder builder = new Android.Support.V4.App.NotificationCompat.Builder(this, "mibenix");
            var pendingIntent = PendingIntent.GetActivity(this, 0, new Intent(this, typeof(ProgramMainActivity)), 0);
            Bitmap icon = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.appIcon);
            Notification notification = builder
                .SetContentIntent(pendingIntent)
                .SetSmallIcon(Resource.Drawable.appIconMini)
                .SetLargeIcon(icon)
                .SetTicker("MibeNix error")
                .SetWhen(Java.Lang.JavaSystem.CurrentTimeMillis())
                .SetAutoCancel(true)
                .SetColorized(true)
                .SetColor(ContextCompat.GetColor(this, Resource.Color.colorPrimaryDark))
                .SetContentTitle("MibeNix Error")
                .SetContentText(message)
               .SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification))
               .Build();

            // On Android 8 and later the channel must exist before Notify; creating it again with
            // the same id does not add a second channel.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                NotificationChannel channel = new NotificationChannel("mibenix", "MibeNix", NotificationImportance.Default);
                notificationManager.CreateNotificationChannel(channel);
            }

            notificationManager.Notify(0, notification);
        }

        #endregion

        #endregion
    }

    // Service binder that returns the MibeNixService instance so that clients can call its public methods.
    public class MibeNixServiceBinder : Android.OS.Binder
    {
        /// <summary>
        /// Service instance that GetMibeNixService returns unchanged.
        /// </summary>
        MibeNixService service;

        public MibeNixServiceBinder(MibeNixService service)
        {
            this.service = service;
        }

        public MibeNixService GetMibeNixService()
        {
            return service;
        }

    }
}
