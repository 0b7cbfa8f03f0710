/*
 * Runs the terms screen's agree button: the registration request is built from the intent extras
 * and a generated password, sent from a background task, and the answer comes back to the UI
 * thread. An error status picks one of four messages and leaves the user on the screen. Success
 * stores the new client as CurrentUser.User and in the local database, then opens
 * VerificationActivity with the same details. Register and Done share agreeButton and
 * progress_load: the first locks the button and shows the spinner, and every outcome of the task
 * calls the second to undo both.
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
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using MibeNix.Wrappers;

namespace MibeNix.Droid
{
    /// <summary>
    /// The terms and conditions, shown to a Facebook user whose phone has no client yet (extras
    /// FirstName, LastName, Email, FacebookId, Phone). Agreeing registers the client with a
    /// password of its own, as FacebookEnterNumberActivity registers one, and goes on to the SMS
    /// code; disagreeing closes the screen.
    /// </summary>
    [Activity(Label = "", Theme = "@style/Theme.DesignDemo", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class TermActivity : AppCompatActivity
    {
        /// <summary>
        /// Set by the PIN screen when it reopens this screen after the PIN.
        /// </summary>
        public static bool BackWithoutPin;

        private readonly S_AlertManager alerter = new S_AlertManager();
        private readonly AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private Button agreeButton;
        private ProgressBar progress_load;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.s_terms);

            FindViewById<TextView>(Resource.Id.txtterms).Text = GetString(Resource.String.terms_text);
            progress_load = FindViewById<ProgressBar>(Resource.Id.progress_load);
            progress_load.Visibility = ViewStates.Invisible;
            agreeButton = FindViewById<Button>(Resource.Id.agree_button);
            agreeButton.Click += (s, e) => Register();
            FindViewById<Button>(Resource.Id.disagree_button).Click += (s, e) => Finish();
        }

        /// <summary>
        /// Android calls this before OnCreate, so the wrapped context built from the stored
        /// language is already in place when OnCreate reads the terms text and when Register reads
        /// its messages.
        /// </summary>
        protected override void AttachBaseContext(Context @base)
        {
            var lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, this);
            base.AttachBaseContext(MyContextWrapper.Wrap(@base, lang));
        }

        private void Register()
        {
            // Disabling the button keeps a second tap from sending a second registration while one
            // is in flight; only Done re-enables it.
            agreeButton.Enabled = false;
            progress_load.Visibility = ViewStates.Visible;
            string phone = Intent.GetStringExtra("Phone");
            // The password is MD5 of a fresh GUID string followed by the phone, so each tap makes
            // a different one; it is sent to the server and passed on to VerificationActivity as
            // "Password".
            string passwordHash = DroidHelpers.Md5Hash(Guid.NewGuid().ToString() + phone);
            // The network call and the database write run off the UI thread; anything touching
            // views is posted back with RunOnUiThread.
            Task.Run(async () =>
            {
                try
                {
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
                        AcquisitionSourceId = "0",
                        RegistrationType = 1
                    };
                    var result = await autWrapper.RegisterUser(regModel, new Xamarin.Android.Net.AndroidClientHandler());
                    if (result.HasError)
                    {
                        RunOnUiThread(() =>
                        {
                            Done();
                            // Statuses -1, -2 and -3 each have their own message; any other error
                            // status gets the generic server message.
                            if (result.Status == -1)
                                ShowError(GetString(Resource.String.ClientIsAlreadyRegistredMsg));
                            else if (result.Status == -2)
                                ShowError(GetString(Resource.String.ClientIsAlreadyRegistredWithAnotherDevice));
                            else if (result.Status == -3)
                                ShowError(GetString(Resource.String.DeviceIsBusyCantRegister));
                            else
                                ShowError(GetString(Resource.String.UnknownServerExceptionMsg));
                        });
                        // Returning here means a failed registration neither sets CurrentUser.User
                        // nor writes a database row.
                        return;
                    }

                    // ClientId and ServerDeviceId come from the server's answer, while DeviceId is
                    // the local Android id sent in the request.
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
                    // The connection is opened and closed here, on the background thread, just for
                    // this one write.
                    using (var manager = new DbManager(this, this))
                    {
                        manager.AddUserSettings(CurrentUser.User);
                    }

                    RunOnUiThread(() =>
                    {
                        Done();
                        Intent intent = new Intent(this, typeof(VerificationActivity));
                        // This static flag is set before the activity starts, so
                        // VerificationActivity can read it when it comes up.
                        VerificationActivity.IsSetPinActivated = true;
                        intent.PutExtra("FirstName", regModel.FirstName);
                        intent.PutExtra("LastName", regModel.LastName);
                        intent.PutExtra("Email", regModel.Email);
                        // The phone travels under the key "Mobile", not "Phone" as it arrived
                        // here.
                        intent.PutExtra("Mobile", phone);
                        intent.PutExtra("Password", passwordHash);
                        intent.PutExtra("IsRegister", true);
                        intent.PutExtra("FacebookId", Intent.GetStringExtra("FacebookId"));
                        // With ClearTop, if a VerificationActivity is already in the task, the
                        // activities above it are closed and that one receives the intent.
                        intent.AddFlags(ActivityFlags.ClearTop);
                        StartActivity(intent);
                    });
                }
                catch (Exception)
                {
                    // Any exception in the task ends up here, including one from the database
                    // write. It restores the button and shows the generic server message.
                    RunOnUiThread(() =>
                    {
                        Done();
                        ShowError(GetString(Resource.String.UnknownServerExceptionMsg));
                    });
                }
            });
        }

        private void Done()
        {
            progress_load.Visibility = ViewStates.Invisible;
            agreeButton.Enabled = true;
        }

        private void ShowError(string message)
        {
            alerter.ShowAlert(new ShowAlertModel { Activity = this, Message = message, IsShowOk = true }, true);
        }
    }
}
