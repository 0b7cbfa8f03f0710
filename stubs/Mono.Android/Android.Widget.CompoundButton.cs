// Stand-in for Mono.Android: Android.Widget.CompoundButton and its kinds, the two-state buttons.
// A tap toggles the state, and setting the state tells the CheckedChange listeners, as on a
// device.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {

	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract class CompoundButton : Button {
		bool isChecked;

		protected CompoundButton (Context context)
			: base (context)
		{
			// The toggle is a Click handler, so PerformClick returns true even with no app
			// handler; a device toggles but returns false.
			Click += (s, e) => Toggle ();
		}

		protected CompoundButton (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
			// Only the literal "true" checks it; a device also resolves a resource reference.
			isChecked = attrs?.GetAttributeValue (AndroidNs, "checked") == "true";
			Click += (s, e) => Toggle ();
		}

		public bool Checked {
			get => isChecked;
			set {
				if (isChecked == value)
					return;
				isChecked = value;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (isChecked));
			}
		}

		public void Toggle () => Checked = !Checked;

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public class CheckedChangeEventArgs : EventArgs {
			public CheckedChangeEventArgs (bool isChecked)
			{
				IsChecked = isChecked;
			}

			public bool IsChecked { get; }
		}
	}

	[Register ("android/widget/CheckBox", DoNotGenerateAcw = true)]
	public class CheckBox : CompoundButton {
		public CheckBox (Context context) : base (context) { }
		public CheckBox (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("android/widget/Switch", DoNotGenerateAcw = true)]
	public class Switch : CompoundButton {
		public Switch (Context context) : base (context) { }
		public Switch (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}

namespace Android.Support.V7.Widget {

	[Register ("android/support/v7/widget/AppCompatCheckBox", DoNotGenerateAcw = true)]
	public class AppCompatCheckBox : Android.Widget.CheckBox {
		public AppCompatCheckBox (Context context) : base (context) { }
		public AppCompatCheckBox (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("android/support/v7/widget/SwitchCompat", DoNotGenerateAcw = true)]
	public class SwitchCompat : Android.Widget.CompoundButton {
		public SwitchCompat (Context context) : base (context) { }
		public SwitchCompat (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}
