/*
 * Runs the QR payment flow and provider payments through ServiceWrapper against the server shared
 * by the "Backend" collection. Each test registers and funds its own client, so its assertions
 * rest on what its own calls change rather than on seeded values. A payment needs three steps in
 * order: the client requests a code, the merchant side claims it, and then the client confirms it.
 * The Claim helper plays the merchant side by posting straight to the server's pos/claim route,
 * because the wrappers only make client calls.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xunit;
using static MibeNix.Tests.BackendFixture;

namespace MibeNix.Tests.Backend
{
    /// <summary>
    /// What the app's screens leave to the wrappers: a QR payment's reversal and the cancelling of
    /// open codes; the providers checked and paid as a group, and those paid.
    /// </summary>
    [Collection("Backend")]
    public class PaymentTests
    {
        /// <summary>
        /// Used only by Claim, which needs the running server's base address to build the
        /// merchant's URL.
        /// </summary>
        private readonly BackendFixture fixture;
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own wrapper.
        /// </summary>
        private readonly ServiceWrapper service = new ServiceWrapper();

        public PaymentTests(BackendFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// The merchant's terminal claims a shown code, as a till does after scanning it.
        /// </summary>
        private async Task<bool> Claim(string qrHash, long merchantId, decimal amount, string revTrnxId = null)
        {
            // The JSON is built by concatenation and RevTrnxId is written unquoted. For example,
            // Claim("abc", 501, 1200) sends {"ClientQRHash":"abc","MerchantId":501,"Amount":1200},
            // and passing "9" adds ,"RevTrnxId":9.
            var body = "{\"ClientQRHash\":\"" + qrHash + "\",\"MerchantId\":" + merchantId + ",\"Amount\":" + amount + (revTrnxId == null ? "" : ",\"RevTrnxId\":" + revTrnxId) + "}";
            // Only the success status is reported; the response body is ignored.
            return (await new HttpClient().PostAsync(fixture.Address + "pos/claim", new StringContent(body, Encoding.UTF8, "application/json"))).IsSuccessStatusCode;
        }

        [Fact]
        public async Task A_QR_payment_is_reversed_and_open_codes_are_cancelled()
        {
            var user = await Register();
            await Fund(user, 5000);
            var token = await Token(user);
            // The ClientHash "h1" given here must match the one sent later with ConfirmAuth for
            // the same code.
            var qr = await service.RequestQrForPay(new GenerateQrRequest { ClientAccountNumber = user.Account, ClientDeviceID = user.Device, ClientHash = "h1", ClientID = user.ClientId, AuthenticationToken = token }, null);
            // Merchant 501 claims 1200 out of the 5000 just funded; confirming before this claim
            // would have nothing to pay.
            Assert.True(await Claim(qr.ClientQRHash, 501, 1200));
            var confirm = new ConfirmAuthRequest { TrxnAuthID = qr.TrxnAuthID, ClientHash = "h1", ClientId = user.ClientId, DeviceId = user.Device, Currency = "AMD", AuthenticationToken = token };
            // The confirmation's Message becomes the id of the payment being reversed, so it is
            // also shown if the next assert fails.
            var paid = await service.ConfirmAuth(confirm, null);
            Assert.False(paid.HasError, paid.Message);

            // A new code claimed for a reversal of that payment gives the money back.
            var back = await service.RequestQrForPay(new GenerateQrRequest { ClientAccountNumber = user.Account, ClientDeviceID = user.Device, ClientHash = "h2", ClientID = user.ClientId, AuthenticationToken = token }, null);
            // Amount 0 plus the earlier payment's id as RevTrnxId marks this claim as a reversal
            // rather than a new charge.
            Assert.True(await Claim(back.ClientQRHash, 501, 0, paid.Message));
            // The confirm request is reused; only the code and its hash change, while the client,
            // device, currency and token stay the same.
            confirm.TrxnAuthID = back.TrxnAuthID;
            confirm.ClientHash = "h2";
            Assert.False((await service.ConfirmAuthReversal(confirm, null)).HasError);
            // 5000 funded, minus 1200 paid, plus 1200 reversed gives 5000 again; any fee kept on
            // either leg would fail this check.
            Assert.Equal(5000, (await Balance(user)).Balance);

            // An unclaimed code times out; the scan of a merchant's own code is claimed at once,
            // and cancelled.
            var idle = await service.RequestQrForPay(new GenerateQrRequest { ClientAccountNumber = user.Account, ClientDeviceID = user.Device, ClientHash = "h3", ClientID = user.ClientId, AuthenticationToken = token }, null);
            // The code is never claimed, so it is cancelled as a timeout under its own hash "h3".
            Assert.True((await service.CancelQrTimout(new CancelAuthRequest { TrxnAuthID = idle.TrxnAuthID, ClientHash = "h3", AuthenticationToken = token }, null)).IsDone);
            // The client scans the merchant's code here, so no Claim call comes before the cancel.
            var scan = await service.CreateScanQR(new StartScanQrRequest { ClientHash = "h4", MerchantHash = "merchant-502", AuthenticationToken = token }, null);
            Assert.True((await service.CancelAuth(new CancelAuthRequest { TrxnAuthID = scan.TrxnAuthID, ClientHash = "h4", AuthenticationToken = token }, null)).IsDone);
        }

        [Fact]
        public async Task Providers_are_checked_and_paid_as_a_group()
        {
            var user = await Register();
            await Fund(user, 6000);
            var token = await Token(user);
            // The saved favorite's Id later keys both the group request and its response.
            var favorite = await service.AddFavoriteTransaction(new FavoriteTransactionRequest { Favorite = new FavoritePaymentModel { Name = "Home power", ProviderId = "11", Input1 = "100201" }, AuthenticationToken = token }, null);
            // A single check for the same provider and input sets the debt the group check must
            // match.
            var debt = (await service.CheckProviderBalance(new CheckProviderBalanceRequest { ClientId = user.ClientId, ProviderId = "11", Input1 = "100201", AuthenticationToken = token }, null)).Debt;
            // The inner request is empty, so the group check can only find provider 11 and its
            // input through the favorite's Id.
            var group = await service.GroupCheckProviderBalance(new GroupCheckProviderBalanceRequest { ClientId = user.ClientId, RequestsList = new Dictionary<long, CheckProviderBalanceRequest> { { favorite.Favorite.Id, new CheckProviderBalanceRequest() } }, AuthenticationToken = token }, null);
            Assert.Equal(debt, group.Responses[favorite.Favorite.Id].Debt);

            // One payment to provider 21, with the client's phone as input and the amount as the
            // string "1000".
            var groupPay = await service.GroupProviderPay(new GroupPayRequest { ClientId = user.ClientId, RequestsList = new List<PaymentTransactionRequest> { new PaymentTransactionRequest { ProviderId = "21", ClientId = user.ClientId, DeviceId = user.Device, Input1 = user.Phone, Amount = "1000" } }, AuthenticationToken = token }, null);
            Assert.False(groupPay.HasError, groupPay.Message);
            var providers = await service.GetPaidProvidersList(new GetPaidProvidersListRequest { ClientId = user.ClientId, Phone = user.Phone, Language = 1, AuthenticationToken = token }, null);
            // The fresh client has paid only provider 21; the balance check on provider 11 must
            // not show up as a payment.
            Assert.Equal(new long[] { 21 }, providers.Providers.Select(p => p.ProviderId));
        }
    }
}
