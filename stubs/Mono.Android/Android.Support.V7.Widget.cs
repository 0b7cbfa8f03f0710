// Stand-in for the Android Support library (Xamarin.Android.Support.v7.RecyclerView and
// .CardView): the Android.Support.V7.Widget types the app uses. A RecyclerView asks its adapter
// for every item when the adapter is set and on each NotifyDataSetChanged: one view holder per
// item (OnCreateViewHolder, OnBindViewHolder), whose item views become the RecyclerView's children.
// Nothing is scrolled, so every item is on screen. The layout manager places the item views one
// after another (one under the other; side by side for a horizontal LinearLayoutManager), each as
// long as its layout params say, else one pixel (nothing is measured); FindChildViewUnder and
// GetChildAdapterPosition read those places.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.V7.Widget {

	using View = Android.Views.View;

	[Register ("android/support/v7/widget/RecyclerView", DoNotGenerateAcw = true)]
	public partial class RecyclerView : ViewGroup {
		Adapter adapter;
		LayoutManager layout;

		public RecyclerView (Context context) : base (context) { }
		public RecyclerView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public const int NoPosition = -1;

		public void SetAdapter (Adapter adapter)
		{
			if (this.adapter != null)
				this.adapter.Owner = null;
			this.adapter = adapter;
			if (adapter != null)
				adapter.Owner = this;
			Rebind ();
		}

		public void SetLayoutManager (LayoutManager layout) => this.layout = layout;

		// Decorations and the scroll position are held; nothing is laid out or drawn.
		readonly System.Collections.Generic.List<ItemDecoration> decorations = new System.Collections.Generic.List<ItemDecoration> ();

		public void AddItemDecoration (ItemDecoration decor) => decorations.Add (decor);

		public int ScrollPosition { get; private set; }

		public virtual void ScrollToPosition (int position) => ScrollPosition = position;

		[Register ("android/support/v7/widget/RecyclerView$ItemDecoration", DoNotGenerateAcw = true)]
		public abstract class ItemDecoration : Java.Lang.Object {
			public virtual void GetItemOffsets (Android.Graphics.Rect outRect, View view, RecyclerView parent, State state) { }
		}

		[Register ("android/support/v7/widget/RecyclerView$State", DoNotGenerateAcw = true)]
		public class State : Java.Lang.Object {
		}

		public override void Invalidate () { }

		internal void Rebind ()
		{
			RemoveAllViews ();
			if (adapter == null)
				return;
			bool across = (layout as LinearLayoutManager)?.Orientation == LinearLayoutManager.Horizontal;
			int at = 0;
			for (int i = 0; i < adapter.ItemCount; i++) {
				var holder = adapter.OnCreateViewHolder (this, adapter.GetItemViewType (i));
				holder.AdapterPosition = i;
				adapter.OnBindViewHolder (holder, i);
				AddView (holder.ItemView);
				var item = holder.ItemView;
				int length = Math.Max (1, across ? item.Width : item.Height);
				if (across)
					item.Layout (at, 0, at + length, Height);
				else
					item.Layout (0, at, Width, at + length);
				at += length;
			}
		}

		// The frontmost child whose bounds hold the point, in the RecyclerView's coordinates.
		public View FindChildViewUnder (float x, float y)
		{
			for (int i = ChildCount - 1; i >= 0; i--) {
				var child = GetChildAt (i);
				if (x >= child.Left && x <= child.Right && y >= child.Top && y <= child.Bottom)
					return child;
			}
			return null;
		}

		// The item views are the children, in adapter order.
		public int GetChildAdapterPosition (View child)
		{
			for (int i = 0; i < ChildCount; i++)
				if (GetChildAt (i) == child)
					return i;
			return NoPosition;
		}

		[Register ("android/support/v7/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
		public abstract class Adapter : Java.Lang.Object {
			internal RecyclerView Owner { get; set; }

			public abstract int ItemCount { get; }

			public abstract ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType);

			public abstract void OnBindViewHolder (ViewHolder holder, int position);

			public virtual int GetItemViewType (int position) => 0;

			public virtual long GetItemId (int position) => -1;

			public void NotifyDataSetChanged () => Owner?.Rebind ();
		}

		[Register ("android/support/v7/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
		public abstract class ViewHolder : Java.Lang.Object {
			protected ViewHolder (View itemView)
			{
				ItemView = itemView ?? throw new Java.Lang.IllegalArgumentException ("itemView may not be null");
			}

			public View ItemView { get; }

			// The item's position in the adapter when it was bound.
			public int AdapterPosition { get; internal set; }
		}

		[Register ("android/support/v7/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
		public abstract partial class LayoutManager : Java.Lang.Object {
		}
	}

	[Register ("android/support/v7/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
	public class LinearLayoutManager : RecyclerView.LayoutManager {
		public const int Horizontal = 0;
		public const int Vertical = 1;

		public LinearLayoutManager (Context context) : this (context, Vertical, false) { }

		public LinearLayoutManager (Context context, int orientation, bool reverseLayout)
		{
			Orientation = orientation;
		}

		public int Orientation { get; set; }
	}

	[Register ("android/support/v7/widget/GridLayoutManager", DoNotGenerateAcw = true)]
	public class GridLayoutManager : LinearLayoutManager {
		public GridLayoutManager (Context context, int spanCount)
			: base (context)
		{
			SpanCount = spanCount;
		}

		public int SpanCount { get; set; }
	}

	[Register ("android/support/v7/widget/CardView", DoNotGenerateAcw = true)]
	public class CardView : FrameLayout {
		public CardView (Context context) : base (context) { }
		public CardView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public float CardElevation { get; set; }
		public float MaxCardElevation { get; set; }

		public Android.Graphics.Color CardBackgroundColor { get; private set; }

		public void SetCardBackgroundColor (int color) => CardBackgroundColor = new Android.Graphics.Color (color);
	}
}
