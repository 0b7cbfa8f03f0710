/*
 * Drives the app through the card, refill and Payoneer flows in AndroidHost, then checks both the
 * screen text the host returns and what the backend stored. Each test registers a fresh user with
 * BackendFixture and may link cards straight through ServiceWrapper (LinkCard) to set up state. It
 * then opens a Host on this instance's temp data folder, signs in with MainScreenTests.SignIn and
 * sends commands such as tap, type, dialog and wait, matching substrings of the screen dump.
 * Bank-page flows reach a WebView, post the card form with FillBankPage, then use FinishBankPage
 * to send the web view to the client's BackUrl. xUnit makes a new instance for each test, so
 * Dispose removes that test's folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.OS;
using Android.Webkit;
using MibeNix.Droid;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xunit;

namespace MibeNix.Tests.App
{
    /// <summary>
    /// The money sources (cards, linking a card through the bank's page, refill, Payoneer), run in
    /// AndroidHost in-process against the backend stand-in, each test with a fresh data folder.
    /// The bank's page is filled in by the test as its user would (a form post), and the web view
    /// then sees the page navigate back to the address the app waits for.
    /// </summary>
    [Collection("Backend")]
    public class CardsTests : IDisposable
    {
        /// <summary>
        /// Only the first six and last four digits come back: the tests expect 4111********1111
        /// from the backend and a masked line ending in 1111 on screen.
        /// </summary>
        private const string Visa = "4111111111111111";
        private const string Master = "5555555555554444";
        /// <summary>
        /// A new folder name for each instance, so tests do not share app data; each Host in the
        /// test gets it and Dispose deletes it.
        /// </summary>
        private readonly string data = Path.Combine(Path.GetTempPath(), "mibenix-test-" + Guid.NewGuid().ToString("N"));

        public CardsTests(BackendFixture fixture)
        {
        }

        public void Dispose()
        {
            // Directory.Delete throws on a missing folder, hence the check; the recursive delete
            // removes everything the app wrote there.
            if (Directory.Exists(data))
            {
                Directory.Delete(data, true);
            }
        }

        private static async Task<GetCardsResponse> Cards(SeedUser user)
        {
            // Reads the cards straight from the backend with a new token, so a test can check what
            // the app's actions really stored, not only what it showed.
            var cards = await new ServiceWrapper().GetCards(new GetCardsRequest { Id = user.ClientId, AuthenticationToken = await BackendFixture.Token(user) }, null);
            // Fails with the backend's message, so an error is never taken for an empty list (the
            // declined-card test expects an empty one).
            Assert.False(cards.HasError, cards.Message);
            return cards;
        }

        // The user fills in the bank's page: the card form, which the bank answers with a redirect.
        // Sent on the test's (the app's UI) thread, which must stay the same while the host runs.
        private static HttpStatusCode FillBankPage(string url, string pan)
        {
            // With redirects off, the bank's redirect is itself the response, so callers can
            // assert 302 (accepted) against 400 (declined).
            using (var http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }))
            {
                // Expiry 202812 is what the card list later shows as 12/28.
                var form = new FormUrlEncodedContent(new Dictionary<string, string> { ["pan"] = pan, ["expiry"] = "202812", ["cvc"] = "123" });
                // The synchronous Send is what keeps the call on the calling thread; an await here
                // could resume the test on another thread.
                return http.Send(new HttpRequestMessage(HttpMethod.Post, url) { Content = form }).StatusCode;
            }
        }

        // The bank's page, once filled in, sends the web view back to the app's return address.
        private static string FinishBankPage(AndroidHost.Host host, WebView web)
        {
            // Posted through the main looper, so the navigation is delivered on the app's thread
            // instead of being called from the test; the wait after it lets it run. The cast
            // throws if the web view has another client.
            new Handler(Looper.MainLooper).Post(() => web.PageNavigates(((CustomWebViewClient)web.WebViewClient).BackUrl));
            return host.Run("wait");
        }

        /// <summary>
        /// Links a card without the UI: create a binding order, fill the bank page at its
        /// PosterUrl, then confirm with that order's number.
        /// </summary>
        private static async Task LinkCard(SeedUser user, string pan)
        {
            var wrapper = new ServiceWrapper();
            // Each request fetches its own token from BackendFixture.Token.
            var order = await wrapper.CreateBinding(new CreateBindingRequest { ClientId = user.ClientId, DeviceId = user.Device, Language = "en", BankId = 1, AuthenticationToken = await BackendFixture.Token(user) }, null);
            // A declined card fails here, before Binding is called.
            Assert.Equal(HttpStatusCode.Redirect, FillBankPage(order.PosterUrl, pan));
            var bound = await wrapper.Binding(new BindRequest { ClientId = user.ClientId, DeviceId = user.Device, Language = "en", BankId = 1, OrderNumber = order.OrderId, AuthenticationToken = await BackendFixture.Token(user) }, null);
            Assert.False(bound.HasError, bound.Message);
        }

        private static WebView ShownWebView(AndroidHost.Host host, int id)
        {
            // Looks in the top activity; the null-conditional makes the assert fail both when the
            // id is not found and when the view has loaded no page.
            var web = host.Thread.Top.FindViewById<WebView>(id);
            Assert.NotNull(web?.Url);
            return web;
        }

        // The client signs in, opens the cards, adds a card and chooses Demo Bank: the bank's page.
        private static WebView OpenBankPage(AndroidHost.Host host, SeedUser user)
        {
            MainScreenTests.SignIn(host, user);
            host.Run("tap menu_action_historybtn");
            host.Run("wait");
            host.Run("tap add_card");
            var screen = host.Run("wait");
            Assert.Contains("fragments: S_FragmentBanks", screen);
            Assert.Contains("bank_name TextView \"Demo Bank\"", screen);
            host.Run("tap bank_name");
            // Tapping the bank only opens a confirm dialog, so it is read with screen; the
            // fragment change follows dialog Add.
            Assert.Contains("\"Do you want to link a card of Demo Bank?\" [Add] [Cancel]", host.Run("screen"));
            host.Run("dialog Add");
            Assert.Contains("fragments: FragmentCardRegistration", host.Run("wait"));
            // The registration fragment uses the id webview and the refill fragment WebView, so
            // each caller names its own.
            return ShownWebView(host, Resource.Id.webview);
        }

        [Fact]
        public async Task Cards_lists_the_wallet_and_cards_sets_the_default_and_unlinks_a_card()
        {
            var user = await BackendFixture.Register();
            await LinkCard(user, Visa);
            await LinkCard(user, Master);
            var cards = await Cards(user);
            // cards[1] is the second card in the backend's list; the Visa's switch shows off
            // below, so the Mastercard starts as default.
            var saved = await new ServiceWrapper().SaveDefaultPaymentSource(new MarkCardAsDefaultRequest { ClientId = user.ClientId, CardId = cards[1].Id, AuthenticationToken = await BackendFixture.Token(user) }, null);
            Assert.False(saved.HasError, saved.Message);

            using (var host = new AndroidHost.Host(data))
            {
                MainScreenTests.SignIn(host, user);
                host.Run("tap menu_action_historybtn");
                var screen = host.Run("wait");
                Assert.Contains("fragments: FragmentCardsRedesign", screen);
                // The account number is shown in groups of four: the regex adds a space after
                // every four characters, e.g. 12345678 becomes "1234 5678 ", trailing space
                // included.
                Assert.Contains("accountNumberTxt TextView \"" + Regex.Replace(user.Account, ".{4}", "$0 ") + "\"", screen);
                Assert.Contains("accountNumberTxt TextView \"* * * *  * * * *  * * * *  1111\"", screen);
                Assert.Contains("accountNumberTxt TextView \"* * * *  * * * *  * * * *  4444\"", screen);
                Assert.Contains("cardExpireDate TextView \"12/28\"", screen);

                host.Run("tap default_source");
                Assert.Contains("txtDestType TextView \"4111********1111\"\n  imgViewVisa ImageView\n  switchDefSource SwitchCompat off", host.Run("screen"));
                host.Run("tap switchDefSource");
                screen = host.Run("wait");
                Assert.Contains("toast: \"The default source is saved.\"", screen);
                // After the switch the Primary label follows the Visa's lines, moved from the
                // Mastercard.
                Assert.Contains("1111\"\n  cardExpireDate TextView \"12/28\"\n  isPrimaryCard TextView \"Primary\"", screen);

                // The tap lands on the Visa, as the dialog text shows.
                host.Run("tap cardWaterMark");
                Assert.Contains("Unlink the card 4111********1111?", host.Run("screen"));
                host.Run("dialog Unlink");
                screen = host.Run("wait");
                Assert.Contains("toast: \"The card is unlinked.\"", screen);
                // No line ends in 1111 any more; only the Mastercard is left.
                Assert.DoesNotContain("1111\"", screen);
            }
            // Checked on the backend after the host is gone, so the unlink is known to be stored,
            // not only shown.
            Assert.Equal(new[] { "5555********4444" }, (await Cards(user)).Select(c => c.Pan));
        }

        [Fact]
        public async Task Link_a_card_through_the_banks_page()
        {
            var user = await BackendFixture.Register();
            using (var host = new AndroidHost.Host(data))
            {
                var web = OpenBankPage(host, user);
                // web.Url is the bank page the app opened in the registration fragment.
                Assert.Equal(HttpStatusCode.Redirect, FillBankPage(web.Url, Visa));
                var screen = FinishBankPage(host, web);
                Assert.Contains("toast: \"The card is linked.\"", screen);
                Assert.Contains("fragments: FragmentCardsRedesign", screen);
                Assert.Contains("accountNumberTxt TextView \"* * * *  * * * *  * * * *  1111\"", screen);
                // Back goes where the card list was opened from, not to the bank's page again.
                host.Run("back");
                // FragmentMain is where menu_action_historybtn opened the card list from in
                // OpenBankPage.
                Assert.Contains("fragments: FragmentMain", host.Run("wait"));
            }
            // The backend holds the one linked card, masked the same way as on screen.
            Assert.Equal(new[] { "4111********1111" }, (await Cards(user)).Select(c => c.Pan));
        }

        [Fact]
        public async Task A_card_the_bank_declines_is_not_linked()
        {
            var user = await BackendFixture.Register();
            using (var host = new AndroidHost.Host(data))
            {
                var web = OpenBankPage(host, user);
                // A number that differs from Visa only in its last digit; the bank answers 400
                // instead of redirecting.
                Assert.Equal(HttpStatusCode.BadRequest, FillBankPage(web.Url, "4111111111111112"));
                // The web view still goes to BackUrl; the app then shows the decline and an empty
                // card list.
                var screen = FinishBankPage(host, web);
                Assert.Contains("toast: \"The payment is declined.\"", screen);
                Assert.Contains("txtNoCard TextView \"No card is linked.\"", screen);
            }
            // The decline must leave nothing stored on the backend either.
            Assert.Empty(await Cards(user));
        }

        [Fact]
        public async Task Refill_the_wallet_through_a_banks_page()
        {
            var user = await BackendFixture.Register();
            using (var host = new AndroidHost.Host(data))
            {
                MainScreenTests.SignIn(host, user);
                host.Run("tap menu_action_historybtn");
                host.Run("wait");
                // refill_button in the cards fragment opens the bank list; the amount is asked in
                // a dialog after a bank is chosen.
                host.Run("tap refill_button");
                host.Run("wait");
                host.Run("tap bank_name");
                Assert.Contains("\"Enter the amount to refill from a card of Demo Bank\" [Next] [Cancel]", host.Run("screen"));
                host.Run("type alert_input 2500");
                host.Run("dialog Next");
                Assert.Contains("fragments: FragmentRefillFromCard", host.Run("wait"));

                var web = ShownWebView(host, Resource.Id.WebView);
                Assert.Equal(HttpStatusCode.Redirect, FillBankPage(web.Url, Visa));
                var screen = FinishBankPage(host, web);
                Assert.Contains("toast: \"The wallet is refilled.\"", screen);
                Assert.Contains("fragments: FragmentMain", screen);
                // 2500 is shown with grouped thousands, two decimals and the currency: "2,500.00
                // AMD".
                Assert.Contains("wallet_balance TextView \"2,500.00 AMD\"", screen);
            }
            // The refill is checked as a stored balance, not just the label.
            Assert.Equal(2500m, (await BackendFixture.Balance(user)).Balance);
        }

        [Fact]
        public async Task Refill_the_wallet_from_a_linked_card()
        {
            var user = await BackendFixture.Register();
            await LinkCard(user, Visa);
            using (var host = new AndroidHost.Host(data))
            {
                MainScreenTests.SignIn(host, user);
                // refillButton is on the main screen, unlike refill_button in the cards fragment,
                // and lists the linked cards.
                host.Run("tap refillButton");
                var screen = host.Run("wait");
                Assert.Contains("txtDestType TextView \"4111********1111\"", screen);
                host.Run("tap txtDestType");
                // The trailing \n keeps FragmentRefillFromCard, which the previous test reaches,
                // from matching.
                Assert.Contains("fragments: FragmentRefill\n", host.Run("wait"));
                host.Run("type refill_amount 3000");
                host.Run("tap refillBtn");
                screen = host.Run("wait");
                Assert.Contains("toast: \"The wallet is refilled.\"", screen);
                Assert.Contains("wallet_balance TextView \"3,000.00 AMD\"", screen);
            }
            Assert.Equal(3000m, (await BackendFixture.Balance(user)).Balance);
        }

        [Fact]
        public async Task Link_a_Payoneer_account()
        {
            var user = await BackendFixture.Register();
            using (var host = new AndroidHost.Host(data))
            {
                MainScreenTests.SignIn(host, user);
                host.Run("tap menu_action_historybtn");
                host.Run("wait");
                host.Run("tap add_payoneer");
                // The name dialog opens on the tap itself, so the text is typed without a wait.
                host.Run("type alert_input Test Payee");
                host.Run("dialog Next");
                var screen = host.Run("wait");
                // The login address is handed to another app with a VIEW intent, not a web view;
                // the port and payee number vary, hence the regex.
                Assert.Matches("other app: android.intent.action.VIEW http://127.0.0.1:\\d+/payoneer/login/payee-\\d+\n", screen);
                Assert.Contains("fragments: FragmentMain", screen);
            }
            // The account is checked on the backend under the name typed in the dialog.
            var accounts = await new ServiceWrapper().GetAllPayoneerAcounts(new PayoneerRequest { ClientId = user.ClientId, AuthenticationToken = await BackendFixture.Token(user) }, null);
            Assert.Equal(new[] { "Test Payee" }, accounts.PayoneerAccounts.Select(a => a.Name));
        }
    }
}
