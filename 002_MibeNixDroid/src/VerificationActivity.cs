/*
 * Checks the SMS code against the server, then signs the client in on this device and opens the
 * PIN screen. Confirm does its network calls on a worker thread and returns to the UI thread for
 * every screen change. IsVerifPushed and Done keep one check in flight at a time. Two listeners
 * fill the code field from an incoming SMS: a content observer on the SMS store and a receiver of
 * the SMS Retriever broadcast. Both are registered in OnCreate and unregistered in OnDestroy.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Facebook;
using MibeNix.Droid.Service;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.DBManager;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xamarin.Android.Net;

namespace MibeNix.Droid
{
    /// <summary>
    /// The SMS code check of a registration (extra IsRegister) or of a forgotten password (extra
    /// IsChangePass). The code confirms what waits for it on the server; then the client is signed
    /// in on this device with the password of the extra Password (its MD5 with the phone, extra
    /// Mobile) and goes on to create a PIN (IsSetPinActivated) or to enter it. A client that came
    /// through Facebook (extra FacebookId) gets that Facebook account mapped. The code can be sent
    /// again, and an SMS that arrives while the screen shows fills it in.
    /// </summary>
    [Activity(Label = "", Theme = "@style/Theme.DesignDemo", WindowSoftInputMode = SoftInput.AdjustResize | SoftInput.StateHidden, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class VerificationActivity : AppCompatActivity
    {
        /// <summary>
        /// The Message.What of a code read from the SMS inbox (MessageContentObserver).
        /// </summary>
        public const int MSG_RECEIVE_CODE = 1;

        /// <summary>
        /// Whether a confirmed client goes on to create a PIN rather than to enter it.
        /// </summary>
        public static bool IsSetPinActivated;

        private readonly S_AlertManager alerter = new S_AlertManager();
        private readonly AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private EditText txtCode;
        private Button btnNextVerif;
        private ProgressBar progress_load;
        /// <summary>
        /// Kept as fields so that OnDestroy can unregister the same instances that OnCreate
        /// registered.
        /// </summary>
        private MessageContentObserver smsObserver;
        private SmsBroadcastReceiver smsReceiver;
        private string mobile;
        private string password;
        private string facebookId;
        private bool isChangePass;
        /// <summary>
        /// True from the moment a check starts until Done runs, so taps on the button meanwhile are
        /// ignored rather than sending a second request.
        /// </summary>
        private bool IsVerifPushed;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.S_Verification);

            // The phone, the password and the Facebook id come only from the starting intent; a
            // missing extra leaves the field null.
            mobile = Intent.GetStringExtra("Mobile");
            password = Intent.GetStringExtra("Password");
            facebookId = Intent.GetStringExtra("FacebookId");
            isChangePass = Intent.GetBooleanExtra("IsChangePass", false);

            txtCode = FindViewById<EditText>(Resource.Id.txtCode);
            FindViewById<TextView>(Resource.Id.textViewPhone).Text = mobile;
            progress_load = FindViewById<ProgressBar>(Resource.Id.progress_load);
            progress_load.Visibility = ViewStates.Invisible;
            btnNextVerif = FindViewById<Button>(Resource.Id.btnNextVerif);
            btnNextVerif.Click += (s, e) => Confirm();
            FindViewById<TextView>(Resource.Id.btnResend).Click += (s, e) => Resend();
            FindViewById<ImageButton>(Resource.Id.btnBack).Click += (s, e) => OnBackPressed();

            // The handler is created on the UI thread, so its callback runs there too and can set
            // the text field directly.
            var handler = new Handler(msg =>
            {
                if (msg.What == MSG_RECEIVE_CODE)
                {
                    txtCode.Text = msg.Obj.ToString();
                }
            });
            smsObserver = new MessageContentObserver(this, handler);
            // Passing true also reports changes below the SMS URI, such as a single new message.
            ContentResolver.RegisterContentObserver(Android.Net.Uri.Parse("content://sms/"), true, smsObserver);
            smsReceiver = new SmsBroadcastReceiver();
            smsReceiver.FindSms += code => txtCode.Text = code;
            // When the receiver reports a code through FindSms, the code goes into the same field
            // as the observer's.
            RegisterReceiver(smsReceiver, new IntentFilter("com.google.android.gms.auth.api.phone.SMS_RETRIEVED"));

            if (Intent.GetBooleanExtra("IsRegister", false))
            {
                FacebookHelpers.logFacebookEvent("7 Verification", this);
            }
        }

        protected override void OnDestroy()
        {
            // Unregisters both listeners registered in OnCreate, so neither outlives the activity.
            ContentResolver.UnregisterContentObserver(smsObserver);
            UnregisterReceiver(smsReceiver);
            base.OnDestroy();
        }

        protected override void AttachBaseContext(Context @base)
        {
            // The language is read before the activity has its own base context; UserSettings
            // reads the application's preferences, so the value is available here.
            var lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, this);
            base.AttachBaseContext(MyContextWrapper.Wrap(@base, lang));
        }

        private void Confirm()
        {
            // Guards against a second tap while a check is still running; Done clears the flag on
            // every outcome.
            if (IsVerifPushed)
                return;
            string code = txtCode.Text;
            if (string.IsNullOrEmpty(code))
            {
                ShowError(GetString(Resource.String.enter_confirmation_code));
                return;
            }
            IsVerifPushed = true;
            progress_load.Visibility = ViewStates.Visible;
            // The calls below go to the network, so they run off the UI thread. Each screen change
            // is posted back with RunOnUiThread.
            Task.Run(async () =>
            {
                try
                {
                    var user = CurrentUser.User;
                    var result = await autWrapper.CheckComfirmationCode(new CheckConfirmationRequest
                    {
                        ClientId = user.ClientId,
                        Phone = mobile,
                        Code = code,
                        DeviceId = user.DeviceId
                    }, new AndroidClientHandler());
                    // A refused code resets the button and progress bar first, so the user can
                    // correct the code and try again.
                    if (result.HasError)
                    {
                        RunOnUiThread(() =>
                        {
                            Done();
                            ShowError(GetString(Resource.String.wrong_confirmation_code));
                        });
                        return;
                    }

                    // Phone and Secret must be set before the token refresh below, which builds
                    // its key from DeviceId, ClientId and Secret.
                    user.Phone = mobile;
                    user.Secret = password;
                    // A client without a server device id takes the local DeviceId, so the saved
                    // settings always hold one.
                    if (string.IsNullOrEmpty(user.ServerDeviceId))
                    {
                        user.ServerDeviceId = user.DeviceId;
                    }
                    user.UserLoginState = 1;
                    // The result is not checked: when the refresh is refused,
                    // GetAuthenticationToken on the next line returns whatever token was stored
                    // before.
                    await UserSettings.RefreshAuthenticationToken(autWrapper, this, mobile);
                    var info = await new ServiceWrapper().GetUserInfo(new GetUserInfoRequest { ClientId = user.ClientId, AuthenticationToken = UserSettings.GetAuthenticationToken(this) });
                    // The user model is updated only when the info request succeeds; otherwise the
                    // values set above are the ones saved.
                    if (!info.HasError)
                        CurrentUser.UpdateUserModelByClient(this, info.Client);
                    // The using block disposes the DbManager once the user's settings are stored.
                    using (var dbManager = new DbManager(this, this))
                    {
                        dbManager.AddUserSettings(user);
                    }
                    // From now on LastLogin holds this phone number, which marks this client as
                    // the signed-in one.
                    UserSettings.WriteClientData(UserSettingsMapping.LastLogin, mobile, this);

                    var facebookToken = Xamarin.Facebook.AccessToken.CurrentAccessToken;
                    // Mapping needs both an id from the intent and a current Facebook session; its
                    // result is not checked.
                    if (!string.IsNullOrEmpty(facebookId) && facebookToken != null)
                    {
                        await autWrapper.MapFacebookUser(new MapFacebookUserRequest { ClientId = Convert.ToInt64(user.ClientId), FbId = facebookId }, facebookToken.Token, new AndroidClientHandler());
                    }

                    RunOnUiThread(() =>
                    {
                        Done();
                        if (isChangePass)
                        {
                            Toast.MakeText(this, GetString(Resource.String.password_changed), ToastLength.Long).Show();
                        }
                        Intent intent;
                        // IsSetPinActivated is a static flag set outside this class; when it is
                        // false, the user goes on to enter an existing PIN.
                        if (IsSetPinActivated)
                        {
                            CreatePinActivity.IsFromVerifiying = true;
                            intent = new Intent(this, typeof(CreatePinActivity));
                        }
                        else
                        {
                            intent = new Intent(this, typeof(S_PinActivationActivity));
                        }
                        // With ClearTop, if the PIN screen is already in the task, the screens
                        // above it are closed. Finish also removes this screen from the stack.
                        intent.AddFlags(ActivityFlags.ClearTop);
                        StartActivity(intent);
                        Finish();
                    });
                }
                catch (Exception)
                {
                    RunOnUiThread(() =>
                    {
                        Done();
                        ShowError(GetString(Resource.String.Confirmation_Connection_Error));
                    });
                }
            });
        }

        private void Resend()
        {
            Task.Run(async () =>
            {
                // A resend can be started at any time, even while a check is running, since
                // IsVerifPushed is not consulted.
                var result = await autWrapper.ResendComfirmationCode(new ResendConfirmationRequest(CurrentUser.User?.ClientId, mobile), new AndroidClientHandler());
                RunOnUiThread(() => Toast.MakeText(this, GetString(result.HasError ? Resource.String.Confirmation_Connection_Error : Resource.String.code_sent_again), ToastLength.Short).Show());
            });
        }

        /// <summary>
        /// Called on every end of a check, success or failure, so that the progress bar and the tap
        /// guard always go back to their idle state.
        /// </summary>
        private void Done()
        {
            progress_load.Visibility = ViewStates.Invisible;
            IsVerifPushed = false;
        }

        private void ShowError(string message)
        {
            // A plain alert with only an OK button, which the user can also dismiss with back.
            alerter.ShowAlert(new ShowAlertModel { Activity = this, Message = message, IsShowOk = true }, true);
        }
    }
}
