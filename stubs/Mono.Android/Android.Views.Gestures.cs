// Stand-in for Mono.Android: the Android.Views touch types the app uses (MotionEvent,
// GestureDetector). No touch screen is behind them: a detector hears only the events it is given.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views {

	[Flags]
	public enum MotionEventActions {
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : Java.Lang.Object {
		public MotionEventActions Action { get; set; }
		public float X { get; set; }
		public float Y { get; set; }
		public float RawX { get; set; }
		public float RawY { get; set; }

		public float GetX () => X;
		public float GetY () => Y;
	}

	[Register ("android/view/GestureDetector", DoNotGenerateAcw = true)]
	public class GestureDetector : Java.Lang.Object {
		readonly IOnGestureListener listener;

		public GestureDetector (Context context, IOnGestureListener listener)
		{
			this.listener = listener;
		}

		// A down is a press, an up a tap.
		public virtual bool OnTouchEvent (MotionEvent e)
		{
			switch (e.Action) {
			case MotionEventActions.Down: return listener.OnDown (e);
			case MotionEventActions.Up: return listener.OnSingleTapUp (e);
			default: return false;
			}
		}

		[Register ("android/view/GestureDetector$OnGestureListener", DoNotGenerateAcw = true)]
		public interface IOnGestureListener : IJavaObject {
			bool OnDown (MotionEvent e);
			bool OnSingleTapUp (MotionEvent e);
		}

		[Register ("android/view/GestureDetector$SimpleOnGestureListener", DoNotGenerateAcw = true)]
		public class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener {
			public virtual bool OnDown (MotionEvent e) => false;
			public virtual bool OnSingleTapUp (MotionEvent e) => false;
			public virtual bool OnDoubleTap (MotionEvent e) => false;
		}
	}
}
