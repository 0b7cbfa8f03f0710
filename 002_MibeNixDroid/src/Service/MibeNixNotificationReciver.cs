/*
 * Handles the balance-update broadcast by saving a pending action to user settings and then
 * posting a system notification. The NotificationType extra picks the action: alert messages are
 * saved for the scheduler, and any other type queues a balance check. Tapping the notification
 * opens the given link, or the splash screen when there is no link. Exceptions thrown inside
 * OnReceive are caught and ignored.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Support.V4.Content;
using MibeNix.Droid.Utility;
using MibeNix.Enums;
using MibeNix.Models;
using MibeNix.Wrappers;

namespace MibeNix.Droid.Service
{
    [BroadcastReceiver(Enabled = true, Exported = false)]
    [IntentFilter(new[] { "am.mibenix.BalanceUpdate" }, Priority = -1000)]
    internal class MibeNixNotificationReciver : BroadcastReceiver
    {
        #region Constructors

        public MibeNixNotificationReciver()
        {
        }
        #endregion

        public override void OnReceive(Context context, Intent intent)
        {
            try
            {
                string notificationType = intent.GetStringExtra("NotificationType");
                string notificationTitle = intent.GetStringExtra("NotificationTitle");
                string notificationBody = intent.GetStringExtra("NotificationBody");
                string notificationLink = intent.GetStringExtra("NotificationLink");

                if (notificationType == NotificationTypeEnum.EasyAlerts.ToString())
                {
                    // Saved as body then title joined by '~', e.g. body "Pay rent" and title
                    // "Reminder" give "Pay rent~Reminder".
                    UserSettings.WriteClientData(UserSettingsMapping.SchedulerNotification, notificationBody + "~" + notificationTitle, null, context);
                }
                else
                {
                    // Any other type, including a missing one (null never equals the enum name),
                    // queues a CheckBalance command.
                    UserSettings.WriteClientData(UserSettingsMapping.Command, "CheckBalance", null, context);
                }

                Bitmap icon = BitmapFactory.DecodeResource(context.Resources, Resource.Drawable.appIcon);
                NotificationManager notificationManager = (NotificationManager)context.GetSystemService(Context.NotificationService);
                Android.Support.V4.App.NotificationCompat.Builder builder = new Android.Support.V4.App.NotificationCompat.Builder(context, "mibenix");

                Intent intentAction;
                // An empty or missing link falls back to opening the app's splash screen.
                if (!string.IsNullOrEmpty(notificationLink)) intentAction = new Intent(Intent.ActionView, Android.Net.Uri.Parse(notificationLink));
                else intentAction = new Intent(context, typeof(SplashScreen));

                // OneShot lets the pending intent be used only once.
                PendingIntent pendingIntent = PendingIntent.GetActivity(context, 0, intentAction, PendingIntentFlags.OneShot);
                Android.App.Notification notification = builder.SetContentIntent(pendingIntent)
                  .SetSmallIcon(Resource.Drawable.appIconMini)
                  .SetLargeIcon(icon)
                  .SetTicker(notificationTitle)
                  .SetColorized(true)
                  .SetColor(ContextCompat.GetColor(context, Resource.Color.colorPrimaryDark))
                  .SetAutoCancel(true)
                  .SetContentTitle("MibeNix")
                  .SetContentText(notificationTitle)
                  .SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification))
                  .Build();
                // From Android 8 on, a channel with the builder's id "mibenix" must exist before
                // Notify, or the notification is not shown.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                {
                    Android.App.NotificationChannel channel = new NotificationChannel("mibenix", "MibeNix", NotificationImportance.Default);
                    notificationManager.CreateNotificationChannel(channel);
                }
                // The id falls in 1000..9998 because Next(8999) yields 0..8998, so separate
                // broadcasts usually give separate notifications instead of replacing one another.
                int notificationId = new Random().Next(8999) + 1000;
                notificationManager.Notify(notificationId, notification);
            }
            catch (Exception)
            {

            }
        }
    }
}
