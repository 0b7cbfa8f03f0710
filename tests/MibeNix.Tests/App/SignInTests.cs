/*
 * Runs the sign-in paths from the launcher through AndroidHost: sign-up with an SMS code and a new
 * PIN, the PIN screen on a later start, Forgot PIN, the password reset and Facebook sign-in. Tests
 * that need a second start create a new host on the same data folder, so what the first host
 * stored decides the screen the next one opens on. After the screens, most tests check the result
 * directly against the backend: a token from the chosen password, CheckPin with the chosen PIN, or
 * the Facebook mapping. The SMS code, Md5, Register and Token come from BackendFixture through a
 * static using.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using MibeNix.Models;
using MibeNix.Utility;
using MibeNix.Wrappers;
using Xunit;
using static MibeNix.Tests.BackendFixture;

namespace MibeNix.Tests.App
{
    /// <summary>
    /// Sign-in, sign-up, the PIN, the forgotten password and Facebook sign-in, run from the
    /// launcher in AndroidHost in-process against the backend stand-in, each test with a fresh
    /// data folder.
    /// </summary>
    [Collection("Backend")]
    public class SignInTests : IDisposable
    {
        private readonly string data = Path.Combine(Path.GetTempPath(), "mibenix-test-" + Guid.NewGuid().ToString("N"));

        public SignInTests(BackendFixture fixture)
        {
        }

        public void Dispose()
        {
            if (Directory.Exists(data))
            {
                Directory.Delete(data, true);
            }
        }

        [Fact]
        public async Task Sign_up_confirms_the_sms_code_and_creates_the_PIN()
        {
            // Random.Next leaves out the upper bound, so the number runs from +37491100000 to
            // +37491999998, giving each run a new phone.
            string phone = "+37491" + new Random().Next(100000, 999999);
            using (var host = new AndroidHost.Host(data))
            {
                AppSession.Landing(host);
                host.Run("tap btnRegister");
                host.Run("wait");
                host.Run("type fre Lilit");
                host.Run("type lre Sargsyan");
                // The email is built from the phone without its plus sign, so it changes along
                // with the phone.
                host.Run("type ere " + phone.Substring(1) + "@example.com");
                host.Run("tap next");
                Assert.StartsWith("activity: RegisterSecActivity", host.Run("wait"));
                host.Run("type txtPhone " + phone);
                host.Run("type txtPassForRegistration lilit-pass");
                host.Run("tap btnNextSec");
                Assert.Contains("textViewPhone TextView \"" + phone + "\"", host.Run("wait"));
                // SmsCode is the code the backend accepts for every confirmation.
                host.Run("type txtCode " + SmsCode);
                host.Run("tap btnNextVerif");
                Assert.StartsWith("activity: CreatePinActivity", host.Run("wait"));
                host.Run("type txtResultPin 1357");
                host.Run("wait");
                host.Run("type txtResultPin 1357");
                var screen = host.Run("wait");
                Assert.StartsWith("activity: WelcomeVerActivity", screen);
                Assert.Contains("welcome_to TextView \"Welcome, Lilit!\"", screen);
            }

            // The client is confirmed with the password typed, and has the PIN typed.
            var key = Helpers.Base64Encode(phone + ":" + Md5("lilit-pass" + phone));
            var token = await new AutorizationServiceWrapper().GetAuthorizationTokenData(key, phone, null);
            Assert.False(token.HasError, token.ErrorMessage);
            // The token's audience serves as the client id, and the PIN is sent as the Md5 of PIN
            // + phone, the form the app uses.
            var pin = await new ServiceWrapper().CheckPin(new CheckPinRequest { ClientId = token.audience, DeviceId = "-", Pin = Md5("1357" + phone), AuthenticationToken = token.access_token }, null);
            Assert.False(pin.HasError, pin.Message);
        }

        [Fact]
        public async Task The_PIN_screen_refuses_a_wrong_PIN_and_opens_the_main_screen_on_the_right_one()
        {
            SeedUser user;
            using (var host = new AndroidHost.Host(data))
            {
                // The first host only signs in, so its data folder holds a client for the next
                // start.
                MainScreenTests.SignIn(host, user = await Register());
            }
            using (var host = new AndroidHost.Host(data))
            {
                // The second start opens on the PIN screen, where "9999" is a PIN other than the
                // client's.
                var screen = MainScreenTests.EnterAtPin(host, "9999");
                Assert.StartsWith("activity: S_PinActivationActivity", screen);
                Assert.Contains("toast: \"Wrong PIN.\"", screen);
                // No fingerprint reader on this device: its key is hidden.
                Assert.DoesNotContain("Butfig", screen);
                Assert.StartsWith("activity: ProgramMainActivity", MainScreenTests.EnterAtPin(host, user.Pin, false));
            }
        }

        [Fact]
        public async Task Forgot_PIN_signs_out_to_the_landing_screen()
        {
            using (var host = new AndroidHost.Host(data))
            {
                MainScreenTests.SignIn(host, await Register());
            }
            using (var host = new AndroidHost.Host(data))
            {
                // An empty PIN only brings up the PIN screen without entering anything.
                MainScreenTests.EnterAtPin(host, "");
                host.Run("tap txtForgetPin");
                Assert.StartsWith("activity: S_MainActivity", host.Run("wait"));
            }
            using (var host = new AndroidHost.Host(data))
            {
                // A third start on the same folder still opens the landing screen, so the sign-out
                // was kept on the device.
                host.Start();
                Assert.StartsWith("activity: S_MainActivity", host.Run("wait"));
            }
        }

        [Fact]
        public async Task A_forgotten_password_is_replaced_after_the_sms_code()
        {
            var user = await Register("Karine");
            using (var host = new AndroidHost.Host(data))
            {
                AppSession.Landing(host);
                host.Run("tap txtForgetPassword");
                host.Run("wait");
                host.Run("type nptPhoneNumber " + user.Phone);
                host.Run("type txtPasschange renewed-pass");
                host.Run("type txtPasschangeConf renewed-pass");
                host.Run("tap btnConfirm");
                // The new password is typed before the SMS step and only takes effect after the
                // code is confirmed.
                Assert.StartsWith("activity: VerificationActivity", host.Run("wait"));
                host.Run("type txtCode " + SmsCode);
                host.Run("tap btnNextVerif");
                var screen = host.Run("wait");
                Assert.StartsWith("activity: CreatePinActivity", screen);
                Assert.Contains("toast: \"Your password has been changed.\"", screen);
                // The app ends signed in as the client whose password was reset.
                Assert.Equal("Karine", MibeNix.Droid.Utility.CurrentUser.User.FirstName);
            }
            var aut = new AutorizationServiceWrapper();
            // The old password must no longer give a token.
            Assert.True((await aut.GetAuthorizationTokenData(Helpers.Base64Encode(user.Phone + ":" + Md5(user.Password + user.Phone)), user.Phone, null)).HasError);
            user.Password = "renewed-pass";
            // A token is requested again, now with the renewed password.
            await Token(user);
        }

        [Fact]
        public async Task Facebook_sign_in_maps_the_account_and_returns_to_sign_in_with_the_phone()
        {
            var user = await Register("Narek");
            // The static token makes the Facebook button find an account with id fb-2001 already
            // signed in; finally clears it so other tests do not see it.
            Xamarin.Facebook.AccessToken.CurrentAccessToken = new Xamarin.Facebook.AccessToken("fbtoken-new", "mibenix", "fb-2001", null, null, null, Xamarin.Facebook.AccessTokenSource.TestUser, null, null, null);
            try
            {
                using (var host = new AndroidHost.Host(data))
                {
                    AppSession.Landing(host);
                    host.Run("tap btnFacebook");
                    Assert.Contains("txtItem TextView \"Add another number\"", host.Run("wait"));
                    host.Run("tap txtItem");
                    host.Run("wait");
                    host.Run("type SecondNameEditText " + user.Phone);
                    host.Run("tap buttonNextSecond");
                    var screen = host.Run("wait");
                    Assert.StartsWith("activity: S_MainActivity", screen);
                    // The flow ends on the launcher with the phone filled in, ready for a password
                    // sign-in.
                    Assert.Contains("main_log_login EditText \"" + user.Phone + "\"", screen);
                }
            }
            finally
            {
                Xamarin.Facebook.AccessToken.CurrentAccessToken = null;
            }
            // Asking the backend with the same Facebook id must give back this client.
            var mapped = await new ServiceWrapper().ValidateFacebookUser(new FacebookValidateUserModel { UserIdentifier = user.Phone, FacebookId = "fb-2001", DeviceId = user.Device }, await Token(user), null);
            Assert.Equal(user.ClientId, mapped.ClientId);
            // The seed has one spare Facebook account, which other tests map too: free it again.
            Assert.False((await new AutorizationServiceWrapper().DeleteFacebookMapping(new DeleteFacebookMappingRequest { ClientId = long.Parse(user.ClientId), FbId = "fb-2001" }, "fbtoken-new", null)).HasError);
        }
    }
}
