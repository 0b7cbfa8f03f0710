// Stand-in for the Android Support library (Xamarin.Android.Support.v7.AppCompat): AppCompatActivity.
using Android.Runtime;

namespace Android.Support.V7.App {

	[Register ("android/support/v7/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public class AppCompatActivity : Android.Support.V4.App.FragmentActivity {
	}
}
