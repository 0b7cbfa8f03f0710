// Stand-in for Mono.Android: the Android.Views types that binding code and the app use. A view
// holds its properties and raises its events when the host drives it (a tap is PerformClick);
// LayoutInflater builds view trees from the app's Resources/layout/*.xml; a view group finds
// views by id in its tree.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views {

	public enum ViewStates {
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	[Flags]
	public enum WindowManagerFlags {
		KeepScreenOn = 0x80,
		Fullscreen = 0x400,
		Secure = 0x2000,
		DrawsSystemBarBackgrounds = unchecked ((int) 0x80000000),
		HardwareAccelerated = 0x1000000,
	}

	[Register ("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
	public class ContextThemeWrapper : ContextWrapper {
		public ContextThemeWrapper ()
			: base (null)
		{
		}
	}

	[Register ("android/view/InflateException", DoNotGenerateAcw = true)]
	public class InflateException : Java.Lang.RuntimeException {
		public InflateException (string message)
			: base (message)
		{
		}
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object {
		internal const string AndroidNs = "http://schemas.android.com/apk/res/android";

		protected View (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public View (Context context)
		{
			Context = context;
		}

		// The layout attributes a device's View reads: android:id, android:visibility and
		// android:background ("@drawable/name").
		public View (Context context, IAttributeSet attrs)
			: this (context)
		{
			var table = context.Resources.Table;
			Id = table.IdOf (attrs?.GetAttributeValue (AndroidNs, "id"));
			switch (attrs?.GetAttributeValue (AndroidNs, "visibility")) {
			case "gone": Visibility = ViewStates.Gone; break;
			case "invisible": Visibility = ViewStates.Invisible; break;
			}
			var background = attrs?.GetAttributeValue (AndroidNs, "background");
			if (background != null && background.StartsWith ("@drawable/"))
				Background = context.Resources.GetDrawable (table.Id ("drawable", background.Substring (10)));
		}

		public View (Context context, IAttributeSet attrs, int defStyleAttr)
			: this (context, attrs)
		{
		}

		public Context Context { get; }
		public int Id { get; set; }
		public ViewStates Visibility { get; set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }

		// Stand-in only: the group the view was added to.
		public ViewGroup Parent { get; internal set; }

		public event EventHandler Click;

		// No view takes the keyboard's focus here, so a window token is never needed.
		public Android.OS.IBinder WindowToken => null;

		// The animation takes no time (see Android.Views.Animations).
		public void StartAnimation (Android.Views.Animations.Animation animation) => animation?.Start ();

		public void ClearAnimation () { }

		// Stand-in only: the background resource set, 0 for none.
		public int BackgroundResource { get; private set; }

		public virtual void SetBackgroundResource (int resid) => BackgroundResource = resid;

		public bool PerformClick ()
		{
			if (Click == null)
				return false;
			Click (this, EventArgs.Empty);
			return true;
		}

		// A touch listener hears the touches the host drives on the view (none unless it does).
		[Register ("android/view/View$OnTouchListener", DoNotGenerateAcw = true)]
		public interface IOnTouchListener : IJavaObject {
			bool OnTouch (View v, MotionEvent e);
		}

		public IOnTouchListener TouchListener { get; private set; }

		public void SetOnTouchListener (IOnTouchListener l) => TouchListener = l;

		public void RefreshDrawableState () { }

		public virtual void Invalidate () { }

		// Focus: the view asking for it gets it in its window (the activity's CurrentFocus).
		public bool RequestFocus ()
		{
			if (Visibility != ViewStates.Visible)
				return false;
			for (var c = Context; c != null; c = (c as ContextWrapper)?.BaseContext)
				if (c is Android.App.Activity activity) {
					activity.Window.CurrentFocus = this;
					return true;
				}
			return false;
		}

		public void ClearFocus ()
		{
			for (var c = Context; c != null; c = (c as ContextWrapper)?.BaseContext)
				if (c is Android.App.Activity activity && activity.Window.CurrentFocus == this)
					activity.Window.CurrentFocus = null;
		}

		// Nothing is drawn: there is no display.
		protected virtual void OnDraw (Android.Graphics.Canvas canvas) { }

		// The observer of the view's tree; nothing is laid out, so it reports no layout pass.
		public ViewTreeObserver ViewTreeObserver => viewTreeObserver ??= new ViewTreeObserver ();
		ViewTreeObserver viewTreeObserver;

		public virtual bool OnTouchEvent (MotionEvent e) => false;

		float x, y;

		public float ScaleX { get; set; } = 1;
		public float ScaleY { get; set; } = 1;

		public float GetX () => x;
		public float GetY () => y;
		public void SetX (float x) => this.x = x;
		public void SetY (float y) => this.y = y;


		public virtual void SetBackgroundColor (Android.Graphics.Color color) { }

		public Android.Graphics.Drawables.Drawable Background { get; set; }
		public float Alpha { get; set; } = 1f;

		// The animation takes no time: the animator sets the values at once.
		public ViewPropertyAnimator Animate () => new ViewPropertyAnimator (this);

		public Android.Content.Res.ColorStateList BackgroundTintList { get; set; }
		public bool Enabled { get; set; } = true;

		// Nothing is laid out: a view measures 0 by 0 unless given its size.
		public int Width => LayoutParameters?.Width > 0 ? LayoutParameters.Width : 0;
		public int Height => LayoutParameters?.Height > 0 ? LayoutParameters.Height : 0;
		public int MeasuredWidth => Width;

		public int PaddingLeft { get; private set; }
		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }

		public virtual void SetPadding (int left, int top, int right, int bottom)
		{
			PaddingLeft = left;
			PaddingTop = top;
			PaddingRight = right;
			PaddingBottom = bottom;
		}

		public virtual void RequestLayout () { }

		// Attached while the view is in the tree of a window's content.
		public bool IsAttachedToWindow { get; private set; }

		protected virtual void OnAttachedToWindow () { }

		protected virtual void OnDetachedFromWindow () { }

		internal virtual void DispatchAttached (bool attached)
		{
			if (IsAttachedToWindow == attached)
				return;
			IsAttachedToWindow = attached;
			if (attached)
				OnAttachedToWindow ();
			else
				OnDetachedFromWindow ();
		}

		// Runs the action on the UI thread.
		public bool Post (Action action) => new Android.OS.Handler (Android.OS.Looper.MainLooper).Post (action);

		public View FindViewById (int id) => FindViewTraversal (id);

		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		internal virtual View FindViewTraversal (int id) => id != 0 && Id == id ? this : null;
	}

	public enum LayerType {
		None = 0,
		Software = 1,
		Hardware = 2,
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View {
		readonly List<View> children = new List<View> ();

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public ViewGroup (Context context)
			: base (context)
		{
		}

		public ViewGroup (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		public int ChildCount => children.Count;

		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		public virtual void AddView (View child)
		{
			child.Parent?.RemoveView (child);
			children.Add (child);
			child.Parent = this;
			child.DispatchAttached (IsAttachedToWindow);
		}

		public virtual void RemoveView (View view)
		{
			if (children.Remove (view)) {
				view.Parent = null;
				view.DispatchAttached (false);
			}
		}

		public virtual void RemoveAllViews ()
		{
			foreach (var child in children) {
				child.Parent = null;
				child.DispatchAttached (false);
			}
			children.Clear ();
		}

		internal override void DispatchAttached (bool attached)
		{
			base.DispatchAttached (attached);
			foreach (var child in children.ToArray ())
				child.DispatchAttached (attached);
		}

		// The layout parameters a child of this group gets from its layout attributes.
		public virtual LayoutParams GenerateLayoutParams (IAttributeSet attrs) => new MarginLayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent);

		internal override View FindViewTraversal (int id)
		{
			var self = base.FindViewTraversal (id);
			if (self != null)
				return self;
			foreach (var child in children) {
				var found = child.FindViewTraversal (id);
				if (found != null)
					return found;
			}
			return null;
		}

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public class LayoutParams : Java.Lang.Object {
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}

		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
		public class MarginLayoutParams : LayoutParams {
			public MarginLayoutParams (int width, int height)
				: base (width, height)
			{
			}

			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }

			public void SetMargins (int left, int top, int right, int bottom)
			{
				LeftMargin = left;
				TopMargin = top;
				RightMargin = right;
				BottomMargin = bottom;
			}
		}
	}

	// A window holds the activity's content view tree.
	[Flags]
	public enum WindowFeatures {
		NoTitle = 1,
	}

	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public class Window : Java.Lang.Object {
		readonly Android.Widget.FrameLayout content;

		internal Window (Context context)
		{
			LayoutInflater = LayoutInflater.From (context);
			content = new Android.Widget.FrameLayout (context);
			content.DispatchAttached (true);
		}

		public LayoutInflater LayoutInflater { get; }
		public View DecorView => content;
		public WindowManagerFlags Flags { get; private set; }

		public void AddFlags (WindowManagerFlags flags) => Flags |= flags;

		public void SetFlags (WindowManagerFlags flags, WindowManagerFlags mask) => Flags = (Flags & ~mask) | (flags & mask);

		public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams ();

		// Stand-in only: the soft input mode last set.
		public SoftInput SoftInputMode { get; private set; }

		public void SetSoftInputMode (SoftInput mode) => SoftInputMode = mode;

		// The view that has the focus (View.RequestFocus), or null.
		public View CurrentFocus { get; internal set; }

		// Stand-in only: the features requested, and the size last set.
		public WindowFeatures Features { get; private set; }
		public int Width { get; private set; } = ViewGroup.LayoutParams.MatchParent;
		public int Height { get; private set; } = ViewGroup.LayoutParams.WrapContent;

		public bool RequestFeature (WindowFeatures featureId)
		{
			Features |= featureId;
			return true;
		}

		public void SetLayout (int width, int height)
		{
			Width = width;
			Height = height;
		}

		public void SetContentView (int layoutResID)
		{
			content.RemoveAllViews ();
			LayoutInflater.Inflate (layoutResID, content, true);
		}

		public void SetContentView (View view)
		{
			content.RemoveAllViews ();
			content.AddView (view);
		}

		public View FindViewById (int id) => content.FindViewById (id);
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);
	}

	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public class LayoutInflater : Java.Lang.Object {
		static readonly Dictionary<string, Type> types = new Dictionary<string, Type> (StringComparer.OrdinalIgnoreCase);

		LayoutInflater (Context context)
		{
			Context = context;
		}

		public Context Context { get; }

		public static LayoutInflater From (Context context) => new LayoutInflater (context);

		public View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);

		// Builds the tree of the layout; with attachToRoot the tree is added to root, and root
		// is returned.
		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var view = Create (Context.Resources.Table.Layout (resource));
			if (root != null && attachToRoot) {
				root.AddView (view);
				return root;
			}
			return view;
		}

		View Create (XElement element)
		{
			var type = ViewType (element.Name.LocalName);
			var ctor = type.GetConstructor (new [] { typeof (Context), typeof (IAttributeSet) });
			if (ctor == null)
				throw new InflateException ("Error inflating class " + element.Name.LocalName + ": no (Context, IAttributeSet) constructor");
			View view;
			try {
				view = (View) ctor.Invoke (new object [] { Context, new XmlAttributeSet (element) });
			} catch (System.Reflection.TargetInvocationException e) {
				throw new InflateException ("Error inflating class " + element.Name.LocalName + ": " + e.InnerException?.Message);
			}
			if (element.HasElements) {
				if (!(view is ViewGroup group))
					throw new InflateException (element.Name.LocalName + " is not a ViewGroup and cannot hold child views");
				foreach (var child in element.Elements ()) {
					var childView = Create (child);
					childView.LayoutParameters = childView.LayoutParameters ?? group.GenerateLayoutParams (new XmlAttributeSet (child));
					group.AddView (childView);
				}
			}
			return view;
		}

		// A name without a dot is a framework widget or view (android.widget.X, android.view.X,
		// android.webkit.X); a dotted name is a class name, Java style (android.support.v7.widget.X)
		// or C# style; both match the C# type's full name without regard to case.
		static Type ViewType (string name)
		{
			var candidates = name.Contains ('.') ? new [] { name } : new [] { "Android.Widget." + name, "Android.Views." + name, "Android.Webkit." + name };
			for (int pass = 0; pass < 2; pass++) {
				lock (types) {
					foreach (var candidate in candidates)
						if (types.TryGetValue (candidate, out var type))
							return type;
					if (pass == 0) {
						foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
							Type [] all;
							try {
								all = assembly.GetTypes ();
							} catch (System.Reflection.ReflectionTypeLoadException e) {
								all = e.Types.Where (t => t != null).ToArray ();
							}
							foreach (var t in all)
								if (t.FullName != null && typeof (View).IsAssignableFrom (t))
									types.TryAdd (t.FullName.Replace ('+', '.'), t);
						}
					}
				}
			}
			throw new InflateException ("Error inflating class " + name + ": no such view type");
		}
	}

	// The attributes of one element of a layout file.
	sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet {
		readonly XElement element;

		internal XmlAttributeSet (XElement element)
		{
			this.element = element;
		}

		public string GetAttributeValue (string namespaceURI, string name) => (string) element.Attribute (XName.Get (name, namespaceURI ?? ""));
	}
}
