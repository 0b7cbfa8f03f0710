/*
 * Drives the app's UI through AndroidHost's text commands (tap, type, wait, dialog, screen) and
 * checks each screen it returns as text, for the car insurance order, the shake-for-cashback game
 * and push messages. Each test registers a new user through BackendFixture, signs in through the
 * private SignIn, which also resets the static ShakeAllowed, and often checks the backend's own
 * records after the host is disposed. Pushes enter through FirebaseMessagingService.Deliver and
 * show up as notifications on host.Thread. OnUiThread sends a notification's ContentIntent on the
 * main looper, as a tap would.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Hardware;
using Android.OS;
using Android.Webkit;
using Firebase.Messaging;
using MibeNix.Droid;
using MibeNix.Droid.Utility;
using MibeNix.Enums;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xunit;

namespace MibeNix.Tests.App
{
    /// <summary>
    /// The car insurance order, the shake game of the cashback, and push notifications with the
    /// pages they link, run in AndroidHost in-process against the backend stand-in, each test
    /// with a fresh data folder and a fresh user.
    /// </summary>
    [Collection("Backend")]
    public class InsurancePushTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own folder and no app
        /// data carries over between tests.
        /// </summary>
        private readonly string data = Path.Combine(Path.GetTempPath(), "mibenix-test-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The fixture is taken only to join the Backend collection; it is not stored, and the
        /// tests use BackendFixture's static members instead.
        /// </summary>
        public InsurancePushTests(BackendFixture fixture)
        {
        }

        public void Dispose()
        {
            // The folder may not exist if nothing wrote to it, and Directory.Delete would throw
            // DirectoryNotFoundException on a missing path.
            if (Directory.Exists(data))
            {
                // Recursive delete: it removes everything the app's run left inside the folder.
                Directory.Delete(data, true);
            }
        }

        // Signed in as a user who registered with a name and phone (what the order and the
        // notifications read).
        private static string SignIn(AndroidHost.Host host, SeedUser user)
        {
            var screen = MainScreenTests.SignIn(host, user);
            // A fresh start's value: the static survives earlier runs of the app in this process
            // (the document photo screens turn it off).
            ProgramMainActivity.ShakeAllowed = true;
            return screen;
        }

        /// <summary>
        /// Posting to the main looper runs the action on the app's UI thread. "wait" then pumps the
        /// host until it is idle and returns the screen that results, so callers see where the
        /// action led. Internal so other test classes can use it.
        /// </summary>
        internal static string OnUiThread(AndroidHost.Host host, Action action)
        {
            new Handler(Looper.MainLooper).Post(action);
            return host.Run("wait");
        }

        private static void Push(string message)
        {
            // The data holds one entry, "message", made of semicolon-separated key:value pairs, as
            // the tests build it. The assert fails the test when Deliver reports false.
            Assert.True(FirebaseMessagingService.Deliver(new RemoteMessage.Builder("mibenix@fcm").AddData("message", message).Build()));
        }

        // The order starts from the menu: the vehicle's plate and its owner's ID number.
        private static string FindVehicle(AndroidHost.Host host, string plate, string idNumber)
        {
            // Opens the side menu and then its insurance entry, fills both fields and submits. The
            // screen returned is the lookup's result: either the use-type step or an error dialog.
            host.Run("tap menu_button_main");
            host.Run("tap nav_insurance");
            host.Run("type vehicle_plate " + plate);
            host.Run("type vehicle_id_number " + idNumber);
            host.Run("tap btnNext");
            return host.Run("wait");
        }

        /// <summary>
        /// A plate the backend does not know comes first and must bring the error dialog, which is
        /// dismissed before the known plate is tried. After the host is gone, ordering again for
        /// the same client must be refused.
        /// </summary>
        [Fact]
        public async Task Car_insurance_is_ordered_for_the_use_type_and_start_date_chosen()
        {
            var user = await BackendFixture.Register();
            var token = await BackendFixture.Token(user);
            using (var host = new AndroidHost.Host(data))
            {
                SignIn(host, user);
                Assert.Contains("dialog: \"Something went wrong. Please try again.\" [OK]", FindVehicle(host, "99XX999", "AN1234567"));
                host.Run("dialog OK");
                var screen = FindVehicle(host, "35OS123", "AN1234567");
                Assert.Contains("fragments: FragmentCarUseType\n", screen);
                Assert.Contains("use_type_name TextView \"Տաքսի\"", screen);

                // Tapping the card picks that use type and moves to the contract date step, whose
                // summary echoes the vehicle and the use type.
                host.Run("tap use_type_card");
                screen = host.Run("wait");
                Assert.Contains("fragments: FragmentVehicleContractDate\n", screen);
                Assert.Contains("vehicle_info TextView \"Toyota Corolla, 35OS123\"", screen);
                Assert.Contains("vehicle_use_type TextView \"Անձնական\"", screen);

                // The date is typed in ISO form, year-month-day.
                host.Run("type vehicle_start_date 2027-01-15");
                host.Run("tap btnNext");
                screen = host.Run("wait");
                Assert.Contains("fragments: FragmentConfirmAgreementOrder\n", screen);

                // A successful order returns to the home fragment with a toast, not to an earlier
                // insurance step.
                host.Run("tap btnOrder");
                screen = host.Run("wait");
                Assert.Contains("fragments: FragmentMain\n", screen);
                Assert.Contains("toast: \"Your order has been sent.\"", screen);
            }
            // AlreadyOrdered from a direct backend call shows that the order placed through the UI
            // was stored for this client.
            var again = await new AutorizationServiceWrapper().OrderRegistration(new OrderRegistrationRequest { ClientId = user.ClientId, Phone = user.Phone, FirstName = "Test", LastName = "Tester", AuthenticationToken = token });
            Assert.Equal(BackEndResponseEnum.AlreadyOrdered, again.Message);
        }

        /// <summary>
        /// This ID number and plate lead to a legal holder. The bank starts as the backend's
        /// default, and the selector's second check box (#2, the second view with that id) picks
        /// another bank before the card number is typed.
        /// </summary>
        [Fact]
        public async Task A_legal_holder_chooses_the_bank_by_its_check_box()
        {
            var user = await BackendFixture.Register();
            using (var host = new AndroidHost.Host(data))
            {
                SignIn(host, user);
                FindVehicle(host, "77LL777", "02567890");
                host.Run("tap use_type_card");
                Assert.Contains("spareBank_txt TextView \"Demo Bank\"", host.Run("wait"));
                host.Run("tap taldevexBankAccount_btn");
                host.Run("tap provider_selector_check#2");
                host.Run("dialog OK");
                host.Run("type payDataFirstInput_txt 1234567890123456");
                // Run returns the screen after its command, so the details can be checked here
                // without a separate wait.
                var screen = host.Run("tap proceedBottomBar_nextBtn");
                Assert.Contains("fragments: S_FragmentLegalEntityDetails\n", screen);
                Assert.Contains("Bank: Second Bank\n", screen);
            }
        }

        /// <summary>
        /// A reading of 30 on the y axis counts as a shake. It opens the congrats screen with a win
        /// of 10 and turns ShakeAllowed off while that screen shows; closing the screen turns it
        /// back on.
        /// </summary>
        [Fact]
        public async Task A_shake_wins_cashback_once_per_interval()
        {
            var user = await BackendFixture.Register();
            using (var host = new AndroidHost.Host(data))
            {
                SignIn(host, user);
                SensorDevice.Report(SensorType.Accelerometer, 0f, 30f, 9.8f);
                var screen = host.Run("wait");
                Assert.Contains("fragments: S_FragmentCongrats\n", screen);
                Assert.Contains("txtWinAmount TextView \"10\"", screen);
                Assert.False(ProgramMainActivity.ShakeAllowed);

                host.Run("tap cls");
                screen = host.Run("wait");
                Assert.Contains("fragments: FragmentMain\n", screen);
                Assert.True(ProgramMainActivity.ShakeAllowed);

                // A second shake before the interval is over shows the time left and wins nothing.
                SensorDevice.Report(SensorType.Accelerometer, 25f, 0f, 9.8f);
                // Polls "screen" up to 50 times at 100 ms, about 5 s, because the sensor's effect
                // may come after "wait" has already returned.
                for (int i = 0; i < 50 && !screen.Contains("S_FragmentCircularProgressbar"); i++)
                {
                    Thread.Sleep(100);
                    screen = host.Run("screen");
                }
                Assert.Contains("fragments: S_FragmentCircularProgressbar\n", screen);
                host.Run("tap close_btn");
            }
            // After the host is disposed: only the first shake was credited, so the cashback
            // balance is 10, not 20.
            var cashback = await new ServiceWrapper().GetClientCashBack(new GetClientCashBackRequest { ClientId = user.ClientId, AuthenticationToken = await BackendFixture.Token(user) });
            Assert.Equal(10m, cashback.CashBackBalance);
        }

        [Fact]
        public async Task A_balance_message_notifies_and_its_tap_shows_the_new_balance()
        {
            var user = await BackendFixture.Register();
            using (var host = new AndroidHost.Host(data))
            {
                var screen = SignIn(host, user);
                Assert.Contains("wallet_balance TextView \"0.00 AMD\"", screen);
                // Money comes in while the main screen shows (waited for on this, the UI, thread).
                Task.Run(() => BackendFixture.Fund(user, 700)).Wait();

                // The push carries this client's id, so the app accepts it. Its UpdateBalance type
                // makes the app store CheckBalance as the pending command, which the next assert
                // reads.
                Push("ID:1;Type:UpdateBalance;Body:You got 700 AMD;Title:Your balance changed;Device:dev;ClientId:" + user.ClientId + ";TrxnId:77;TrxnType:1;ActionType:Transfer");
                host.Run("wait");
                // Single also fails the test if more than one notification carries this text.
                var notification = host.Thread.Notifications.Select(n => n.Value).Single(n => n.ContentText == "Your balance changed");
                Assert.Equal("CheckBalance", UserSettings.ReadClientData(UserSettingsMapping.Command, null));

                // Sending the content intent opens the PIN screen first. EnterAtPin, with start
                // false, types the PIN on that screen, and the main screen that follows shows the
                // funded balance.
                Assert.StartsWith("activity: S_PinActivationActivity", OnUiThread(host, () => notification.ContentIntent.Send()));
                screen = MainScreenTests.EnterAtPin(host, user.Pin, false);
                Assert.StartsWith("activity: ProgramMainActivity\nfragments: FragmentMain\n", screen);
                Assert.Contains("wallet_balance TextView \"700.00 AMD\"", screen);

                // The menu lists the notifications.
                host.Run("tap menu_button_main");
                // The notifications entry of the side menu lists the balance message received
                // above.
                host.Run("tap nav_notific");
                screen = host.Run("wait");
                Assert.Contains("fragments: FragmentNotifications\n", screen);
                Assert.Contains("  Anna Hakobyan sent you 700 AMD\"", screen);
            }
        }

        [Fact]
        public async Task A_message_with_a_link_opens_its_page()
        {
            var user = await BackendFixture.Register();
            using (var host = new AndroidHost.Host(data))
            {
                SignIn(host, user);
                // A message of another client's is dropped.
                Push("ID:2;Type:UpdateBalance;Body:b;Title:Not yours;Device:dev;ClientId:1;TrxnId:;TrxnType:;ActionType:Transfer");
                // The kept message has type WebPage and carries a Link for this client.
                Push("ID:3;Type:WebPage;Body:Read the news;Title:News;Device:dev;ClientId:" + user.ClientId + ";TrxnId:;TrxnType:;Link:https://wallet.payments.example/news/3");
                host.Run("wait");
                // Exactly one notification, titled with the app's name, must exist, so the other
                // client's message made none. The message title becomes the notification text.
                var notification = host.Thread.Notifications.Select(n => n.Value).Single(n => n.ContentTitle == "MibeNix");
                Assert.Equal("News", notification.ContentText);

                Assert.StartsWith("activity: S_PinActivationActivity", OnUiThread(host, () => notification.ContentIntent.Send()));
                var screen = MainScreenTests.EnterAtPin(host, user.Pin, false);
                Assert.Contains("fragments: FragmentLinkedNotification\n", screen);
                // Top is the activity now in front; its web view must have loaded the link and use
                // the notifications web client.
                var page = host.Thread.Top.FindViewById<WebView>(MibeNix.Droid.Resource.Id.webView);
                Assert.Equal("https://wallet.payments.example/news/3", page.Url);
                Assert.IsType<MibeNix.Droid.Fragments.Utils.CustomWebViewClientNotifications>(page.WebViewClient);
                // Its PIN return, for the next time the app asks for the PIN, keeps the link.
                Assert.Equal("https://wallet.payments.example/news/3", PinNavigationManager.Instance.GetNavigation().BundleForNavigation.GetString("linkNotification"));
            }
        }
    }
}
