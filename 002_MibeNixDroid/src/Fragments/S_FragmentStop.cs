/*
 * Shows a stop screen, plays a stop sound and clears ProgramMainActivity.ShakeAllowed while the
 * screen is up. OnCreateView starts the sound and wires the close button. Closing stops and
 * releases the player, goes back and sets the flag again. OnDestroyView, OnDetach and OnDestroy
 * also restore ShakeAllowed, so leaving the screen by any of these paths turns it back on.
 */
using System;
using System.Timers;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Media;
using Plugin.GoogleAnalytics;
using Android.Support.V4.Content;
using MibeNix.Droid.Utility;

namespace MibeNix.Droid.Fragments
{
    public class S_FragmentStop : Fragment
    {
        MediaPlayer _player;
        static ImageButton BtnClose;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.activity_bbb5, container, false);
            // Cleared before the sound starts. Each exit path below sets it back to true.
            ProgramMainActivity.ShakeAllowed = false;
            _player = MediaPlayer.Create(ProgramMainActivity.Instance, Resource.Raw.stop);
            _player.Start();
            BtnClose = view.FindViewById<ImageButton>(Resource.Id.btnClose);
            BtnClose.Click += BtnClose_Click;
            LoadResources(view);
            ApplyFonts(view);
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // The field is nulled after a successful stop and release, so OnDestroyView does
                // not release the same player a second time.
                if (_player != null)
                {
                    _player.Stop();
                    _player.Release();
                }
                _player = null;
            }
            catch
            {

            }

            ProgramMainActivity.Instance.OnBackPressed();

            // Restored after the back navigation has been requested.
            ProgramMainActivity.ShakeAllowed = true;
        }

        public override void OnDetach()
        {
            ProgramMainActivity.ShakeAllowed = true;
            base.OnDetach();
        }

        public override void OnDestroyView()
        {
            try
            {
                // Releases a player the close button has not already released, such as when the
                // screen is left without tapping it.
                if (_player != null)
                {
                    _player.Release();
                }
            }
            catch
            {

            }
            _player = null;
            ProgramMainActivity.ShakeAllowed = true;
            base.OnDestroyView();
        }

        public override void OnDestroy()
        {
            ProgramMainActivity.ShakeAllowed = true;
            base.OnDestroy();
        }

        /// <summary>
        /// Applies theme colors to the background and both texts. A missing view or a failed lookup
        /// silently skips the rest.
        /// </summary>
        void LoadResources(View view)
        {
            try
            {
                var mainLayout = view.FindViewById<LinearLayout>(Resource.Id.start_layout);
                var txtTitle = view.FindViewById<TextView>(Resource.Id.txtTitle);
                var txtMessage = view.FindViewById<TextView>(Resource.Id.txtMessage);
                mainLayout.SetBackgroundColor(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.background_drawable)));
                txtTitle.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.actionwin_text_color)));
                txtMessage.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.actionwin_text_color)));
            }
            catch
            {

            }
        }

        void ApplyFonts(View view)
        {
            try
            {
                FontSetter.Apply(view.FindViewById<TextView>(Resource.Id.txtTitle), FontFamily.ArialAMUBold, 0);
                // Unlike the title, the message also passes a bold typeface style.
                FontSetter.Apply(view.FindViewById<TextView>(Resource.Id.txtMessage), FontFamily.ArialAMUBold, 0, Android.Graphics.TypefaceStyle.Bold);
            }
            catch
            {

            }
        }
    }
}
