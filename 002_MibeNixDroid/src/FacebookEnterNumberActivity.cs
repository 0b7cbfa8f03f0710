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
        EditText mse;
        TextInputLayout til;
        string stringForText = "";
        string pwd = "";
        bool numbool = false;
        bool IsRegPushed = false;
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
        string fre;
        string lre;
        string ere;
        public void HideKeyboard()
        {
            InputMethodManager inputManager = (InputMethodManager)GetSystemService(Activity.InputMethodService);
            inputManager.HideSoftInputFromWindow(mse.WindowToken, 0);
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
            SetContentView(Resource.Layout.FacebookEnterNumberLayout);

            progress_load = FindViewById<ProgressBar>(Resource.Id.progress_load);

            FindViewById<ImageButton>(Resource.Id.back_btn).Click += delegate { OnBackPressed(); };
            var toolbar_header = FindViewById<TextView>(Resource.Id.toolbar_main_page);
            if (toolbar_header != null)
                toolbar_header.Text = GetString(Resource.String.RegisterTitle);


            mse = FindViewById<EditText>(Resource.Id.SecondNameEditText);
            if (mse != null)
                mse.SetSelection(4);

            btnNextSec = FindViewById<Button>(Resource.Id.buttonNextSecond);
            btnNextSec.SetBackgroundResource(Resource.Drawable.button_active);
            var greenTextColor = ContextCompat.GetColor(this, Resource.Color.activeTextButtonColor);
            var clr = new Android.Graphics.Color(greenTextColor);
            btnNextSec.SetTextColor(clr);

            phone = this.Intent.GetStringExtra("phone");
            clientId = this.Intent.GetStringExtra("clientId");
            facebookId = this.Intent.GetStringExtra("FacebookId");
            fre = this.Intent.GetStringExtra("FirstName");
            lre = this.Intent.GetStringExtra("LastName");
            ere = this.Intent.GetStringExtra("Email");

            btnNextSec.Click += delegate
            {
                if (IsRegPushed)
                    return;
                IsRegPushed = true;
                if (Validation() && mse != null)
                    Login(mse.Text, Convert.ToInt64(clientId));
                else
                    IsRegPushed = false;
            };

            mse.TextChanged += OnTextChangeNumber;
            mse.SetCompoundDrawablesWithIntrinsicBounds(MibeNix.Droid.Utility.AreaCodeMappings.Codes["+374"], 0, 0, 0);

            mse.SetSelection(mse.Text.Length);

            til = FindViewById<TextInputLayout>(Resource.Id.TextInputLayoutSecondEdt);
            til.ErrorEnabled = true;

            ApplyFonts();

            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            MibeNix.Droid.Facebook.FacebookHelpers.logFacebookEvent("Facebook enter number", this);
        }
        protected override void OnResume()
        {
            base.OnResume();
            IsRegPushed = false;
        }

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

        protected override void AttachBaseContext(Context @base)
        {
            var lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, this);
            base.AttachBaseContext(MyContextWrapper.Wrap(@base, lang));
        }


        private bool NeedValidation(String clientId)
        {
            bool result = true;

            try
            {
                var bool0 = false;
                var bool1 = false;
                if (!string.IsNullOrEmpty(clientId))
                {
                    using (var manager = new MibeNix.Droid.Utility.DBManager.DbManager(this))
                    {
                        var result0 = manager.GetUserSettingsByID(clientId);
                        if (result0 != null && !string.IsNullOrEmpty(result0.ClientId))
                        {
                            CurrentUser.User = result0;
                            bool0 = true;
                        }
                    }
                }

                if (FacebookLoginActivity.Numbers.Where(x => x.ID == Convert.ToInt64(clientId)).ToList().Count > 0)
                    bool1 = true;

                result = !(bool1 && bool0);
            }
            catch { }
            return result;
        }

        private void Register()
        {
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
                            Phone = mse.Text,
                            PasswordHash = DroidHelpers.Md5Hash(pwd + mse.Text),
                            DeviceId = deviceId,
                            DeviceName = DeviceHelpers.DeviceManager.GetDeviceName(),
                            DeviceType = DeviceHelpers.DeviceManager.GetDeviceType(),
                            AcquisitionSourceId = "0",
                            RegistrationType = 1
                        };
                        var result = await autWrapper.RegisterUser(regModel, new Xamarin.Android.Net.AndroidClientHandler());
                        if (!result.HasError)
                        {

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

                            try
                            {
                                string referrerGID = UserSettings.ReadClientData(UserSettingsMapping.ReferrerGID, this);
                                if (!string.IsNullOrEmpty(referrerGID))
                                {
                                    var result1 = await autWrapper.SetReferral(new SetReferralRequest()
                                    {
                                        ReferrerGID = referrerGID,
                                        ReferralID = CurrentUser.User.ClientId
                                    });

                                    if (!result1.HasError)
                                    {
                                        UserSettings.WriteClientData(UserSettingsMapping.ReferrerGID, "", this);
                                    }
                                }
                            }
                            catch { }

                            RunOnUiThread(() =>
                            {
                            });

                            SendToVerification(true, true);
                        }
                        else
                        {
                            RunOnUiThread(() =>
                            {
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

        private void Login(string phone, Int64 clientId)
        {
            try
            {
                ShowLoading();

                if (Xamarin.Facebook.AccessToken.CurrentAccessToken != null)
                {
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
                                RunOnUiThread(() =>
                                {
                                    ShowLoading();
                                });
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

        private void ValidateFacebookUser()
        {
            Task.Run(async () =>
            {
                try
                {
                    var servDev = CurrentUser.User?.ServerDeviceId;
                    await UserSettings.RefreshAuthenticationToken(autWrapper, this, "");
                    string authenticationToken = UserSettings.GetAuthenticationToken(this);
                    Int64? id = null;
                    if (!string.IsNullOrEmpty(clientId))
                        id = Convert.ToInt64(clientId);
                    string content = mse.Text;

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
                                CurrentUser.User.Phone = mainPageInit.Client.Phone;

                                CurrentUser.UpdateUserModelByClient(this, mainPageInit.Client);
                                UserSettings.WriteClientData(UserSettingsMapping.LastLogin, mainPageInit.Client.Phone, this);

                                var result5 = dbManager.GetUserSettingsByID(mainPageInit.Client.ID.ToString());

                                result5.UserLoginState = 1;
                                dbManager.UpdateUserSettings(result5);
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

        private bool Validation()
        {
            OnTextChangeNumber(null, null);
            return numbool;
        }

        private void SendToVerification(bool isRegister, bool isFacebookMapping)
        {
            Intent intent2 = new Intent(this, typeof(VerificationActivity));
            VerificationActivity.IsSetPinActivated = true;
            intent2.PutExtra("FirstName", fre);
            intent2.PutExtra("LastName", lre);
            intent2.PutExtra("Email", ere);
            intent2.PutExtra("Mobile", mse.Text);
            intent2.PutExtra("Password", DroidHelpers.Md5Hash(pwd + mse.Text));
            intent2.PutExtra("IsRegister", isRegister);
            intent2.PutExtra("FacebookId", facebookId);
            intent2.PutExtra("clientId", clientId);
            intent2.AddFlags(ActivityFlags.ClearTop);
            StartActivity(intent2);
        }
        private void ShowLoading()
        {
            try
            {
                if (!loadingIsShown)
                {
                    try
                    {
                        InputMethodManager inputManager = (InputMethodManager)GetSystemService(Activity.InputMethodService);
                        inputManager.HideSoftInputFromWindow(mse.WindowToken, 0);
                    }
                    catch { }
                    mse.Visibility = ViewStates.Invisible;
                    progress_load.Visibility = ViewStates.Visible;
                    btnNextSec.Enabled = false;
                    IsRegPushed = true;
                }
                else
                {
                    mse.Visibility = ViewStates.Visible;
                    progress_load.Visibility = ViewStates.Invisible;
                    btnNextSec.Enabled = true;
                    IsRegPushed = false;
                }
                loadingIsShown = !loadingIsShown;
            }
            catch { }
        }

        void OnTextChangeNumber(object sender, EventArgs e)
        {
            try
            {
                stringForText = "";
                if (mse == null)
                {
                    stringForText += GetString(Resource.String.PhoneNumberEmptyMsg);
                    numbool = false;
                }
                else if (mse.Text.Length == 0)
                {
                    mse.Text = mse.Text.Length == 0 ? "+" : "";
                    numbool = false;
                }
                else if (mse.Text.Length != 0)
                {
                    if (mse.Text.Contains("+3740"))
                        mse.Text = mse.Text.Trim('0');
                    if (mse.Text.Length <= 4)
                    {
                        if (!MibeNix.Droid.Utility.AreaCodeMappings.Codes.Where(pv => pv.Key.StartsWith(mse.Text)).Select(pv => pv.Value).Any())
                            mse.Text = mse.Text.Substring(0, mse.Text.Length - 1);

                        if (!stringForText.Contains(GetString(Resource.String.errorNumberStart)))
                            stringForText += GetString(Resource.String.errorNumberStart);

                        stringForText += "\n";
                        mse.SetCompoundDrawablesWithIntrinsicBounds(0, 0, 0, 0);
                        mse.SetSelection(mse.Text.Length);

                        numbool = false;
                    }
                    else
                    {
                        if (!MibeNix.Droid.Utility.AreaCodeMappings.Codes.ContainsKey(mse.Text.Substring(0, 4)))
                        {
                            mse.Text = mse.Text.Substring(0, mse.Text.Length - 1);
                            mse.SetSelection(mse.Text.Length);
                            numbool = false;
                            stringForText += GetString(Resource.String.errorNumberParam);
                            stringForText += "\n";
                        }
                        else
                        {
                            mse.SetCompoundDrawablesWithIntrinsicBounds(MibeNix.Droid.Utility.AreaCodeMappings.Codes[mse.Text.Substring(0, 4)], 0, 0, 0);
                            mse.SetSelection(mse.Text.Length);
                            numbool = true;
                            stringForText = null;
                        }
                        if (mse.Text.Length < 12 || mse.Text.Length > 12)
                        {
                            numbool = false;
                            stringForText += GetString(Resource.String.errorNumberLenght);
                            stringForText += "\n";
                        }
                        if (mse.Text.Length == 12 && !MibeNix.Utility.Helpers.CheckNumber(mse.Text))
                        {
                            numbool = false;
                            stringForText += GetString(Resource.String.errorNumberParam);
                            stringForText += "\n";
                        }
                    }
                    til.Error = stringForText;
                }
            }
            catch { }
        }
    }
}
