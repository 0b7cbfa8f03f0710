// Stand-in for the Android Support design library (Xamarin.Android.Support.Design): the
// Android.Support.Design.Widget types the app uses.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Support.Design.Widget {

	// A short message at the bottom of the screen; the host prints it as a toast.
	[Register ("android/support/design/widget/Snackbar", DoNotGenerateAcw = true)]
	public sealed class Snackbar : Java.Lang.Object {
		public const int LengthLong = 0;

		readonly string text;

		Snackbar (string text)
		{
			this.text = text;
		}

		public static Snackbar Make (Android.Views.View view, int resId, int duration) => new Snackbar (view.Context.GetString (resId));

		public static Snackbar Make (Android.Views.View view, string text, int duration) => new Snackbar (text);

		public void Show () => Android.App.ActivityThread.Current.Toasts.Add (text);
	}

	[Register ("android/support/design/widget/FloatingActionButton", DoNotGenerateAcw = true)]
	public class FloatingActionButton : ImageButton {
		public FloatingActionButton (Context context) : base (context) { }
		public FloatingActionButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	// The tabs are the pager's page titles (SetupWithViewPager); a tap on a tab shows its page.
	[Register ("android/support/design/widget/TabLayout", DoNotGenerateAcw = true)]
	public class TabLayout : LinearLayout {
		public TabLayout (Context context) : base (context) { }
		public TabLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public int SelectedTabIndicatorHeight { get; private set; }
		public Android.Graphics.Color SelectedTabIndicatorColor { get; private set; }

		public void SetSelectedTabIndicatorHeight (int height) => SelectedTabIndicatorHeight = height;
		public void SetSelectedTabIndicatorColor (Android.Graphics.Color color) => SelectedTabIndicatorColor = color;
		public void SetSelectedTabIndicatorColor (int color) => SelectedTabIndicatorColor = new Android.Graphics.Color (color);
		public void SetTabTextColors (Android.Graphics.Color normalColor, Android.Graphics.Color selectedColor) { }
		public void SetTabTextColors (int normalColor, int selectedColor) { }

		readonly System.Collections.Generic.List<Tab> tabList = new System.Collections.Generic.List<Tab> ();

		public int TabCount => tabList.Count;

		public Tab GetTabAt (int index) => index >= 0 && index < tabList.Count ? tabList [index] : null;

		public void SetupWithViewPager (Android.Support.V4.View.ViewPager viewPager)
		{
			RemoveAllViews ();
			tabList.Clear ();
			var adapter = viewPager?.Adapter;
			for (int i = 0; i < (adapter?.Count ?? 0); i++) {
				int position = i;
				var tab = new TextView (Context) { Text = adapter.GetPageTitleFormatted (i)?.ToString () ?? "" };
				tab.Click += (s, e) => viewPager.SetCurrentItem (position, true);
				AddView (tab);
				tabList.Add (new Tab (this, tab) { Text = tab.Text });
			}
		}

		// One tab: its view in the tab strip, replaced by a custom view when one is set.
		public class Tab : Java.Lang.Object {
			readonly TabLayout parent;
			Android.Views.View view;

			internal Tab (TabLayout parent, Android.Views.View view)
			{
				this.parent = parent;
				this.view = view;
			}

			public Android.Views.View CustomView { get; private set; }

			// The tab's title (the pager's page title), also under a custom view.
			public string Text { get; set; }

			// Selects the tab as a tap on its title does: the pager shows its page.
			public void Select () => view.PerformClick ();

			public Tab SetCustomView (int layoutResId)
			{
				var custom = Android.Views.LayoutInflater.From (parent.Context).Inflate (layoutResId, parent, false);
				custom.Click += (s, e) => view.PerformClick ();
				var strip = new System.Collections.Generic.List<Android.Views.View> ();
				for (int i = 0; i < parent.ChildCount; i++)
					strip.Add (parent.GetChildAt (i) == view ? custom : parent.GetChildAt (i));
				parent.RemoveAllViews ();
				strip.ForEach (parent.AddView);
				CustomView = custom;
				return this;
			}
		}
	}
}
