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
    /// QR payments through their states, and provider balances and payments.
    /// </summary>
    [Collection("Backend")]
    public class PaymentTests
    {
        private readonly BackendFixture fixture;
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
            var body = "{\"ClientQRHash\":\"" + qrHash + "\",\"MerchantId\":" + merchantId + ",\"Amount\":" + amount + (revTrnxId == null ? "" : ",\"RevTrnxId\":" + revTrnxId) + "}";
            return (await new HttpClient().PostAsync(fixture.Address + "pos/claim", new StringContent(body, Encoding.UTF8, "application/json"))).IsSuccessStatusCode;
        }

        [Fact]
        public async Task Qr_payment_goes_through_its_states()
        {
            var user = await Register();
            await Fund(user, 5000);
            var token = await Token(user);
            var qr = await service.RequestQrForPay(new GenerateQrRequest { ClientAccountNumber = user.Account, ClientDeviceID = user.Device, ClientHash = "h1", ClientID = user.ClientId, AuthenticationToken = token }, null);
            var state = new CheckStateRequest { Hash = "h1", TrxnAuthID = qr.TrxnAuthID, AuthenticationToken = token };
            Assert.Equal(1, (await service.GetAuthStatusRequest(state, null)).State);

            Assert.True(await Claim(qr.ClientQRHash, 501, 1200));
            var claimed = await service.GetAuthStatusRequest(state, null);
            Assert.Equal(2, claimed.State);
            Assert.Equal("1200", claimed.Amount);
            Assert.Equal("Coffee House", claimed.MerchantDisplayName);
            var confirm = new ConfirmAuthRequest { TrxnAuthID = qr.TrxnAuthID, ClientHash = "h1", ClientId = user.ClientId, DeviceId = user.Device, Currency = "AMD", AuthenticationToken = token };
            var paid = await service.ConfirmAuth(confirm, null);
            Assert.False(paid.HasError, paid.Message);
            Assert.Equal(3800, (await Balance(user)).Balance);
            Assert.False((await service.CancelAuth(new CancelAuthRequest { TrxnAuthID = qr.TrxnAuthID, ClientHash = "h1", AuthenticationToken = token }, null)).IsDone);

            // A new code claimed for a reversal of that payment gives the money back.
            var back = await service.RequestQrForPay(new GenerateQrRequest { ClientAccountNumber = user.Account, ClientDeviceID = user.Device, ClientHash = "h2", ClientID = user.ClientId, AuthenticationToken = token }, null);
            Assert.True(await Claim(back.ClientQRHash, 501, 0, paid.Message));
            Assert.Equal(3, (await service.GetAuthStatusRequest(new CheckStateRequest { Hash = "h2", TrxnAuthID = back.TrxnAuthID, AuthenticationToken = token }, null)).State);
            confirm.TrxnAuthID = back.TrxnAuthID;
            confirm.ClientHash = "h2";
            Assert.False((await service.ConfirmAuthReversal(confirm, null)).HasError);
            Assert.Equal(5000, (await Balance(user)).Balance);

            // An unclaimed code expires; the scan of a merchant's own code is claimed at once.
            var idle = await service.RequestQrForPay(new GenerateQrRequest { ClientAccountNumber = user.Account, ClientDeviceID = user.Device, ClientHash = "h3", ClientID = user.ClientId, AuthenticationToken = token }, null);
            Assert.True((await service.CancelQrTimout(new CancelAuthRequest { TrxnAuthID = idle.TrxnAuthID, ClientHash = "h3", AuthenticationToken = token }, null)).IsDone);
            Assert.Equal(5, (await service.GetAuthStatusRequest(new CheckStateRequest { Hash = "h3", TrxnAuthID = idle.TrxnAuthID, AuthenticationToken = token }, null)).State);
            var scan = await service.CreateScanQR(new StartScanQrRequest { ClientHash = "h4", MerchantHash = "merchant-502", AuthenticationToken = token }, null);
            Assert.Equal(8200, scan.Amount);
        }

        [Fact]
        public async Task Provider_balance_and_payment()
        {
            var user = await Register();
            await Fund(user, 6000);
            var token = await Token(user);
            var favorite = await service.AddFavoriteTransaction(new FavoriteTransactionRequest { Favorite = new FavoritePaymentModel { Name = "Home power", ProviderId = "11", Input1 = "100201" }, AuthenticationToken = token }, null);
            var debt = (await service.CheckProviderBalance(new CheckProviderBalanceRequest { ProviderId = "11", Input1 = "100201", AuthenticationToken = token }, null)).Debt.Value;
            var group = await service.GroupCheckProviderBalance(new GroupCheckProviderBalanceRequest { ClientId = user.ClientId, RequestsList = new Dictionary<long, CheckProviderBalanceRequest> { { favorite.Favorite.Id, new CheckProviderBalanceRequest() } }, AuthenticationToken = token }, null);
            Assert.Equal(debt, group.Responses[favorite.Favorite.Id].Debt);

            var pay = new PaymentTransactionRequest { ProviderId = "11", ClientId = user.ClientId, DeviceId = user.Device, Input1 = "100201", Amount = "4000", CurrencyIso = "AMD", AuthenticationToken = token };
            var paid = await service.ProviderPay(pay, null);
            Assert.False(paid.HasError, paid.Message);
            Assert.Equal(2000, (await Balance(user)).Balance);
            Assert.Equal(debt - 4000, (await service.CheckProviderBalance(new CheckProviderBalanceRequest { ProviderId = "11", Input1 = "100201", AuthenticationToken = token }, null)).Debt);

            var refused = await service.ProviderPay(pay, null);
            Assert.Equal(1, refused.ErrorNumber);
            Assert.Equal("Insufficient funds", refused.Message);
            var groupPay = await service.GroupProviderPay(new GroupPayRequest { ClientId = user.ClientId, RequestsList = new List<PaymentTransactionRequest> { new PaymentTransactionRequest { ProviderId = "21", ClientId = user.ClientId, DeviceId = user.Device, Input1 = user.Phone, Amount = "1000" } }, AuthenticationToken = token }, null);
            Assert.Equal("1", groupPay.Responses.Single().Status);
            Assert.Equal(990, (await Balance(user)).Balance);
            var providers = await service.GetPaidProvidersList(new GetPaidProvidersListRequest { ClientId = user.ClientId, Phone = user.Phone, Language = 1, AuthenticationToken = token }, null);
            Assert.Equal(new[] { "Electric Networks", "Mobile One" }, providers.Providers.Select(p => p.ProviderName));
        }
    }
}
