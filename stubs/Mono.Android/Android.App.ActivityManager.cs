// Stand-in for Mono.Android: Android.App.ActivityManager.TaskDescription, an activity's entry in
// the recent tasks (Activity.SetTaskDescription keeps it).
using Android.Graphics;
using Android.Runtime;

namespace Android.App {

	[Register ("android/app/ActivityManager", DoNotGenerateAcw = true)]
	public class ActivityManager : Java.Lang.Object {
		ActivityManager ()
		{
		}

		[Register ("android/app/ActivityManager$TaskDescription", DoNotGenerateAcw = true)]
		public class TaskDescription : Java.Lang.Object {
			public TaskDescription (string label, Bitmap icon, int colorPrimary)
			{
				Label = label;
				Icon = icon;
				// A translucent colour other than zero is kept here, whereas Android throws for
				// one.
				PrimaryColor = colorPrimary;
			}

			public string Label { get; }
			public Bitmap Icon { get; }
			public int PrimaryColor { get; }
		}
	}
}
