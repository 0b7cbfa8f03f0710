/*
 * Runs the screen where a user enters a phone number and a new password twice, validates the
 * input, and sends a forget-password request through AutorizationServiceWrapper. The confirm
 * handler validates on the UI thread, then runs the request on a background task and marshals
 * every UI change back with RunOnUiThread. On success it fills the shared CurrentUser.User record
 * and opens VerificationActivity with the phone and hashed password. On failure it shows a message
 * in the warning layout or an alert. ShowLoading toggles a three-circle overlay, so each request
 * path must call it exactly twice: once to show and once to hide.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using System;
using Android.Content;
using Android.Views;
using Android;
using Android.Webkit;
using Android.Widget;
using MibeNix.Droid.Utility;
using System.Threading.Tasks;
using Android.Views.InputMethods;
using Android.Graphics;
using Xamarin.Facebook.Login;
using Android.Locations;
using Android.Net;
using Android.Views.Animations;
using MibeNix.Droid.Utility.DeviceHelpers;
using Newtonsoft.Json.Linq;
using MibeNix.Droid.Utility.DBManager;
using Android.Content.PM;
using Plugin.GoogleAnalytics;
using MibeNix.Wrappers;
using System.Net.Http;
using Android.Support.Design.Widget;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using System.Linq;
using MibeNix.Droid.Common;
using Android.Support.V4.Content;
using AppIntro;

namespace MibeNix.Droid
{
    [Activity(Label = "Forget Password"
          , Theme = "@style/Theme.DesignDemo"
          , ScreenOrientation = ScreenOrientation.Portrait)]
    public class ForgetPasswordActivity : AppCompatActivity
    {
        /// <summary>
        /// Tracks which half of the ShowLoading toggle runs next; false means the next call shows
        /// the overlay.
        /// </summary>
        bool loadingIsShown;
        RelativeLayout progress_backfon;
        ImageView circle1;
        ImageView circle2;
        ImageView circle3;
        Animation slide_down1;
        Animation slide_down2;
        Animation slide_down3;
        Button btnConfirm;
        EditText txtClientId;
        EditText txtPasschange;
        EditText txtPasschangeConf;
        TextInputLayout warrningText;
        InputMethodManager imm;
        S_AlertManager alerter = new S_AlertManager();
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();

        /// <summary>
        /// Filled from the launching intent's extras in OnCreate before Inizialize reads Phone to
        /// prefill the number field.
        /// </summary>
        string Phone;
        string FacebookId;

        /// <summary>
        /// Looks up the views of whichever layout OnCreate set, so it must run after
        /// SetContentView; it starts with the overlay hidden and applies fonts last.
        /// </summary>
        private void Inizialize()
        {

            txtClientId = FindViewById<EditText>(Resource.Id.nptPhoneNumber);
            if (!string.IsNullOrEmpty(Phone))
            {
                txtClientId.Text = Phone;
            }

            txtPasschange = FindViewById<EditText>(Resource.Id.txtPasschange);
            txtPasschangeConf = FindViewById<EditText>(Resource.Id.txtPasschangeConf);
            warrningText = FindViewById<TextInputLayout>(Resource.Id.warrningText);

            progress_backfon = FindViewById<RelativeLayout>(Resource.Id.progress_backfon);
            btnConfirm = FindViewById<Button>(Resource.Id.btnConfirm);

            // Resolves the color resource to an ARGB int first, because SetBackgroundColor needs a
            // color value rather than a resource id.
            int color = ContextCompat.GetColor(this, Resource.Color.lblue);
            Color _colorbtnConf = new Color(color);
            btnConfirm.SetBackgroundColor(_colorbtnConf);
            btnConfirm.SetTextColor(Color.White);

            progress_backfon = FindViewById<RelativeLayout>(Resource.Id.progress_backfon);
            if (progress_backfon != null)
            {
                progress_backfon.Visibility = ViewStates.Invisible;
            }
            circle1 = FindViewById<ImageView>(Resource.Id.circle1);
            circle2 = FindViewById<ImageView>(Resource.Id.circle2);
            circle3 = FindViewById<ImageView>(Resource.Id.circle3);
            // Each circle gets its own Animation instance, so the staggered starts in ShowLoading
            // each have a separate animation to run.
            slide_down1 = AnimationUtils.LoadAnimation(this, Resource.Animation.slide_down);
            slide_down2 = AnimationUtils.LoadAnimation(this, Resource.Animation.slide_down);
            slide_down3 = AnimationUtils.LoadAnimation(this, Resource.Animation.slide_down);

            progress_backfon.Visibility = ViewStates.Invisible;
            ApplyFonts();
        }
        /// <summary>
        /// Toggles the soft keyboard with the Forced flag rather than hiding it outright, so
        /// calling it twice in a row, as the confirm handler does, flips it twice.
        /// </summary>
        public void HideKeyboard(View pView, Activity act)
        {
            imm = (InputMethodManager)act.GetSystemService(Context.InputMethodService);
            imm.ToggleSoftInput(ShowFlags.Forced, 0);
        }
        /// <summary>
        /// Hides the keyboard attached to the given view's window.
        /// </summary>
        public void HideKeyboardView(View pView, Activity act)
        {
            imm = (InputMethodManager)act.GetSystemService(Context.InputMethodService);
            imm.HideSoftInputFromWindow(pView.WindowToken, 0);
        }
        /// <summary>
        /// Acts as a toggle. If loadingIsShown is false, it shows the overlay and starts the three
        /// circles 200 ms apart. If it is true, it hides the overlay and clears the animations
        /// after a 1 s delay.
        /// </summary>
        private void ShowLoading()
        {
            // Hides the keyboard synchronously before the overlay appears so it does not cover the
            // progress circles.
            if (!loadingIsShown)
            {
                ((InputMethodManager)GetSystemService(Context.InputMethodService)).HideSoftInputFromWindow(txtClientId.WindowToken, HideSoftInputFlags.None);

                // The delays run off the UI thread, and each view change is posted back because
                // views may only be touched on the UI thread.
                Task.Run(async () =>
                {
                    RunOnUiThread(() =>
                    {
                        circle1?.StartAnimation(slide_down1);
                        progress_backfon.Visibility = ViewStates.Visible;
                    });

                    await Task.Delay(200);

                    RunOnUiThread(() =>
                    {
                        circle2?.StartAnimation(slide_down2);
                    });

                    await Task.Delay(200);

                    RunOnUiThread(() =>
                    {
                        circle3?.StartAnimation(slide_down3);
                    });
                });
            }
            else
            {
                // The 1 s wait lets the circles play briefly even when the request returns at
                // once.
                Task.Run(async () =>
                {
                    await Task.Delay(1000);

                    RunOnUiThread(() =>
                    {
                        if (progress_backfon != null)
                        {
                            progress_backfon.Visibility = ViewStates.Invisible;
                            circle1?.ClearAnimation();
                            circle2?.ClearAnimation();
                            circle3?.ClearAnimation();
                        }
                    });
                });


            }
            // Flipped synchronously, before the background tasks finish, so a second call right
            // away already takes the hide branch.
            loadingIsShown = !loadingIsShown;
        }

        /// <summary>
        /// Picks the layout from the intent extras, wires the back and confirm buttons, and sets
        /// the phone field's icon and cursor.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);


            // Lets the window draw the system bar backgrounds itself.
            Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);

            Phone = Intent.GetStringExtra("Phone");
            FacebookId = Intent.GetStringExtra("FacebookId");
            // The alternate layout is used only when both Phone and FacebookId are non-empty;
            // otherwise the default forget-password layout is used.
            if (!string.IsNullOrEmpty(Phone) && !string.IsNullOrEmpty(FacebookId))
            {
                SetContentView(Resource.Layout.lay_ForgetPassword);
            }
            else
            {
                SetContentView(Resource.Layout.activity_ForgetPassword);
            }

            Inizialize();

            var _btnBack = FindViewById<ImageButton>(Resource.Id.btnBack);
            _btnBack.Click += (s, e) => OnBackPressed();

            // Keeps the error area of the warning layout enabled so Validation and the server
            // error branch can write into it.
            warrningText.ErrorEnabled = true;

            btnConfirm.Click += (object sender, EventArgs args) =>
            {
                // Validation runs on the UI thread before the overlay is shown, so invalid input
                // never starts a request.
                if (!Validation())
                {
                    return;
                }

                ShowLoading();

                // The network call runs on a thread-pool task; every path below ends with a second
                // ShowLoading call to hide the overlay.
                Task.Run(async () =>
                {
                    try
                    {
                        HideKeyboard(txtPasschangeConf, this);
                        HideKeyboard(txtPasschange, this);

                        var devId = DeviceManager.GetDeviceId(this);
                        // Each password is hashed with the phone text appended. For phone
                        // "123456789" and password "abcdefgh", the input is "abcdefgh123456789".
                        var request = new MibeNix.Models.ForgetPasswordRequest
                        {
                            ConfirmPassword = DroidHelpers.Md5Hash(txtPasschangeConf.Text + txtClientId.Text),
                            NewPassword = DroidHelpers.Md5Hash(txtPasschange.Text + txtClientId.Text),
                            UserIdentifyer = txtClientId.Text
                        };

                        // A new AndroidClientHandler is created for each request, so the call uses
                        // the platform HTTP stack.
                        var respons = await autWrapper.ForgetPassword(request, new Xamarin.Android.Net.AndroidClientHandler());

                        if (!respons.HasError)
                        {
                            // A user already in CurrentUser is kept. Otherwise the locally stored
                            // settings for this phone are loaded, and if none exist, a blank model
                            // is created so the assignments below have a target.
                            if (CurrentUser.User == null)
                            {
                                using (var dbmanager = new DbManager(this))
                                {
                                    CurrentUser.User = dbmanager.GetUserSettingsByPhone(txtClientId.Text);
                                }

                                if (CurrentUser.User == null)
                                {
                                    CurrentUser.User = new Utility.DBManager.UserSettingsDbModel();
                                }
                            }
                            // These values overwrite the shared record whether it came from
                            // memory, the database, or a new model.
                            CurrentUser.User.ClientId = respons.ClientId.ToString();
                            CurrentUser.User.DeviceId = devId;
                            CurrentUser.User.Phone = txtClientId.Text;


                            var verifyIntent = new Intent(this, typeof(VerificationActivity));
                            // This static flag is set before StartActivity so VerificationActivity
                            // sees it when it starts.
                            VerificationActivity.IsSetPinActivated = true;
                            verifyIntent.PutExtra("IsRegister", false);
                            verifyIntent.PutExtra("IsChangePass", true);
                            verifyIntent.PutExtra("Mobile", txtClientId.Text);
                            // Passes the same hash as NewPassword so the verification screen has
                            // the new password without its plain text.
                            verifyIntent.PutExtra("Password", DroidHelpers.Md5Hash(txtPasschange.Text + txtClientId.Text));

                            // FacebookId is passed on under the same condition that chose the
                            // layout in OnCreate.
                            if (!string.IsNullOrEmpty(Phone) && !string.IsNullOrEmpty(FacebookId))
                            {
                                verifyIntent.PutExtra("FacebookId", FacebookId);
                            }
                            // ClearTop brings an existing VerificationActivity to the top and
                            // closes any activities above it, instead of adding another copy.
                            verifyIntent.AddFlags(ActivityFlags.ClearTop);
                            StartActivity(verifyIntent);

                            // Hides the overlay after the verification screen has been requested.
                            RunOnUiThread(() =>
                            {
                                ShowLoading();
                            });
                        }
                        else
                        {
                            RunOnUiThread(() =>
                            {
                                string _text = string.Empty;
                                // The two hashes use the same phone suffix, so they are equal only
                                // when both password texts are equal.
                                if (!request.NewPassword.Equals(request.ConfirmPassword))
                                {
                                    // The branches are exclusive: only one message is shown, and
                                    // the server message text is checked only when the passwords
                                    // match.
                                    _text += GetString(Resource.String.ChagePass_Match_Pass);
                                    _text += "\n";
                                }
                                else if (respons.Message.Contains("Please fill correct User Identifier"))
                                {
                                    _text += GetString(Resource.String.ChagePass_Phone_Invalid);
                                    _text += "\n";
                                }
                                else
                                {
                                    _text = GetString(Resource.String.Invalid_RegData);
                                    _text += "\n";
                                }
                                warrningText.Error = _text;
                                ShowLoading();
                            });
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception from the request or the user setup lands here. The overlay
                        // is hidden first, then a connection-error alert is shown.
                        RunOnUiThread(() =>
                        {
                            ShowLoading();
                            alerter.ShowAlert(new MibeNix.Droid.Utility.UtilityModels.ShowAlertModel
                            {
                                Activity = this,
                                Message = GetString(Resource.String.Confirmation_Connection_Error),
                                IsShowOk = true
                            }, true);
                        });
                    }
                });
            };

            // Puts the drawable mapped to the "+374" key at the left edge of the phone field.
            txtClientId.SetCompoundDrawablesWithIntrinsicBounds(AreaCodeMappings.Codes["+374"], 0, 0, 0);
            // Moves the cursor to the end of any prefilled phone number.
            txtClientId.SetSelection(txtClientId.Text.Length);
            // Reports a screen view named after the activity class.
            var tracker = GoogleAnalytics.Current.Tracker;
            tracker.SendView(GetType().Name);


        }

        /// <summary>
        /// Any failure while setting fonts is swallowed, so a missing view leaves default fonts
        /// instead of stopping the screen.
        /// </summary>
        private void ApplyFonts()
        {
            try
            {
                FontSetter.Apply(FindViewById<TextView>(Resource.Id.tvCreatePasswordTitle), FontFamily.ArialAMUBold);
                FontSetter.Apply(FindViewById<TextView>(Resource.Id.tvCreatePasswordSubTitle), FontFamily.ArialAMUBold);
                FontSetter.Apply(txtPasschange, FontFamily.ArialAMUBold);
                FontSetter.Apply(txtPasschangeConf, FontFamily.ArialAMUBold);
                FontSetter.Apply(btnConfirm, FontFamily.ArialAMUBold);
                FontSetter.Apply(warrningText, FontFamily.ArialAMUBold);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Android calls this before OnCreate, so the stored language is applied to the context
        /// before any string or layout is loaded.
        /// </summary>
        protected override void AttachBaseContext(Context @base)
        {
            var lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, this);
            base.AttachBaseContext(MyContextWrapper.Wrap(@base, lang));
        }

        /// <summary>
        /// Checks every rule instead of stopping at the first failure, joins their messages with
        /// newlines, and always overwrites the warning text, clearing it when all checks pass.
        /// </summary>
        private bool Validation()
        {
            var _res = true;
            string _text = string.Empty;

            // The number must have at least 9 characters. For example, "12345678" fails and
            // "123456789" passes.
            if (string.IsNullOrEmpty(txtClientId.Text) || txtClientId.Text.Length < 9)
            {
                _res = false;
                _text += GetString(Resource.String.Enter_Valid_User_Name);
                _text += "\n";
            }

            // The comparison is exact, with no trimming, so a trailing space makes the two fields
            // differ.
            if (!txtPasschange.Text.Equals(txtPasschangeConf.Text))
            {
                _res = false;
                _text += GetString(Resource.String.ChagePass_Match_Pass);
                _text += "\n";
            }

            // Only the first password's length is checked; the match check above covers the
            // confirmation. For example, "abc" fails even when both fields agree.
            if (string.IsNullOrEmpty(txtPasschange.Text) || string.IsNullOrEmpty(txtPasschangeConf.Text) || txtPasschange.Text.Length < 8)
            {
                _res = false;
                _text += GetString(Resource.String.ChagePass_Valid_Pass);
                _text += "\n";
            }
            warrningText.Error = _text;

            return _res;
        }

        /// <summary>
        /// Logs out of the Facebook login session, ignoring any error, and then closes this screen.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                LoginManager.Instance.LogOut();
            }
            catch { }

            Finish();
        }
        /// <summary>
        /// The toolbar home button goes through OnBackPressed so it gets the same logout; other
        /// items go to the base handler.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int id = item.ItemId;
            if (id == global::Android.Resource.Id.Home)
            {
                OnBackPressed();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
