// Stand-in for the Android Support library (v4): TaskStackBuilder. The app names the type (a using
// alias) and calls none of its members.
using Android.Runtime;

namespace Android.Support.V4.App {

	[Register ("android/support/v4/app/TaskStackBuilder", DoNotGenerateAcw = true)]
	public sealed class TaskStackBuilder : Java.Lang.Object {
		TaskStackBuilder ()
		{
		}
	}
}
