// Stand-in for Xamarin.Firebase.Iid (Firebase instance ids): the token refresh service base class
// and the instance id. There is no Firebase service here: the instance has an id made once per
// run, and no push token (Token is null), as on a device where FCM cannot register; no token
// refresh ever happens by itself.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Firebase.Iid {

	[Register ("com/google/firebase/iid/FirebaseInstanceIdService", DoNotGenerateAcw = true)]
	public class FirebaseInstanceIdService : Service {
		public virtual void OnTokenRefresh () { }

		public override IBinder OnBind (Intent intent) => null;
	}

	[Register ("com/google/firebase/iid/FirebaseInstanceId", DoNotGenerateAcw = true)]
	public sealed class FirebaseInstanceId : Java.Lang.Object {
		FirebaseInstanceId ()
		{
		}

		public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId ();

		public string Id { get; } = Guid.NewGuid ().ToString ("N").Substring (0, 11);

		public string Token => null;
	}
}
