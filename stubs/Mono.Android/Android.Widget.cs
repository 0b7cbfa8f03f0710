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
	public partial class TextView : View {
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
		public string Hint { get; set; }

		// The error shown at the field (null for none).
		public string Error { get; set; }

		public Android.Text.Method.IMovementMethod MovementMethod { get; set; }
		public Android.Text.Method.IKeyListener KeyListener { get; set; }

		public Android.Text.TextPaint Paint { get; } = new Android.Text.TextPaint ();

		public event EventHandler<TextChangedEventArgs> TextChanged;
		public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

		public Android.Graphics.Color TextColor { get; private set; }

		public void SetTextColor (Android.Graphics.Color color) => TextColor = color;

		public void SetText (int resid) => Text = Context.GetString (resid);

		/// <summary>
		/// The unit is dropped, so TextSize reads back exactly the number passed; Android converts
		/// the size by the unit (sp, dp and so on) and reports it in pixels.
		/// </summary>
		public void SetTextSize (Android.Util.ComplexUnitType unit, float size) => TextSize = size;

		public float TextSize { get; set; }

		/// <summary>
		/// The style is ignored and only the typeface is kept; Android also applies the style,
		/// faking bold or italic that the typeface lacks.
		/// </summary>
		public virtual void SetTypeface (Android.Graphics.Typeface tf, Android.Graphics.TypefaceStyle style) => Typeface = tf;

		// The keyboard's action key (no keyboard is shown here; the listener is kept).
		public IOnEditorActionListener EditorActionListener { get; private set; }

		public void SetOnEditorActionListener (IOnEditorActionListener l) => EditorActionListener = l;

		public int Length () => Text.Length;

		// The drawables left, top, right and bottom of the text (resource ids, 0 for none).
		public int [] CompoundDrawableIds { get; private set; } = new int [4];

		public void SetCompoundDrawablesWithIntrinsicBounds (int left, int top, int right, int bottom) => CompoundDrawableIds = new [] { left, top, right, bottom };

		[Register ("android/widget/TextView$OnEditorActionListener", DoNotGenerateAcw = true)]
		public interface IOnEditorActionListener : IJavaObject {
			bool OnEditorAction (TextView v, Android.Views.InputMethods.ImeAction actionId, KeyEvent e);
		}
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : TextView {
		public Button (Context context) : base (context) { }
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { }
		/// <summary>
		/// defStyleAttr and defStyleRes are ignored here; Android applies that default style when
		/// it builds the button.
		/// </summary>
		public Button (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs) { }
		public Button (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs) { }
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public partial class EditText : TextView {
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

		public Android.Graphics.Drawables.Drawable Drawable => ImageResource == 0 ? null : Context.Resources.GetDrawable (ImageResource);

		/// <summary>
		/// Only the drawable's resource id is kept, and Drawable loads a new one from that id, so a
		/// drawable without an id reads back as null; Android returns the very drawable that was
		/// set.
		/// </summary>
		public virtual void SetImageDrawable (Android.Graphics.Drawables.Drawable drawable) => ImageResource = drawable?.ResourceId ?? 0;

		// Stand-in only: the picture last set (SetImageBitmap), null for none.
		public Android.Graphics.Bitmap ImageBitmap { get; private set; }

		/// <summary>
		/// ImageResource is left as it was; on Android a bitmap replaces the drawable being shown.
		/// </summary>
		public virtual void SetImageBitmap (Android.Graphics.Bitmap bm) => ImageBitmap = bm;

		// Stand-in only: the tint last set.
		public Android.Graphics.ColorFilter ColorFilter { get; private set; }

		public void SetColorFilter (Android.Graphics.Color color) => ColorFilter = new Android.Graphics.PorterDuffColorFilter (color, Android.Graphics.PorterDuff.Mode.SrcAtop);

		public void SetColorFilter (Android.Graphics.ColorFilter cf) => ColorFilter = cf;
	}

	[Register ("android/widget/ImageButton", DoNotGenerateAcw = true)]
	public class ImageButton : ImageView {
		public ImageButton (Context context) : base (context) { }
		public ImageButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public partial class ProgressBar : View {
		public ProgressBar (Context context) : base (context) { }
		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public int Max { get; set; } = 100;
		public int Progress { get; set; }
		public int SecondaryProgress { get; set; }
	}

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : ViewGroup {
		public LinearLayout (Context context) : base (context) { }
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		[Register ("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : MarginLayoutParams {
			public LayoutParams (int width, int height)
				: base (width, height)
			{
			}

			public LayoutParams (int width, int height, float weight)
				: base (width, height)
			{
				Weight = weight;
			}

			public float Weight { get; set; }
		}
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
		public RelativeLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs) { }

		/// <summary>
		/// The attributes are not read, so every child gets wrap_content in both directions and no
		/// rules; Android takes layout_width, layout_height and the relative rules from them.
		/// </summary>
		public override ViewGroup.LayoutParams GenerateLayoutParams (IAttributeSet attrs) => new LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

		[Register ("android/widget/RelativeLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : ViewGroup.MarginLayoutParams {
			public LayoutParams (int w, int h)
				: base (w, h)
			{
			}
		}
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

		public static Toast MakeText (Context context, int resId, ToastLength duration) => new Toast (context.Resources.GetString (resId));

		public void Show () => Android.App.ActivityThread.Current.Toasts.Add (text);
	}
}
