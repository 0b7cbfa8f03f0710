// Stand-in for the Android Support library (RecyclerView): scrolling and snapping. Nothing is laid
// out here (see Android.Support.V7.Widget.cs): a layout manager has no laid-out children, a
// scroll moves nothing, and a snap helper has nothing to snap.
using Android.Runtime;
using Android.Views;

namespace Android.Support.V7.Widget {

	using View = Android.Views.View;

	public partial class RecyclerView {
		public void SmoothScrollBy (int dx, int dy)
		{
		}

		// The position of the item whose view this is, in the adapter.
		public int GetChildLayoutPosition (View child)
		{
			for (int i = 0; i < ChildCount; i++)
				if (GetChildAt (i) == child)
					return i;
			return -1;
		}

		[Register ("android/support/v7/widget/RecyclerView$Recycler", DoNotGenerateAcw = true)]
		public sealed class Recycler : Java.Lang.Object {
			Recycler ()
			{
			}
		}

		public abstract partial class LayoutManager {
			public int ChildCount => 0;

			public View GetChildAt (int index) => null;

			public int GetDecoratedTop (View child) => 0;

			public int GetDecoratedBottom (View child) => 0;

			public virtual int ScrollVerticallyBy (int dy, Recycler recycler, State state) => 0;
		}
	}

	[Register ("android/support/v7/widget/SnapHelper", DoNotGenerateAcw = true)]
	public abstract class SnapHelper : Java.Lang.Object {
		public void AttachToRecyclerView (RecyclerView recyclerView)
		{
		}
	}

	[Register ("android/support/v7/widget/LinearSnapHelper", DoNotGenerateAcw = true)]
	public class LinearSnapHelper : SnapHelper {
	}
}
