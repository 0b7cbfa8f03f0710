using System.Threading.Tasks;
using Xunit;

namespace MibeNix.Tests.App
{
    /// <summary>
    /// Reaches the signed-in state from the launcher, as a user does: the first start (intro,
    /// skipped) on a fresh data folder, the landing screen, sign-in with phone and password of a
    /// freshly registered client, the first PIN (typed twice) and the welcome screen, to the main
    /// screen.
    /// </summary>
    public static class AppSession
    {
        /// <summary>
        /// Starts the app in the host and goes on to the landing screen; returns its screen.
        /// </summary>
        public static string Landing(AndroidHost.Host host)
        {
            // Each start is a new app process: the change-PIN flag an earlier run left (settings)
            // is not there.
            MibeNix.Droid.CreatePinActivity.IsFromProgMain = false;
            host.Start();
            Assert.StartsWith("activity: DefaultIntro", host.Run("wait"));
            host.Run("tap skip");
            var screen = host.Run("wait");
            Assert.StartsWith("activity: S_MainActivity", screen);
            return screen;
        }

        /// <summary>
        /// Signs a new client in on the host's fresh data folder and creates its PIN; the host ends
        /// on the main screen. The client's Pin is the PIN created.
        /// </summary>
        public static async Task<SeedUser> SignIn(AndroidHost.Host host, string pin = "1234")
        {
            var user = await BackendFixture.Register();
            user.Pin = pin;
            Landing(host);
            host.Run("type main_log_login " + user.Phone);
            host.Run("type main_log_password " + user.Password);
            host.Run("tap btnLogin");
            Assert.StartsWith("activity: CreatePinActivity", host.Run("wait"));
            host.Run("type txtResultPin " + pin);
            host.Run("wait");
            host.Run("type txtResultPin " + pin);
            Assert.StartsWith("activity: WelcomeVerActivity", host.Run("wait"));
            host.Run("tap btnNext");
            Assert.StartsWith("activity: ProgramMainActivity", host.Run("wait"));
            return user;
        }
    }
}
