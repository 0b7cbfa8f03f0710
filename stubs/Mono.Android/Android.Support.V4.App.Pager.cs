// Stand-in for the Android Support library (Xamarin.Android.Support.v4): FragmentPagerAdapter,
// whose pages are fragments that its fragment manager adds into the ViewPager.
using Android.Runtime;
using Android.Support.V4.View;

namespace Android.Support.V4.App {

	[Register ("android/support/v4/app/FragmentPagerAdapter", DoNotGenerateAcw = true)]
	public abstract class FragmentPagerAdapter : PagerAdapter {
		readonly FragmentManager manager;

		protected FragmentPagerAdapter (FragmentManager fm)
		{
			manager = fm;
		}

		public abstract Fragment GetItem (int position);

		internal override Android.Views.View InstantiatePage (ViewPager pager, int position)
		{
			var fragment = GetItem (position);
			manager.Add (pager.Id, fragment);
			return fragment.View;
		}
	}
}
