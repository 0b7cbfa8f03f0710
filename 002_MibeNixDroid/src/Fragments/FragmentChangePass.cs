/*
 * Runs the change-password screen. A button click hides the keyboard and runs Validation over the
 * old, new and confirmation fields. If the input passes, ValidateUser checks the old password hash
 * and then ChangePassword sends the new hashes. On success the new hash is saved as the user's
 * Secret and the app moves to the send screen with a success message. The button is disabled while
 * the calls are in flight and enabled again on each failure path that follows.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Wrappers;
using Plugin.GoogleAnalytics;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments
{
    public class FragmentChangePass : Android.Support.V4.App.Fragment
    {
        View view;
        /// <summary>
        /// From Validation's messages: psw holds the new password, pswc its confirmation and pswo
        /// the old password; they are bound to the pswc, pswcc and pswo views.
        /// </summary>
        EditText psw, pswc, pswo;
        private TextInputLayout warningText;
        static int i = 1;
        bool pwbool;
        bool numbool;
        bool pwoldbool;
        Button btnNextSec;
        S_AlertManager alerter = new S_AlertManager();
        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private ServiceWrapper serviceWrapper = new ServiceWrapper();
        /// <summary>
        /// Replaced in OnCreateView with the localized password-minimum string.
        /// </summary>
        private string stringForText = "Password must be more then 7.";

        public override void OnDestroy()
        {
            base.OnDestroy();
            // Hides the soft keyboard when the fragment is destroyed, so it does not stay open
            // over the next screen.
            KeyboardUtility.HideKeyboard(Context);
        }

        public override void OnPause()
        {
            base.OnPause();
            ProgramMainActivity.IsMainFragmentKeyboardToggelNotNeeded = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.change_pass_layout, container, false);
            try
            {
                // Back from this screen leads to settings. The failure to set the menu flag is
                // swallowed so the view is still built.
                ProgramMainActivity.BackStep = FragmentNamesConstant.FrgSett.Value;
                ProgramMainActivity.Instance.IsMenuBackChanged = true;
            }
            catch (Exception ex)
            {
            }

            // The header back button uses the activity's own back handling, which follows the
            // BackStep set above.
            view.FindViewById<ImageButton>(Resource.Id.btn_back).Click += (s, e) =>
            { ProgramMainActivity.Instance.OnBackPressed(); };
            stringForText = GetString(Resource.String.password_min);
            warningText = view.FindViewById<TextInputLayout>(Resource.Id.warningText);
            warningText.ErrorEnabled = true;
            btnNextSec = view.FindViewById<Button>(Resource.Id.btnNextSec);
            psw = view.FindViewById<EditText>(Resource.Id.pswc);
            pswc = view.FindViewById<EditText>(Resource.Id.pswcc);
            pswo = view.FindViewById<EditText>(Resource.Id.pswo);
            int colorO = ContextCompat.GetColor(Activity, Resource.Color.sc_color);
            Color sc_color = new Color(colorO);
            btnNextSec.SetBackgroundColor(sc_color);
            btnNextSec.SetTextColor(Color.White);
            // The keyboard is hidden first, using psw's window token, so alerts and the inline
            // error are not covered by it.
            btnNextSec.Click += async (sender, args) =>
            {
                (Activity.GetSystemService(Context.InputMethodService) as InputMethodManager).HideSoftInputFromWindow(psw
                    .WindowToken, HideSoftInputFlags.None);
                if (Validation())
                {
                    try
                    {
                        // Disabling the button blocks a second submission while the awaits run.
                        btnNextSec.Enabled = false;
                        if (CurrentUser.User == null)
                        {
                            return;
                        }

                        string servDev = CurrentUser.User.ServerDeviceId;
                        await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                        string authenticationToken = UserSettings.GetAuthenticationToken(Activity);
                        string phone = CurrentUser.User.Secret;

                        // Each password is hashed after the phone number is appended to it. For
                        // example, old password "oldpass12" with phone "37499" is hashed from
                        // "oldpass1237499". The new and confirmation passwords below use the same
                        // scheme.
                        var request = new UserLoginModel
                        {
                            UserIdentifier = CurrentUser.User.Phone,
                            PasswordHash = (pswo.Text + CurrentUser.User.Phone).Md5Hash(),
                            DeviceId = servDev
                        };
                        var response =
                            await serviceWrapper.ValidateUser(request, authenticationToken, new AndroidClientHandler());
                        if (!response.HasError)
                        {
                            var req = new ChangePasswordRequest
                            {
                                ClientId = CurrentUser.User.ClientId,
                                DeviceId = CurrentUser.User.ServerDeviceId,
                                NewPassword = (psw.Text + CurrentUser.User.Phone).Md5Hash(),
                                ConfirmPassword = (pswc.Text + CurrentUser.User.Phone).Md5Hash()
                            };
                            var res = await autWrapper.ChangePassword(req, new AndroidClientHandler());
                            if (!res.HasError)
                            {
                                // The stored Secret becomes the hash of the new password, and
                                // UpdateUserModel saves the updated user.
                                CurrentUser.User.Secret = req.NewPassword;
                                CurrentUser.UpdateUserModel(Activity);
                                Bundle data = new Bundle();
                                data.PutString("Message", GetString(Resource.String.password_successfully_changed));
                                // BackStep is cleared before moving on, so the send screen does
                                // not lead back here; the message travels in the bundle under
                                // "Message".
                                ProgramMainActivity.BackStep = "";
                                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgSend.Value, data,
                                    false, false);
                            }
                            else
                            {
                                btnNextSec.Enabled = true;
                                alerter.ShowAlert(new ShowAlertModel()
                                {
                                    Activity = Activity,
                                    Message = GetString(Resource.String.change_password_failed),
                                    IsShowOk = true
                                }, true);
                            }
                        }
                        else
                        {
                            btnNextSec.Enabled = true;
                            // A message containing "400 (Bad Request)" is taken as a wrong old
                            // password and shown inline. Any other error, or a null message, shows
                            // the service-unavailable alert instead.
                            if (response.Message?.Contains("400 (Bad Request)") == true)
                            {
                                warningText.Error = GetString(Resource.String.incorrect_password);
                            }
                            else
                            {
                                alerter.ShowAlert(new ShowAlertModel()
                                {
                                    Activity = Activity,
                                    Message = GetString(Resource.String.service_not_available),
                                    IsShowOk = true
                                }, true);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception in the request chain only enables the button again, with
                        // no message shown.
                        btnNextSec.Enabled = true;
                    }
                }
            };
            ApplyFonts();
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        private void ApplyFonts()
        {
            FontSetter.Apply(psw, FontFamily.ArialAMUBold);
            FontSetter.Apply(pswc, FontFamily.ArialAMUBold);
            FontSetter.Apply(pswo, FontFamily.ArialAMUBold);
            FontSetter.Apply(btnNextSec, FontFamily.ArialAMUBold);
        }

        /// <summary>
        /// Runs every check rather than stopping at the first failure, and adds each message
        /// followed by a newline. The minimum-length rule looks at the trimmed confirmation:
        /// "1234567" (7 characters) fails and "12345678" passes. The mismatch check compares the
        /// untrimmed new password with the trimmed confirmation, so "abcdefgh " and "abcdefgh"
        /// count as different.
        /// </summary>
        private bool Validation()
        {
            bool isValid = true;

            string warningMessage = string.Empty;

            if (string.IsNullOrEmpty(pswo.Text.Trim()))
            {
                isValid = false;
                warningMessage += GetString(Resource.String.enter_old_password);
                warningMessage += "\n";
            }


            if (string.IsNullOrEmpty(psw.Text.Trim()))
            {
                isValid = false;
                warningMessage += GetString(Resource.String.enter_new_password);
                warningMessage += "\n";
            }
            else if (!psw.Text.Equals(pswc.Text.Trim()) && !string.IsNullOrEmpty(psw.Text.Trim()))
            {
                isValid = false;
                warningMessage += GetString(Resource.String.password_confirmation_mismatch);
                warningMessage += "\n";
            }

            if (pswc.Text.Trim().Length <= 7)
            {
                isValid = false;
                warningMessage += GetString(Resource.String.password_min);
            }


            // Assigned on every call, so a message from an earlier attempt is replaced; on valid
            // input it becomes an empty string.
            warningText.Error = warningMessage;

            return isValid;
        }

        /// <summary>
        /// Registers this fragment with PinNavigationManager; OnResume calls it each time the
        /// screen returns. Any failure is swallowed.
        /// </summary>
        private void SetPinNavigation()
        {
            try
            {
                PinNavigationManager.Instance.SetNavigation(new NavigationData()
                {
                    FragmentName = FragmentNamesConstant.FrgChgPass,
                    IsActivity = false
                });
            }
            catch (Exception ex)
            {
            }
        }

        public override void OnResume()
        {
            base.OnResume();
            SetPinNavigation();
        }
    }
}
