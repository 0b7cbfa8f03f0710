// Stand-in for Mono.Android/Java.Interop: the Android.Widget types that binding code and the app
// use. Layout attributes are read as on a device: android:text (text or "@string/name") for a
// TextView, android:src ("@drawable/name") for an ImageView.
using System;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget {

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : View {
		string text = "";

		protected TextView (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public TextView (Context context)
			: base (context)
		{
		}

		public TextView (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
			text = context.Resources.Table.Text (attrs?.GetAttributeValue (AndroidNs, "text")) ?? "";
		}

		// Setting the text tells the text watchers, as on a device.
		public string Text {
			get => text;
			set {
				string before = text;
				text = value ?? "";
				TextChanged?.Invoke (this, new TextChangedEventArgs (text, 0, before.Length, text.Length));
				AfterTextChanged?.Invoke (this, new AfterTextChangedEventArgs (text));
			}
		}

		public Android.Graphics.Typeface Typeface { get; set; }

		public event EventHandler<TextChangedEventArgs> TextChanged;
		public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : TextView {
		public Button (Context context) : base (context) { }
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : TextView {
		public EditText (Context context) : base (context) { }
		public EditText (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : View {
		public ImageView (Context context)
			: base (context)
		{
		}

		public ImageView (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
			var src = attrs?.GetAttributeValue (AndroidNs, "src");
			if (src != null && src.StartsWith ("@"))
				ImageResource = context.Resources.Table.Id (src.Substring (1, src.IndexOf ('/') - 1), src.Substring (src.IndexOf ('/') + 1));
		}

		// Stand-in only: the id of the drawable shown, 0 for none.
		public int ImageResource { get; private set; }

		public void SetImageResource (int resId) => ImageResource = resId;

		public virtual void SetImageDrawable (Android.Graphics.Drawables.Drawable drawable) => ImageResource = drawable?.ResourceId ?? 0;
	}

	[Register ("android/widget/ImageButton", DoNotGenerateAcw = true)]
	public class ImageButton : ImageView {
		public ImageButton (Context context) : base (context) { }
		public ImageButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public class ProgressBar : View {
		public ProgressBar (Context context) : base (context) { }
		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : ViewGroup {
		public LinearLayout (Context context) : base (context) { }
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public class FrameLayout : ViewGroup {
		public FrameLayout (Context context) : base (context) { }
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		[Register ("android/widget/FrameLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : MarginLayoutParams {
			public LayoutParams (int width, int height)
				: base (width, height)
			{
			}
		}
	}

	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public class RelativeLayout : ViewGroup {
		public RelativeLayout (Context context) : base (context) { }
		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public enum ToastLength {
		Short = 0,
		Long = 1,
	}

	// A shown toast is recorded for the host's screen print.
	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public class Toast : Java.Lang.Object {
		readonly string text;

		Toast (string text)
		{
			this.text = text;
		}

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);

		public void Show () => Android.App.ActivityThread.Current.Toasts.Add (text);
	}
}
