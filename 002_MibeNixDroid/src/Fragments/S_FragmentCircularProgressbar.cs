/*
 * Shows a countdown screen with a ring that fills while a seconds label counts down, then goes
 * back to the previous screen when the count ends. OnCreateView reads the total interval and the
 * seconds already elapsed from the arguments. From these it derives the starting ring position and
 * the remaining seconds, then starts two ProgressTimer instances: one moves the ring through 360
 * steps, the other lowers the seconds label once per second and plays a short clock sound. Only
 * the seconds timer's finish causes navigation. PrepareForClosing stops both timers, releases the
 * sound player and turns shaking back on. It runs from the close button and from OnStop, and the
 * with_backEvent flag it clears tells OnResume to leave for the main screen instead of resuming.
 */
using System;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using Plugin.GoogleAnalytics;

namespace MibeNix.Droid.Fragments
{
    #region  CircularProgressbar
    public class S_FragmentCircularProgressbar : Android.Support.V4.App.Fragment
    {
        private int progressStatus1 = 360;
        /// <summary>
        /// True while the end of the seconds countdown should trigger a back press.
        /// PrepareForClosing sets it false so its own OnFinish calls do not navigate, and OnResume
        /// treats false as a sign that the screen was already closed.
        /// </summary>
        private bool with_backEvent = true;
        /// <summary>
        /// Total countdown length in seconds; it stays 120 when no arguments are passed.
        /// </summary>
        int interval = 120;
        int rem_sec = 120;
        /// <summary>
        /// These fields are static, so every instance shares them and the latest OnCreateView
        /// overwrites them.
        /// </summary>
        private static ProgressBar circularbar;
        private static ImageButton BtnClose;
        /// <summary>
        /// Ring position on a 0 to 360 scale; it starts at the share of the interval already spent.
        /// </summary>
        private int progressStatus;
        MediaPlayer _player1;
        private ProgressTimer _progressTimer;
        private ProgressTimer _progressSeconds;
        TextView sec_textView;
        int secondsPassed;
        string did_you_know;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {

            View view = inflater.Inflate(Resource.Layout.circularprogressbar_fragment_layout, container, false);

            // Shaking stays off while the countdown is visible and is turned back on in
            // PrepareForClosing.
            ProgramMainActivity.ShakeAllowed = false;
            try
            {
                if (Arguments != null)
                {
                    interval = Arguments.GetInt("interval");
                    rem_sec = interval;
                    secondsPassed = Arguments.GetInt("secondsPassed");
                    did_you_know = Arguments.GetString("did_you_know");
                }

                TextView did_you_know_text = view.FindViewById<TextView>(Resource.Id.did_you_know_text);
                if (did_you_know_text != null)
                {
                    if (!string.IsNullOrEmpty(did_you_know))
                        did_you_know_text.Text = did_you_know;
                }

                sec_textView = view?.FindViewById<TextView>(Resource.Id.sec_textView);
                // Continues a countdown already under way. Example: interval 120 and secondsPassed
                // 30 give rem_sec 90 and a starting ring position of 30 * 360 / 120 = 90.
                // Multiplying before dividing keeps integer precision, and the interval > 0 check
                // prevents division by zero.
                if (interval > 0 && secondsPassed > 0)
                {
                    int spentStatus = secondsPassed;
                    int rem = interval - spentStatus;
                    rem_sec = rem;
                    int spentStatus1 = spentStatus * 360 / interval;
                    if (spentStatus1 > 0)
                        progressStatus = spentStatus1;
                }
            }
            catch
            {

            }

            circularbar = view?.FindViewById<ProgressBar>(Resource.Id.circularbar);
            BtnClose = view?.FindViewById<ImageButton>(Resource.Id.close_btn);
            if (BtnClose != null)
                BtnClose.Click += BtnClose_Click;
            if (sec_textView != null)
            {
                sec_textView.Text = rem_sec.ToString();
            }
            try
            {
                _player1 = MediaPlayer.Create(ProgramMainActivity.Instance, Resource.Raw.clock);
            }
            catch (Exception e)
            {
            }
            if (circularbar != null)
            {
                circularbar.Max = 360;
                // The ring is first drawn full; the first ring tick replaces Progress with
                // progressStatus + 1.
                circularbar.Progress = 360;
                circularbar.SecondaryProgress = 360;
            }
            // One ring step per 1/360 of the interval. For 120 seconds this is (120 / 360) * 1000,
            // about 333 ms, so a ring starting at 90 reaches 360 after about 270 steps, roughly
            // when the 90 remaining seconds run out.
            var tickEvery = (long)((interval / 360f) * 1000);
            _progressTimer = new ProgressTimer(interval * 1000, tickEvery);
            // Removing a handler before adding it keeps it from being attached twice to the same
            // timer.
            _progressTimer.Tick -= ProgressTimerTick;
            _progressTimer.Tick += ProgressTimerTick;
            _progressTimer.Finished -= ProgressTimerFinished;


            // This timer runs only for the remaining seconds, while the ring timer above always
            // runs for the full interval; the ring simply stops moving at 360.
            _progressSeconds = new ProgressTimer(rem_sec * 1000, 1 * 1000);
            _progressSeconds.Tick -= ProgressSecondsTick;
            _progressSeconds.Tick += ProgressSecondsTick;
            _progressSeconds.Finished -= ProgressSecondsFinished;
            _progressSeconds.Finished += ProgressSecondsFinished;
            _progressSeconds.Start();
            _progressTimer.Start();

            ApplyFonts(view);
            LoadResources(view);
            GoogleAnalytics.Current.Tracker.SendView(this.GetType().Name);
            return view;



        }

        void ProgressTimerFinished()
        {
        }

        /// <summary>
        /// Leaves the screen when the countdown ends, unless PrepareForClosing has already cleared
        /// with_backEvent.
        /// </summary>
        void ProgressSecondsFinished()
        {
            if (with_backEvent)
                ProgramMainActivity.Instance.OnBackPressed();
        }

        /// <summary>
        /// Moves the ring by one of its 360 steps; once progressStatus reaches 360, further ticks
        /// change nothing.
        /// </summary>
        private void ProgressTimerTick()
        {
            try
            {
                if (progressStatus < 360)
                {
                    progressStatus++;
                    progressStatus1--;

                    if (circularbar != null)
                    {
                        circularbar.Progress = progressStatus;
                    }
                }
            }
            catch
            {

            }
        }
        private void ProgressSecondsTick()
        {
            try
            {
                // The value is lowered before the check, so the tick that takes rem_sec below zero
                // neither updates the label nor plays the sound.
                rem_sec--;
                if (rem_sec >= 0)
                {
                    // The label is updated through RunOnUiThread; when Activity is null, for
                    // example while detached, the label update is skipped but the sound still
                    // plays.
                    if (Activity != null)
                    {


                        Activity.RunOnUiThread(() =>
                        {
                            if (sec_textView != null)
                            {
                                sec_textView.Text = rem_sec.ToString();
                            }
                        });
                    }

                    // Plays the clock sound from its start for about 200 ms on a background task,
                    // so the sleep does not block the tick handler.
                    Task.Run(() =>
                    {
                        try
                        {
                            if (_player1 != null)
                            {
                                _player1?.SeekTo(0);
                                _player1?.Start();
                                System.Threading.Thread.Sleep(200);
                                _player1?.Pause();
                            }
                        }
                        catch
                        {

                        }
                    });
                }
            }
            catch
            {

            }
        }


        public override void OnResume()
        {
            base.OnResume();
            // with_backEvent is false only after PrepareForClosing has run, for example when the
            // app was stopped mid-countdown. In that case the countdown is not resumed and the
            // screen switches to the main fragment. The flag is then reset so the next finish
            // navigates again.
            if (!with_backEvent)
            {
                PrepareForClosing();
                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value);
            }
            with_backEvent = true;
        }
        public override void OnStop()
        {
            PrepareForClosing();
            base.OnStop();
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            PrepareForClosing();
            ProgramMainActivity.Instance.OnBackPressed();
        }
        /// <summary>
        /// Can run more than once, for example from the close button and then from OnStop; a second
        /// call finds the player null and the handlers already removed. Clearing with_backEvent
        /// before the OnFinish calls keeps ProgressSecondsFinished from pressing back again.
        /// </summary>
        private void PrepareForClosing()
        {
            try
            {
                if (_player1 != null)
                    _player1.Stop();
                _player1 = null;
            }
            catch
            {

            }
            _progressTimer.Tick -= ProgressTimerTick;
            _progressSeconds.Tick -= ProgressSecondsTick;
            with_backEvent = false;
            // OnFinish raises Finished and then cancels the timer, so no further ticks arrive.
            _progressTimer.OnFinish();
            _progressSeconds.OnFinish();
            ProgramMainActivity.ShakeAllowed = true;
        }

        private void ApplyFonts(View view)
        {
            try
            {
                FontSetter.Apply(view.FindViewById<TextView>(Resource.Id.subtitle_text), FontFamily.ArialAMUBold, 0.0f, Android.Graphics.TypefaceStyle.Bold);
                FontSetter.Apply(view.FindViewById<TextView>(Resource.Id.title_text));
                FontSetter.Apply(view.FindViewById<TextView>(Resource.Id.new_version_waiting_time_text), FontFamily.ArialAMUBold, 0.0f, Android.Graphics.TypefaceStyle.Bold);
                FontSetter.Apply(view.FindViewById<TextView>(Resource.Id.did_you_know_text), FontFamily.ArialAMUBold, 0.0f, Android.Graphics.TypefaceStyle.Normal);
                FontSetter.Apply(view.FindViewById<TextView>(Resource.Id.sec_textView), FontFamily.ArialAMUBold, 0.0f);
            }
            catch
            {

            }
        }
        /// <summary>
        /// All lookups and colour calls share one try block, so the first missing view stops every
        /// colour after it from being applied.
        /// </summary>
        private void LoadResources(View view)
        {
            try
            {
                LinearLayout back = view.FindViewById<LinearLayout>(Resource.Id.main_layout);
                TextView main_text = view.FindViewById<TextView>(Resource.Id.subtitle_text);
                TextView main_text1 = view.FindViewById<TextView>(Resource.Id.title_text);
                TextView did_you_know_text = view.FindViewById<TextView>(Resource.Id.new_version_waiting_time_text);
                TextView did_you_know_text1 = view.FindViewById<TextView>(Resource.Id.did_you_know_text);
                TextView sec_textView = view.FindViewById<TextView>(Resource.Id.sec_textView);

                TextView sec_text = view.FindViewById<TextView>(Resource.Id.sec_text);
                back.SetBackgroundColor(new Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.background_drawable)));
                main_text.SetTextColor(new Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.actionwin_text_color)));
                main_text1.SetTextColor(new Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.actionwin_text_color)));
                did_you_know_text.SetTextColor(new Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.actionwin_text_color)));
                did_you_know_text1.SetTextColor(new Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.actionwin_text_color)));
                sec_textView.SetTextColor(new Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));
                sec_text.SetTextColor(new Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));
            }
            catch (Exception)
            {

            }

        }
    }

    #endregion

    #region Custom Timer
    /// <summary>
    /// Exposes CountDownTimer callbacks as two parameterless events. Both events start with an
    /// empty delegate, so raising them never needs a null check.
    /// </summary>
    public class ProgressTimer : Android.OS.CountDownTimer
    {
        public delegate void TickEventHandler();
        public delegate void FinishedEventHandler();
        public event TickEventHandler Tick = delegate { };
        public event FinishedEventHandler Finished = delegate { };

        public ProgressTimer(long millisInFuture, long countDownInterval) : base(millisInFuture, countDownInterval)
        {
        }

        /// <summary>
        /// The base timer calls this at the end, and the fragment also calls it directly to stop
        /// early; it raises Finished first, then Cancel stops any pending ticks.
        /// </summary>
        public override void OnFinish()
        {
            Finished();
            this.Cancel();
        }

        public override void OnTick(long millisUntilFinished)
        {
            Tick();
        }
    }
    #endregion  Custom Timer
}
