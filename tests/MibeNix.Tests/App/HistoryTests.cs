/*
 * Exercises the chart, spending history, coupon and invoice screens of the signed-in app in
 * AndroidHost. Money is first moved directly on the backend: funding, ToWallet transfers, and
 * invoices posted over HTTP with a bearer token. Each test reaches its screen through Open, which
 * taps a main-menu entry and waits, then checks the text dump; one test also checks the OxyPlot
 * chart model inside the activity. Results are verified on the backend afterwards, by balance or
 * by invoice history. A second user runs in a second host over a subfolder of the data folder, so
 * the two act as separate devices.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using MibeNix.Droid;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using MibeNix.Wrappers;
using OxyPlot.Series;
using OxyPlot.Xamarin.Android;
using Xunit;
using static MibeNix.Tests.App.MainScreenTests;

namespace MibeNix.Tests.App
{
    /// <summary>
    /// The spending chart and history, coupons and invoices, run in AndroidHost in-process against
    /// the backend stand-in, each opened from the menu of the main screen, signed in.
    /// </summary>
    [Collection("Backend")]
    public class HistoryTests : IDisposable
    {
        /// <summary>
        /// Supplies the backend's base address for the raw CreateInvoice posts, which go through
        /// HttpClient rather than ServiceWrapper.
        /// </summary>
        private readonly BackendFixture fixture;
        /// <summary>
        /// One folder per test instance. A second device's subfolder sits inside it, so the
        /// recursive delete in Dispose removes both.
        /// </summary>
        private readonly string data = Path.Combine(Path.GetTempPath(), "mibenix-test-" + Guid.NewGuid().ToString("N"));

        public HistoryTests(BackendFixture fixture)
        {
            this.fixture = fixture;
        }

        // Each start is a new app process: nothing of these screens' navigation stays behind.
        public void Dispose()
        {
            // Navigation state is static, so it is reset here for the next test.
            EasyNavigationManager.ClearManager();
            PinNavigationManager.Instance.SetNavigation(null);
            ProgramMainActivity.BackStep = "";
            ProgramMainActivity.BackStepBundle = null;
            if (Directory.Exists(data))
            {
                Directory.Delete(data, true);
            }
        }

        // Taps the menu's entry and waits for its screen.
        private static string Open(AndroidHost.Host host, string entry)
        {
            // The reply to the menu tap is not checked. A missing entry shows up as an "error:"
            // reply to the second tap.
            host.Run("tap menu_button_main");
            Assert.False(host.Run("tap " + entry).StartsWith("error:"), entry);
            return host.Run("wait");
        }

        private static async Task Send(SeedUser from, SeedUser to, decimal amount)
        {
            // The amount is sent as an invariant-culture string, so 1500.5 goes as "1500.5"
            // whatever the machine's culture. The narrative "to <phone>" is what the item details
            // show later.
            var sent = await new ServiceWrapper().ToWallet(new ToWalletRequest
            {
                ClientId = from.ClientId, DeviceId = from.Device, SourceAccount = from.Account, DestinationAccount = to.Account,
                PaymentAmount = amount.ToString(CultureInfo.InvariantCulture), PaymentCurrency = "AMD", Narrative = "to " + to.Phone,
                AuthenticationToken = await BackendFixture.Token(from)
            }, null);
            Assert.False(sent.HasError, sent.Message);
        }

        [Fact]
        public async Task The_spending_chart_groups_this_months_payments_and_opens_one()
        {
            var user = await BackendFixture.Register();
            // Funded with 5000, then 400 and 100 go to Anna and 250 to Aram. The chart groups
            // these by receiver into 500 and 250, a total of 750.
            await BackendFixture.Fund(user, 5000);
            await Send(user, BackendFixture.Anna, 400);
            await Send(user, BackendFixture.Aram, 250);
            await Send(user, BackendFixture.Anna, 100);
            using (var host = new AndroidHost.Host(data))
            {
                SignIn(host, user);
                var screen = Open(host, "nav_charts");
                Assert.Contains("fragments: S_FragmentPayCharts", screen);
                Assert.Contains("header_title TextView \"Spent (750 AMD)\"", screen);
                Assert.Contains("chart_item_amount TextView \"500 AMD\"", screen);
                Assert.Contains("chart_item_amount TextView \"250 AMD\"", screen);
                // The chart model is read from the activity's PlotView. It must hold exactly one
                // series: a pie with slices 500 and 250 in that order, drawn in two different
                // colours.
                var pie = (PieSeries)ProgramMainActivity.Instance.FindViewById<PlotView>(Resource.Id.plotView).Model.Series.Single();
                Assert.Equal(new[] { 500.0, 250.0 }, pie.Slices.Select(s => s.Value));
                Assert.NotEqual(pie.Slices[0].ActualFillColor, pie.Slices[1].ActualFillColor);

                // The period chips: the previous month has no payments, then this month again.
                host.Run("tap chart_action_layout#6");
                Assert.Contains("header_title TextView \"Spent (0 AMD)\"", host.Run("wait"));
                host.Run("tap chart_action_layout#7");
                Assert.Contains("header_title TextView \"Spent (750 AMD)\"", host.Run("wait"));

                // The first list item is the 500 AMD group; its history lists the 400 and 100
                // payments that make it up.
                host.Run("tap list_item");
                screen = host.Run("wait");
                Assert.Contains("fragments: S_FragmentSpendingHistory", screen);
                Assert.Contains("history_item_amount TextView \"400 AMD\"", screen);
                Assert.Contains("history_item_amount TextView \"100 AMD\"", screen);

                // The first history row opens ItemDitailActivity, whose value row shows the
                // narrative sent with the payment.
                host.Run("tap list_item");
                screen = host.Run("wait");
                Assert.StartsWith("activity: ItemDitailActivity", screen);
                Assert.Contains("keyTxt TextView \"Amount\"", screen);
                Assert.Contains("valueTxt TextView \"to " + BackendFixture.Anna.Phone + "\"", screen);
            }
        }

        [Fact]
        public async Task A_coupon_is_sent_from_the_balance_and_listed_as_sent_and_received()
        {
            var user = await BackendFixture.Register();
            var receiver = await BackendFixture.Register("Receiver");
            await BackendFixture.Fund(user, 5000);
            using (var host = new AndroidHost.Host(data))
            {
                SignIn(host, user);
                // The transfers tab, to a wallet, the phone typed in, then the coupon; Back to the
                // transfer, Back to the tabs it was opened from, and again.
                var phone = "type towallet_phone " + receiver.Phone;
                // Each command must not reply "error:" and is followed by wait. The sequence opens
                // the coupon form, backs out twice and opens it again; the form reached the second
                // time must show the receiver's phone.
                foreach (var command in new[] { "tap menu_action_settingsbtn", "tap tab_transfers", "tap group_main_holder", phone, "tap btnGift", "back", "back", "tap tab_transfers", "tap group_main_holder", phone, "tap btnGift" })
                {
                    Assert.False(host.Run(command).StartsWith("error:"), command);
                    host.Run("wait");
                }
                Assert.Contains("txtName TextView \"" + receiver.Phone + "\"", host.Run("screen"));
                host.Run("type txtTransAmount 1500");
                host.Run("type txtComment For " + user.Phone);
                host.Run("tap btnSend");
                host.Run("wait");
                // 1500 sent from 5000 must leave 3500 on the backend after a single wait.
                Assert.Equal(3500, (await BackendFixture.Balance(user)).Balance);

                // The sender's coupon list shows the receiver, the comment and the state Unused.
                var screen = Open(host, "nav_gifts");
                Assert.Contains("fragments: S_FragmentCouponHistory", screen);
                Assert.Contains("name TextView \"" + receiver.Phone + "\"", screen);
                Assert.Contains("id TextView \"For " + user.Phone + "\"", screen);
                Assert.Contains("paymentDirection TextView \"Unused\"", screen);
            }

            // The receiver, on a device of its own, sent none, then opens the coupon's details.
            using (var host = new AndroidHost.Host(Path.Combine(data, "receiver")))
            {
                // A host on its own subfolder has separate app storage, so this sign-in starts
                // fresh.
                SignIn(host, receiver);
                // The list that opens first must not hold this coupon; the Received tab does.
                Assert.DoesNotContain("For " + user.Phone, Open(host, "nav_gifts"));
                host.Run("tab Received");
                host.Run("wait");
                host.Run("tap list_item");
                var screen = host.Run("wait");
                Assert.StartsWith("activity: ItemDitailActivity", screen);
                Assert.Contains("valueTxt TextView \"For " + user.Phone + "\"", screen);
            }
        }

        [Fact]
        public async Task A_coupon_amount_with_a_decimal_comma_is_sent_on_a_russian_device()
        {
            var user = await BackendFixture.Register();
            var receiver = await BackendFixture.Register("Receiver");
            await BackendFixture.Fund(user, 5000);
            // The current culture is saved so the finally block can restore it even if the send
            // throws; later tests then never run under ru-RU.
            var culture = CultureInfo.CurrentCulture;
            using (var host = new AndroidHost.Host(data))
            {
                SignIn(host, user);
                // "1500,5" is typed with a comma, the decimal separator of ru-RU.
                foreach (var command in new[] { "tap menu_action_settingsbtn", "tap tab_transfers", "tap group_main_holder", "type towallet_phone " + receiver.Phone, "tap btnGift", "type txtTransAmount 1500,5" })
                {
                    Assert.False(host.Run(command).StartsWith("error:"), command);
                    host.Run("wait");
                }
                try
                {
                    // Only the send runs under ru-RU, so "1500,5" must be read there as 1500.5,
                    // leaving 5000 - 1500.5 = 3499.5.
                    CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("ru-RU");
                    host.Run("tap btnSend");
                    host.Run("wait");
                }
                finally
                {
                    CultureInfo.CurrentCulture = culture;
                }
            }
            Assert.Equal(3499.5m, (await BackendFixture.Balance(user)).Balance);
        }

        [Fact]
        public async Task An_invoice_is_paid_from_its_details()
        {
            var payer = await BackendFixture.Register();
            await BackendFixture.Fund(payer, 3000);
            var creator = await BackendFixture.Register("Creator");
            // The creator's bearer token goes on a plain HttpClient. The JSON body names the payer
            // by phone and gives the amount as a string.
            var client = new HttpClient();
            client.DefaultRequestHeaders.Add("Authorization", "Bearer " + await BackendFixture.Token(creator));
            var body = "{\"ReceiverPhone\":\"" + payer.Phone + "\",\"Amount\":\"1200\",\"Comment\":\"Dinner\"}";
            // Only a success status is checked here; the invoice is found later through the
            // payer's history.
            Assert.True((await client.PostAsync(fixture.Address + "api/CreateInvoice", new StringContent(body, Encoding.UTF8, "application/json"))).IsSuccessStatusCode);

            // The payer signs in on a device of its own.
            using (var host = new AndroidHost.Host(Path.Combine(data, "payer")))
            {
                SignIn(host, payer);
                // The new invoice is listed by its comment, Dinner.
                var screen = Open(host, "nav_history");
                Assert.Contains("invo_history_description TextView \"Dinner\"", screen);
                host.Run("tap list_item");
                screen = host.Run("wait");
                Assert.Contains("fragments: S_FragmentInvoiceDetails", screen);
                Assert.Contains("valueTxt TextView \"Dinner\"", screen);
                host.Run("tap btn_invoicePay");
                // Pay asks for confirmation with Next before S_FragmentToInvoice shows the amount.
                host.Run("dialog Next");
                screen = host.Run("wait");
                Assert.Contains("fragments: S_FragmentToInvoice", screen);
                Assert.Contains("to_invoice_amount TextView \"1200", screen);
                host.Run("tap btnPayInvoice");
                host.Run("wait");
            }
            // The payer must hold 3000 - 1200 = 1800 and the creator exactly 1200.
            Assert.Equal(1800, (await BackendFixture.Balance(payer)).Balance);
            Assert.Equal(1200, (await BackendFixture.Balance(creator)).Balance);
        }

        [Fact]
        public async Task The_creator_shares_an_invoices_link_and_the_payer_rejects_it()
        {
            var payer = await BackendFixture.Register();
            var creator = await BackendFixture.Register("Creator");
            var client = new HttpClient();
            client.DefaultRequestHeaders.Add("Authorization", "Bearer " + await BackendFixture.Token(creator));
            var body = "{\"ReceiverPhone\":\"" + payer.Phone + "\",\"Amount\":\"700\",\"Comment\":\"Taxi\"}";
            Assert.True((await client.PostAsync(fixture.Address + "api/CreateInvoice", new StringContent(body, Encoding.UTF8, "application/json"))).IsSuccessStatusCode);

            using (var host = new AndroidHost.Host(data))
            {
                SignIn(host, creator);
                Open(host, "nav_history");
                host.Run("tap list_item");
                var screen = host.Run("wait");
                // In the creator's view of its own invoice, Pay is absent and Cancel invoice is
                // offered.
                Assert.DoesNotContain("btn_invoicePay", screen);
                Assert.Contains("btn_cancle Button \"Cancel invoice\"", screen);
                host.Run("tap fab");
                // fab shares the invoice. The host reports the outside chooser intent as an "other
                // app:" line, and the last space-separated word on that line is the link.
                var shared = host.Run("wait").Split('\n').Single(l => l.StartsWith("other app: android.intent.action.CHOOSER  android.intent.action.SEND "));
                // The linked page is fetched directly and must show the amount with two decimals,
                // 700.00 AMD.
                Assert.Contains("asks 700.00 AMD", await new HttpClient().GetStringAsync(shared.Split(' ').Last()));
            }

            // The payer signs in on a device of its own.
            using (var host = new AndroidHost.Host(Path.Combine(data, "payer")))
            {
                SignIn(host, payer);
                Open(host, "nav_history");
                host.Run("tap list_item");
                host.Run("wait");
                // The payer rejects the invoice, confirmed with Next in the dialog.
                host.Run("tap btn_invoiceReject");
                host.Run("dialog Next");
                host.Run("wait");
            }
            // The creator's invoice history, read with Type 2 and both ids "0", must hold exactly
            // one invoice, whose State is expected to be 3 after the rejection.
            var history = await new ServiceWrapper().GetInvoicesHistory(new InvoicenHistoryRequest { ClientId = creator.ClientId, DeviceId = creator.Device, Phone = creator.Phone, Type = 2, FirstId = "0", LastId = "0", AuthenticationToken = await BackendFixture.Token(creator) }, null);
            Assert.Equal(3, history.TrxnsNew.Single().State);
        }
    }
}
