/*
 * Shows a four-digit PIN pad, with an optional fingerprint button, that unlocks the app for the
 * stored user. If the in-memory session is missing, it first restores that user from the local
 * database. Each digit moves a progress bar forward. The fourth digit disables the pad, starts a
 * timer that enforces a minimum waiting animation, and sends a hashed PIN to the server on a
 * background task. The timer's "minimum reached" report and the server's or fingerprint check's
 * result meet in a two-sided handshake, and only when both have reported does SourceEvent navigate
 * onward or UnSourceEvent shake and reset the pad. The fifth failed PIN check since the last
 * success logs the user out.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Animation;
using Java.Security;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using MibeNix.Enums;
using MibeNix.Models;
using MibeNix.Wrappers;
using MibeNix.Droid.CustomControls;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.DBManager;
using Xamarin.Android.Net;
using Xamarin.Facebook.Login;
using Calendar = Android.Icu.Util.Calendar;
using Console = System.Console;
using Exception = System.Exception;
using String = System.String;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Support.Design.Widget;
using Java.Security.Spec;
using Javax.Crypto;
using Javax.Crypto.Spec;
using Android.Support.V4.Hardware.Fingerprint;
using MibeNix.Droid.Utility.FingerPrintManager;
using MibeNix.Droid.Utility.UtilityModels;
using Debug = System.Diagnostics.Debug;
using MibeNix.Droid.Utility.CustomEvent;
using Android;
using MibeNix.Droid.Common;

namespace MibeNix.Droid
{
    /// <summary>
    /// Portrait only, with the soft keyboard hidden on entry. The empty label keeps a title from
    /// showing for this screen.
    /// </summary>
    [Activity(
         Label = "",
        Theme = "@style/Theme.DesignDemo",
        WindowSoftInputMode = SoftInput.StateHidden,
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait
        )]
    public class PinActivationActivity : AppCompatActivity
    {
        /// <summary>
        /// The bool says which side of the handshake is reporting: true comes from the
        /// minimum-animation timer and false from the server or fingerprint check.
        /// </summary>
        public delegate void DelegateForFinish(bool b, PinEventArgs e);
        /// <summary>
        /// Same sides as DelegateForFinish, plus the failure text to show. The timer side passes an
        /// empty message, which does not overwrite a stored one.
        /// </summary>
        public delegate void DelegateForFinishUnsuccess(bool b, PinEventArgs e, string message);
        /// <summary>
        /// Signature of the final success step, raised only after both success sides have reported.
        /// </summary>
        public delegate void SourceDelegate();
        /// <summary>
        /// Signature of the final failure step. The string is the message to toast, or empty.
        /// </summary>
        public delegate void UnSourceDelegate(string s);

        /// <summary>
        /// Guards IsPinActivated, which a background task and the UI thread both read and write.
        /// </summary>
        private readonly object _scrollLockObject = new object();
        /// <summary>
        /// Guards IsanimationFinish, which the timer thread reads and the UI thread sets once an
        /// outcome is reached.
        /// </summary>
        private readonly object _animationLockObject = new object();
        /// <summary>
        /// Each event starts with a no-op handler, so the code can raise it without checking for
        /// null. The real handlers are added in OnCreate.
        /// </summary>
        public event SourceDelegate SourceEvent = () => { };
        public event DelegateForFinish FinishEvent = (b, e) => { };
        public event DelegateForFinishUnsuccess FinishUnsuccessEvent = (b, e, message) => { };
        public event UnSourceDelegate UnSourceEvent = (s) => { };
        /// <summary>
        /// Per-attempt handshake record. IsAnimationMinHandled marks that the timer side reported
        /// and IsResponseHandled that the server side did. It is replaced with a fresh instance in
        /// ClearPin.
        /// </summary>
        public PinEventArgs PinEventArgs = new PinEventArgs();
        /// <summary>
        /// Holds the last non-empty failure text, so the message survives until the second failure
        /// report arrives with an empty string.
        /// </summary>
        private string UnSuccessTextMessage = "";
        /// <summary>
        /// Drives the minimum-animation wait. Elapsed runs on a pool thread, so its handler reaches
        /// the UI only through RunOnUiThread.
        /// </summary>
        private System.Timers.Timer timer = new System.Timers.Timer();
        private ServiceWrapper serviceWrapper = new ServiceWrapper();
        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private S_AlertManager alerter = new S_AlertManager();
        private static readonly string TAG = "X:" + typeof(PinActivationActivity).Name;

        private static readonly string DIALOG_FRAGMENT_TAG = "fingerprint_auth_fragment";

        /// <summary>
        /// Counts completed timer ticks for the current attempt. It is static, so every instance in
        /// the process shares it, and it is reset to 0 whenever a new check starts.
        /// </summary>
        private static int animationCount = 0;
        /// <summary>
        /// Becomes true once an outcome is reached and stops the timer from rescheduling itself. It
        /// is set back to false when a check starts.
        /// </summary>
        private static bool IsanimationFinish = false;

        /// <summary>
        /// Set by CheckFingerprintEligibility. It decides whether the fingerprint dialog is created
        /// at all in OnCreate.
        /// </summary>
        private bool _canScan;

        private FingerprintManagerCompat _fingerprintManager;
        private FingerprintManagerApiDialogFragment _dialogFrag;
        /// <summary>
        /// The first eligibility check that failed. It selects whether the fingerprint button is
        /// hidden or shows an error alert.
        /// </summary>
        private FingerScanErrorEnum _fingerScanError;


        // Pin components
        private TextView txtResultPin;
        private TextView txtForgetPin;
        /// <summary>
        /// The four indicator circles are driven only by SetDrawingOld and by the error path in
        /// PinActivation. SetDrawing uses snakeProgressBar instead.
        /// </summary>
        private CustomCircle imb1;
        private CustomCircle imb2;
        private CustomCircle imb3;
        private CustomCircle imb4;
        /// <summary>
        /// Blocks a second server check for the same four digits while one is running. It is static
        /// and is cleared in ClearPin, in UnSourceEvent and when starting the task fails.
        /// </summary>
        private static bool IsPinActivated = false;
        /// <summary>
        /// Counts failed PIN checks across instances in the process. It returns to 0 on a
        /// successful navigation, and the fifth failure triggers LogOut.
        /// </summary>
        private static int PinAttemptCount = 0;
        /// <summary>
        /// While true, SourceEvent does not navigate, so a result that arrives after the screen
        /// stopped is dropped.
        /// </summary>
        private bool IsAppOnBackground = false;
        /// <summary>
        /// Set by the fingerprint path so SourceEvent proceeds even though no digits were typed.
        /// </summary>
        private bool IsFromSuccessPin;
        /// <summary>
        /// Static flag, only read here. When set, OnResume leaves the soft keyboard alone.
        /// </summary>
        public static bool IsFromChangePin;
        private TableRow tableRow2;
        private CustomPinButton imgBut0;
        private CustomPinButton imgBut1;
        private CustomPinButton imgBut2;
        private CustomPinButton imgBut3;
        private CustomPinButton imgBut4;
        private CustomPinButton imgBut5;
        private CustomPinButton imgBut6;
        private CustomPinButton imgBut7;
        private CustomPinButton imgBut8;
        private CustomPinButton imgBut9;
        /// <summary>
        /// imgBut is the delete key and imgButfig the fingerprint key. Both get an image instead of
        /// digit text.
        /// </summary>
        private CustomPinButton imgBut;
        private CustomPinButton imgButfig;
        /// <summary>
        /// Shows PIN progress in quarters, from 0 to 1, one step per digit.
        /// </summary>
        private SnakeProgressBar snakeProgressBar;
        private ProgressBar loading;
        /// <summary>
        /// Handshake flags for the current attempt. "First" is the timer side and "Second" the
        /// response side, and the "False" variants record the failure path.
        /// </summary>
        private bool IsFirstAlready = false;
        private bool IsSecondAlready = false;
        private bool IsSecondAlreadyFalse = false;
        private bool IsFirstAlreadyFalse = false;
        private Animation _shakeAnimation;
        private LinearLayout lay1;
        /// <summary>
        /// Set once navigation has started. A server reply that arrives after that does not take
        /// the success path in PinActivation.
        /// </summary>
        private bool IsActivityLoaded = false;
        private ValueAnimator animator;

        /// <summary>
        /// Request codes that let OnRequestPermissionsResult tell the two permission prompts apart.
        /// </summary>
        const int READ_PHONE_STATE_CODE = 111;
        const int READ_WRITE_EXTERNAL_STORAGE_CODE = 123;


        /// <summary>
        /// Closes this activity and those below it in the task that share its affinity, so Back
        /// cannot bypass the PIN screen.
        /// </summary>
        public override void OnBackPressed()
        {
            FinishAffinity();
        }

        /// <summary>
        /// Every return to the screen starts from an empty PIN, an enabled pad and a fresh
        /// PinEventArgs.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            ClearPin();
            IsAppOnBackground = false;
            // SetTaskDescription needs API 21 or later. It sets the title, icon and colour shown
            // for this task in the recent-apps list.
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                var taskColor = ContextCompat.GetColor(this, Resource.Color.yellow_label);
                var color = new Android.Graphics.Color(taskColor);
                var icon = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.icon);
                ActivityManager.TaskDescription td = new ActivityManager.TaskDescription("MibeNix", icon, color);

                this.SetTaskDescription(td);
            }

            var imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
            // ToggleSoftInput flips the keyboard's visibility. It is only done when an editor is
            // accepting text and the screen was not reached from the change-PIN flow.
            if (!IsFromChangePin)
            {
                if (imm.IsAcceptingText)
                {
                    imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.None);
                }
            }

        }

        /// <summary>
        /// Flips rather than sets the flag. Because OnResume resets it to false, a normal resume
        /// and stop cycle leaves it true while the screen is stopped.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();
            IsAppOnBackground = !IsAppOnBackground;
        }

        protected override void OnRestart()
        {
            base.OnRestart();
        }

        /// <summary>
        /// Must run after SetContentView, because every view lookup here depends on the inflated
        /// layout.
        /// </summary>
        private void InitializeViewReferances()
        {
            txtResultPin = FindViewById<TextView>(Resource.Id.txtResultPin);
            txtForgetPin = FindViewById<TextView>(Resource.Id.txtForgetPin);

            lay1 = FindViewById<LinearLayout>(Resource.Id.linearlay);
            imgBut0 = FindViewById<CustomPinButton>(Resource.Id.Butzero);
            imgBut1 = FindViewById<CustomPinButton>(Resource.Id.Butone);
            imgBut2 = FindViewById<CustomPinButton>(Resource.Id.Buttwo);
            imgBut3 = FindViewById<CustomPinButton>(Resource.Id.Butthree);
            imgBut4 = FindViewById<CustomPinButton>(Resource.Id.Butfour);
            imgBut5 = FindViewById<CustomPinButton>(Resource.Id.Butfive);
            imgBut6 = FindViewById<CustomPinButton>(Resource.Id.Butsix);
            imgBut7 = FindViewById<CustomPinButton>(Resource.Id.Butseven);
            imgBut8 = FindViewById<CustomPinButton>(Resource.Id.Buteight);
            imgBut9 = FindViewById<CustomPinButton>(Resource.Id.Butnine);
            imgBut = FindViewById<CustomPinButton>(Resource.Id.Butdel);
            imgButfig = FindViewById<CustomPinButton>(Resource.Id.Butfig);
            imb1 = FindViewById<CustomCircle>(Resource.Id.ibut1);
            imb2 = FindViewById<CustomCircle>(Resource.Id.ibut2);
            imb3 = FindViewById<CustomCircle>(Resource.Id.ibut3);
            imb4 = FindViewById<CustomCircle>(Resource.Id.ibut4);
            snakeProgressBar = FindViewById<SnakeProgressBar>(Resource.Id.seekbarrr);
        }


        /// <summary>
        /// Builds the screen, restores the session if needed and wires the handshake events. Any
        /// exception in setup sends the user to SplashScreen unless it came from an out-of-memory
        /// error.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            try
            {
                // Secure keeps screenshots and screen recording from capturing the PIN pad.
                Window.SetFlags
                    (WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
                Window.AddFlags(WindowManagerFlags.Secure);
                SetContentView(Resource.Layout.activity_activationpin);
                InitializeViewReferances();

                var canScanMsg = "";
                // Eligibility failures are recorded in _canScan and _fingerScanError. An exception
                // here leaves canScanMsg empty, so the fingerprint button can show an empty alert
                // message.
                try
                {
                    _fingerprintManager = FingerprintManagerCompat.From(this);
                    canScanMsg = CheckFingerprintEligibility();
                }
                catch (Exception e)
                {

                }

                loading = FindViewById<ProgressBar>(Resource.Id.loading);
                
                // A session lacking either id cannot be used for the server check, so the user is
                // rebuilt from the phone number of the last login.
                if (CurrentUser.User == null ||
                   string.IsNullOrEmpty(CurrentUser.User.DeviceId) ||
                   string.IsNullOrEmpty(CurrentUser.User.ClientId))
                {
                    var number = UserSettings.ReadClientData(UserSettingsMapping.LastLogin, this);
                    // With no remembered login there is nothing to unlock, so the user starts
                    // again from SplashScreen and setup stops here.
                    if (string.IsNullOrWhiteSpace(number))
                    {
                        Intent registerSecondAct = new Intent(this, typeof(SplashScreen));
                        registerSecondAct.AddFlags(ActivityFlags.ClearTop);
                        this.StartActivity(registerSecondAct);
                        Finish();
                        return;
                    }
                    else
                    {
                        try
                        {
                            using (var dbManager = new DbManager(this, this))
                            {
                                // If no row matches the phone, an empty settings model is used, so
                                // CurrentUser.User is non-null after this line. Groups and
                                // merchants fall back to empty lists for the same reason.
                                CurrentUser.User = dbManager.GetUserSettingsByPhone(number) ?? new UserSettingsDbModel();
                                CurrentUser.User.Lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, this);
                                var responseGroups = dbManager.GetGroups();
                                if (responseGroups == null)
                                    responseGroups = new List<GroupsDbModel>();
                                AppData.Groups = responseGroups;

                                var responseMerchants = dbManager.GetMerchants();
                                if (responseMerchants == null)
                                    responseMerchants = new List<MerchantDbModel>();
                                AppData.Merchants = responseMerchants;
                            }
                        }
                        catch (Exception e)
                        {
                        }
                    }
                    // This is true only when the user was null before and the database step threw
                    // before assigning one. Unlike the earlier branch, no return follows, so setup
                    // below still runs.
                    if (CurrentUser.User == null)
                    {
                        Intent registerSecondAct = new Intent(this, typeof(S_MainActivity));
                        registerSecondAct.AddFlags(ActivityFlags.ClearTop);
                        this.StartActivity(registerSecondAct);
                        Finish();
                    }
                }
                IsAppOnBackground = false;

                _shakeAnimation = AnimationUtils.LoadAnimation(this, Resource.Animation.shake);

                IsActivityLoaded = false;
                // IsPinActivated is static, so a check left running by an earlier instance must
                // not block this one.
                IsPinActivated = false;

                UnSuccessTextMessage = "";

                // The second text is the letter caption under each digit.
                imgBut0.SetTexts("0", "   ");
                imgBut1.SetTexts("1", "   ");
                imgBut2.SetTexts("2", "ABC");
                imgBut3.SetTexts("3", "DEF");
                imgBut4.SetTexts("4", "GHI");
                imgBut5.SetTexts("5", "JKL");
                imgBut6.SetTexts("6", "MNO");
                imgBut7.SetTexts("7", "PQRS");
                imgBut8.SetTexts("8", "TUV");
                imgBut9.SetTexts("9", "WXYZ");
                imgButfig.SetTexts("", "");
                imgButfig.SetImage(Resource.Drawable.tch);
                imgBut.SetTexts("", "");
                imgBut.SetImage(Resource.Drawable.del);
                // Sizes the keys from the screen width before the click handlers are attached.
                SetButtonSize();
                // Every digit key appends its digit only while fewer than four are entered, so the
                // PIN never grows past four. SetDrawing then reacts to the new length.
                imgBut0.Click += (s, e) =>
                {
                    if (txtResultPin.Text.Length > 3)
                        return;
                    txtResultPin.Text = txtResultPin.Text + "0";
                    SetDrawing();
                };
                imgBut1.Click += (s, e) =>
                {
                    if (txtResultPin.Text.Length > 3)
                        return;
                    txtResultPin.Text = txtResultPin.Text + "1";
                    SetDrawing();
                };
                imgBut2.Click += (s, e) =>
                {
                    if (txtResultPin.Text.Length > 3)
                        return;
                    txtResultPin.Text = txtResultPin.Text + "2";
                    SetDrawing();
                };
                imgBut3.Click += (s, e) =>
                {
                    if (txtResultPin.Text.Length > 3)
                        return;
                    txtResultPin.Text = txtResultPin.Text + "3";
                    SetDrawing();
                };
                imgBut4.Click += (s, e) =>
                {
                    if (txtResultPin.Text.Length > 3)
                        return;
                    txtResultPin.Text = txtResultPin.Text + "4";
                    SetDrawing();
                };
                imgBut5.Click += (s, e) =>
                {
                    if (txtResultPin.Text.Length > 3)
                        return;
                    txtResultPin.Text = txtResultPin.Text + "5";
                    SetDrawing();
                };
                imgBut6.Click += (s, e) =>
                {
                    if (txtResultPin.Text.Length > 3)
                        return;
                    txtResultPin.Text = txtResultPin.Text + "6";
                    SetDrawing();
                };
                imgBut7.Click += (s, e) =>
                {
                    if (txtResultPin.Text.Length > 3)
                        return;
                    txtResultPin.Text = txtResultPin.Text + "7";
                    SetDrawing();
                };
                imgBut8.Click += (s, e) =>
                {
                    if (txtResultPin.Text.Length > 3)
                        return;
                    txtResultPin.Text = txtResultPin.Text + "8";
                    SetDrawing();
                };
                imgBut9.Click += (s, e) =>
                {
                    if (txtResultPin.Text.Length > 3)
                        return;
                    txtResultPin.Text = txtResultPin.Text + "9";
                    SetDrawing();
                };

                // Removes the last digit. With an empty PIN it does nothing.
                imgBut.Click += (s, e) =>
                {
                    if (txtResultPin.Text.Length > 0)
                    {
                        txtResultPin.Text = txtResultPin.Text.Substring(0, txtResultPin.Text.Length - 1);
                        SetDrawing();
                    }
                };
                // On a device without a lock screen or enrolled finger, it shows the reason first
                // and then still tries to open the dialog. When _canScan was false in OnCreate no
                // dialog exists, and the catch absorbs the resulting exception.
                imgButfig.Click += (s, e) =>
                {
                    try
                    {
                        if (!_canScan)
                        {
                            if (_fingerScanError == FingerScanErrorEnum.NOT_SECURE_KEYGUARD || _fingerScanError == FingerScanErrorEnum.NO_ENROLLED_FINGERPRINT)
                            {
                                ShowError(GetString(Resource.String.scan_error_title), canScanMsg);
                            }
                        }
                        OpenFingerPrint();
                    }
                    catch
                    {

                    }
                };
                // Success side of the handshake. Each call marks one side, and only when both the
                // timer (b true) and the response (b false) have reported does it stop the timer,
                // raise SourceEvent and clear all handshake flags for the next attempt.
                FinishEvent += (b, e) =>
                {
                    try
                    {
                        // Set on every report, including the timer's, before the outcome is known.
                        ProgramMainActivity.BackWithoutPin = true;
                        if (b)
                        {
                            IsFirstAlready = true;
                            e.IsAnimationMinHandled = true;
                        }
                        else
                        {
                            IsSecondAlready = true;
                            e.IsResponseHandled = true;
                        }
                        if (IsFirstAlready && IsSecondAlready)
                        {
                            timer.Stop();
                            lock (_animationLockObject)
                            {
                                IsanimationFinish = true;
                            }
                            SourceEvent();
                            IsFirstAlreadyFalse = false;
                            IsSecondAlreadyFalse = false;
                            IsFirstAlready = false;
                            IsSecondAlready = false;
                            e.IsAnimationMinHandled = false;
                            e.IsResponseHandled = false;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                };
                // Failure side of the handshake, mirroring FinishEvent. Once both sides reported,
                // it counts the attempt, raises UnSourceEvent with the stored text and resets the
                // flags.
                FinishUnsuccessEvent += (b, e, m) =>
                {

                    // The timer reports with an empty message, so only a real server text replaces
                    // the stored one.
                    if (!string.IsNullOrEmpty(m))
                    {
                        UnSuccessTextMessage = m;
                    }
                    if (b)
                    {
                        IsFirstAlreadyFalse = true;
                        e.IsAnimationMinHandled = true;
                    }
                    else
                    {
                        IsSecondAlreadyFalse = true;
                        e.IsResponseHandled = true;
                    }
                    if (IsFirstAlreadyFalse && IsSecondAlreadyFalse)
                    {
                        PinAttemptCount++;

                        UnSourceEvent(UnSuccessTextMessage);
                        IsFirstAlreadyFalse = false;
                        IsSecondAlreadyFalse = false;
                        IsFirstAlready = false;
                        IsSecondAlready = false;
                        e.IsAnimationMinHandled = false;
                        e.IsResponseHandled = false;
                        // The count is checked after the increment. Failures one to four only
                        // reset the pad, and the fifth shows the alert, then logs out a second
                        // later with the counter back at 0.
                        if (PinAttemptCount > 4)
                        {
                            alerter.ShowAlert(new ShowAlertModel()
                            {
                                Activity = this,
                                IsShowOk = true,
                                Message = GetString(Resource.String.HETQ_to_much_attampt)
                            },true);
                            new Handler().PostDelayed(() =>
                            {
                                PinAttemptCount = 0;
                                LogOut();
                            }, 1000);

                        }
                    }
                };
                // Final success step: it decides where to go after unlocking. A PIN unlock
                // requires typed digits, and a fingerprint unlock requires IsFromSuccessPin.
                SourceEvent += () =>
                {
                    try
                    {
                        timer.Stop();
                        lock (_animationLockObject)
                        {
                            IsanimationFinish = true;
                        }
                            // Navigation is skipped while the screen is stopped. OnResume then
                            // clears the PIN, so the user has to unlock again.
                            if (!IsAppOnBackground)
                            {
                                if (txtResultPin.Text.Length > 0 || IsFromSuccessPin)
                                {
                                    IsFromSuccessPin = false;
                                    // A stored navigation target means the PIN screen interrupted
                                    // a specific screen. With none, the user lands on
                                    // ProgramMainActivity.
                                    var navigation = PinNavigationManager.Instance.GetNavigation();
                                    if (navigation == null)
                                    {
                                        Intent registerSecondAct = new Intent(this, typeof(ProgramMainActivity));
                                        if (!String.IsNullOrEmpty(Intent.Action))
                                        {
                                            // Only the two shortcut actions are forwarded to the
                                            // main screen. Any other action on the incoming intent
                                            // is dropped.
                                            if (ProgramMainActivity.ACTION_OPEN_FAVORIT.Equals(Intent.Action) || ProgramMainActivity.ACTION_OPEN_SHOPING.Equals(Intent.Action))
                                            {
                                                registerSecondAct.SetAction(Intent.Action);
                                            }
                                        }
                                        registerSecondAct.AddFlags(ActivityFlags.ClearTop);
                                        this.StartActivity(registerSecondAct);
                                        // A successful unlock resets the failure count. This
                                        // branch returns without calling Finish.
                                        PinAttemptCount = 0;
                                        ProgramMainActivity.BackWithoutPin = true;

                                        IsActivityLoaded = true;
                                        return;
                                    }
                                    else
                                    {
                                        // Activity targets: their BackWithoutPin flag is set
                                        // first, the main screen is started under them, and the
                                        // target is opened 200 ms later on top with the same
                                        // extras.
                                        if (navigation.IsActivity)
                                        {

                                            if (navigation.ActivityType == typeof(DitailScreenActivity))
                                            {
                                                DitailScreenActivity.BackWithoutPin = true;
                                            }
                                            if (navigation.ActivityType == typeof(InvoiceDitailActivity))
                                            {
                                                InvoiceDitailActivity.BackWithoutPin = true;
                                            }
                                            if (navigation.ActivityType == typeof(ItemDitailActivity))
                                            {
                                                ItemDitailActivity.BackWithoutPin = true;
                                            }
                                            if (navigation.ActivityType == typeof(TermActivity))
                                            {
                                                TermActivity.BackWithoutPin = true;
                                            }
                                            if (navigation.ActivityType == typeof(LanguagesActivity))
                                            {
                                                LanguagesActivity.BackWithoutPin = true;
                                            }
                                            if (navigation.ActivityType == typeof(CreatePinActivity))
                                            {
                                                CreatePinActivity.BackWithoutPin = true;
                                            }
                                            Intent registerSecondAct = new Intent(this, typeof(ProgramMainActivity));

                                            if (!String.IsNullOrEmpty(Intent.Action))
                                            {
                                                if (ProgramMainActivity.ACTION_OPEN_FAVORIT.Equals(Intent.Action) || ProgramMainActivity.ACTION_OPEN_SHOPING.Equals(Intent.Action))
                                                {
                                                    registerSecondAct.SetAction(Intent.Action);
                                                }
                                            }
                                            registerSecondAct.AddFlags(ActivityFlags.ClearTop);
                                            // The saved bundle goes to both the main screen and
                                            // the target, so each receives the same navigation
                                            // data.
                                            registerSecondAct.PutExtras(navigation.BundleForNavigation);
                                            this.StartActivity(registerSecondAct);
                                            // The delayed start runs after Finish below has been
                                            // requested. The lambda keeps using this activity as
                                            // its context.
                                            new Handler().PostDelayed(() =>
                                            {
                                                registerSecondAct = new Intent(this, navigation.ActivityType);
                                                registerSecondAct.AddFlags(ActivityFlags.ClearTop);
                                                registerSecondAct.PutExtras(navigation.BundleForNavigation);
                                                this.StartActivity(registerSecondAct);
                                                EasyNavigationManager.Navigate(FragmentNamesConstant.ActPinScreen.Key,
                                                    navigation.FragmentName.Value, FragmentNamesConstant.ActProgMain.Key,
                                                    navigation.BundleForNavigation, true);
                                            }, 200);
                                            Finish();
                                        }
                                        else
                                        {
                                            // Fragment targets only need EasyNavigationManager to
                                            // switch from the PIN screen key to the fragment
                                            // inside the main activity.
                                            EasyNavigationManager.Navigate(FragmentNamesConstant.ActPinScreen.Key, navigation.FragmentName.Value, FragmentNamesConstant.ActProgMain.Key, navigation.BundleForNavigation, true);
                                            Finish();
                                        }
                                        PinAttemptCount = 0;
                                        ProgramMainActivity.BackWithoutPin = true;
                                        IsActivityLoaded = true;
                                    }
                                }
                            }
                    }
                    catch (Exception e)
                    {
                        
                    }
                };
                // Final failure step: it stops the timer, shakes the pad, clears the digits, shows
                // the message and re-enables input so the next attempt can start.
                UnSourceEvent += (s) =>
                {
                    timer.Stop();
                    lock (_animationLockObject)
                    {
                        IsanimationFinish = true;
                    }
                    // Posted to the UI thread because the animation must start there, even though
                    // this handler itself is raised on it.
                    RunOnUiThread(() => lay1.StartAnimation(_shakeAnimation));
                    txtResultPin.Text = "";
                    // Any message without the HTTP 401 text is toasted as is, including an empty
                    // one, and the progress bar is reset. A 401 message is replaced with the
                    // generic error text and the bar is left as it was.
                    if (!s.Contains("401 (Unauthorized)"))
                    {
                        Toast.MakeText(this, s, ToastLength.Short).Show();
                        snakeProgressBar.SetSnakeValue(0, true);
                    }
                    else if (!string.IsNullOrEmpty(s))
                    {
                        Toast.MakeText(this, GetString(Resource.String.errorText), ToastLength.Short).Show();
                    }
                    DisableButtons(false);
                    lock (_scrollLockObject)
                    {
                        IsPinActivated = false;
                    }
                };
                
              
                // Forgetting the PIN ends the session: it cancels the pending server-side logout,
                // logs out of Facebook, clears the remembered login and opens S_MainActivity. The
                // activity finishes even if a step threw.
                txtForgetPin.Click += (sender, args) =>
                {
                    try
                    {
                        // CancelLogOutCommands runs in the background and receives the ids as
                        // arguments, so clearing CurrentUser.User right after does not affect it.
                        if (CurrentUser.User != null && !String.IsNullOrEmpty(CurrentUser.User.ClientId) && !String.IsNullOrEmpty(CurrentUser.User.ClientId))
                        {
                            CancelLogOutCommands(CurrentUser.User.ClientId, CurrentUser.User.DeviceId);
                        }

                        LoginManager.Instance.LogOut();
                        UserSettings.WriteClientData(UserSettingsMapping.LastLogin, "", this);
                        CurrentUser.User = null;
                        Intent registerSecondAct = new Intent(this, typeof(S_MainActivity));
                        registerSecondAct.AddFlags(ActivityFlags.ClearTop);
                        // StartActivity is only called when some activity can resolve the intent.
                        if (registerSecondAct.ResolveActivity(this.PackageManager) != null)
                            this.StartActivity(registerSecondAct);
                    }
                    catch (Exception e)
                    {
                    }
                    Finish();
                };

                try
                {
                    // The dialog is created only when scanning is possible. The fingerprint prompt
                    // opens on its own only for users whose stored finger state is On.
                    if (_canScan)
                    {
                        _dialogFrag = FingerprintManagerApiDialogFragment.NewInstance(_fingerprintManager);

                        _dialogFrag.OnSuccess += () => { AuthenticationSuccessful(); };
                        
                        if (CurrentUser.User.UserFingerState == (int)FingerStateEnum.On)
                        {
                            OpenFingerPrint();
                        }

                    }
                    else
                    {
                        // Without a sensor, the key is hidden with Invisible rather than Gone, so
                        // the keypad grid keeps its layout.
                        if (_fingerScanError == FingerScanErrorEnum.NO_HARDWARE_DETECTED)
                        {
                            imgButfig.Visibility = ViewStates.Invisible;
                        }
                    }
                }
                catch (Exception e)
                {

                }
                KeyboardUtility.HideKeyboard(this);
                ApplyFonts();
                CheckPermissions();
            }
            catch (Exception e)
            {
                try
                {
                    // Out-of-memory errors wrapped two levels deep do not trigger the SplashScreen
                    // restart. Every other setup failure does.
                    if (!(e.InnerException?.InnerException?.Message?.Contains("OutOfMemoryError") ?? false))
                    {
                        Intent registerSecondAct = new Intent(this, typeof(SplashScreen));
                        registerSecondAct.AddFlags(ActivityFlags.ClearTop);
                        this.StartActivity(registerSecondAct);
                    }
                }
                catch (Exception ex)
                {
                    
                }
            }
        }

        /// <summary>
        /// Resets everything tied to one attempt. Exceptions are swallowed because views may not
        /// exist when OnCreate failed early.
        /// </summary>
        private void ClearPin()
        {
            try
            {
                IsFromSuccessPin = false;
                IsActivityLoaded = false;
                txtResultPin.Text = "";
                snakeProgressBar.SetSnakeValue(0, true);
                DisableButtons(false);
                // A fresh PinEventArgs gives the next attempt clean handshake flags, because the
                // previous one may still carry flags set by late reports.
                PinEventArgs = new PinEventArgs();
                lock (_scrollLockObject)
                {
                    IsPinActivated = false;
                }
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Requests phone-state and storage access when missing. Each group has its own request
        /// code, so the results arrive separately.
        /// </summary>
        private void CheckPermissions()
        {

            if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.ReadPhoneState) != Android.Content.PM.Permission.Granted)
            {
                ActivityCompat.RequestPermissions(this, new String[] { Manifest.Permission.ReadPhoneState }, READ_PHONE_STATE_CODE);
            }

            var getPermission = ContextCompat.CheckSelfPermission(this, Manifest.Permission.ReadExternalStorage);
            var requestPermission = ContextCompat.CheckSelfPermission(this, Manifest.Permission.WriteExternalStorage);
            if (getPermission != Android.Content.PM.Permission.Granted || requestPermission != Android.Content.PM.Permission.Granted)
            {
                ActivityCompat.RequestPermissions(this,
                    new string[] { Android.Manifest.Permission.ReadExternalStorage, Manifest.Permission.WriteExternalStorage },
                    READ_WRITE_EXTERNAL_STORAGE_CODE);
            }
        }

        /// <summary>
        /// Only a full grant is acknowledged with a toast. Denials and unknown codes are ignored.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            switch (requestCode)
            {
                case READ_PHONE_STATE_CODE:
                    if (grantResults.Length > 0 && grantResults.All(p => p == Android.Content.PM.Permission.Granted))
                    {
                        Toast.MakeText(this, "Phone State Permission granted", ToastLength.Long).Show();
                    }
                    break;
                case READ_WRITE_EXTERNAL_STORAGE_CODE:
                    if (grantResults.Length > 0 && grantResults.All(p => p == Android.Content.PM.Permission.Granted))
                    {
                        Toast.MakeText(this, "File Access Permission granted", ToastLength.Long).Show();
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs before OnCreate. The base context is wrapped through MyContextWrapper.Wrap with the
        /// saved Lang setting, so resources loaded later use that wrapper.
        /// </summary>
        protected override void AttachBaseContext(Context @base)
        {
            string lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, this);
            base.AttachBaseContext(MyContextWrapper.Wrap(@base, lang));
        }

        /// <summary>
        /// FontSetter gets the PIN text, the forgot-PIN link and the help text. The help view is
        /// looked up here because nothing else keeps it.
        /// </summary>
        private void ApplyFonts()
        {
            var txthelp = FindViewById<TextView>(Resource.Id.txthelp);

            FontSetter.Apply(txtForgetPin, FontFamily.ArialAMUBold);
            FontSetter.Apply(txtResultPin, FontFamily.ArialAMUBold);
            FontSetter.Apply(txthelp, FontFamily.ArialAMUBold);

        }

        /// <summary>
        /// Full sign-out used after too many failures. Beyond the forgot-PIN steps, it also clears
        /// coupons, balance info, navigation history and any pending PIN navigation target before
        /// finishing.
        /// </summary>
        public void LogOut()
        {
            try
            {
                if (CurrentUser.User != null && !String.IsNullOrEmpty(CurrentUser.User.ClientId) && !String.IsNullOrEmpty(CurrentUser.User.ClientId))
                {
                    CancelLogOutCommands(CurrentUser.User.ClientId, CurrentUser.User.DeviceId);
                }

                LoginManager.Instance.LogOut();
                UserSettings.WriteClientData(UserSettingsMapping.LastLogin, "", this);
                CurrentUser.User = null;
                CurrentUser.Coupons = null;
                CurrentUser.BalanceInfo = null;
                Intent registerSecondAct = new Intent(this, typeof(S_MainActivity));
                registerSecondAct.AddFlags(ActivityFlags.ClearTop);
                if (registerSecondAct.ResolveActivity(this.PackageManager) != null)
                    this.StartActivity(registerSecondAct);
                EasyNavigationManager.ClearManager();
                // A fresh NavigationData replaces the stored target, so the next unlock does not
                // resume a screen from the old session.
                PinNavigationManager.Instance.SetNavigation(new NavigationData());
                Finish();
            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// Fire-and-forget: the caller does not wait, the response is discarded and every exception
        /// is swallowed.
        /// </summary>
        private void CancelLogOutCommands(string clientId, string deviceId)
        {
            Task.Run(async () =>
            {
                try
                {
                    // An empty phone is passed to the token refresh here, as in the fingerprint
                    // path, and its result is not checked before the token is read.
                    await UserSettings.RefreshAuthenticationToken(autWrapper, this, "");
                    var token = UserSettings.GetAuthenticationToken(this);

                    BaseModel logoutResponse = await serviceWrapper.CancelCommand(new CancelCommandRequest()
                    {
                        ClientId = clientId,
                        Command = CommandsEnum.LOGOUT,
                        MobileDeviceId = deviceId,
                        AuthenticationToken = token
                    }, new AndroidClientHandler());
                }
                catch
                {

                }
            });
        }

        /// <summary>
        /// Shows the fingerprint dialog under DIALOG_FRAGMENT_TAG only when the fingerprint
        /// permission is granted. Otherwise a snackbar asks for it.
        /// </summary>
        private void OpenFingerPrint()
        {
            try
            {
                if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.UseFingerprint) ==
                    Android.Content.PM.Permission.Granted)
                {
                    // _dialogFrag exists only if OnCreate found scanning possible. Otherwise this
                    // call throws and the catch ends the method.
                    _dialogFrag.Init(true);
                    _dialogFrag.Show(FragmentManager, DIALOG_FRAGMENT_TAG);
                }
                else
                {
                    Snackbar.Make(FindViewById(Android.Resource.Id.Content), Resource.String.needpermission, Snackbar.LengthLong).Show();
                }
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Makes the keys square, three to a row, from the screen width in dp minus 150 dp of
        /// margins. For example, 1080 px at density 3 is 360 dp, and (360 − 150) / 3 = 70 dp gives
        /// 210 px keys.
        /// </summary>
        private void SetButtonSize()
        {
            var point = this.Resources.DisplayMetrics;
            int width = point.WidthPixels;
            int widthdp = ConvertPixelsToDp(width);
            widthdp = widthdp - 150;
            widthdp = widthdp / 3;
            int actWidth = ConvertDpToPixels(widthdp);
            imgBut0.LayoutParameters.Width = actWidth;
            imgBut0.LayoutParameters.Height = actWidth;
            imgBut1.LayoutParameters.Width = actWidth;
            imgBut1.LayoutParameters.Height = actWidth;
            imgBut2.LayoutParameters.Width = actWidth;
            imgBut2.LayoutParameters.Height = actWidth;
            imgBut3.LayoutParameters.Width = actWidth;
            imgBut3.LayoutParameters.Height = actWidth;
            imgBut4.LayoutParameters.Width = actWidth;
            imgBut4.LayoutParameters.Height = actWidth;
            imgBut5.LayoutParameters.Width = actWidth;
            imgBut5.LayoutParameters.Height = actWidth;
            imgBut6.LayoutParameters.Width = actWidth;
            imgBut6.LayoutParameters.Height = actWidth;
            imgBut7.LayoutParameters.Width = actWidth;
            imgBut7.LayoutParameters.Height = actWidth;
            imgBut8.LayoutParameters.Width = actWidth;
            imgBut8.LayoutParameters.Height = actWidth;
            imgBut9.LayoutParameters.Width = actWidth;
            imgBut9.LayoutParameters.Height = actWidth;
            imgBut.LayoutParameters.Width = actWidth;
            imgBut.LayoutParameters.Height = actWidth;
            imgButfig.LayoutParameters.Width = actWidth;
            imgButfig.LayoutParameters.Height = actWidth;
            int pad = actWidth / 3;
            // Integer math. For a 210 px key, pad is 70 and padnum is 70 / 6 * 5 = 11 * 5 = 55, so
            // digit keys get slightly less padding than the delete and fingerprint keys.
            int padnum = pad / 6 * 5;
            imgBut0.SetPadding(padnum, padnum, padnum, padnum);
            imgBut1.SetPadding(padnum, padnum, padnum, padnum);
            imgBut2.SetPadding(padnum, padnum, padnum, padnum);
            imgBut3.SetPadding(padnum, padnum, padnum, padnum);
            imgBut4.SetPadding(padnum, padnum, padnum, padnum);
            imgBut5.SetPadding(padnum, padnum, padnum, padnum);
            imgBut6.SetPadding(padnum, padnum, padnum, padnum);
            imgBut7.SetPadding(padnum, padnum, padnum, padnum);
            imgBut8.SetPadding(padnum, padnum, padnum, padnum);
            imgBut9.SetPadding(padnum, padnum, padnum, padnum);
            imgBut.SetPadding(pad, pad, pad, pad);
            imgButfig.SetPadding(pad, pad, pad, pad);
        }
        /// <summary>
        /// Divides by the display density and rounds. At density 3, 1080 px becomes 360 dp.
        /// </summary>
        private int ConvertPixelsToDp(float pixelValue)
        {
            var dp = (int)Math.Round((double)(pixelValue / Resources.DisplayMetrics.Density));
            return dp;
        }
        /// <summary>
        /// Inverse of ConvertPixelsToDp. At density 3, 70 dp becomes 210 px.
        /// </summary>
        private int ConvertDpToPixels(int dpValue)
        {
            var pixel = (int)Math.Round((double)(dpValue * Resources.DisplayMetrics.Density));
            return pixel;
        }

        /// <summary>
        /// Shows progress for the current PIN length and, at four digits, starts a check. The timer
        /// and the server call begin together so the handshake can pair their reports.
        /// </summary>
        private void SetDrawing()
        {
            // Looks the view up again instead of relying on the field set in
            // InitializeViewReferances.
            txtResultPin = FindViewById<TextView>(Resource.Id.txtResultPin);
            int length = txtResultPin.Text.Length;
            // Removing before adding keeps exactly one OnTimerEvent subscription, however many
            // digits are typed.
            timer.Elapsed -= new ElapsedEventHandler(OnTimerEvent);
            timer.Elapsed += new ElapsedEventHandler(OnTimerEvent);
            timer.Interval = 200;
            switch (length)
            {
                case 0:
                    {
                        snakeProgressBar.SetSnakeValue(0, true);
                        break;
                    }
                case 1:
                    {
                        snakeProgressBar.SetSnakeValue(0.25, true);
                        break;
                    }
                case 2:
                    {
                        snakeProgressBar.SetSnakeValue(0.5, true);
                        break;
                    }
                case 3:
                    {
                        snakeProgressBar.SetSnakeValue(0.75, true);
                        break;
                    }
                // The fourth digit resets the tick count and the finished flag, locks the pad and
                // starts the 200 ms timer before PinActivation sends the request.
                case 4:
                    {
                        snakeProgressBar.SetSnakeValue(1, true);
                        animationCount = 0;
                        lock (_animationLockObject)
                        {
                            IsanimationFinish = false;
                        }
                        DisableButtons(true);
                        timer.Start();
                        PinActivation();
                        break;
                    }
            }
        }

        /// <summary>
        /// Variant of SetDrawing that shows progress with the four circles, selecting the first n
        /// for a PIN of length n. At four digits it starts the same timer and check.
        /// </summary>
        private void SetDrawingOld()
        {
            txtResultPin = FindViewById<TextView>(Resource.Id.txtResultPin);
            int length = txtResultPin.Text.Length;
            timer.Elapsed += new ElapsedEventHandler(OnTimerEvent);
            timer.Interval = 200;
            switch (length)
            {
                case 0:
                    {
                        imb1.ChangeSelection(false);
                        imb2.ChangeSelection(false);
                        imb3.ChangeSelection(false);
                        imb4.ChangeSelection(false);
                        break;
                    }
                case 1:
                    {
                        imb1.ChangeSelection(true);
                        imb2.ChangeSelection(false);
                        imb3.ChangeSelection(false);
                        imb4.ChangeSelection(false);
                        break;
                    }
                case 2:
                    {
                        imb1.ChangeSelection(true);
                        imb2.ChangeSelection(true);
                        imb3.ChangeSelection(false);
                        imb4.ChangeSelection(false);
                        break;
                    }
                case 3:
                    {
                        imb1.ChangeSelection(true);
                        imb2.ChangeSelection(true);
                        imb3.ChangeSelection(true);
                        imb4.ChangeSelection(false);
                        break;
                    }
                case 4:
                    {
                        imb1.ChangeSelection(true);
                        imb2.ChangeSelection(true);
                        imb3.ChangeSelection(true);
                        imb4.ChangeSelection(true);
                        animationCount = 0;
                        lock (_animationLockObject)
                        {
                            IsanimationFinish = false;
                        }
                        DisableButtons(true);
                        timer.Start();
                        PinActivation();
                        break;
                    }
            }
        }

        /// <summary>
        /// Enforces a minimum wait before any outcome. The timer is stopped while the tick sleeps
        /// up to four times 200 ms, then restarted until an outcome is reached. The third tick
        /// reports the timer side, which at a 200 ms interval is about 3 seconds after the fourth
        /// digit (three intervals plus three rounds of 800 ms).
        /// </summary>
        private void OnTimerEvent(object sender, ElapsedEventArgs e)
        {
            timer.Stop();
            try
            {
                if (!IsanimationFinish)
                {
                    Thread.Sleep(200);
                }
                if (!IsanimationFinish)
                {
                    Thread.Sleep(200);
                }
                if (!IsanimationFinish)
                {
                    Thread.Sleep(200);
                }
                if (!IsanimationFinish)
                {
                    Thread.Sleep(200);
                }
                // The timer reports to both success and failure at once, because it cannot know
                // the result. Whichever side the server reply also reaches completes the
                // handshake, and IsAnimationMinHandled keeps this from repeating.
                if (animationCount >= 2 && !PinEventArgs.IsAnimationMinHandled)
                {
                    RunOnUiThread(() => FinishEvent(true, PinEventArgs));
                    RunOnUiThread(() => FinishUnsuccessEvent(true, PinEventArgs, ""));
                }
                animationCount++;
                bool isAnimFinish;
                lock (_animationLockObject)
                {
                    isAnimFinish = IsanimationFinish;
                }
                // The flag is read under the lock. Once an outcome stopped the timer, no new tick
                // is scheduled.
                if (!isAnimFinish)
                {
                    timer.Start();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// True locks digits one to nine, delete and fingerprint and shows the spinner. False does
        /// the reverse. imgBut0 is not in either list, but its handler still refuses a fifth digit.
        /// </summary>
        private void DisableButtons(bool state)
        {
            try
            {
                if (state)
                {
                    imgBut1.Enabled = false;
                    imgBut2.Enabled = false;
                    imgBut3.Enabled = false;
                    imgBut4.Enabled = false;
                    imgBut5.Enabled = false;
                    imgBut6.Enabled = false;
                    imgBut7.Enabled = false;
                    imgBut8.Enabled = false;
                    imgBut9.Enabled = false;
                    imgBut.Enabled = false;
                    imgButfig.Enabled = false;
                    loading.Visibility = ViewStates.Visible;
                }
                else
                {
                    imgBut1.Enabled = true;
                    imgBut2.Enabled = true;
                    imgBut3.Enabled = true;
                    imgBut4.Enabled = true;
                    imgBut5.Enabled = true;
                    imgBut6.Enabled = true;
                    imgBut7.Enabled = true;
                    imgBut8.Enabled = true;
                    imgBut9.Enabled = true;
                    imgBut.Enabled = true;
                    imgButfig.Enabled = true;
                    loading.Visibility = ViewStates.Gone;
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Sends the four digits to the server once per attempt. The reply is turned into a success
        /// or failure report on the handshake's response side.
        /// </summary>
        private void PinActivation()
        {
            if (txtResultPin.Text.Length == 4 && !IsPinActivated)
            {
                // With no network, the attempt fails at once without counting toward the logout
                // limit.
                if (!Utility.ConnectionManager.ConnectionManager.CheckNetworkConnection())
                {
                    UnSourceEvent(GetString(Resource.String.errorText));
                    return;
                }
                try
                {
                    // Marked before the task starts, so a repeat call for the same digits is
                    // ignored.
                    lock (_scrollLockObject)
                    {
                        IsPinActivated = true;
                    }
                    var cancelToken = new CancellationTokenSource();
                    Task.Run(async () =>
                    {
                        try
                        {
                            // The request carries DroidHelpers.Md5Hash of the digits followed by
                            // the phone number, not the digits themselves.
                            var tmpPin = DroidHelpers.Md5Hash(txtResultPin.Text + CurrentUser.User.Phone);
                            // If the token refresh fails, no request is sent and a local error
                            // response takes its place below.
                            var autResult = await UserSettings.RefreshAuthenticationToken(autWrapper, this, CurrentUser.User.Phone);
                            CheckPinResponse checkPinResponse = new CheckPinResponse();
                            if (autResult)
                            {
                                var authenticationToken = UserSettings.GetAuthenticationToken(this);
                                CheckPinRequest checkPinRequest = new CheckPinRequest()
                                { ClientId = CurrentUser.User.ClientId, DeviceId = CurrentUser.User.ServerDeviceId, Pin = tmpPin, AuthenticationToken = authenticationToken };
                                checkPinResponse =
                                    await serviceWrapper.CheckPin(checkPinRequest, new AndroidClientHandler());
                            }
                            else
                            {
                                checkPinResponse = new CheckPinResponse() { Message = "Autorization error." ,HasError = true};
                            }
                            
                                // Success requires both no error and no earlier navigation. Any
                                // other combination goes through the error mapping below.
                                if (!checkPinResponse.HasError && !IsActivityLoaded)
                                {
                                    if (!PinEventArgs.IsResponseHandled)
                                    {
                                        RunOnUiThread(() => FinishEvent(false, PinEventArgs));
                                    }
                                }
                                else
                                {
                                    string errorMessage = "";
                                    try
                                    {
                                        // A wrong PIN is detected by ErrorDescription and network
                                        // faults by Message. Anything else, including a null
                                        // Message that makes Equals throw, ends as the generic
                                        // error text.
                                        if (checkPinResponse.ErrorDescription != null && checkPinResponse.ErrorDescription.Equals(HttpErrorResponseDescriptionEnum.WRONG_PIN))
                                        {
                                            errorMessage = GetString(Resource.String.andWrongPin);
                                        }
                                        else if (checkPinResponse.Message.Equals(HttpErrorResponseDescriptionEnum.CONNECT_FAILURE))
                                        {
                                            errorMessage = GetString(Resource.String.textConnectionFailed);
                                        }
                                        else if (checkPinResponse.Message.Equals(HttpErrorResponseDescriptionEnum.NAME_RESOLUTION_FAILURE))
                                        {
                                            errorMessage = GetString(Resource.String.textNameResolutionFailed);
                                        }
                                        else
                                        {
                                            errorMessage = GetString(Resource.String.andSomethingWrong);
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        errorMessage = GetString(Resource.String.andSomethingWrong);

                                    }
                                    // Skipped when this attempt's response side has already
                                    // reported.
                                    if (!PinEventArgs.IsResponseHandled)
                                    {
                                        RunOnUiThread(() => FinishUnsuccessEvent(false, PinEventArgs, errorMessage));
                                    }
                                }
                            
                        }
                        catch (Exception e)
                        {
                        }
                    }, cancelToken.Token);
                }
                catch (Exception e)
                {
                    // Reached only if starting the task threw. The indicators and digits are
                    // cleared directly instead of through the handshake.
                    RunOnUiThread(() => imb1.ChangeSelection(false));
                    RunOnUiThread(() => imb2.ChangeSelection(false));
                    RunOnUiThread(() => imb3.ChangeSelection(false));
                    RunOnUiThread(() => imb4.ChangeSelection(false));
                    txtResultPin.Text = "";
                    DisableButtons(false);
                    lock (_scrollLockObject)
                    {
                        IsPinActivated = false;
                    }
                }
            }
        }
        /// <summary>
        /// Checks, in this order, the sensor, a secure lock screen and enrolled fingerprints. The
        /// first failure sets _canScan false, records the reason and returns its localized text. An
        /// empty string means scanning is possible.
        /// </summary>
        private string CheckFingerprintEligibility()
        {
            _canScan = true;

            if (!_fingerprintManager.IsHardwareDetected)
            {
                _canScan = false;
                _fingerScanError = FingerScanErrorEnum.NO_HARDWARE_DETECTED;
                var noHardware = this.Resources.GetString(Resource.String.missing_hw_error);
                Log.Warn(TAG, noHardware);
                return noHardware;
            }

            // A secure lock screen is required before an enrolled finger is checked. A device with
            // neither reports NOT_SECURE_KEYGUARD.
            var keyguardManager = (KeyguardManager)GetSystemService(KeyguardService);
            if (!keyguardManager.IsKeyguardSecure)
            {
                var noLockscreen = this.Resources.GetString(Resource.String.no_lockscreen_error);
                _fingerScanError = FingerScanErrorEnum.NOT_SECURE_KEYGUARD;
                _canScan = false;
                Log.Warn(TAG, noLockscreen);
                return noLockscreen;
            }

            if (!_fingerprintManager.HasEnrolledFingerprints)
            {
                _canScan = false;
                var noEnrolled = this.Resources.GetString(Resource.String.no_fingerprints_error);
                _fingerScanError = FingerScanErrorEnum.NO_ENROLLED_FINGERPRINT;
                Log.Warn(TAG, noEnrolled);
                return noEnrolled;
            }
            return String.Empty;
        }

        /// <summary>
        /// Shows an alert with an OK button, using the first argument as the title and the second
        /// as the body.
        /// </summary>
        public void ShowError(string message, string message1 = "")
        {
            alerter.ShowAlert(new ShowAlertModel()
            { Activity = this,
                Title = message,
                Message = message1,
                IsShowOk = true
            }, true);
        }

        /// <summary>
        /// Switches the stored finger state to Off and saves it, so OnCreate will not open the
        /// fingerprint dialog by itself next time.
        /// </summary>
        public void EnterPin()
        {
            using (var dbManager = new DbManager(this, this))
            {
                CurrentUser.User.UserFingerState = (int)FingerStateEnum.Off;
                dbManager.UpdateUserSettings(CurrentUser.User);
            }
        }

        #region FingerprintApiCallbacks

        /// <summary>
        /// Called when the fingerprint dialog succeeds. It remembers the choice, starts the same
        /// minimum-wait timer as a PIN check and confirms the session with a balance request that
        /// reports on the response side.
        /// </summary>
        public void AuthenticationSuccessful()
        {
            // Saving the On state makes later launches open the fingerprint dialog automatically.
            if (CurrentUser.User != null && CurrentUser.User.UserFingerState != (int)FingerStateEnum.On)
            {
                using (var dbManager = new DbManager(this, this))
                {
                    CurrentUser.User.UserFingerState = (int)FingerStateEnum.On;
                    dbManager.UpdateUserSettings(CurrentUser.User);
                }
            }

            animationCount = 0;
            lock (_animationLockObject)
            {
                IsanimationFinish = false;
            }
            DisableButtons(true);
            timer.Elapsed -= new ElapsedEventHandler(OnTimerEvent);
            timer.Elapsed += new ElapsedEventHandler(OnTimerEvent);
            // 500 ms here instead of 200 ms, so the timer side reports at about 3.9 seconds (three
            // intervals of 500 ms plus three rounds of 800 ms of sleeps).
            timer.Interval = 500;
            timer.Start();

            if (!Utility.ConnectionManager.ConnectionManager.CheckNetworkConnection())
            {
                alerter.ShowAlert(new ShowAlertModel()
                {
                    Activity = this,
                    IsShowOk = true,
                    Message = GetString(Resource.String.errorText)
                },true);
                // UnSourceEvent stops the timer and unlocks the pad. This failure does not go
                // through FinishUnsuccessEvent, so it does not count toward the logout limit.
                UnSourceEvent("");
                return;
            }
            Task.Run(async () =>
            {
                try
                {
                    await UserSettings.RefreshAuthenticationToken(autWrapper, this, "");
                    string token = UserSettings.GetAuthenticationToken(this);
                    // A balance query for the stored client and device confirms that the session
                    // is still valid, since no PIN is sent on this path.
                    CheckBalanceRequest checkRequest = new CheckBalanceRequest()
                    {
                        AuthenticationToken = token,
                        ClientId = CurrentUser.User.ClientId,
                        DeviceId = CurrentUser.User.ServerDeviceId,
                        IsClient = true
                    };
                    var checkResponse = await serviceWrapper.CheckBalance(checkRequest, new AndroidClientHandler());

                    if (!checkResponse.HasError)
                    {
                        if (!PinEventArgs.IsResponseHandled)
                        {
                            // Marks the unlock as coming from the fingerprint, because SourceEvent
                            // otherwise requires typed digits.
                            IsFromSuccessPin = true;
                            RunOnUiThread(() => FinishEvent(false, PinEventArgs));
                            return;
                        }
                    }
                    else
                    {
                        // On a server error, the alert and the reset are both posted to the UI
                        // thread because they touch views.
                        RunOnUiThread(() =>
                        {
                            alerter.ShowAlert(new ShowAlertModel()
                            {
                                Activity = this,
                                IsShowOk = true,
                                Message = GetString(Resource.String.errorText)
                            },true);
                            UnSourceEvent("");
                        });
                    }
                }
                catch
                {
                }
            });
        }

        #endregion
    }
}
