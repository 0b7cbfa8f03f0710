/*
 * Runs a two-step PIN entry screen: the user types four digits into a hidden edit field, types
 * them again to confirm, and the confirmed PIN is hashed and sent to the backend as a PIN change.
 * The field's TextChanged handler is the hub. It lights the four circles and bars for each digit.
 * It hands the first complete entry to DrawAnimation and DrawAnimationBack, which store it in
 * firstPin and clear the field, and it compares the second entry against that value. Static flags
 * set by callers choose between the verification flow and the settings flow, which differ in
 * titles, analytics events and where success navigates. In the settings flow, a pause of over 60
 * seconds also forces a redirect to PIN activation on resume.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.Content;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Widget;
using MibeNix.Droid.CustomControls;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Enums;
using MibeNix.Models;
using MibeNix.Utility;
using MibeNix.Wrappers;
using Android.Support.V7.App;
using Plugin.GoogleAnalytics;

using MibeNix.Droid.Common;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Droid.Facebook;


namespace MibeNix.Droid
{
	[Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Theme = "@style/Theme.DesignDemo", WindowSoftInputMode = SoftInput.AdjustResize | SoftInput.StateHidden)]
    public class CreatePinActivity : AppCompatActivity
    {
        #region

        /// <summary>
        /// Points to the most recently created screen; it is assigned in OnCreate, so it stays null
        /// until the first instance exists.
        /// </summary>
        public static CreatePinActivity Instance;

        /// <summary>
        /// Static, so the keyboard state is shared by every instance of this activity; ShowKeyboard
        /// sets it, and the hide methods and OnDestroy clear it.
        /// </summary>
        private static bool isKeyboardShown = false;

        /// <summary>
        /// Direction flag for the slide transitions: false makes DrawAnimation hide the circles,
        /// and DrawAnimation and DrawAnimationBack each flip it, so after one full pass it is false
        /// again.
        /// </summary>
        private bool isReturnAnimation = false;

        /// <summary>
        /// True while the first PIN is being typed; DrawAnimationBack sets it false so the next
        /// four digits count as the confirmation, and a mismatch sets it back to true.
        /// </summary>
        private bool firstTime = true;

        private Animation _shakeAnimation;

        S_AlertManager alerter = new S_AlertManager();

        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();

        private RelativeLayout linearcontainer6;

        private LinearLayout linearcontainer1, linearcontainer2, linearcontainer3, linearcontainer4;
        private CustomCircleViolet button1, button2, button3, button4;
        private LinearLayout gic1, gic2, gic3, gic4;
        private TextView appPin, createPin;
        private EditText txtResultPin;
        private TextView txtIncorrectPin;

        /// <summary>
        /// DateTime.MinValue means the activity has not been paused yet, which keeps OnResume from
        /// redirecting on the first resume after OnCreate.
        /// </summary>
        private DateTime pausedTime = DateTime.MinValue;

        private Android.Transitions.ChangeBounds changeBound;

        /// <summary>
        /// When true, a successful PIN change returns to ProgramMainActivity instead of
        /// WelcomeVerActivity.
        /// </summary>
        public static bool IsFromProgMain { get; set; }

        /// <summary>
        /// True selects the verification flow (create-PIN title, analytics events, no timeout
        /// redirect); false selects the settings flow (enter-PIN title, repeat prompt, timeout
        /// redirect in OnResume).
        /// </summary>
        public static bool IsFromVerifiying { get; set; }
        #endregion
        InputMethodManager imm;
        /// <summary>
        /// The first complete four-digit entry, stored by DrawAnimationBack and compared against
        /// the confirmation; a mismatch resets it to an empty string.
        /// </summary>
        private string firstPin;
        /// <summary>
        /// Set when OnResume redirects to PIN activation, so the following OnStop skips its
        /// keyboard handling; OnStop then resets it.
        /// </summary>
        private bool isBackPressed;

        protected override void OnDestroy()
        {
           
            base.OnDestroy();
            KeyboardUtility.HideKeyboard(this);
            isKeyboardShown = false;
        }
        /// <summary>
        /// One-shot suppression of the timeout redirect: when set, the next OnResume skips the
        /// redirect and clears it.
        /// </summary>
        public static bool BackWithoutPin;

        protected override void OnResume()
        {
            base.OnResume();
            if (!IsFromVerifiying)
            {

                bool res = false;
                // Example: if the screen is resumed 65 seconds after the pause, pausedTime plus 60
                // seconds is earlier than now and res becomes true; after 30 seconds it stays
                // false.
                if (pausedTime != DateTime.MinValue && pausedTime.AddSeconds(60) < DateTime.Now)
                {
                    res = true;
                }
                if (!BackWithoutPin&&res)
                {
                        // Registers this activity type with PinNavigationManager before the PIN
                        // activation screen is started.
                        SetPinNavigation();
                        Intent intent = new Intent(this, typeof(S_PinActivationActivity));
                        S_PinActivationActivity.IsFromChangePin = true;
                        isBackPressed = true;
                    ProgramMainActivity.IsFromSettings = false;
                    // ClearTop reuses an existing S_PinActivationActivity in the task and finishes
                    // the activities above it, instead of stacking a new copy.
                    intent.AddFlags(ActivityFlags.ClearTop);
                        StartActivity(intent);
                }
                else
                {
                    // Either the pause was short or the redirect was suppressed; in both cases the
                    // one-shot flag is consumed here.
                    BackWithoutPin = false;
                }
            }
            // Because isKeyboardShown is static, a keyboard opened through another instance also
            // triggers this hide.
            if (isKeyboardShown)
            {
                KeyboardUtility.HideKeyboard(this);
            }
        }

        public void ShowKeyboard(View pView, Activity act)
        {
            pView.RequestFocus();
            imm = (InputMethodManager)act.GetSystemService(Context.InputMethodService);
            // Both a show request and a forced toggle are issued, and isKeyboardShown is set
            // whether or not the keyboard actually appeared.
            imm.ShowSoftInput(pView, ShowFlags.Forced);
            imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
            isKeyboardShown = true;
        }
        public void HideKeyboard(View pView, Activity act)
        {
            imm = (InputMethodManager)act.GetSystemService(Context.InputMethodService);
            // ToggleSoftInput flips the current keyboard state, so this hides the keyboard only
            // when it is visible; isKeyboardShown is cleared either way.
            imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.None);
            isKeyboardShown = false;
        }
        public void HideKeyboardView(View pView, Activity act)
        {
            imm = (InputMethodManager)act.GetSystemService(Context.InputMethodService);
            // Unlike HideKeyboard, this hides outright using the view's window token, so it has no
            // effect when the keyboard is already hidden.
            imm.HideSoftInputFromWindow(pView.WindowToken, 0);
            isKeyboardShown = false;
        }

        protected override void OnStop()
        {
            base.OnStop();
            // The PIN expiration is renewed every time the screen stops, whether or not a PIN was
            // set.
            UserSettings.RenewPinExpiration();
            // Skipped right after OnResume's redirect to PIN activation; otherwise the keyboard is
            // toggled and then hidden from the PIN field's window.
            if (!isBackPressed)
            {
                InputMethodManager inputMethodManager = (InputMethodManager)GetSystemService(Context.InputMethodService);
                inputMethodManager.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.None);
                inputMethodManager.HideSoftInputFromWindow(txtResultPin.WindowToken, HideSoftInputFlags.None);
            }
            isBackPressed = false;
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Recorded for the 60-second timeout check in OnResume.
            pausedTime = DateTime.Now;
            // Set on every pause, just as OnCreate sets it in the settings flow.
            ProgramMainActivity.IsMainFragmentKeyboardToggelNotNeeded = true;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // All the views looked up below come from activity_create_pin, so the layout must be
            // set before any FindViewById call.
            SetContentView(Resource.Layout.activity_create_pin);
            Instance = this;

            createPin = FindViewById<TextView>(Resource.Id.createPin);
            // The verification flow keeps the layout's own createPin text; the settings flow
            // replaces the prompt with the repeat-new-PIN string.
            if (IsFromVerifiying)
            {
                Title = GetString(Resource.String.createPin);
            }
            else
            {
                Title = GetString(Resource.String.enterPin);
                createPin.Text = GetString(Resource.String.repeateNewPin);
            }

            if (!IsFromVerifiying)
            {
                ProgramMainActivity.IsMainFragmentKeyboardToggelNotNeeded = true;
                // Settings flow only; OnResume's timeout redirect sets
                // ProgramMainActivity.IsFromSettings back to false.
                ProgramMainActivity.IsFromSettings = true;
            }

            linearcontainer6 = FindViewById<RelativeLayout>(Resource.Id.linearcontainer6);
            linearcontainer1 = FindViewById<LinearLayout>(Resource.Id.linearcontainer1);
            linearcontainer2 = FindViewById<LinearLayout>(Resource.Id.linearcontainer2);
            linearcontainer3 = FindViewById<LinearLayout>(Resource.Id.linearcontainer3);
            linearcontainer4 = FindViewById<LinearLayout>(Resource.Id.linearcontainer4);
            // Each circle is looked up inside its own container, because DrawAnimation runs a
            // separate transition on each container.
            button1 = linearcontainer1.FindViewById<CustomCircleViolet>(Resource.Id.button1);
            button2 = linearcontainer2.FindViewById<CustomCircleViolet>(Resource.Id.button2);
            button3 = linearcontainer3.FindViewById<CustomCircleViolet>(Resource.Id.button3);
            button4 = linearcontainer4.FindViewById<CustomCircleViolet>(Resource.Id.button4);
            LinearLayout linearcontainer5 = FindViewById<LinearLayout>(Resource.Id.linearcontainer5);
            // gic1 to gic4 are the bars paired with the circles; the TextChanged handler colours
            // them as digits are typed.
            gic1 = linearcontainer5.FindViewById<LinearLayout>(Resource.Id.gic1);
            gic2 = linearcontainer5.FindViewById<LinearLayout>(Resource.Id.gic2);
            gic3 = linearcontainer5.FindViewById<LinearLayout>(Resource.Id.gic3);
            gic4 = linearcontainer5.FindViewById<LinearLayout>(Resource.Id.gic4);
            appPin = FindViewById<TextView>(Resource.Id.appPin);
            txtResultPin = FindViewById<EditText>(Resource.Id.txtResultPin);
            txtIncorrectPin = FindViewById<TextView>(Resource.Id.txtIncorrectPin);
            // Every new instance starts on the first entry.
            firstTime = true;

            _shakeAnimation = AnimationUtils.LoadAnimation(this, Resource.Animation.shake);

            txtResultPin.RequestFocus();
            this.imm = (InputMethodManager)this.GetSystemService(InputMethodService);
            // After 200 ms the field is refocused and the keyboard is requested implicitly. If the
            // input method refuses, the window is switched to a visible soft input mode,
            // overriding the StateHidden mode from the Activity attribute.
            new Handler().PostDelayed(() =>
             {

                 if (txtResultPin.RequestFocus())
                 {
                     bool ret = imm.ShowSoftInput(txtResultPin, ShowFlags.Implicit);
                     if (!ret)
                     {
                         Window.SetSoftInputMode(SoftInput.StateVisible);
                     }
                 }
             }, 200);
            // Each change of the hidden field redraws the circles and bars for the current length.
            // The fourth digit either starts the confirmation animation (first entry) or compares
            // against firstPin (second entry); lengths above four change nothing.
            txtResultPin.TextChanged += (sender, args) =>
            {
                int intcolor = ContextCompat.GetColor(this, Resource.Color.pincolor);
                Color pincolor = new Color(intcolor);

                int intcolorh = ContextCompat.GetColor(this, Resource.Color.goldhighCan);
                Color goldhighCan = new Color(intcolorh);

                // Clearing the field, as DrawAnimationBack and the mismatch branch both do, lands
                // here and resets every circle and bar.
                if (((EditText)sender).Length() == 0)
                {
                    button1.ChangeSelection(false);
                    button2.ChangeSelection(false);
                    button3.ChangeSelection(false);
                    button4.ChangeSelection(false);
                    gic1.SetBackgroundColor(pincolor);
                    gic2.SetBackgroundColor(pincolor);
                    gic3.SetBackgroundColor(pincolor);
                    gic4.SetBackgroundColor(pincolor);

                }
                else if (((EditText)sender).Length() == 1)
                {
                    button1.ChangeSelection(true);
                    button2.ChangeSelection(false);
                    button3.ChangeSelection(false);
                    button4.ChangeSelection(false);
                    gic1.SetBackgroundColor(goldhighCan);
                    gic2.SetBackgroundColor(pincolor);
                    gic3.SetBackgroundColor(pincolor);
                    gic4.SetBackgroundColor(pincolor);
                }
                else if (((EditText)sender).Length() == 2)
                {
                    button1.ChangeSelection(true);
                    button2.ChangeSelection(true);
                    button3.ChangeSelection(false);
                    button4.ChangeSelection(false);
                    gic2.SetBackgroundColor(goldhighCan);
                    gic3.SetBackgroundColor(pincolor);
                    gic4.SetBackgroundColor(pincolor);
                }
                else if (((EditText)sender).Length() == 3)
                {
                    button1.ChangeSelection(true);
                    button2.ChangeSelection(true);
                    button3.ChangeSelection(true);
                    button4.ChangeSelection(false);
                    gic3.SetBackgroundColor(goldhighCan);
                    gic4.SetBackgroundColor(pincolor);
                }
                else if (((EditText)sender).Length() == 4)
                {
                    button1.ChangeSelection(true);
                    button2.ChangeSelection(true);
                    button3.ChangeSelection(true);
                    button4.ChangeSelection(true);
                    gic4.SetBackgroundColor(goldhighCan);
                    // While firstTime is still true this is the first entry, so there is nothing
                    // to compare yet and the else branch starts DrawAnimation.
                    if (!firstTime)
                    {
                        if (firstPin.Equals(txtResultPin.Text))
                        {
                            imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
                            imm.ShowSoftInput(txtResultPin, ShowFlags.Forced);
                            imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);

                            // The request runs off the UI thread, so every alert, toast and
                            // navigation inside it goes through RunOnUiThread.
                            System.Threading.Tasks.Task.Run(async () =>
                            {
                                string password = CurrentUser.User.Secret;
                                string login = CurrentUser.User.DeviceId;
                                var clientID = CurrentUser.User.ServerDeviceId;
                                string confidential = CurrentUser.User.ClientId;
                                Helpers.Base64Encode(string.Format("{0}:{1}", login, password));

                                // The token is refreshed first, using the Mobile extra from the
                                // starting intent, so the token read on the next line is current.
                                await UserSettings.RefreshAuthenticationToken(autWrapper, this, Intent.GetStringExtra("Mobile"));

                                string authenticationToken = UserSettings.GetAuthenticationToken(this);

                                // The stored password is the MD5 hash of the PIN followed by the
                                // phone number; for example, PIN 1234 and phone 5550100 are hashed
                                // as the string 12345550100. Both password fields get the same
                                // hash.
                                var pinAndPhone = txtResultPin.Text + CurrentUser.User.Phone;
                                ChangePinRequest changePin = new ChangePinRequest()
                                {
                                    ClientId = CurrentUser.User.ClientId,
                                    AuthenticationToken = authenticationToken,
                                    NewPassword = DroidHelpers.Md5Hash(pinAndPhone),
                                    ConfirmPassword = DroidHelpers.Md5Hash(pinAndPhone)
                                };
                                ChangePinResponse changePinResponse = await serviceWrapper.ChangePin(changePin, new Xamarin.Android.Net.AndroidClientHandler());

                                if (!changePinResponse.HasError)
                                {
                                    // The activated state is saved on the user model before
                                    // navigating, so later screens see the PIN as set.
                                    CurrentUser.User.PinActivatedState = 1;
                                    CurrentUser.UpdateUserModel(this);

                                    // On success the app goes to WelcomeVerActivity unless the
                                    // caller set IsFromProgMain, in which case it returns to
                                    // ProgramMainActivity.
                                    if (!IsFromProgMain)
                                    {
                                        this.RunOnUiThread(() =>
                                        {
                                            Intent intrnt = new Intent(this, typeof(WelcomeVerActivity));
                                            intrnt.AddFlags(ActivityFlags.ClearTop);
                                            StartActivity(intrnt);
                                            Toast.MakeText(this, IsFromVerifiying ? GetString(Resource.String.pinVerifiedSuccessfully) : GetString(Resource.String.pinActivatedSuccessfully), ToastLength.Long).Show();
                                        });
                                    }
                                    else
                                    {
                                        this.RunOnUiThread(() =>
                                        {
                                            HideKeyboard(txtResultPin, this);

                                            // ProgramMainActivity.BackWithoutPin is set before
                                            // returning there, the same value OnCreate already
                                            // set.
                                            ProgramMainActivity.BackWithoutPin = true;
                                            Intent intrnt = new Intent(this, typeof(ProgramMainActivity));
                                            intrnt.AddFlags(ActivityFlags.ClearTop);
                                            StartActivity(intrnt);
                                            Toast.MakeText(this, IsFromVerifiying ? GetString(Resource.String.pinVerifiedSuccessfully) : GetString(Resource.String.pinActivatedSuccessfully), ToastLength.Long).Show();
                                        });
                                    }
                                }
                                else if (changePinResponse.Message == BackEndResponseEnum.LeaveConfirmPasswordFieldBlankOrFillTheSameValueAsInNewPassword)
                                {
                                    this.RunOnUiThread(() =>
                                    {
                                        alerter.ShowAlert(new ShowAlertModel()
                                        {
                                            Activity = this,
                                            Message = this.GetString(Resource.String.passwordDoesNotMatch),
                                            IsShowOk = true
                                        }, true);
                                    });
                                }
                                else
                                {
                                    this.RunOnUiThread(() =>
                                    {
                                        alerter.ShowAlert(new ShowAlertModel()
                                        {
                                            Activity = this,
                                            Message = this.GetString(Resource.String.anErrorHasOccurred),
                                            IsShowOk = true
                                        }, true);
                                    });
                                }

                            });
                        }
                        else
                        {
                            // Mismatch: the row shakes and the field is cleared, which re-enters
                            // this handler at length 0. firstPin and firstTime are reset so the
                            // user starts over with a first entry, and the createPin label
                            // replaces appPin.
                            linearcontainer6.StartAnimation(_shakeAnimation);
                            button1.ChangeSelection(false);
                            button2.ChangeSelection(false);
                            button3.ChangeSelection(false);
                            button4.ChangeSelection(false);
                            txtResultPin.Text = "";
                            txtIncorrectPin.Text = GetText(Resource.String.pass_does_not_match);
                            firstPin = "";
                            firstTime = true;
                            createPin.Visibility = ViewStates.Visible;
                            appPin.Visibility = ViewStates.Invisible;
                        }

                        // In the verification flow this event is logged for every confirmation
                        // attempt, whether it matched or not.
                        if (IsFromVerifiying)
                        {
                            FacebookHelpers.logFacebookEvent("9 Create Pin Step 2", this);
                        }
                    }
                    else
                    {
                        // The four digits stay in the field; DrawAnimation runs 100 ms later, and
                        // DrawAnimationBack copies them into firstPin another 600 ms after that.
                        new Handler().PostDelayed(() => DrawAnimation(null, null), 100);
                    }

                }

            };
            if (IsFromVerifiying)
            {
                FacebookHelpers.logFacebookEvent("8 Create Pin Step 1", this);
            }
            else
            {
                EasyNavigationManager.Navigate(FragmentNamesConstant.CrtPinActivity.Key, FragmentNamesConstant.FrgSett.Value, FragmentNamesConstant.ActProgMain.Key, null, false);
            }
            // Set on every creation, in both flows.
            ProgramMainActivity.BackWithoutPin = true;
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
        }

        protected override void AttachBaseContext(Context @base)
        {
            // The activity's context is wrapped with the language saved under
            // UserSettingsMapping.Lang, so its resources load in that language; DefaultIntro
            // writes this value.
            var selected = UserSettings.ReadClientData(UserSettingsMapping.Lang, this);
            base.AttachBaseContext(MyContextWrapper.Wrap(@base, selected));
        }

        protected override void OnRestart()
        {
            base.OnRestart();
        }

        public override bool DispatchTouchEvent(MotionEvent ev)
        {
            if (ev.Action == MotionEventActions.Down)
            {
                txtResultPin.RequestFocus();
                InputMethodManager inputMethodManager = (InputMethodManager)this.GetSystemService(InputMethodService);
                inputMethodManager.ShowSoftInput(txtResultPin, ShowFlags.Forced);
                inputMethodManager.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
            }
            // Returns true without calling the base implementation, so touches are consumed here
            // and never reach child views; each press only refocuses the PIN field and raises the
            // keyboard.
            return true;
        }

        private void DrawAnimation(object sender, EventArgs e)
        {
            // Slide transitions need API 21. On older devices the circles keep their visibility,
            // but the flag toggle, the label swap and the delayed DrawAnimationBack still run.
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                txtIncorrectPin.Text = "";
                Android.Transitions.Transition changeBounds = new Android.Transitions.Slide(GravityFlags.Right);
                changeBounds.SetDuration(150);
                // The timing is staggered: start delays of 100, 200, 300 and 400 ms with shrinking
                // durations of 150, 125, 90 and 50 ms. The circles slide one after another, and
                // the last finishes at 450 ms, before DrawAnimationBack runs at 600 ms.
                changeBounds.SetStartDelay(100);

                Android.Transitions.Transition changeBounds2 = new Android.Transitions.Slide(GravityFlags.Right);
                changeBounds2.SetDuration(125);
                changeBounds2.SetStartDelay(200);


                Android.Transitions.Transition changeBounds3 = new Android.Transitions.Slide(GravityFlags.Right);
                changeBounds3.SetDuration(90);
                changeBounds3.SetStartDelay(300);

                Android.Transitions.Transition changeBounds4 = new Android.Transitions.Slide(GravityFlags.Right);
                changeBounds4.SetDuration(50);
                changeBounds4.SetStartDelay(400);

                Android.Transitions.TransitionManager.BeginDelayedTransition(linearcontainer1, changeBounds);
                // isReturnAnimation is false on this pass, so each circle is set to Gone and
                // slides out.
                button1.Visibility = isReturnAnimation ? ViewStates.Visible : ViewStates.Gone;

                Android.Transitions.TransitionManager.BeginDelayedTransition(linearcontainer2, changeBounds2);
                button2.Visibility = isReturnAnimation ? ViewStates.Visible : ViewStates.Gone;

                Android.Transitions.TransitionManager.BeginDelayedTransition(linearcontainer3, changeBounds3);
                button3.Visibility = isReturnAnimation ? ViewStates.Visible : ViewStates.Gone;

                Android.Transitions.TransitionManager.BeginDelayedTransition(linearcontainer4, changeBounds4);
                button4.Visibility = isReturnAnimation ? ViewStates.Visible : ViewStates.Gone;
            }
            isReturnAnimation = !isReturnAnimation;

            // The createPin prompt is hidden and the appPin label is shown for the confirmation
            // step.
            createPin.Visibility = ViewStates.Invisible;
            appPin.Visibility = ViewStates.Visible;

            new Handler().PostDelayed(DrawAnimationBack, 600);
        }

        private void DrawAnimationBack()
        {
            // firstPin must be copied before the field is cleared, because clearing fires
            // TextChanged at length 0 and empties the field.
            firstPin = txtResultPin.Text;
            txtResultPin.Text = "";
            firstTime = false;
            button1.ChangeSelection(false);
            button2.ChangeSelection(false);
            button3.ChangeSelection(false);
            button4.ChangeSelection(false);
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                Android.Transitions.Transition changeBounds = new Android.Transitions.Slide(GravityFlags.Right);
                changeBounds.SetDuration(150);
                changeBounds.SetStartDelay(100);

                Android.Transitions.Transition changeBounds2 = new Android.Transitions.Slide(GravityFlags.Right);
                changeBounds2.SetDuration(125);
                changeBounds2.SetStartDelay(200);


                Android.Transitions.Transition changeBounds3 = new Android.Transitions.Slide(GravityFlags.Right);
                changeBounds3.SetDuration(90);
                changeBounds3.SetStartDelay(300);

                Android.Transitions.Transition changeBounds4 = new Android.Transitions.Slide(GravityFlags.Right);
                changeBounds4.SetDuration(50);
                changeBounds4.SetStartDelay(400);

                Android.Transitions.TransitionManager.BeginDelayedTransition(linearcontainer1, changeBounds);
                // DrawAnimation already flipped isReturnAnimation to true, so the circles become
                // Visible again and slide back in with the same staggered timing.
                button1.Visibility = isReturnAnimation ? ViewStates.Visible : ViewStates.Gone;

                Android.Transitions.TransitionManager.BeginDelayedTransition(linearcontainer2, changeBounds2);
                button2.Visibility = isReturnAnimation ? ViewStates.Visible : ViewStates.Gone;

                Android.Transitions.TransitionManager.BeginDelayedTransition(linearcontainer3, changeBounds3);
                button3.Visibility = isReturnAnimation ? ViewStates.Visible : ViewStates.Gone;

                Android.Transitions.TransitionManager.BeginDelayedTransition(linearcontainer4, changeBounds4);
                button4.Visibility = isReturnAnimation ? ViewStates.Visible : ViewStates.Gone;
            }
            // Flipping the flag back to false leaves it ready for the next DrawAnimation.
            isReturnAnimation = !isReturnAnimation;
        }

        void SetPinNavigation()
        {
            try
            {
                // Any exception from PinNavigationManager is swallowed, so OnResume still goes on
                // to start the PIN activation screen.
                PinNavigationManager.Instance.SetNavigation(new NavigationData()
                {
                    BundleForNavigation = new Android.OS.Bundle(),
                    ActivityType = typeof(CreatePinActivity),
                    IsActivity = true
                });
            }
            catch (Exception)
            {
            }
        }

    }
}
