using System;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using Android.Content;
using MibeNix.Droid;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.DBManager;
using Xunit;

namespace MibeNix.Tests.App
{
    /// <summary>
    /// The main screen (ProgramMainActivity and its home fragment FragmentMain), run in AndroidHost
    /// in-process against the backend stand-in, each test with a fresh data folder.
    /// </summary>
    [Collection("Backend")]
    public class MainScreenTests : IDisposable
    {
        private readonly string data = Path.Combine(Path.GetTempPath(), "mibenix-test-" + Guid.NewGuid().ToString("N"));

        public MainScreenTests(BackendFixture fixture)
        {
        }

        public void Dispose()
        {
            if (Directory.Exists(data))
            {
                Directory.Delete(data, true);
            }
        }

        // The way to the main screen for a given client (a seed user, or one registered before), typed
        // from the launcher on a fresh data folder: the landing screen, phone and password, the
        // first PIN (the client's, else 1234, which becomes its PIN) twice, the welcome screen.
        internal static string SignIn(AndroidHost.Host host, SeedUser user)
        {
            // A new app process keeps no screen to return to, nor the BLE name, from an earlier run.
            PinNavigationManager.Instance.SetNavigation(null);
            EasyNavigationManager.ClearManager();
            ProgramMainActivity.ClearStack();
            CurrentUser.BleName = null;
            AppSession.Landing(host);
            host.Run("type main_log_login " + user.Phone);
            host.Run("type main_log_password " + user.Password);
            host.Run("tap btnLogin");
            Assert.StartsWith("activity: CreatePinActivity", host.Run("wait"));
            user.Pin = user.Pin ?? "1234";
            host.Run("type txtResultPin " + user.Pin);
            host.Run("wait");
            host.Run("type txtResultPin " + user.Pin);
            Assert.StartsWith("activity: WelcomeVerActivity", host.Run("wait"));
            host.Run("tap btnNext");
            var screen = host.Run("wait");
            Assert.StartsWith("activity: ProgramMainActivity", screen);
            return screen;
        }

        // A later start of the signed-in user: the PIN screen (its permission requests denied),
        // the PIN typed on its keypad; without start, the PIN screen the app shows now. Each start
        // is a new app process, which keeps no screen to return to.
        internal static string EnterAtPin(AndroidHost.Host host, string pin, bool start = true)
        {
            if (start)
            {
                PinNavigationManager.Instance.SetNavigation(null);
                EasyNavigationManager.ClearManager();
                host.Start();
                var screen = host.Run("wait");
                Assert.StartsWith("activity: S_PinActivationActivity", screen);
                while (screen.Contains("[Allow]"))
                {
                    screen = host.Run("dialog Deny");
                }
            }
            string[] keys = { "Butzero", "Butone", "Buttwo", "Butthree", "Butfour", "Butfive", "Butsix", "Butseven", "Buteight", "Butnine" };
            foreach (char digit in pin)
            {
                host.Run("tap " + keys[digit - '0']);
            }
            return host.Run("wait");
        }

        [Fact]
        public async Task Home_shows_the_balance_and_the_payment_groups()
        {
            SeedUser user;
            using (var host = new AndroidHost.Host(data))
            {
                SignIn(host, user = await BackendFixture.Register());
                Assert.Contains("wallet_balance TextView \"0.00 AMD\"", host.Screen());
            }
            await BackendFixture.Fund(user, 1500);
            using (var host = new AndroidHost.Host(data))
            {
                var screen = EnterAtPin(host, user.Pin);
                Assert.StartsWith("activity: ProgramMainActivity\nfragments: FragmentMain\n", screen);
                Assert.Contains("wallet_balance TextView \"1,500.00 AMD\"", screen);
                Assert.Contains("s_main_groups_card_title TextView \"Կոմունալ\"", screen);
            }
        }

        [Fact]
        public async Task A_balance_change_while_the_app_is_closed_raises_a_notification()
        {
            using (var host = new AndroidHost.Host(data))
            {
                var user = await BackendFixture.Register();
                SignIn(host, user);
                Assert.DoesNotContain("ProgramMainActivity", host.Run("back"));
                await BackendFixture.Fund(user, 700);

                var screen = "";
                for (int i = 0; i < 40 && !screen.Contains("notification: MibeNix Updated"); i++)
                {
                    await Task.Delay(250);
                    screen = host.Run("screen");
                }
                Assert.Contains("notification: MibeNix Updated | Your Balance was changed", screen);
                var last = UserSettings.ReadClientData(UserSettingsMapping.LastBalance, null).Split(':');
                Assert.Equal(user.Account, last[0]);
                Assert.Equal(700m, decimal.Parse(last[1], CultureInfo.InvariantCulture));
            }
        }

        [Fact]
        public async Task Back_returns_through_the_screens_opened_with_their_arguments()
        {
            var user = await BackendFixture.Register();
            using (var host = new AndroidHost.Host(data))
            {
                SignIn(host, user);
                host.Run("tap s_main_groups_card_holder#2");
                Assert.Contains("providers_title TextView \"Բջջային\"", host.Run("wait"));
                host.Run("tap group_main_holder");
                Assert.Contains("fragments: FragmentPayProvider", host.Run("wait"));

                host.Run("back");
                var screen = host.Run("wait");
                Assert.Contains("fragments: S_FragmentProviders", screen);
                Assert.Contains("providers_title TextView \"Բջջային\"", screen);
                host.Run("back");
                Assert.Contains("fragments: FragmentMain", host.Run("wait"));
                // With the menu's list shown, Back hides it.
                host.Run("tap menu_button_main");
                var menu = host.Run("back");
                Assert.Contains("fragments: FragmentMain", menu);
                Assert.DoesNotContain("nav_settings", menu);
                // Back on the main screen leaves the app: no screen of the sign-in comes back.
                Assert.StartsWith("activity: (none)", host.Run("back"));
            }
        }
    }
}
