// Stand-in for Mono.Android: long press and drag-and-drop on a view (View.IOnLongClickListener,
// SetOnLongClickListener, View.DragShadowBuilder, StartDragAndDrop/StartDrag) and the plain-text
// ClipData a drag carries; and a view's selected state (View.Selected). The host has no touch screen: a long press comes only from
// PerformLongClick, and a drag started has no drop target, so it reports false as when the
// system refuses the drag.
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

		public bool StartDragAndDrop (Android.Content.ClipData data, DragShadowBuilder shadowBuilder, Java.Lang.Object myLocalState, int flags) => false;

		public bool StartDrag (Android.Content.ClipData data, DragShadowBuilder shadowBuilder, Java.Lang.Object myLocalState, int flags) => false;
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
