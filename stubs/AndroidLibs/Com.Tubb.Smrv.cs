// Stand-in for the SwipeMenuRecyclerView binding (Com.Tubb.Smrv): a list row whose menu opens by
// a swipe. There is no touch here, so the menu stays closed and no switch listener is told.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Com.Tubb.Smrv {

	[Register ("com/tubb/smrv/SwipeMenuLayout", DoNotGenerateAcw = true)]
	public class SwipeMenuLayout : FrameLayout {
		public SwipeMenuLayout (Context context) : base (context) { }
		public SwipeMenuLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public Listener.ISwipeSwitchListener SwipeSwitchListener { get; set; }
	}
}

namespace Com.Tubb.Smrv.Listener {

	[Register ("com/tubb/smrv/listener/SwipeSwitchListener", DoNotGenerateAcw = true)]
	public interface ISwipeSwitchListener : IJavaObject {
		void BeginMenuClosed (SwipeMenuLayout p0);
		void BeginMenuOpened (SwipeMenuLayout p0);
		void EndMenuClosed (SwipeMenuLayout p0);
		void EndMenuOpened (SwipeMenuLayout p0);
	}
}
