/*
 * Runs the app's start in AndroidHost against the backend at MIBENIX_HOST, then checks the screen
 * text and the SQLite file the start leaves in a per-test data folder. The first test compares the
 * stored provider, merchant and group tables with the same lists fetched through
 * AutorizationServiceWrapper. The second starts twice on one folder, then opens
 * InstallationActivity with the backend reachable and then not. Each host is disposed before the
 * database is read or the next host starts on the same folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MibeNix.Droid;
using MibeNix.Droid.Utility.DBManager;
using MibeNix.Models;
using MibeNix.Wrappers;
using SQLite;
using Xunit;

namespace MibeNix.Tests.App
{
    /// <summary>
    /// The start, from the launcher through InstallationActivity, run in AndroidHost in-process
    /// against the backend stand-in, each test with a fresh data folder.
    /// </summary>
    [Collection("Backend")]
    public class StartupTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own folder, and
        /// Dispose removes it.
        /// </summary>
        private readonly string data = Path.Combine(Path.GetTempPath(), "mibenix-test-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// xUnit supplies the collection's shared fixture here; nothing is kept from it.
        /// </summary>
        public StartupTests(BackendFixture fixture)
        {
        }

        public void Dispose()
        {
            if (Directory.Exists(data))
            {
                Directory.Delete(data, true);
            }
        }

        /// <summary>
        /// The database file the app writes under the data folder's files directory.
        /// </summary>
        private static SQLiteConnection Database(string data)
        {
            return new SQLiteConnection(Path.Combine(data, "files", "MibeNix.db3"));
        }

        [Fact]
        public async Task First_start_loads_the_lists_and_opens_the_intro()
        {
            using (var host = new AndroidHost.Host(data))
            {
                host.Start();
                // Run("wait") returns the current screen as text: an "activity:" line, a
                // "fragments:" line, then one line per view.
                var screen = host.Run("wait");
                Assert.StartsWith("activity: DefaultIntro\nfragments: SampleSlide\n", screen);
                Assert.Contains("backgPhoto ImageView @drawable/intro_first_screen", screen);
                Assert.Contains("skip Button \"Skip\"", screen);
            }

            // The same lists are fetched straight from the backend, so the test needs no seed
            // values to compare against.
            var aut = new AutorizationServiceWrapper();
            var providers = await aut.GetWhiteLabelProviders(new GetWhiteLabelProvidersRequest { AcquisitionSource = 0 }, null);
            var merchants = await aut.GetMerchants(null);
            var groups = await aut.GetGroups(new GetGroupsRequest());
            Assert.False(providers.HasError || merchants.HasError || groups.HasError);
            using (var db = Database(data))
            {
                // Each side is sorted, so the comparison ignores row order; the stored
                // ProviderName is matched against the second entry of Names.
                Assert.Equal(providers.Select(p => p.ID + " " + p.GroupId + " " + p.Names[1]).OrderBy(x => x),
                             db.Table<ProvidersDbModel>().ToList().Select(p => p.ProviderId + " " + p.GroupId + " " + p.ProviderName).OrderBy(x => x));
                Assert.Equal(merchants.MerchantList.Select(m => m.ID + " " + m.Name).OrderBy(x => x),
                             db.Table<MerchantDbModel>().ToList().Select(m => m.Id + " " + m.Name).OrderBy(x => x));
                Assert.Equal(groups.Select(g => g.ID + " " + g.Descriptions[1]).OrderBy(x => x),
                             db.Table<GroupsDbModel>().ToList().Select(g => g.GroupId + " " + g.Description).OrderBy(x => x));
            }
        }

        [Fact]
        public void A_later_start_skips_the_intro()
        {
            using (var host = new AndroidHost.Host(data))
            {
                host.Start();
                Assert.StartsWith("activity: DefaultIntro", host.Run("wait"));
            }
            // The second host reuses the folder the first one filled, which is what makes this a
            // later start.
            using (var host = new AndroidHost.Host(data))
            {
                host.Start();
                Assert.StartsWith("activity: S_MainActivity\n", host.Run("wait"));
                Assert.False(SplashScreen.ShowIntro);

                // An update of the providers alone is loaded and the start goes on.
                Assert.StartsWith("activity: S_MainActivity\n", StartInstallation(host));
                // With the backend out of reach the step fails and the stored providers stay.
                var address = Environment.GetEnvironmentVariable("MIBENIX_HOST");
                // Tests in this collection run one at a time, so changing the process-wide
                // variable cannot race another test.
                Environment.SetEnvironmentVariable("MIBENIX_HOST", "http://127.0.0.1:1/");
                try
                {
                    var screen = StartInstallation(host);
                    Assert.StartsWith("activity: InstallationActivity\n", screen);
                    Assert.Contains("dialog: \"Something went wrong. Please try again.\"", screen);
                }
                finally
                {
                    // Restoring the variable in finally keeps later tests pointed at the shared
                    // server even if an assertion fails.
                    Environment.SetEnvironmentVariable("MIBENIX_HOST", address);
                }
            }
            using (var db = Database(data))
            {
                Assert.NotEmpty(db.Table<ProvidersDbModel>().ToList());
            }
        }

        /// <summary>
        /// Starts InstallationActivity on the UI thread with IsNotInstalled false and Providers 1,
        /// and returns the screen text that follows.
        /// </summary>
        private static string StartInstallation(AndroidHost.Host host)
        {
            return InsurancePushTests.OnUiThread(host, () => host.Thread.StartActivity(
                new Android.Content.Intent(host.Thread.Application, typeof(InstallationActivity)).PutExtra("IsNotInstalled", false).PutExtra("Providers", 1)));
        }
    }
}
