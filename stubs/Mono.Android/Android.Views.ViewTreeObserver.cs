// Stand-in for Mono.Android: Android.Views.ViewTreeObserver and FocusSearchDirection. Nothing is
// laid out on this device (no display), so global layout listeners are kept and never called.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Views {

	public enum FocusSearchDirection {
		Backward = 1,
		Forward = 2,
		Left = 17,
		Up = 33,
		Right = 66,
		Down = 130,
	}

	[Register ("android/view/ViewTreeObserver", DoNotGenerateAcw = true)]
	public sealed class ViewTreeObserver : Java.Lang.Object {
		readonly List<IOnGlobalLayoutListener> globalLayoutListeners = new List<IOnGlobalLayoutListener> ();

		internal ViewTreeObserver ()
		{
		}

		public void AddOnGlobalLayoutListener (IOnGlobalLayoutListener listener) => globalLayoutListeners.Add (listener);

		[Register ("android/view/ViewTreeObserver$OnGlobalLayoutListener", DoNotGenerateAcw = true)]
		public interface IOnGlobalLayoutListener : IJavaObject {
			void OnGlobalLayout ();
		}
	}
}
