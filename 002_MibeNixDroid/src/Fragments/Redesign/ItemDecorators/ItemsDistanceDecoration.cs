using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;

namespace MibeNix.Droid.Fragments.Redesign.ItemDecorators
{
    /// <summary>
    /// Spaces a list's items: horizontal pixels left and right of each item, vertical pixels
    /// above and below it.
    /// </summary>
    public class ItemsDistanceDecoration : RecyclerView.ItemDecoration
    {
        private readonly int horizontal;
        private readonly int vertical;

        public ItemsDistanceDecoration(int horizontal, int vertical)
        {
            this.horizontal = horizontal;
            this.vertical = vertical;
        }

        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            outRect.Left = horizontal;
            outRect.Right = horizontal;
            outRect.Top = vertical;
            outRect.Bottom = vertical;
        }
    }
}
