/*
 * Signs a user in with phone and password, then sends them to PIN creation or PIN entry. Login
 * checks the input, sets the busy state through ShowLoading, and does the rest on a background
 * task. That task builds the user record, from the local database or a new one, and refreshes the
 * authentication token. It then validates the credentials on the server. On success it fills in
 * the server ids, reads the profile and colour mode, saves the user and LastLogin, and picks the
 * next screen from PinActivatedState. ShowLoading keeps the progress bar, the button and
 * IsLoginPushed in step.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.DBManager;
using MibeNix.Droid.Utility.DeviceHelpers;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Enums;
using MibeNix.Models;
using MibeNix.Utility;
using MibeNix.Wrappers;
using Xamarin.Android.Net;

namespace MibeNix.Droid
{
    /// <summary>
    /// The landing screen: sign in with phone and password, or go on to sign up, the forgotten
    /// password or Facebook. A signed-in user goes on to create a PIN (none on this device yet) or
    /// to enter it. FacebookEnterNumberActivity opens it with the phone that Facebook found
    /// (extras Phone, FacebookId, ClientId); the forgotten password screen gets them too.
    /// </summary>
    [Activity(Label = "", Theme = "@style/Theme.DesignDemo", WindowSoftInputMode = SoftInput.AdjustResize | SoftInput.StateHidden, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class S_MainActivity : AppCompatActivity
    {
        private readonly S_AlertManager alerter = new S_AlertManager();
        private readonly AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private readonly ServiceWrapper serviceWrapper = new ServiceWrapper();
        private EditText txtLogin;
        private EditText txtPassword;
        private Button btnLogin;
        private ProgressBar progress_load;
        /// <summary>
        /// Null unless the opening intent carried it; it is only passed on to the forgotten
        /// password screen.
        /// </summary>
        private string facebookId;
        /// <summary>
        /// True while a login request is running; Login returns at once while it is set.
        /// </summary>
        private bool IsLoginPushed;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.S_Main);

            txtLogin = FindViewById<EditText>(Resource.Id.main_log_login);
            txtPassword = FindViewById<EditText>(Resource.Id.main_log_password);
            btnLogin = FindViewById<Button>(Resource.Id.btnLogin);
            progress_load = FindViewById<ProgressBar>(Resource.Id.progress_load);
            progress_load.Visibility = ViewStates.Invisible;

            facebookId = Intent.GetStringExtra("FacebookId");
            string phone = Intent.GetStringExtra("Phone");
            // Prefills the field only when a phone number was passed in.
            if (!string.IsNullOrEmpty(phone))
            {
                txtLogin.Text = phone;
            }

            btnLogin.Click += (s, e) => Login();
            FindViewById<Button>(Resource.Id.btnRegister).Click += (s, e) => StartActivity(typeof(RegisterActivity));
            FindViewById<Button>(Resource.Id.btnFacebook).Click += (s, e) => StartActivity(typeof(FacebookLoginActivity));
            FindViewById<TextView>(Resource.Id.txtForgetPassword).Click += (s, e) =>
            {
                var intent = new Intent(this, typeof(ForgetPasswordActivity));
                // Passes on whatever the field holds at the time of the tap, which the user may
                // have edited.
                intent.PutExtra("Phone", txtLogin.Text);
                intent.PutExtra("FacebookId", facebookId);
                StartActivity(intent);
            };
        }

        protected override void AttachBaseContext(Context @base)
        {
            var lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, this);
            base.AttachBaseContext(MyContextWrapper.Wrap(@base, lang));
        }

        private void Login()
        {
            if (IsLoginPushed)
                return;
            string phone = txtLogin.Text;
            string password = txtPassword.Text;
            // At sign-in the password only has to be non-empty, unlike the 8-character rule at
            // registration.
            if (!Helpers.CheckNumber(phone) || string.IsNullOrEmpty(password))
            {
                ShowError(GetString(Resource.String.PhoneOrIdIsIncorrect));
                return;
            }
            IsLoginPushed = true;
            ShowLoading(true);
            Task.Run(async () =>
            {
                try
                {
                    // This is the same hash as at registration, the password followed by the
                    // phone, so the server gets the same value it stored.
                    string passwordHash = DroidHelpers.Md5Hash(password + phone);
                    string deviceId = DeviceManager.GetDeviceId(this);
                    UserSettingsDbModel user;
                    using (var dbManager = new DbManager(this, this))
                    {
                        // An existing local record is reused so stored fields such as
                        // PinActivatedState carry over. A new record has only the phone and geo
                        // notifications switched on.
                        user = dbManager.GetUserSettingsByPhone(phone) ?? new UserSettingsDbModel { Phone = phone, GetGeoNotifications = 1 };
                    }
                    user.DeviceId = deviceId;
                    user.Secret = passwordHash;
                    CurrentUser.User = user;

                    UserLoginResponse login;
                    if (await UserSettings.RefreshAuthenticationToken(autWrapper, this, phone))
                    {
                        login = await serviceWrapper.ValidateUser(new UserLoginModel(phone, passwordHash, deviceId), UserSettings.GetAuthenticationToken(this), new AndroidClientHandler());
                    }
                    else
                    {
                        // A failed token refresh is turned into a 400 response, so it takes the
                        // same branch and shows the same message as wrong credentials.
                        login = new UserLoginResponse { HasError = true, Message = BackEndResponseEnum.BadRequest_400 };
                    }

                    if (login.HasError)
                    {
                        // CurrentUser is cleared on failure. Nothing has been written to the
                        // database or to LastLogin at this point.
                        CurrentUser.User = null;
                        RunOnUiThread(() =>
                        {
                            ShowLoading(false);
                            // A message that contains the 400 value means the credentials were
                            // wrong; a null or any other message gives the generic server text.
                            ShowError(login.Message != null && login.Message.Contains(BackEndResponseEnum.BadRequest_400)
                                ? GetString(Resource.String.PhoneOrIdIsIncorrect)
                                : GetString(Resource.String.UnknownServerMessage));
                        });
                        return;
                    }

                    user.ClientId = login.ClientId;
                    // ServerDeviceId is set to the local device id here, whereas registration
                    // stores the id returned by the server.
                    user.ServerDeviceId = deviceId;
                    user.UserLoginState = 1;
                    var info = await serviceWrapper.GetUserInfo(new GetUserInfoRequest { ClientId = user.ClientId, AuthenticationToken = UserSettings.GetAuthenticationToken(this) });
                    // A failed profile request is ignored, and the login goes on with the local
                    // data.
                    if (!info.HasError)
                        CurrentUser.UpdateUserModelByClient(this, info.Client);
                    await AppColorMode.Read(user.ClientId, UserSettings.GetAuthenticationToken(this));
                    using (var dbManager = new DbManager(this, this))
                    {
                        // The record is saved only after the server ids, login state and profile
                        // updates are applied.
                        dbManager.AddUserSettings(user);
                    }
                    // LastLogin is the phone number that SplashScreen reads on the next start to
                    // restore this user.
                    UserSettings.WriteClientData(UserSettingsMapping.LastLogin, phone, this);

                    RunOnUiThread(() =>
                    {
                        ShowLoading(false);
                        Intent intent;
                        // A PinActivatedState of 0 means no PIN exists on this device yet, so the
                        // user must create one first.
                        if (user.PinActivatedState == 0)
                        {
                            // This static flag is set before the activity starts, so
                            // CreatePinActivity can read it as soon as it opens.
                            CreatePinActivity.IsFromVerifiying = true;
                            intent = new Intent(this, typeof(CreatePinActivity));
                        }
                        else
                        {
                            intent = new Intent(this, typeof(S_PinActivationActivity));
                        }
                        intent.AddFlags(ActivityFlags.ClearTop);
                        StartActivity(intent);
                    });
                }
                catch (Exception)
                {
                    // Any exception in the task hides the loader, enables the button again and
                    // shows the generic server message.
                    RunOnUiThread(() =>
                    {
                        ShowLoading(false);
                        ShowError(GetString(Resource.String.UnknownServerMessage));
                    });
                }
            });
        }

        private void ShowLoading(bool show)
        {
            progress_load.Visibility = show ? ViewStates.Visible : ViewStates.Invisible;
            btnLogin.Enabled = !show;
            // The busy flag is changed together with the loader and the button, so Done-style
            // cleanup needs only ShowLoading(false).
            IsLoginPushed = show;
        }

        private void ShowError(string message)
        {
            alerter.ShowAlert(new ShowAlertModel { Activity = this, Message = message, IsShowOk = true }, true);
        }
    }
}
