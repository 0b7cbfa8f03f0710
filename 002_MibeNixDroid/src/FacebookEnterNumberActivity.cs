/*
 * Collects and checks a phone number after a Facebook sign-in, then sends it with the Facebook
 * access token to the authorization service and opens the next screen based on the reply. Each
 * text change re-runs a check against the area-code table in AreaCodeMappings.Codes. That check
 * sets numbool and the error text on the input layout, and Validation reads the result. The Next
 * button calls Login, which runs the network call on a background task and returns to the UI
 * thread through RunOnUiThread for alerts and the loading toggle. The IsRegPushed and
 * loadingIsShown flags are shared between the click handler, ShowLoading, OnResume and the
 * background continuations to block double submissions.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

using System.Threading.Tasks;

using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using MibeNix.Utility;
using MibeNix.Wrappers;
using Android.Graphics;
using Android.Support.V7.App;
using MibeNix.Droid.Common;
using DeviceHelpers = MibeNix.Droid.Utility.DeviceHelpers;
using Plugin.GoogleAnalytics;
using Android.Support.V4.View;

namespace MibeNix.Droid
{
    [Activity(Label = "", Theme = "@style/Theme.DesignDemo", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class FacebookEnterNumberActivity : AppCompatActivity
    {
        EditText phoneEditText;
        TextInputLayout phoneInputLayout;
        /// <summary>
        /// Collects the validation messages built in OnTextChangeNumber; it is set to null when the
        /// prefix is valid so the input layout's error can be cleared.
        /// </summary>
        string stringForText = "";
        /// <summary>
        /// Random secret created in Register; SendToVerification hashes it with the phone number,
        /// so it must be set before that call.
        /// </summary>
        string pwd = "";
        /// <summary>
        /// Result of the last OnTextChangeNumber run; true only for a 12-character number with a
        /// known 4-character prefix that passes Helpers.CheckNumber.
        /// </summary>
        bool numbool = false;
        /// <summary>
        /// Guard against repeated submissions: the click handler, ShowLoading, OnResume and the
        /// failure paths of Register all set or clear it.
        /// </summary>
        bool IsRegPushed = false;
        /// <summary>
        /// Tracks whether ShowLoading last switched the spinner on; ShowLoading flips it on every
        /// call, so calls must come in on/off pairs.
        /// </summary>
        bool loadingIsShown = false;
        InputMethodManager imm;
        ProgressBar progress_load;
        Button btnNextSec;
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();
        S_AlertManager alerter = new S_AlertManager();
        string facebookId;
        string clientId;
        string phone;
        /// <summary>
        /// fre, lre and ere hold the FirstName, LastName and Email intent extras and are passed on
        /// to the next activity.
        /// </summary>
        string fre;
        string lre;
        string ere;
        /// <summary>
        /// Hides the soft keyboard using the phone field's window token, so it needs phoneEditText
        /// to be set.
        /// </summary>
        public void HideKeyboard()
        {
            InputMethodManager inputManager = (InputMethodManager)GetSystemService(Activity.InputMethodService);
            inputManager.HideSoftInputFromWindow(phoneEditText.WindowToken, 0);
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Lets the window draw behind the system bars before the layout is inflated.
            Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
            SetContentView(Resource.Layout.FacebookEnterNumberLayout);

            progress_load = FindViewById<ProgressBar>(Resource.Id.progress_load);

            FindViewById<ImageButton>(Resource.Id.back_btn).Click += delegate { OnBackPressed(); };
            var toolbar_header = FindViewById<TextView>(Resource.Id.toolbar_main_page);
            if (toolbar_header != null)
                toolbar_header.Text = GetString(Resource.String.RegisterTitle);


            phoneEditText = FindViewById<EditText>(Resource.Id.SecondNameEditText);
            // Puts the caret at position 4, just after a four-character prefix such as "+374",
            // when the layout supplies initial text.
            if (phoneEditText != null)
                phoneEditText.SetSelection(4);

            btnNextSec = FindViewById<Button>(Resource.Id.buttonNextSecond);
            btnNextSec.SetBackgroundResource(Resource.Drawable.button_active);
            var greenTextColor = ContextCompat.GetColor(this, Resource.Color.activeTextButtonColor);
            var clr = new Android.Graphics.Color(greenTextColor);
            btnNextSec.SetTextColor(clr);

            // Reads the values passed by the calling activity. Missing extras stay null, and
            // Convert.ToInt64 later turns a null clientId into 0.
            phone = this.Intent.GetStringExtra("phone");
            clientId = this.Intent.GetStringExtra("clientId");
            facebookId = this.Intent.GetStringExtra("FacebookId");
            fre = this.Intent.GetStringExtra("FirstName");
            lre = this.Intent.GetStringExtra("LastName");
            ere = this.Intent.GetStringExtra("Email");

            // Sets IsRegPushed first so a second tap is ignored while a submission is in progress.
            // If validation fails, the flag is cleared so the user can correct the number and try
            // again.
            btnNextSec.Click += delegate
            {
                if (IsRegPushed)
                    return;
                IsRegPushed = true;
                if (Validation() && phoneEditText != null)
                    Login(phoneEditText.Text, Convert.ToInt64(clientId));
                else
                    IsRegPushed = false;
            };

            // Subscribes after the initial selection so that the validator runs on every edit from
            // here on.
            phoneEditText.TextChanged += OnTextChangeNumber;
            // Shows the drawable mapped to "+374" at the start of the field. The validator
            // replaces it or clears it as the prefix changes.
            phoneEditText.SetCompoundDrawablesWithIntrinsicBounds(MibeNix.Droid.Utility.AreaCodeMappings.Codes["+374"], 0, 0, 0);

            phoneEditText.SetSelection(phoneEditText.Text.Length);

            phoneInputLayout = FindViewById<TextInputLayout>(Resource.Id.TextInputLayoutSecondEdt);
            // Error text must be enabled on the layout so that OnTextChangeNumber can show
            // messages through phoneInputLayout.Error.
            phoneInputLayout.ErrorEnabled = true;

            ApplyFonts();

            // Reports the screen view to Google Analytics under the class name and logs a matching
            // Facebook event.
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            MibeNix.Droid.Facebook.FacebookHelpers.logFacebookEvent("Facebook enter number", this);
        }
        protected override void OnResume()
        {
            base.OnResume();
            // Re-enables submission when the activity returns to the foreground, for example after
            // the user backs out of the next screen.
            IsRegPushed = false;
        }

        /// <summary>
        /// Applies the bold font to the toolbar title, the hint text and the Next button; any
        /// failure while loading or applying the font is ignored.
        /// </summary>
        private void ApplyFonts()
        {
            try
            {
                TextView toolbarTextView = FindViewById<TextView>(Resource.Id.toolbar_main_page);
                TextView textViewSecondTerm = FindViewById<TextView>(Resource.Id.textViewNumberAddition);
                FontSetter.Apply(toolbarTextView, FontFamily.ArialAMUBold);
                FontSetter.Apply(textViewSecondTerm, FontFamily.ArialAMUBold);
                FontSetter.Apply(btnNextSec, FontFamily.ArialAMUBold);

            }
            catch { }
        }

        public override void OnBackPressed()
        {
            // Calls the default back handling first, then hides the keyboard. If
            // FacebookLoginActivity.Numbers is empty, it logs out of Facebook so no session is
            // left open. Exceptions from these steps are ignored.
            base.OnBackPressed();
            try
            {
                KeyboardUtility.HideKeyboard(this);
                if (FacebookLoginActivity.Numbers.Count == 0)
                    Xamarin.Facebook.Login.LoginManager.Instance.LogOut();
                Finish();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Wraps the base context with the language stored in user settings, so that GetString
        /// calls in this activity resolve in that language.
        /// </summary>
        protected override void AttachBaseContext(Context @base)
        {
            var lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, this);
            base.AttachBaseContext(MyContextWrapper.Wrap(@base, lang));
        }


        /// <summary>
        /// Returns false only when the client id is found both in the local database and in
        /// FacebookLoginActivity.Numbers; any other case, including an exception, returns true.
        /// </summary>
        private bool NeedValidation(String clientId)
        {
            bool result = true;

            try
            {
                var isStoredUser = false;
                var isKnownNumber = false;
                if (!string.IsNullOrEmpty(clientId))
                {
                    using (var manager = new MibeNix.Droid.Utility.DBManager.DbManager(this))
                    {
                        var storedUser = manager.GetUserSettingsByID(clientId);
                        if (storedUser != null && !string.IsNullOrEmpty(storedUser.ClientId))
                        {
                            // A side effect: a stored user found in the database becomes the
                            // current user, even if the method ends up returning true.
                            CurrentUser.User = storedUser;
                            isStoredUser = true;
                        }
                    }
                }

                // With an empty or non-numeric clientId, Convert.ToInt64 throws, and the catch
                // block keeps the result true.
                if (FacebookLoginActivity.Numbers.Where(x => x.ID == Convert.ToInt64(clientId)).ToList().Count > 0)
                    isKnownNumber = true;

                result = !(isKnownNumber && isStoredUser);
            }
            catch { }
            return result;
        }

        /// <summary>
        /// Registers a new account on a background task. The password is a random GUID hashed with
        /// the phone number, and on success the user is stored locally and sent to verification.
        /// </summary>
        private void Register()
        {
            // A fresh GUID is made on every call; SendToVerification reads the same field, so the
            // hash sent there matches the one registered here.
            pwd = Guid.NewGuid().ToString();
            if (Validation())
            {
                Task.Run(async () =>
                {
                    try
                    {
                        string deviceId = DeviceHelpers.DeviceManager.GetDeviceId(this);
                        RegistrationRequest regModel = new RegistrationRequest()
                        {
                            FirstName = Intent.GetStringExtra("FirstName"),
                            LastName = Intent.GetStringExtra("LastName"),
                            Email = Intent.GetStringExtra("Email"),
                            Phone = phoneEditText.Text,
                            PasswordHash = DroidHelpers.Md5Hash(pwd + phoneEditText.Text),
                            DeviceId = deviceId,
                            DeviceName = DeviceHelpers.DeviceManager.GetDeviceName(),
                            DeviceType = DeviceHelpers.DeviceManager.GetDeviceType(),
                            AcquisitionSourceId = "0",
                            RegistrationType = 1
                        };
                        var result = await autWrapper.RegisterUser(regModel, new Xamarin.Android.Net.AndroidClientHandler());
                        if (!result.HasError)
                        {

                            // Creates an empty settings model only when no user is loaded yet, so
                            // that the fields below have an object to fill.
                            if (CurrentUser.User == null)
                            {
                                using (var manager = new MibeNix.Droid.Utility.DBManager.DbManager(this))
                                {
                                    CurrentUser.User = new MibeNix.Droid.Utility.DBManager.UserSettingsDbModel();
                                }
                            }
                            CurrentUser.User.ClientId = result.ClientId;
                            CurrentUser.User.DeviceId = regModel.DeviceId;
                            CurrentUser.User.Phone = regModel.Phone;
                            CurrentUser.User.FirstName = regModel.FirstName;
                            CurrentUser.User.LastName = regModel.LastName;
                            CurrentUser.User.Email = regModel.Email;
                            CurrentUser.User.GetGeoNotifications = 1;
                            try
                            {
                                // Saving the new user is required before verification; if it
                                // fails, registration stops here and the button is re-enabled.
                                using (var manager = new MibeNix.Droid.Utility.DBManager.DbManager(this, this))
                                {
                                    manager.AddUserSettings(CurrentUser.User);
                                }
                            }
                            catch (Exception)
                            {
                                RunOnUiThread(() =>
                                {
                                });
                                IsRegPushed = false;
                                return;
                            }

                            // Referral errors are ignored so they never block registration. The
                            // stored referrer GID is cleared only after the server accepts it, so
                            // a failed attempt can be retried later.
                            try
                            {
                                string referrerGID = UserSettings.ReadClientData(UserSettingsMapping.ReferrerGID, this);
                                if (!string.IsNullOrEmpty(referrerGID))
                                {
                                    var referralResult = await autWrapper.SetReferral(new SetReferralRequest()
                                    {
                                        ReferrerGID = referrerGID,
                                        ReferralID = CurrentUser.User.ClientId
                                    });

                                    if (!referralResult.HasError)
                                    {
                                        UserSettings.WriteClientData(UserSettingsMapping.ReferrerGID, "", this);
                                    }
                                }
                            }
                            catch { }

                            RunOnUiThread(() =>
                            {
                            });

                            // Passes isRegister and isFacebookMapping as true, so
                            // VerificationActivity treats this as a new Facebook-linked
                            // registration.
                            SendToVerification(true, true);
                        }
                        else
                        {
                            RunOnUiThread(() =>
                            {
                                // Maps the server status to a message: -1 means the client is
                                // already registered, -2 means registered with another device, -3
                                // means the device is busy; any other status shows a generic
                                // server error.
                                if (result.Status == -1)
                                    alerter.ShowAlert(new ShowAlertModel { Activity = this, Message = GetString(Resource.String.ClientIsAlreadyRegistredMsg), IsShowOk = true });
                                else if (result.Status == -2)
                                    alerter.ShowAlert(new ShowAlertModel { Activity = this, Message = GetString(Resource.String.ClientIsAlreadyRegistredWithAnotherDevice), IsShowOk = true });
                                else if (result.Status == -3)
                                    alerter.ShowAlert(new ShowAlertModel { Activity = this, Message = GetString(Resource.String.DeviceIsBusyCantRegister), IsShowOk = true });
                                else
                                    alerter.ShowAlert(new ShowAlertModel { Activity = this, Message = GetString(Resource.String.UnknownServerExceptionMsg), IsShowOk = true });
                            });
                            IsRegPushed = false;
                        }
                    }

                    catch
                    {
                        RunOnUiThread(() =>
                        {
                            IsRegPushed = false;
                        });
                    }
                });
            }
        }

        /// <summary>
        /// Shows the spinner, then, only if a Facebook access token exists, sends the phone, device
        /// data, client id and Facebook id to the Facebook login endpoint on a background task. The
        /// returned ClientId chooses the next screen.
        /// </summary>
        private void Login(string phone, Int64 clientId)
        {
            try
            {
                ShowLoading();

                if (Xamarin.Facebook.AccessToken.CurrentAccessToken != null)
                {
                    // Reads the token on the calling thread before the task starts, so the
                    // background work uses the token that was current at the time of the tap.
                    var
                    token = Xamarin.Facebook.AccessToken.CurrentAccessToken.Token;
                    Task.Run(async () =>
                    {
                        try
                        {
                            FacebookLoginModel FacebookLogInModel;
                            AutorizationServiceWrapper wrp = new AutorizationServiceWrapper();
                            string deviceId = DeviceHelpers.DeviceManager.GetDeviceId(this);

                            FacebookLogInModel = new FacebookLoginModel()
                            {
                                UserIdentifier = phone,
                                AcquisitionSourceId = 0,
                                DeviceId = deviceId,
                                DeviceName = DeviceHelpers.DeviceManager.GetDeviceName(),
                                DeviceType = DeviceHelpers.DeviceManager.GetDeviceType(),
                                ClientId = clientId,
                                FbId = facebookId
                            };

                            var login = await wrp.FacebookLogin(FacebookLogInModel, token, new Xamarin.Android.Net.AndroidClientHandler());

                            if (!login.HasError)
                            {
                                // Second ShowLoading call: it undoes the call at the start of
                                // Login and hides the spinner before the next screen opens.
                                RunOnUiThread(() =>
                                {
                                    ShowLoading();
                                });
                                // A ClientId of "-1" opens the terms screen with the Facebook
                                // profile data, so the account can be created there.
                                if (login.ClientId == "-1")
                                {
                                    Intent intent = new Intent(this, typeof(TermActivity));
                                    intent.PutExtra("FirstName", fre);
                                    intent.PutExtra("LastName", lre);
                                    intent.PutExtra("Email", ere);
                                    intent.PutExtra("FacebookId", facebookId);
                                    intent.PutExtra("Phone", phone);
                                    intent.AddFlags(ActivityFlags.ClearTop);
                                    StartActivity(intent);
                                }
                                else
                                if (login.ClientId == "-2")
                                {
                                    RunOnUiThread(() =>
                                    {
                                        alerter.ShowAlert(new ShowAlertModel { Activity = this, Message = GetString(Resource.String.AnotherFacebookId), IsShowOk = true });
                                    });

                                }
                                else
                                {
                                    // Any other ClientId counts as a successful login and opens
                                    // the main activity with the Facebook id, phone and numeric
                                    // client id.
                                    Intent intent = new Intent(this, typeof(S_MainActivity));
                                    intent.AddFlags(ActivityFlags.ClearTop);
                                    intent.PutExtra("FacebookId", facebookId);
                                    intent.PutExtra("Phone", phone);
                                    intent.PutExtra("ClientId", clientId);
                                    this.StartActivity(intent);

                                }
                            }
                            else
                            {
                                RunOnUiThread(() =>
                                {
                                    // Hides the spinner before the alert. A message containing
                                    // "400 (Bad Request)" is shown as a wrong phone or id; any
                                    // other error is shown as an unknown server message.
                                    ShowLoading();
                                    if (login.Message?.Contains("400 (Bad Request)") == true)
                                        alerter.ShowAlert(new ShowAlertModel { Activity = this, Message = GetString(Resource.String.PhoneOrIdIsIncorrect), IsShowOk = true });
                                    else
                                        alerter.ShowAlert(new ShowAlertModel { Activity = this, Message = GetString(Resource.String.UnknownServerMessage), IsShowOk = true });
                                });
                            }
                        }
                        catch (Exception)
                        {
                            RunOnUiThread(() =>
                            {
                                // Toggles only when the spinner is showing; otherwise ShowLoading
                                // would switch it on behind the alert.
                                if (loadingIsShown)
                                    ShowLoading();
                                alerter.ShowAlert(new ShowAlertModel { Activity = this, Message = GetString(Resource.String.GoogleApiConnectionFailed), IsShowOk = true });

                            });
                        }
                    });
                }
            }
            catch { }
        }

        /// <summary>
        /// Checks the entered number against the Facebook id on the server, then loads the user's
        /// profile and opens either PIN creation or the main program screen.
        /// </summary>
        private void ValidateFacebookUser()
        {
            Task.Run(async () =>
            {
                try
                {
                    // Reads the server device id before the token refresh, from the user currently
                    // held in memory.
                    var servDev = CurrentUser.User?.ServerDeviceId;
                    // Refreshes the authentication token with an empty identifier before the
                    // validation call. After a successful validation it is refreshed again with
                    // the "Mobile" extra.
                    await UserSettings.RefreshAuthenticationToken(autWrapper, this, "");
                    string authenticationToken = UserSettings.GetAuthenticationToken(this);
                    Int64? id = null;
                    // The client id stays null when the extra is empty, so the request is sent
                    // without one.
                    if (!string.IsNullOrEmpty(clientId))
                        id = Convert.ToInt64(clientId);
                    string content = phoneEditText.Text;

                    string deviceId = DeviceHelpers.DeviceManager.GetDeviceId(this);

                    FacebookValidateUserModel contentObj = new FacebookValidateUserModel()
                    {
                        UserIdentifier = content,
                        FacebookId = facebookId,
                        ClientId = id,
                        DeviceId = servDev
                    };

                    var login = await serviceWrapper.ValidateFacebookUser(contentObj, authenticationToken, new Xamarin.Android.Net.AndroidClientHandler());

                    if (!login.HasError)
                    {
                        using (var dbManager = new MibeNix.Droid.Utility.DBManager.DbManager(this, this))
                        {
                            await UserSettings.RefreshAuthenticationToken(autWrapper, this, Intent.GetStringExtra("Mobile"));

                            authenticationToken = UserSettings.GetAuthenticationToken(this);

                            var mainPageInit = await serviceWrapper.GetUserInfo(new GetUserInfoRequest
                            {
                                ClientId = login.ClientId,
                                AuthenticationToken = authenticationToken
                            });

                            if (!mainPageInit.HasError)
                            {
                                // Copies the server phone number into the current user, then
                                // updates the rest of the model from the returned client data and
                                // stores that phone as the last login.
                                CurrentUser.User.Phone = mainPageInit.Client.Phone;

                                CurrentUser.UpdateUserModelByClient(this, mainPageInit.Client);
                                UserSettings.WriteClientData(UserSettingsMapping.LastLogin, mainPageInit.Client.Phone, this);

                                var userSettings = dbManager.GetUserSettingsByID(mainPageInit.Client.ID.ToString());

                                // Marks the stored settings row as logged in so the local database
                                // matches the server state.
                                userSettings.UserLoginState = 1;
                                dbManager.UpdateUserSettings(userSettings);
                                RunOnUiThread(() =>
                                {
                                });
                            }
                            else
                            {
                                RunOnUiThread(() =>
                                {
                                });
                            }
                        }

                        // A PinActivatedState of 0 means no PIN has been set, so the flow goes to
                        // PIN creation and is flagged as coming from verification; otherwise it
                        // goes to the main program screen and skips the PIN prompt on back.
                        if (CurrentUser.User.PinActivatedState == 0)
                        {
                            CreatePinActivity.IsFromVerifiying = true;
                            Intent intent = new Intent(this, typeof(CreatePinActivity));
                            intent.AddFlags(ActivityFlags.ClearTop);
                            StartActivity(intent);
                        }
                        else
                        {
                            Intent intent = new Intent(this, typeof(ProgramMainActivity));
                            ProgramMainActivity.BackWithoutPin = true;
                            intent.AddFlags(ActivityFlags.ClearTop);
                            StartActivity(intent);
                        }
                    }
                    else
                    {
                        RunOnUiThread(() =>
                        {
                            if (login.Message?.Contains("400 (Bad Request)") == true)
                                alerter.ShowAlert(new ShowAlertModel { Activity = this, Message = GetString(Resource.String.PhoneOrIdIsIncorrect), IsShowOk = true });
                            else
                                alerter.ShowAlert(new ShowAlertModel { Activity = this, Message = GetString(Resource.String.UnknownServerMessage), IsShowOk = true });
                        });
                    }
                }
                catch
                {
                    RunOnUiThread(() =>
                    {
                    });

                }
            });
        }

        /// <summary>
        /// Runs the text validator with null arguments so that numbool and the error text reflect
        /// the current contents, then returns numbool.
        /// </summary>
        private bool Validation()
        {
            OnTextChangeNumber(null, null);
            return numbool;
        }

        /// <summary>
        /// Opens verification with the profile extras, the phone number and the same password hash
        /// used in Register. It also sets the static flag on VerificationActivity that asks it to
        /// activate a PIN.
        /// </summary>
        private void SendToVerification(bool isRegister, bool isFacebookMapping)
        {
            Intent intent2 = new Intent(this, typeof(VerificationActivity));
            VerificationActivity.IsSetPinActivated = true;
            intent2.PutExtra("FirstName", fre);
            intent2.PutExtra("LastName", lre);
            intent2.PutExtra("Email", ere);
            intent2.PutExtra("Mobile", phoneEditText.Text);
            intent2.PutExtra("Password", DroidHelpers.Md5Hash(pwd + phoneEditText.Text));
            intent2.PutExtra("IsRegister", isRegister);
            intent2.PutExtra("FacebookId", facebookId);
            intent2.PutExtra("clientId", clientId);
            intent2.AddFlags(ActivityFlags.ClearTop);
            StartActivity(intent2);
        }
        /// <summary>
        /// Toggles between the loading state and the input state. Loading hides the keyboard and
        /// the phone field, shows the spinner and disables the button; the next call reverses each
        /// step.
        /// </summary>
        private void ShowLoading()
        {
            try
            {
                if (!loadingIsShown)
                {
                    try
                    {
                        InputMethodManager inputManager = (InputMethodManager)GetSystemService(Activity.InputMethodService);
                        inputManager.HideSoftInputFromWindow(phoneEditText.WindowToken, 0);
                    }
                    catch { }
                    phoneEditText.Visibility = ViewStates.Invisible;
                    progress_load.Visibility = ViewStates.Visible;
                    btnNextSec.Enabled = false;
                    // Also sets the submit guard, so taps are blocked while loading even if the
                    // click handler did not set it.
                    IsRegPushed = true;
                }
                else
                {
                    phoneEditText.Visibility = ViewStates.Visible;
                    progress_load.Visibility = ViewStates.Invisible;
                    btnNextSec.Enabled = true;
                    IsRegPushed = false;
                }
                // Flips the state only after the views have been updated, so an exception above
                // leaves the flag unchanged.
                loadingIsShown = !loadingIsShown;
            }
            catch { }
        }

        /// <summary>
        /// Validates and rewrites the phone text as it is typed. Setting phoneEditText.Text raises
        /// TextChanged again, so each rewrite re-runs this method on the new text before the
        /// current run continues.
        /// </summary>
        void OnTextChangeNumber(object sender, EventArgs e)
        {
            try
            {
                stringForText = "";
                if (phoneEditText == null)
                {
                    stringForText += GetString(Resource.String.PhoneNumberEmptyMsg);
                    numbool = false;
                }
                else if (phoneEditText.Text.Length == 0)
                {
                    // An emptied field is reset to "+", so the number always starts with the plus
                    // sign.
                    phoneEditText.Text = phoneEditText.Text.Length == 0 ? "+" : "";
                    numbool = false;
                }
                else if (phoneEditText.Text.Length != 0)
                {
                    if (phoneEditText.Text.Contains("+3740"))
                        phoneEditText.Text = phoneEditText.Text.Trim('0');
                    // For up to four characters the text is still a partial prefix. The last
                    // character is removed whenever no key in Codes starts with the text, for
                    // example "+9" when no code begins with "+9". The start error is then shown
                    // and the flag drawable is cleared.
                    if (phoneEditText.Text.Length <= 4)
                    {
                        if (!MibeNix.Droid.Utility.AreaCodeMappings.Codes.Where(pv => pv.Key.StartsWith(phoneEditText.Text)).Select(pv => pv.Value).Any())
                            phoneEditText.Text = phoneEditText.Text.Substring(0, phoneEditText.Text.Length - 1);

                        if (!stringForText.Contains(GetString(Resource.String.errorNumberStart)))
                            stringForText += GetString(Resource.String.errorNumberStart);

                        stringForText += "\n";
                        phoneEditText.SetCompoundDrawablesWithIntrinsicBounds(0, 0, 0, 0);
                        phoneEditText.SetSelection(phoneEditText.Text.Length);

                        numbool = false;
                    }
                    else
                    {
                        // From the fifth character on, the first four characters must match a key
                        // exactly, such as "+374". If they do not, the last typed character is
                        // removed.
                        if (!MibeNix.Droid.Utility.AreaCodeMappings.Codes.ContainsKey(phoneEditText.Text.Substring(0, 4)))
                        {
                            phoneEditText.Text = phoneEditText.Text.Substring(0, phoneEditText.Text.Length - 1);
                            phoneEditText.SetSelection(phoneEditText.Text.Length);
                            numbool = false;
                            stringForText += GetString(Resource.String.errorNumberParam);
                            stringForText += "\n";
                        }
                        else
                        {
                            phoneEditText.SetCompoundDrawablesWithIntrinsicBounds(MibeNix.Droid.Utility.AreaCodeMappings.Codes[phoneEditText.Text.Substring(0, 4)], 0, 0, 0);
                            phoneEditText.SetSelection(phoneEditText.Text.Length);
                            numbool = true;
                            // Null clears the error when nothing is appended later; string += on
                            // null gives just the appended text, so a later error still shows
                            // correctly.
                            stringForText = null;
                        }
                        // A complete number is exactly 12 characters: a 4-character prefix plus 8
                        // digits, for example "+37412345678". Any other length fails, even when
                        // the prefix is valid.
                        if (phoneEditText.Text.Length < 12 || phoneEditText.Text.Length > 12)
                        {
                            numbool = false;
                            stringForText += GetString(Resource.String.errorNumberLenght);
                            stringForText += "\n";
                        }
                        // Runs the final format check only on numbers of the correct length, so
                        // its message does not stack with the length error.
                        if (phoneEditText.Text.Length == 12 && !MibeNix.Utility.Helpers.CheckNumber(phoneEditText.Text))
                        {
                            numbool = false;
                            stringForText += GetString(Resource.String.errorNumberParam);
                            stringForText += "\n";
                        }
                    }
                    // Shows every message collected in this run, or clears the error when the text
                    // is null.
                    phoneInputLayout.Error = stringForText;
                }
            }
            catch { }
        }
    }
}
