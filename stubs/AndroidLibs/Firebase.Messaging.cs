// Stand-in for Xamarin.Firebase.Messaging (Firebase Cloud Messaging): the messaging service base
// class and the message. There is no Firebase service here, so no message ever arrives by itself:
// a test sends one with FirebaseMessagingService.Deliver, which does what FCM does on a device
// when a message comes: it starts the app's service declared for
// "com.google.firebase.MESSAGING_EVENT" and hands it the message (OnMessageReceived) on a
// worker thread.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Firebase.Messaging {

	[Register ("com/google/firebase/messaging/FirebaseMessagingService", DoNotGenerateAcw = true)]
	public class FirebaseMessagingService : Service {
		public const string MessagingEvent = "com.google.firebase.MESSAGING_EVENT";

		public virtual void OnMessageReceived (RemoteMessage message) { }

		public override IBinder OnBind (Intent intent) => null;

		/// <summary>
		/// Stand-in only: FCM delivers message to the running app (see the top of this file).
		/// False when the app declares no messaging service.
		/// </summary>
		public static bool Deliver (RemoteMessage message)
		{
			var thread = ActivityThread.Current;
			var type = thread.App.GetTypes ().FirstOrDefault (t => typeof (FirebaseMessagingService).IsAssignableFrom (t)
				&& t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Actions.Contains (MessagingEvent)));
			if (type == null)
				return false;
			thread.Application.StartService (new Intent (thread.Application, type) { Action = MessagingEvent });
			new Handler (Looper.MainLooper).Post (() => {
				var service = (FirebaseMessagingService) thread.Services.First (s => s.GetType () == type);
				Task.Run (() => service.OnMessageReceived (message));
			});
			return true;
		}
	}

	[Register ("com/google/firebase/messaging/RemoteMessage", DoNotGenerateAcw = true)]
	public sealed class RemoteMessage : Java.Lang.Object {
		readonly Dictionary<string, string> data;

		RemoteMessage (string to, Dictionary<string, string> data)
		{
			To = to;
			this.data = data;
		}

		public string To { get; }
		public string From => "stand-in";
		public IDictionary<string, string> Data => data;

		[Register ("com/google/firebase/messaging/RemoteMessage$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object {
			readonly string to;
			readonly Dictionary<string, string> data = new Dictionary<string, string> ();

			public Builder (string to)
			{
				this.to = to;
			}

			public Builder AddData (string key, string value)
			{
				data [key] = value;
				return this;
			}

			public Builder SetData (IDictionary<string, string> values)
			{
				data.Clear ();
				foreach (var pair in values)
					data [pair.Key] = pair.Value;
				return this;
			}

			public RemoteMessage Build () => new RemoteMessage (to, new Dictionary<string, string> (data));
		}
	}
}
