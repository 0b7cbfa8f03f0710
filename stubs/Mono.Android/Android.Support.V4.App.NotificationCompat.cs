// Stand-in for the Android Support library (Xamarin.Android.Support.Compat): NotificationCompat's
// builder, which builds the Android.App.Notification the app posts. What a notification shows is
// kept (title, text, ticker, the intent a tap sends); the look (icons, colour, sound) is not.
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;

namespace Android.Support.V4.App {

	[Register ("android/support/v4/app/NotificationCompat", DoNotGenerateAcw = true)]
	public class NotificationCompat : Java.Lang.Object {

		[Register ("android/support/v4/app/NotificationCompat$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object {
			readonly Notification notification = new Notification ();

			public Builder (Context context, string channelId)
			{
				notification.ChannelId = channelId;
			}

			public Builder SetContentIntent (PendingIntent intent) { notification.ContentIntent = intent; return this; }
			public Builder SetSmallIcon (int icon) { CheckDrawable (icon); return this; }
			public Builder SetLargeIcon (Bitmap icon) => this;
			public Builder SetTicker (string tickerText) { notification.Ticker = tickerText; return this; }
			public Builder SetWhen (long when) => this;
			public Builder SetAutoCancel (bool autoCancel) { notification.AutoCancel = autoCancel; return this; }
			public Builder SetColorized (bool colorize) => this;
			public Builder SetColor (int argb) => this;
			public Builder SetContentTitle (string title) { notification.ContentTitle = title; return this; }
			public Builder SetContentText (string text) { notification.ContentText = text; return this; }
			public Builder SetSound (Android.Net.Uri sound) => this;

			public Notification Build () => notification;

			// The icon must be a drawable of the app.
			static void CheckDrawable (int icon) => ActivityThread.Current.Resources.Table.Name (icon, "drawable", "mipmap");
		}
	}
}
