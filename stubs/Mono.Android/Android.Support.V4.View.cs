// Stand-in for the Android Support library (Xamarin.Android.Support.v4): the
// Android.Support.V4.View pager types the app uses. A ViewPager fills itself from its adapter on
// the UI thread's next turn (its first layout), one page per item; a FragmentPagerAdapter's pages
// are fragments that its fragment manager puts into the pager. Only the current page is on
// screen: the others are laid out off it (invisible).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View {

	[Register ("android/support/v4/view/PagerAdapter", DoNotGenerateAcw = true)]
	public abstract class PagerAdapter : Java.Lang.Object {
		public abstract int Count { get; }

		public virtual Java.Lang.ICharSequence GetPageTitleFormatted (int position) => null;

		// Stand-in only: the page view of the item, made when the pager fills itself.
		internal virtual Android.Views.View InstantiatePage (ViewPager pager, int position) => null;
	}

	[Register ("android/support/v4/view/ViewPager", DoNotGenerateAcw = true)]
	public class ViewPager : ViewGroup {
		PagerAdapter adapter;
		readonly List<Android.Views.View> pages = new List<Android.Views.View> ();
		int current;

		public ViewPager (Context context) : base (context) { }
		public ViewPager (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public PagerAdapter Adapter {
			get => adapter;
			set {
				adapter = value;
				new Handler (Looper.MainLooper).Post (Populate);
			}
		}

		public event EventHandler<PageSelectedEventArgs> PageSelected;

		public void SetCurrentItem (int item, bool smoothScroll)
		{
			current = item;
			ShowCurrent ();
			PageSelected?.Invoke (this, new PageSelectedEventArgs (item));
		}

		void Populate ()
		{
			if (adapter == null || pages.Count > 0)
				return;
			for (int i = 0; i < adapter.Count; i++)
				pages.Add (adapter.InstantiatePage (this, i));
			ShowCurrent ();
		}

		void ShowCurrent ()
		{
			for (int i = 0; i < pages.Count; i++)
				if (pages [i] != null)
					pages [i].Visibility = i == current ? ViewStates.Visible : ViewStates.Invisible;
		}

		public class PageSelectedEventArgs : EventArgs {
			public PageSelectedEventArgs (int position)
			{
				Position = position;
			}

			public int Position { get; }
		}
	}
}
