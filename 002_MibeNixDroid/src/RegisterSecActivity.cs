/*
 * Takes the phone number and password for a new account, checks them, registers the client on a
 * background task, and returns to the UI thread to show an error or move on. The click handler
 * calls Validation first and Register only when both fields pass. IsRegPushed and the progress bar
 * form a busy state: Register sets it, and Done clears it at the end of every outcome. After a
 * successful registration, the client is kept in CurrentUser and the local database, and any
 * stored referrer is sent to the server. The screen then opens VerificationActivity with the
 * user's details and the password hash.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Facebook;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.DBManager;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using MibeNix.Utility;
using MibeNix.Wrappers;

namespace MibeNix.Droid
{
    /// <summary>
    /// Registration step 2: the phone and the password. It registers the client with the name
    /// and e-mail of step 1 (extras FirstName, LastName, Email) and goes on to the SMS code.
    /// </summary>
    [Activity(Label = "", Theme = "@style/Theme.DesignDemo", WindowSoftInputMode = SoftInput.AdjustResize | SoftInput.StateHidden, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class RegisterSecActivity : AppCompatActivity
    {
        private readonly S_AlertManager alerter = new S_AlertManager();
        private readonly AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private EditText txtPhone;
        private EditText txtPassForRegistration;
        private TextInputLayout warrningText;
        private Button btnNextSec;
        private ProgressBar progress_load;
        /// <summary>
        /// True from the start of Register until Done runs on the UI thread. While it is set, the
        /// click handler ignores taps, so only one registration request is in flight at a time.
        /// </summary>
        private bool IsRegPushed;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.S_RegisterC);

            txtPhone = FindViewById<EditText>(Resource.Id.txtPhone);
            txtPassForRegistration = FindViewById<EditText>(Resource.Id.txtPassForRegistration);
            warrningText = FindViewById<TextInputLayout>(Resource.Id.warrningText);
            // Error display must be turned on so that the text Validation assigns to Error appears
            // under the field.
            warrningText.ErrorEnabled = true;
            progress_load = FindViewById<ProgressBar>(Resource.Id.progress_load);
            // Stays hidden until Register shows it; Done hides it again.
            progress_load.Visibility = ViewStates.Invisible;
            btnNextSec = FindViewById<Button>(Resource.Id.btnNextSec);
            FindViewById<ImageButton>(Resource.Id.btnBack).Click += (s, e) => OnBackPressed();

            btnNextSec.Click += (s, e) =>
            {
                // The busy flag is checked first, so a tap during a pending request does not rerun
                // Validation or rewrite the error text.
                if (IsRegPushed || !Validation())
                    return;
                Register();
            };
            FacebookHelpers.logFacebookEvent("6 Register Step 2", this);
        }

        protected override void AttachBaseContext(Context @base)
        {
            // AttachBaseContext runs before OnCreate. The stored language is applied to the base
            // context here, before any layout or string resource is read.
            var lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, this);
            base.AttachBaseContext(MyContextWrapper.Wrap(@base, lang));
        }

        private bool Validation()
        {
            // Each failing rule appends its message and a newline, so both messages can show at
            // once. For example, a valid phone with the password "abc" (3 characters) leaves one
            // message in text, so the method returns false.
            string text = string.Empty;
            if (!Helpers.CheckNumber(txtPhone.Text))
            {
                text += GetString(Resource.String.errorNumberParam) + "\n";
            }
            // The password must have at least 8 characters; null or empty text also fails.
            if (string.IsNullOrEmpty(txtPassForRegistration.Text) || txtPassForRegistration.Text.Length < 8)
            {
                text += GetString(Resource.String.ChagePass_Valid_Pass) + "\n";
            }
            // Assigning an empty string when both checks pass clears any message left from an
            // earlier attempt.
            warrningText.Error = text;
            return text.Length == 0;
        }

        private void Register()
        {
            // The flag is set on the UI thread before the task starts, so a second tap that
            // arrives before the request finishes returns at the guard.
            IsRegPushed = true;
            progress_load.Visibility = ViewStates.Visible;
            string phone = txtPhone.Text;
            // The hash covers the password followed by the phone, and it is computed here from the
            // text fields on the UI thread. The same password with a different phone therefore
            // gives a different hash.
            string passwordHash = DroidHelpers.Md5Hash(txtPassForRegistration.Text + phone);
            // The network and database work runs off the UI thread. Views and alerts are touched
            // only through RunOnUiThread.
            Task.Run(async () =>
            {
                try
                {
                    // The device id is kept in a local because it goes both into the request and
                    // into the stored user record.
                    string deviceId = Utility.DeviceHelpers.DeviceManager.GetDeviceId(this);
                    var regModel = new RegistrationRequest()
                    {
                        FirstName = Intent.GetStringExtra("FirstName"),
                        LastName = Intent.GetStringExtra("LastName"),
                        Email = Intent.GetStringExtra("Email"),
                        Phone = phone,
                        PasswordHash = passwordHash,
                        DeviceId = deviceId,
                        DeviceName = Utility.DeviceHelpers.DeviceManager.GetDeviceName(),
                        DeviceType = Utility.DeviceHelpers.DeviceManager.GetDeviceType(),
                        AcquisitionSourceId = "0"
                    };
                    // The wrapper is given an AndroidClientHandler, the platform's native HTTP
                    // handler, for this call.
                    var result = await autWrapper.RegisterUser(regModel, new Xamarin.Android.Net.AndroidClientHandler());
                    if (result.HasError)
                    {
                        RunOnUiThread(() =>
                        {
                            // The server status picks the message: -1 already registered, -2
                            // registered with another device, -3 device busy, and anything else
                            // the generic server message.
                            if (result.Status == -1)
                                ShowError(GetString(Resource.String.ClientIsAlreadyRegistredMsg));
                            else if (result.Status == -2)
                                ShowError(GetString(Resource.String.ClientIsAlreadyRegistredWithAnotherDevice));
                            else if (result.Status == -3)
                                ShowError(GetString(Resource.String.DeviceIsBusyCantRegister));
                            else
                                ShowError(GetString(Resource.String.UnknownServerExceptionMsg));
                            Done();
                        });
                        // Returning here skips storing the user and navigating, so CurrentUser and
                        // the database stay unchanged.
                        return;
                    }

                    // DeviceId is the local device id, while ServerDeviceId comes from the
                    // server's response. Geo notifications start switched on.
                    CurrentUser.User = new UserSettingsDbModel
                    {
                        ClientId = result.ClientId,
                        DeviceId = deviceId,
                        ServerDeviceId = result.DeviceId,
                        Phone = phone,
                        FirstName = regModel.FirstName,
                        LastName = regModel.LastName,
                        Email = regModel.Email,
                        GetGeoNotifications = 1
                    };
                    // The manager is disposed right after the insert.
                    using (var manager = new DbManager(this, this))
                    {
                        manager.AddUserSettings(CurrentUser.User);
                    }

                    // A referrer id saved earlier in settings is linked to the new client id. It
                    // is cleared only when the call succeeds, so a failed call leaves it stored.
                    string referrerGID = UserSettings.ReadClientData(UserSettingsMapping.ReferrerGID, this);
                    if (!string.IsNullOrEmpty(referrerGID))
                    {
                        var referral = await autWrapper.SetReferral(new SetReferralRequest { ReferrerGID = referrerGID, ReferralID = result.ClientId });
                        if (!referral.HasError)
                        {
                            UserSettings.WriteClientData(UserSettingsMapping.ReferrerGID, "", this);
                        }
                    }

                    RunOnUiThread(() =>
                    {
                        Intent intent = new Intent(this, typeof(VerificationActivity));
                        // This static flag is set before the activity starts, so
                        // VerificationActivity can read it as soon as it opens.
                        VerificationActivity.IsSetPinActivated = true;
                        intent.PutExtra("FirstName", regModel.FirstName);
                        intent.PutExtra("LastName", regModel.LastName);
                        intent.PutExtra("Email", regModel.Email);
                        intent.PutExtra("Mobile", phone);
                        // Only the hash is passed on; the plain password never leaves this method.
                        intent.PutExtra("Password", passwordHash);
                        intent.PutExtra("IsRegister", true);
                        intent.AddFlags(ActivityFlags.ClearTop);
                        StartActivity(intent);
                        // The busy state is reset after starting the next screen, so the button
                        // works again if the user comes back to this one.
                        Done();
                    });
                }
                catch (Exception)
                {
                    // Any exception in the task, from the device id to the database, ends here
                    // with the generic message.
                    RunOnUiThread(() =>
                    {
                        ShowError(GetString(Resource.String.UnknownServerExceptionMsg));
                        Done();
                    });
                }
            });
        }

        private void Done()
        {
            progress_load.Visibility = ViewStates.Invisible;
            IsRegPushed = false;
        }

        private void ShowError(string message)
        {
            alerter.ShowAlert(new ShowAlertModel { Activity = this, Message = message, IsShowOk = true }, true);
        }
    }
}
