// Stand-in for AppIntro (the Xamarin binding of the AppIntro library): the base activity of an
// intro, a pager of slides with Skip, Next and Done buttons. Its views take the library's ids
// (view_pager, skip, next, done), which the app's resources hold as a device's merged resources
// do; the current slide is a fragment in view_pager. Next shows the next slide; on the last one
// Done replaces Next.
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Widget;
using Fragment = Android.Support.V4.App.Fragment;

namespace AppIntro {

	public abstract class AppIntro : Android.Support.V7.App.AppCompatActivity {
		readonly List<Fragment> slides = new List<Fragment> ();
		int current = -1;
		FrameLayout pager;
		Button skip, done;
		ImageButton next;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			var layout = new LinearLayout (this);
			pager = new FrameLayout (this) { Id = IdOf ("view_pager") };
			skip = new Button (this) { Id = IdOf ("skip"), Text = "SKIP" };
			next = new ImageButton (this) { Id = IdOf ("next") };
			done = new Button (this) { Id = IdOf ("done"), Text = "DONE", Visibility = ViewStates.Gone };
			layout.AddView (pager);
			layout.AddView (skip);
			layout.AddView (next);
			layout.AddView (done);
			SetContentView (layout);
			skip.Click += (s, e) => OnSkipPressed ();
			next.Click += (s, e) => ShowSlide (current + 1);
			done.Click += (s, e) => OnDonePressed ();
		}

		// The slides are added in OnCreate; the first shows once the activity starts.
		protected override void OnStart ()
		{
			base.OnStart ();
			if (current < 0 && slides.Count > 0)
				ShowSlide (0);
		}

		int IdOf (string name) => Resources.GetIdentifier (name, "id", PackageName);

		void ShowSlide (int index)
		{
			if (index >= slides.Count)
				return;
			current = index;
			SupportFragmentManager.BeginTransaction ().Replace (pager.Id, slides [index]).Commit ();
			bool last = index == slides.Count - 1;
			next.Visibility = last ? ViewStates.Gone : ViewStates.Visible;
			done.Visibility = last ? ViewStates.Visible : ViewStates.Gone;
		}

		public void AddSlide (Fragment fragment) => slides.Add (fragment);

		public void SetSkipText (string text) => skip.Text = text;

		public void SetDoneText (string text) => done.Text = text;

		public virtual void OnSkipPressed ()
		{
		}

		public virtual void OnDonePressed ()
		{
		}
	}
}

// The library's hooks for custom page, colour and image transitions; the stand-in's pager calls
// none of them.
namespace AppIntro.Interfaces {

	public interface IViewPagerTransformer {
		void TransformPage (View page, float position);
	}

	public interface IColorTransformable {
		Android.Graphics.Color ApplyTransformation (Android.Graphics.Color color1, Android.Graphics.Color color2, float progress);
	}

	public interface IImageTransformable {
		void ApplyTransformation (ImageView view, Fragment targetFragment, float positionOffset, bool isLeave);
	}
}
