// Stand-in for Mono.Android: Android.Views.InputMethods.InputMethodManager, the soft keyboard.
// There is no keyboard on screen: the host types into views directly, so hiding or showing it
// changes nothing.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Views.InputMethods {

	[Flags]
	public enum HideSoftInputFlags {
		None = 0,
		ImplicitOnly = 1,
		NotAlways = 2,
	}

	public enum ImeAction {
		Unspecified = 0,
		None = 1,
		Go = 2,
		Search = 3,
		Send = 4,
		Next = 5,
		Done = 6,
		Previous = 7,
	}

	[Flags]
	public enum ShowFlags {
		None = 0,
		Implicit = 1,
		Forced = 2,
	}

	[Register ("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
	public sealed class InputMethodManager : Java.Lang.Object {
		internal InputMethodManager ()
		{
		}

		public bool IsAcceptingText => false;

		public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags) => false;

		public bool ShowSoftInput (View view, ShowFlags flags) => false;

		public void ToggleSoftInput (ShowFlags showFlags, HideSoftInputFlags hideFlags)
		{
		}
	}
}
