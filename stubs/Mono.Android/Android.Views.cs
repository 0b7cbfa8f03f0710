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
		DrawsSystemBarBackgrounds = unchecked ((int) 0x80000000),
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
	public class View : Java.Lang.Object {
		internal const string AndroidNs = "http://schemas.android.com/apk/res/android";

		protected View (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public View (Context context)
		{
			Context = context;
		}

		// The layout attributes a device's View reads: android:id and android:visibility.
		public View (Context context, IAttributeSet attrs)
			: this (context)
		{
			var table = context.Resources.Table;
			Id = table.IdOf (attrs?.GetAttributeValue (AndroidNs, "id"));
			switch (attrs?.GetAttributeValue (AndroidNs, "visibility")) {
			case "gone": Visibility = ViewStates.Gone; break;
			case "invisible": Visibility = ViewStates.Invisible; break;
			}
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

		public bool PerformClick ()
		{
			if (Click == null)
				return false;
			Click (this, EventArgs.Empty);
			return true;
		}

		public virtual void SetBackgroundColor (Android.Graphics.Color color) { }

		public View FindViewById (int id) => FindViewTraversal (id);

		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		internal virtual View FindViewTraversal (int id) => id != 0 && Id == id ? this : null;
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
		}

		public virtual void RemoveView (View view)
		{
			if (children.Remove (view))
				view.Parent = null;
		}

		public virtual void RemoveAllViews ()
		{
			foreach (var child in children)
				child.Parent = null;
			children.Clear ();
		}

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
	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public class Window : Java.Lang.Object {
		readonly Android.Widget.FrameLayout content;

		internal Window (Context context)
		{
			LayoutInflater = LayoutInflater.From (context);
			content = new Android.Widget.FrameLayout (context);
		}

		public LayoutInflater LayoutInflater { get; }
		public View DecorView => content;
		public WindowManagerFlags Flags { get; private set; }

		public void AddFlags (WindowManagerFlags flags) => Flags |= flags;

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
				foreach (var child in element.Elements ())
					group.AddView (Create (child));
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
