// Stand-in for Mono.Android: the members of views and drawables that the profile, camera and
// liveness screens use (tags, clickability, text layout, drawable bounds), and the text helpers
// they call (TextUtils, Patterns, StaticLayout, InputTypes). A drawable has no picture: its
// intrinsic size is 0 by 0 and drawing it draws nothing.
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Runtime;

namespace Android.Views {

	public partial class View {
		public Java.Lang.Object Tag { get; set; }

		public bool Clickable { get; set; } = true;

		public Android.Content.Res.Resources Resources => Context.Resources;

		public LayerType LayerType { get; private set; }

		public void SetLayerType (LayerType layerType, Paint paint) => LayerType = layerType;
	}
}

namespace Android.Widget {

	public partial class TextView {
		public Android.Views.GravityFlags Gravity { get; set; }

		public Android.Text.Method.ITransformationMethod TransformationMethod { get; set; }

		public bool TextIsSelectable { get; private set; }

		public void SetTextIsSelectable (bool selectable) => TextIsSelectable = selectable;

		// Stand-in only: the drawables at the start, top, end and bottom of the text.
		public Android.Graphics.Drawables.Drawable [] CompoundDrawablesRelative { get; private set; } = new Android.Graphics.Drawables.Drawable [4];

		public void SetCompoundDrawablesRelativeWithIntrinsicBounds (Android.Graphics.Drawables.Drawable start, Android.Graphics.Drawables.Drawable top, Android.Graphics.Drawables.Drawable end, Android.Graphics.Drawables.Drawable bottom)
			=> CompoundDrawablesRelative = new [] { start, top, end, bottom };
	}

	public partial class EditText {
		public Android.Text.InputTypes InputType { get; set; } = Android.Text.InputTypes.ClassText;

		public int SelectionStart { get; private set; }

		public void SetSelection (int index)
		{
			if (index < 0 || index > Text.Length)
				throw new Java.Lang.IndexOutOfBoundsException ("setSelection(" + index + ") out of bounds of length " + Text.Length);
			SelectionStart = index;
		}
	}

	public partial class ProgressBar {
		Android.Graphics.Drawables.Drawable indeterminate;

		public Android.Graphics.Drawables.Drawable IndeterminateDrawable {
			get => indeterminate ??= new Android.Graphics.Drawables.Drawable (0);
			set => indeterminate = value;
		}
	}
}

namespace Android.Graphics.Drawables {

	public partial class Drawable {
		public Rect Bounds { get; private set; } = new Rect ();

		public virtual int IntrinsicWidth => 0;
		public virtual int IntrinsicHeight => 0;

		public void SetBounds (int left, int top, int right, int bottom) => Bounds = new Rect (left, top, right, bottom);

		public void SetColorFilter (Color color, PorterDuff.Mode mode) => ColorFilter = new PorterDuffColorFilter (color, mode);

		public Drawable Mutate () => this;

		public virtual void Draw (Canvas canvas)
		{
		}
	}
}

namespace Android.Text {

	[Flags]
	public enum InputTypes {
		Null = 0,
		ClassText = 1,
		ClassNumber = 2,
		ClassPhone = 3,
		TextVariationEmailAddress = 0x20,
		TextVariationPassword = 0x80,
		TextFlagNoSuggestions = 0x80000,
	}

	public static class TextUtils {
		public static bool IsEmpty (string str) => string.IsNullOrEmpty (str);
	}

	// Text is laid out as Paint measures it: each character half the text size wide.
	[Register ("android/text/Layout", DoNotGenerateAcw = true)]
	public abstract class Layout : Java.Lang.Object {
		public static float GetDesiredWidth (string source, TextPaint paint) => paint.MeasureText (source);

		public virtual void Draw (Canvas canvas)
		{
		}

		public enum Alignment {
			AlignNormal = 0,
			AlignOpposite = 1,
			AlignCenter = 2,
		}
	}

	[Register ("android/text/StaticLayout", DoNotGenerateAcw = true)]
	public class StaticLayout : Layout {
		public StaticLayout (string source, TextPaint paint, int width, Alignment align, float spacingmult, float spacingadd, bool includepad)
		{
			Text = source;
			Width = width;
		}

		public string Text { get; }
		public int Width { get; }
	}
}

namespace Android.Text.Method {

	[Register ("android/text/method/TransformationMethod", DoNotGenerateAcw = true)]
	public interface ITransformationMethod : IJavaObject {
	}
}

namespace Android.Util {

	public static class Patterns {
		// The e-mail address pattern of android.util.Patterns.
		public static Java.Util.Regex.Pattern EmailAddress { get; } = Java.Util.Regex.Pattern.Compile (
			"[a-zA-Z0-9\\+\\._\\%\\-\\+]{1,256}\\@[a-zA-Z0-9][a-zA-Z0-9\\-]{0,64}(\\.[a-zA-Z0-9][a-zA-Z0-9\\-]{0,25})+");
	}
}

namespace Java.Util.Regex {

	[Register ("java/util/regex/Pattern", DoNotGenerateAcw = true)]
	public sealed class Pattern : Java.Lang.Object {
		readonly System.Text.RegularExpressions.Regex regex;

		Pattern (string pattern)
		{
			// Java lets any character be escaped; .NET refuses "\_", which stands for "_".
			regex = new System.Text.RegularExpressions.Regex ("^(?:" + pattern.Replace ("\\_", "_") + ")$");
		}

		public static Pattern Compile (string regex) => new Pattern (regex);

		public Matcher Matcher (string input) => new Matcher (regex, input);
	}

	[Register ("java/util/regex/Matcher", DoNotGenerateAcw = true)]
	public sealed class Matcher : Java.Lang.Object {
		readonly System.Text.RegularExpressions.Regex regex;
		readonly string input;

		internal Matcher (System.Text.RegularExpressions.Regex regex, string input)
		{
			this.regex = regex;
			this.input = input;
		}

		// The whole input matches.
		public bool Matches () => regex.IsMatch (input ?? "");

		System.Text.RegularExpressions.Match found;

		// The next match anywhere in the input (the pattern unanchored); Group (n) is its text.
		public bool Find ()
		{
			string anchored = regex.ToString ();
			var unanchored = new System.Text.RegularExpressions.Regex (anchored.Substring (4, anchored.Length - 6));
			found = found == null ? unanchored.Match (input ?? "") : found.NextMatch ();
			return found.Success;
		}

		public string Group (int group) => found != null && found.Success ? found.Groups [group].Value : throw new Java.Lang.IllegalStateException ("No match found");
	}
}

namespace Java.Lang {

	[Register ("java/lang/Iterable", DoNotGenerateAcw = true)]
	public interface IIterable : IJavaObject {
		Java.Util.IIterator Iterator ();
	}
}

namespace System.Linq {

	public static class Extensions {
		// The elements of a Java iterable; one with no Java object behind it has none.
		public static IEnumerable<T> ToEnumerable<T> (this Java.Lang.IIterable source)
		{
			var iterator = source?.Iterator ();
			if (iterator == null)
				yield break;
			while (iterator.HasNext ())
				yield return (T) (object) iterator.Next ();
		}
	}
}
