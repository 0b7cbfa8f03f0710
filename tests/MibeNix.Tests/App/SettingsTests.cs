/*
 * Drives the settings menu and the contact-us page through AndroidHost, and checks each choice
 * where it is kept: in UserSettings and CurrentUser, in the backend state the fixture exposes, or
 * by asking for a token with a password. OpenSettings registers and signs in a new client and
 * opens the settings menu, and each test then taps a menu row by its index. Several tests start a
 * second host on the same data folder, reaching it through MainScreenTests.EnterAtPin, to show a
 * choice survives a restart. Static app state changed by a test (the color mode, the PIN-screen
 * flag) is put back in finally blocks so later tests start from it.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using MibeNix.Droid;
using MibeNix.Droid.Utility;
using MibeNix.Enums;
using MibeNix.Utility;
using MibeNix.Wrappers;
using Xunit;

namespace MibeNix.Tests.App
{
    /// <summary>
    /// The settings (language, theme, limits, password, PIN, terms) and contact us, run in
    /// AndroidHost in-process against the backend stand-in, each test with a fresh data folder.
    /// </summary>
    [Collection("Backend")]
    public class SettingsTests : IDisposable
    {
        private readonly string data = Path.Combine(Path.GetTempPath(), "mibenix-test-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Kept for fixture.Backend.State, which lets tests read the server-side record of a client
        /// directly.
        /// </summary>
        private readonly BackendFixture fixture;

        public SettingsTests(BackendFixture fixture)
        {
            this.fixture = fixture;
        }

        public void Dispose()
        {
            if (Directory.Exists(data))
            {
                Directory.Delete(data, true);
            }
        }

        // A new client signs in; the app's menu opens the settings.
        private static async Task<SeedUser> OpenSettings(AndroidHost.Host host)
        {
            // A new client for each call, so settings changes never reach clients other tests use.
            var user = await BackendFixture.Register();
            MainScreenTests.SignIn(host, user);
            host.Run("tap menu_button_main");
            host.Run("tap nav_settings");
            // The client is returned so the caller can check its PIN, password or server record
            // later.
            return user;
        }

        // Can the client get a token with this password?
        private static async Task<bool> SignsInWith(SeedUser user, string password)
        {
            // The key is the Base64 of "device.clientId:" followed by the Md5 of password + phone.
            // SignInTests builds a key from the phone in place of device.clientId for a new
            // client.
            var key = Helpers.Base64Encode(user.Device + "." + user.ClientId + ":" + BackendFixture.Md5(password + user.Phone));
            // A token reply without HasError counts as a successful sign-in; the reply itself is
            // dropped.
            return !(await new AutorizationServiceWrapper().GetAuthorizationTokenData(key, user.Phone, null)).HasError;
        }

        [Fact]
        public async Task Choosing_a_language_keeps_and_applies_it()
        {
            SeedUser user;
            using (var host = new AndroidHost.Host(data))
            {
                user = await OpenSettings(host);
                // The fifth row (#4) opens the language list, and the third item (#2) is chosen
                // from it.
                Assert.Contains("language_list", host.Run("tap txtMenuName#4"));
                var screen = host.Run("tap txtItem#2");
                Assert.Contains("fragments: S_FragmentLanguages\n", screen);
                // The choice is checked in three places: the stored client setting, the current
                // user, and the locale of the top activity's resources.
                Assert.Equal("ru", UserSettings.ReadClientData(UserSettingsMapping.Lang, host.Thread.Top));
                Assert.Equal("ru", CurrentUser.User.Lang);
                Assert.Equal("ru", host.Thread.Top.BaseContext.Resources.Configuration.Locale.Language);
            }
            // The next start keeps it.
            using (var host = new AndroidHost.Host(data))
            {
                // The second host reuses the same data folder and starts at the PIN screen.
                MainScreenTests.EnterAtPin(host, user.Pin);
                Assert.Equal("ru", CurrentUser.User.Lang);
            }
        }

        [Fact]
        public async Task Choosing_the_dark_theme_saves_it_on_the_server()
        {
            SeedUser user;
            // The mode is set to light first, so a dark result can only come from the tap.
            AppColorMode.ColorMode = ColorModeEnum.Light;
            try
            {
                using (var host = new AndroidHost.Host(data))
                {
                    user = await OpenSettings(host);
                    host.Run("tap txtMenuName#5");
                    host.Run("wait");
                    // The checkbox state is read from the screen returned by the tap itself,
                    // before the following wait.
                    var screen = host.Run("tap darkMode");
                    host.Run("wait");
                    Assert.Contains("radioDark AppCompatCheckBox on", screen);
                }
                // The server record's WalletMode must hold the Dark value as an int.
                Assert.Equal((int)ColorModeEnum.Dark, fixture.Backend.State.ById(user.ClientId).WalletMode);
                // The next start takes it back from the server.
                AppColorMode.ColorMode = ColorModeEnum.Light;
                using (var host = new AndroidHost.Host(data))
                {
                    MainScreenTests.EnterAtPin(host, user.Pin);
                }
                Assert.Equal(ColorModeEnum.Dark, AppColorMode.ColorMode);
            }
            finally
            {
                // Put back even if an assertion fails, and LoadResources reloads the light
                // resources, so later tests do not start dark.
                AppColorMode.ColorMode = ColorModeEnum.Light;
                AppColorMode.LoadResources();
            }
        }

        [Fact]
        public async Task Limits_lists_the_wallet_limits()
        {
            using (var host = new AndroidHost.Host(data))
            {
                await OpenSettings(host);
                host.Run("tap txtMenuName#3");
                var screen = host.Run("wait");
                Assert.Contains("fragments: FragmentLimits\n", screen);
                // The label and its value sit on two lines, the value indented by two spaces, so
                // the value has to follow that exact label.
                Assert.Contains("txtName TextView \"Maximum balance\"\n  txtValue TextView \"1,000,000 AMD\"", screen);
                // No spinner means the limits had finished loading when the screen was read.
                Assert.DoesNotContain("loadingSpinner", screen);
            }
        }

        [Fact]
        public async Task Changing_the_password_needs_the_old_one()
        {
            SeedUser user;
            using (var host = new AndroidHost.Host(data))
            {
                user = await OpenSettings(host);
                // pswo takes the old password, and pswc and pswcc take the new one twice.
                host.Run("tap txtMenuName#2");
                host.Run("type pswo wrong-password");
                host.Run("type pswc new-password-1");
                host.Run("type pswcc new-password-1");
                host.Run("tap btnNextSec");
                // A wrong old password gives no dialog; the message is shown as the error of the
                // warningText field instead.
                Assert.DoesNotContain("dialog:", host.Run("wait"));
                Assert.Equal("The old password is wrong.", host.Thread.Top.FindViewById<Android.Support.Design.Widget.TextInputLayout>(Resource.Id.warningText).Error);
                // The failed attempt must leave the old password working.
                Assert.True(await SignsInWith(user, user.Password));

                // Only the old password is typed again; the new password fields keep what was
                // typed before.
                host.Run("type pswo " + user.Password);
                host.Run("tap btnNextSec");
                // PayTests.Until is used in place of one wait, to read screens until the send
                // fragment with the result message shows.
                var screen = PayTests.Until(host, x => x.Contains("fragments: S_FragmentSend"));
                Assert.Contains("transMessage TextView \"Your password has been changed.\"", screen);
            }
            Assert.True(await SignsInWith(user, "new-password-1"));
            // After the change only the new password gives a token.
            Assert.False(await SignsInWith(user, user.Password));
            // The next start on this device goes on with the new password.
            using (var host = new AndroidHost.Host(data))
            {
                // The restart reaches the main activity with the PIN alone.
                Assert.StartsWith("activity: ProgramMainActivity", MainScreenTests.EnterAtPin(host, user.Pin));
            }
        }

        [Fact]
        public async Task Changing_the_PIN_saves_the_new_one()
        {
            SeedUser user;
            try
            {
                using (var host = new AndroidHost.Host(data))
                {
                    user = await OpenSettings(host);
                    host.Run("tap txtMenuName#1");
                    // The first row (#1) opens the PIN activity; the PIN is typed twice, once to
                    // set it and once to confirm it.
                    Assert.StartsWith("activity: CreatePinActivity\n", host.Run("wait"));
                    host.Run("type txtResultPin 1357");
                    host.Run("wait");
                    host.Run("type txtResultPin 1357");
                    // After the confirmation the app returns to the settings fragment, not to a
                    // first-time flow.
                    Assert.StartsWith("activity: ProgramMainActivity\nfragments: FragmentSettings\n", host.Run("wait"));
                }
                // The server keeps the Md5 of PIN + phone, so this is the hash the new PIN must
                // give.
                Assert.Equal(BackendFixture.Md5("1357" + user.Phone), fixture.Backend.State.ById(user.ClientId).PinHash);
            }
            finally
            {
                // The change from the settings is kept in a static that nothing clears; the next
                // first PIN of this process would follow it.
                CreatePinActivity.IsFromProgMain = false;
            }
        }

        [Fact]
        public async Task Terms_show_the_terms()
        {
            using (var host = new AndroidHost.Host(data))
            {
                await OpenSettings(host);
                var screen = host.Run("tap txtMenuName#6");
                Assert.Contains("fragments: S_FragmentTerms\n", screen);
                Assert.Contains("txtterms TextView \"By using MibeNix you agree", screen);
            }
        }

        [Fact]
        public async Task Contact_us_cards_open_their_apps()
        {
            using (var host = new AndroidHost.Host(data))
            {
                // Contact us is reached from the main menu, not from settings, so OpenSettings is
                // not used here.
                MainScreenTests.SignIn(host, await BackendFixture.Register());
                host.Run("tap menu_button_main");
                Assert.Contains("fragments: S_FragmentContactUs\n", host.Run("tap nav_contact_us"));
                // Each card opens another app through an Intent; the screen shows its action and
                // data.
                Assert.Contains("other app: android.intent.action.VIEW https://m.me/samplesupportpage", host.Run("tap messenger_card"));
                Assert.Contains("other app: android.intent.action.VIEW https://t.me/SampleSupportBot", host.Run("tap telegram_card"));
                // The dial number's leading plus sign is URL-encoded as %2B.
                Assert.Contains("other app: android.intent.action.DIAL tel:%2B15550100100", host.Run("tap call_center_card"));
                // The email card opens an app chooser in place of a single app.
                Assert.Contains("other app: android.intent.action.CHOOSER", host.Run("tap email_card"));
            }
        }
    }
}
