// Stand-in for Mono.Android: the Android.Views types of an activity's menu and window modes that
// the app uses. No action bar or menu is shown here.
using System;
using Android.Runtime;

namespace Android.Views {

	[Register ("android/view/MenuItem", DoNotGenerateAcw = true)]
	public interface IMenuItem : IJavaObject {
		int ItemId { get; }
	}

	[Flags]
	public enum SoftInput {
		StateUnspecified = 0,
		StateUnchanged = 1,
		StateHidden = 2,
		StateAlwaysHidden = 3,
		StateVisible = 4,
		StateAlwaysVisible = 5,
		AdjustResize = 16,
		AdjustPan = 32,
	}
}
