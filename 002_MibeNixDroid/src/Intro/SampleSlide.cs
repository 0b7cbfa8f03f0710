using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using MibeNix.Droid;
using MibeNix.Droid.Utility;

namespace MibeNix.Droid.Intro
{
    /// <summary>
    /// Intro slide whose picture's resource id travels in the fragment arguments so it can be
    /// restored when the system recreates the fragment.
    /// </summary>
    public class SampleSlide : Android.Support.V4.App.Fragment
    {
        static string ARG_LAYOUT_RES_ID = "layoutResId";

        int layoutResId;

        /// <summary>
        /// Use this factory instead of a constructor so the picture's id survives recreation through
        /// Arguments.
        /// </summary>
        public static SampleSlide NewInstance(int layoutResId)
        {
            SampleSlide sampleSlide = new SampleSlide();

            Bundle args = new Bundle();
            args.PutInt(ARG_LAYOUT_RES_ID, layoutResId);
            sampleSlide.Arguments = args;

            return sampleSlide;
        }

        void ApplyFonts(View view)
        {
            try
            {
                TextView tvDescript = view.FindViewById<TextView>(Resource.Id.tvDescript);
                TextView tvTitle = view.FindViewById<TextView>(Resource.Id.tvTitle);
                FontSetter.Apply(tvDescript, FontFamily.ArialAMUBold);
                FontSetter.Apply(tvTitle, FontFamily.ArialAMUBold);
            }
            catch
            {

            }
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Without the argument, layoutResId stays 0 and the slide shows no picture.
            if (Arguments != null && Arguments.ContainsKey(ARG_LAYOUT_RES_ID))
            {
                layoutResId = Arguments.GetInt(ARG_LAYOUT_RES_ID);
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            try
            {
                View view = inflater.Inflate(Resource.Layout.intro_slide, container, false);
                view.FindViewById<ImageView>(Resource.Id.backgPhoto).SetImageResource(layoutResId);
                ApplyFonts(view);
                return view;
            }
            catch
            {
                Intent intent = new Intent(DefaultIntro.Instance, typeof(S_MainActivity));
                StartActivity(intent);
                return new View(DefaultIntro.Instance);
            }
        }
    }
}
