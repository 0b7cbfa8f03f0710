// Stand-in for Mono.Android: the Android.Database types the app uses: a content observer, which
// hears a content provider's changes on its handler's thread, and the cursor a query returns.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Database {

	[Register ("android/database/ContentObserver", DoNotGenerateAcw = true)]
	public abstract class ContentObserver : Java.Lang.Object {
		readonly Handler handler;

		protected ContentObserver (Handler handler)
		{
			this.handler = handler;
		}

		public virtual void OnChange (bool selfChange)
		{
		}

		public virtual void OnChange (bool selfChange, Android.Net.Uri uri) => OnChange (selfChange);

		// Tells the observer of a change, on its handler's thread (at once without a handler).
		public void DispatchChange (bool selfChange, Android.Net.Uri uri)
		{
			if (handler == null)
				OnChange (selfChange, uri);
			else
				handler.Post (() => OnChange (selfChange, uri));
		}
	}

	[Register ("android/database/Cursor", DoNotGenerateAcw = true)]
	public interface ICursor : IJavaObject, IDisposable {
		int Count { get; }
		bool MoveToFirst ();
		bool MoveToNext ();
		int GetColumnIndex (string columnName);
		string GetString (int columnIndex);
		void Close ();
	}
}
