/*
 * Shows a win-congratulation screen: it plays a sound, displays the amount passed in the winAmount
 * argument, picks a language-specific banner and recolors the layout. While the screen is up,
 * ProgramMainActivity.ShakeAllowed is false. The close button, OnDestroyView, OnDetach and
 * OnDestroy each set it back to true, so every exit path restores it. The fragment owns its
 * MediaPlayer. The close button or OnDestroyView stops, releases and nulls it, whichever comes
 * first, and the null check lets the later one skip it. Closing also runs the activity's back
 * press to leave the screen.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MibeNix.Wrappers;
using MibeNix.Droid.Utility;
using MibeNix.Enums;
using MibeNix.Models;
using Android.Text.Method;
using MibeNix.Droid.Fragments.Utils;
using Android.Support.Design.Widget;
using MibeNix.Domain;
using Android.Graphics;
using Android.Net;
using Android.Views.InputMethods;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Support.V4.Content;
using Android.Widget;
using static Android.Widget.TextView;
using Android.Animation;
using SFr = Android.Support.V4.App.Fragment;
using Android.Media;

namespace MibeNix.Droid.Fragments
{
    public class S_FragmentCongrats : Android.Support.V4.App.Fragment
    {
        private MediaPlayer _player;
        static ImageButton BtnClose;
        private string winAmount;
        ImageView imgCongrats;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.s_congrat_layout, container, false);
            // Without arguments, winAmount stays null and that null is what gets assigned to the
            // amount text below.
            if (Arguments != null)
            {
                winAmount = Arguments.GetString("winAmount");
            }

            // Blocks shake handling in the main activity while this screen is shown.
            ProgramMainActivity.ShakeAllowed = false;
            // Created with the activity context; the player is stopped and released when the
            // close button is tapped or the view is destroyed.
            _player = MediaPlayer.Create(ProgramMainActivity.Instance, Resource.Raw.S_WinVoice1);
            _player.Start();

            BtnClose = view.FindViewById<ImageButton>(Resource.Id.cls);
            BtnClose.Click += BtnClose_Click;
            TextView txtWinAmount = view.FindViewById<TextView>(Resource.Id.txtWinAmount);
            txtWinAmount.Text = winAmount;
            ImageView imgCongrats = view.FindViewById<ImageView>(Resource.Id.imgCongrats);

            // The codes "ru" and "hy" get their own banners, and any other non-empty code falls
            // back to English. For example, "fr" shows the English image. With no user or an empty
            // language, the layout's own image is kept.
            if (CurrentUser.User != null && !string.IsNullOrEmpty(CurrentUser.User.Lang))
            {
                if(CurrentUser.User.Lang == "ru")
                    imgCongrats.SetImageResource(Resource.Drawable.congrats_ru_final);
                else if (CurrentUser.User.Lang == "hy")
                    imgCongrats.SetImageResource(Resource.Drawable.congrats_hy_final);
                else
                    imgCongrats.SetImageResource(Resource.Drawable.congrats_en_final);
            }

            ApplyFonts(view);
            LoadResources(view);

            Plugin.GoogleAnalytics.GoogleAnalytics.Current.Tracker.SendView(GetType().Name);

            return view;
        }

        public override void OnDetach()
        {
            // Repeats the reset so shaking is restored whichever of these lifecycle callbacks
            // actually runs.
            ProgramMainActivity.ShakeAllowed = true;
            base.OnDetach();
        }

        public override void OnDestroyView()
        {
            ProgramMainActivity.ShakeAllowed = true;
            if (_player != null)
            {
                // Stop throws when the player is not in a started or paused state, so that failure
                // is ignored and Release still runs.
                try { _player.Stop(); } catch { }
                _player.Release();
                _player = null;
            }
            base.OnDestroyView();
        }

        public override void OnDestroy()
        {
            ProgramMainActivity.ShakeAllowed = true;
            base.OnDestroy();
        }

        private void ApplyFonts(View view)
        {
            // Font failures are swallowed so a missing text view cannot keep the screen from
            // showing.
            try
            {
                TextView txtCongrat = view.FindViewById<TextView>(Resource.Id.txtCongrat);
                TextView txtWinAmountSum = view.FindViewById<TextView>(Resource.Id.txtWinAmountSum);
                TextView txtWinLine = view.FindViewById<TextView>(Resource.Id.txtWinLine);

                FontSetter.Apply(txtCongrat, FontFamily.ArialAMUBold, fontStyle: TypefaceStyle.Bold);
                FontSetter.Apply(txtWinAmountSum, FontFamily.ArialAMUBold, fontStyle: TypefaceStyle.Bold);
                FontSetter.Apply(txtWinLine, FontFamily.ArialAMUBold, fontStyle: TypefaceStyle.Normal);
            }
            catch { }
        }

        private void LoadResources(View view)
        {
            try
            {
                LinearLayout root = view.FindViewById<LinearLayout>(Resource.Id.layMain);
                TextView txtWinAmountSum = view.FindViewById<TextView>(Resource.Id.txtWinAmountSum);
                TextView txtWinLine = view.FindViewById<TextView>(Resource.Id.txtWinLine);
                TextView txtCongrat = view.FindViewById<TextView>(Resource.Id.txtCongrat);

                // Colors come from AppColorMode resource ids resolved against the main activity.
                // An exception stops the remaining recolors and is discarded, leaving those views
                // with their layout colors.
                root.SetBackgroundColor(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.background_drawable)));
                txtWinLine.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.actionwin_text_color)));
                txtWinAmountSum.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.actionwin_text_color)));
                txtCongrat.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.actionwin_text_color)));
            }
            catch (Exception ex)
            {
                
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            try
            {
                if(_player != null)
                {
                    _player.Stop();
                    _player.Release();
                }
                // Cleared so a later tap or the view's destruction does not use a released player.
                _player = null;
            }
            catch { }

            // Shake is re-enabled before navigating back, so restoring it does not wait for the
            // view to be destroyed.
            ProgramMainActivity.ShakeAllowed = true;
            ProgramMainActivity.Instance.OnBackPressed();
        }

    }
}
