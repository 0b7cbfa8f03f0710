// Stand-in for Mono.Android: long press and drag-and-drop on a view (View.IOnLongClickListener,
// SetOnLongClickListener, View.DragShadowBuilder, StartDragAndDrop/StartDrag, the Drag event,
// DispatchDragEvent, DragEvent, DragAction) and the plain-text ClipData a drag carries; a view's
// position in its parent (Left, Top, Right, Bottom, Layout); and a view's selected state
// (View.Selected). The host has no touch screen: a long press comes only from PerformLongClick.
// A drag started is the drag in progress (View.CurrentDrag): the visible views of its window hear
// Started, and those whose Drag handler takes it hear the rest; the host ends it (its "drop"
// command: Drop to the nearest of them from the view dropped on up, at that view's centre in the
// listener's coordinates, then Ended to all of them). Nothing is laid out: a view is at 0,0 with
// no size unless a layout places it (a RecyclerView places its rows).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Views {

	public partial class View {
		IOnLongClickListener longClickListener;

		public interface IOnLongClickListener : IJavaObject {
			bool OnLongClick (View v);
		}

		public void SetOnLongClickListener (IOnLongClickListener l) => longClickListener = l;

		public bool PerformLongClick () => longClickListener != null && longClickListener.OnLongClick (this);

		public bool Selected { get; set; }

		public class DragShadowBuilder : Java.Lang.Object {
			public DragShadowBuilder (View view) { View = view; }

			public View View { get; }
		}

		// Stand-in only: the drag started and not yet ended, null when none.
		public static DragInProgress CurrentDrag { get; set; }

		// Stand-in only: a drag's local state and clip data, and the views that took its Started.
		public sealed class DragInProgress {
			public Java.Lang.Object LocalState { get; internal set; }
			public Android.Content.ClipData ClipData { get; internal set; }
			public List<View> Listeners { get; } = new List<View> ();
		}

		// A second drag is refused while one is in progress.
		public bool StartDragAndDrop (Android.Content.ClipData data, DragShadowBuilder shadowBuilder, Java.Lang.Object myLocalState, int flags)
		{
			if (CurrentDrag != null)
				return false;
			var drag = new DragInProgress { LocalState = myLocalState, ClipData = data };
			var root = this;
			while (root.Parent != null)
				root = root.Parent;
			var started = new DragEvent (DragAction.Started, 0, 0, myLocalState, null, false);
			var pending = new Stack<View> (new[] { root });
			while (pending.Count > 0) {
				var view = pending.Pop ();
				if (view.Visibility != ViewStates.Visible)
					continue;
				if (view.DispatchDragEvent (started))
					drag.Listeners.Add (view);
				if (view is ViewGroup group)
					for (int i = group.ChildCount - 1; i >= 0; i--)
						pending.Push (group.GetChildAt (i));
			}
			CurrentDrag = drag;
			return true;
		}

		public bool StartDrag (Android.Content.ClipData data, DragShadowBuilder shadowBuilder, Java.Lang.Object myLocalState, int flags) => StartDragAndDrop (data, shadowBuilder, myLocalState, flags);

		public event EventHandler<DragEventArgs> Drag;

		public class DragEventArgs : EventArgs {
			public DragEventArgs (bool handled, DragEvent e)
			{
				Handled = handled;
				Event = e;
			}

			public bool Handled { get; set; }
			public DragEvent Event { get; }
		}

		// The Drag handler hears the event (it takes it unless it sets Handled false); a view
		// without one takes none.
		public bool DispatchDragEvent (DragEvent e)
		{
			if (Drag == null)
				return false;
			var args = new DragEventArgs (true, e);
			Drag (this, args);
			return args.Handled;
		}

		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }

		public void Layout (int l, int t, int r, int b)
		{
			Left = l;
			Top = t;
			Right = r;
			Bottom = b;
		}
	}

	public enum DragAction {
		Started = 1,
		Location = 2,
		Drop = 3,
		Ended = 4,
		Entered = 5,
		Exited = 6,
	}

	[Register ("android/view/DragEvent", DoNotGenerateAcw = true)]
	public class DragEvent : Java.Lang.Object {
		readonly float x, y;

		// Stand-in only: the system makes the events of a drag.
		public DragEvent (DragAction action, float x, float y, Java.Lang.Object localState, Android.Content.ClipData clipData, bool result)
		{
			Action = action;
			this.x = x;
			this.y = y;
			LocalState = localState;
			ClipData = clipData;
			Result = result;
		}

		public DragAction Action { get; }
		public Java.Lang.Object LocalState { get; }
		public Android.Content.ClipData ClipData { get; }
		public bool Result { get; }

		public float GetX () => x;
		public float GetY () => y;
	}
}

namespace Android.Content {

	[Register ("android/content/ClipData", DoNotGenerateAcw = true)]
	public class ClipData : Java.Lang.Object {
		ClipData (string label, string text) { Label = label; Text = text; }

		public string Label { get; }

		public string Text { get; }

		public static ClipData NewPlainText (string label, string text) => new ClipData (label, text);
	}
}
