// Stand-in for Mono.Android: Android.Content.ContentResolver, the app's access to the device's
// content providers. This device has no content provider the app asks for (no telephony, so no
// SMS inbox): a query answers null, as a device answers for an unknown provider. Observers are
// kept, and hear NotifyChange for their URI (or one under it, with notifyForDescendants).
using System.Collections.Generic;
using System.Linq;
using Android.Database;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public class ContentResolver : Java.Lang.Object {
		readonly List<(string uri, bool descendants, ContentObserver observer)> observers = new List<(string, bool, ContentObserver)> ();

		internal ContentResolver ()
		{
		}

		public Android.Database.ICursor Query (Android.Net.Uri uri, string [] projection, string selection, string [] selectionArgs, string sortOrder) => null;

		public void RegisterContentObserver (Android.Net.Uri uri, bool notifyForDescendants, ContentObserver observer)
		{
			lock (observers)
				observers.Add ((uri.ToString (), notifyForDescendants, observer));
		}

		public void UnregisterContentObserver (ContentObserver observer)
		{
			lock (observers)
				observers.RemoveAll (o => o.observer == observer);
		}

		public void NotifyChange (Android.Net.Uri uri, ContentObserver observer)
		{
			string changed = uri.ToString ();
			List<ContentObserver> hearing;
			lock (observers)
				hearing = observers.Where (o => o.uri == changed || (o.descendants && changed.StartsWith (o.uri.TrimEnd ('/') + "/"))).Select (o => o.observer).ToList ();
			foreach (var o in hearing)
				o.DispatchChange (false, uri);
		}
	}
}
