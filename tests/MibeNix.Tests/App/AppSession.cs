using Xunit;

namespace MibeNix.Tests.App
{
    /// <summary>
    /// The way in from the launcher, as a user takes it: the first start (intro, skipped) on a
    /// fresh data folder, to the landing screen (MainScreenTests.SignIn goes on from there).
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
    }
}
