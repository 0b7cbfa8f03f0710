// Stand-in for the Android Support library (Xamarin.Android.Support.v4): the Android.Support.V4.Content
// and Android.Support.V4.Content.Res types the app uses.
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace Android.Support.V4.Content {

	public static class ContextCompat {
		// A permission is granted only once the user allowed it (ActivityCompat.RequestPermissions).
		public static Permission CheckSelfPermission (Context context, string permission) => ActivityThread.Current.Granted.Contains (permission) ? Permission.Granted : Permission.Denied;

		public static int GetColor (Context context, int id) => context.Resources.GetColor (id);

		public static Android.Graphics.Drawables.Drawable GetDrawable (Context context, int id) => context.Resources.GetDrawable (id);
	}
}

namespace Android.Support.V4.Content.Res {

	public static class ResourcesCompat {
		// A drawable is known by its id; no image file is read.
		public static Android.Graphics.Drawables.Drawable GetDrawable (Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme theme) => res.GetDrawable (id);

		// No font file is read: the font resource must exist, and a plain Typeface stands for it.
		public static Android.Graphics.Typeface GetFont (Context context, int id)
		{
			context.Resources.Table.Name (id, "font");
			return Android.Graphics.Typeface.Create ();
		}
	}
}
