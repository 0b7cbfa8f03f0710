using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xunit;
using static MibeNix.Tests.BackendFixture;

namespace MibeNix.Tests.Backend
{
    /// <summary>
    /// Cards, binding through the bank's page, refills, card payments, Skrill.
    /// </summary>
    [Collection("Backend")]
    public class CardTests
    {
        private readonly ServiceWrapper service = new ServiceWrapper();

        public CardTests(BackendFixture fixture)
        {
        }

        /// <summary>
        /// Fills in the bank's page behind a PosterUrl, as the user does in the app's web view.
        /// </summary>
        private static async Task<bool> PayOnPage(string posterUrl, string pan = "4111111111111111")
        {
            var client = new HttpClient();
            Assert.Contains("<form", await client.GetStringAsync(posterUrl));
            var reply = await client.PostAsync(posterUrl, new FormUrlEncodedContent(new Dictionary<string, string> { { "pan", pan }, { "expiry", "11/29" }, { "cvc", "123" } }));
            return reply.IsSuccessStatusCode && reply.RequestMessage.RequestUri.AbsolutePath == "/bank/finish";
        }

        [Fact]
        public async Task Cards_are_bound_made_default_and_unbound()
        {
            var user = await Register();
            var token = await Token(user);
            var order = await service.CreateBinding(new CreateBindingRequest { ClientId = user.ClientId, DeviceId = user.Device, Language = "en", BankId = 2, AuthenticationToken = token }, null);
            Assert.False(order.HasError, order.Message);
            var bind = new BindRequest { ClientId = user.ClientId, DeviceId = user.Device, OrderNumber = order.OrderId, Language = "en", BankId = 2, AuthenticationToken = token };
            Assert.True((await service.Binding(bind, null)).HasError);
            Assert.False(await PayOnPage(order.PosterUrl, "4111111111111112"));
            Assert.True(await PayOnPage(order.PosterUrl));
            Assert.Equal("11", (await service.Binding(bind, null)).Status);
            Assert.Equal("4", (await service.CreateBinding(new CreateBindingRequest { ClientId = user.ClientId, DeviceId = user.Device, BankId = 9, AuthenticationToken = token }, null)).Status);

            var cards = await service.GetCards(new GetCardsRequest { Id = user.ClientId, AuthenticationToken = token }, null);
            var card = cards.Single();
            Assert.Equal("4111********1111", card.Pan);
            Assert.Equal("Second Bank", card.BankName);
            Assert.True(card.IsDefault);

            Assert.False((await service.SaveDefaultPaymentSource(new MarkCardAsDefaultRequest { ClientId = user.ClientId, CardId = card.Id, AuthenticationToken = token }, null)).HasError);
            Assert.False((await service.UnBinding(new UnbindCardRequest { ClientId = user.ClientId, DeviceId = user.Device, Language = "en", CardId = card.Id, AuthenticationToken = token }, null)).HasError);
            Assert.Empty(await service.GetCards(new GetCardsRequest { Id = user.ClientId, AuthenticationToken = token }, null));
        }

        [Fact]
        public async Task Refills_credit_the_wallet()
        {
            var user = await Register();
            var token = await Token(user);
            var order = await service.CreateBindingForRefill(new CreateBindingForRefillRequest { ClientId = user.ClientId, DeviceId = user.Device, Language = "en", Amount = 5000, BankId = 1, AuthenticationToken = token }, null);
            Assert.True(await PayOnPage(order.PosterUrl, "5555555555554444"));
            var refill = await service.WalletRefill(new WalletRefillRequest { ClientId = user.ClientId, DeviceId = user.Device, OrderNumber = order.OrderId, Language = "en", Amount = 5000, AuthenticationToken = token }, null);
            Assert.Equal("11", refill.Status);
            Assert.Equal(5000, (await Balance(user)).Balance);

            var card = (await service.GetCards(new GetCardsRequest { Id = user.ClientId, AuthenticationToken = token }, null)).Single();
            Assert.Equal(2, card.Type);
            var pay = new PayWithCardRequest { Amount = "2000", CardId = card.Id, ClientId = user.ClientId, DeviceId = user.Device, SenderPhone = user.Phone, AuthenticationToken = token };
            var direct = await service.RefillWithCard(pay, null);
            Assert.Equal(1, direct.Status);
            Assert.Equal(7000, (await Balance(user)).Balance);

            // Over the 3-D Secure limit the charge waits for the bank's page.
            pay.Is3DLimit = true;
            var secure = await service.RefillWithBindingNew(pay, null);
            Assert.Equal(2, secure.Status);
            var after = new WalletRefillAfter3D { ClientId = user.ClientId, DeviceId = user.Device, OrderNum = secure.OrderId, mdOrder = secure.MdOrder, Amount = 2000, CardId = card.Id, AuthenticationToken = token };
            Assert.True((await service.RefillAfter3D(after, null)).HasError);
            Assert.True(await PayOnPage(secure.PosterUrl));
            Assert.Equal("11", (await service.RefillAfter3D(after, null)).Status);
            Assert.Equal(9000, (await Balance(user)).Balance);
        }

        [Fact]
        public async Task Card_payment_reaches_the_receiver()
        {
            var user = await Register();
            var token = await Token(Anna);
            var before = (await Balance(user)).Balance;
            var paid = await service.PayWithCard(new PayWithCardRequest { Amount = "1200", CardId = "card-1001-1", ClientId = Anna.ClientId, DeviceId = Anna.Device, SenderPhone = Anna.Phone, ReceiverPhone = user.Phone, AuthenticationToken = token }, null);
            Assert.False(paid.HasError, paid.Message);
            Assert.Equal(before + 1200, (await Balance(user)).Balance);

            var refused = await service.PayWithCardBinding(new PayWithCardRequest { Amount = "1200", CardId = "card-none", ClientId = Anna.ClientId, DeviceId = Anna.Device, SenderPhone = Anna.Phone, AuthenticationToken = token }, null);
            Assert.Equal("Data not found", refused.Message);
            // A reply that is not a response object (401 here) gives an error response, no throw.
            var unauthorized = await service.PayWithCard(new PayWithCardRequest { Amount = "1", CardId = "card-1001-1", ClientId = Anna.ClientId, DeviceId = Anna.Device, SenderPhone = Anna.Phone, AuthenticationToken = "forged" }, null);
            Assert.True(unauthorized.HasError);
        }

        [Fact]
        public async Task Skrill_payment_and_exchange()
        {
            var user = await Register();
            var token = await Token(user);
            var exchange = await service.SkrillExchenge(new SkrillExchangeRequest { Amount = 100, AuthenticationToken = token }, null);
            Assert.Equal("2.00", exchange.Commision);
            Assert.Equal("102.00", exchange.Total);
            Assert.Equal("Wrong_Amount", (await service.SkrillExchenge(new SkrillExchangeRequest { Amount = 0, AuthenticationToken = token }, null)).Message);

            var payment = await service.CreateSkrillPayment(new SkrillPaymentRequest { ClientId = user.ClientId, Currency = "USD", Amount = 10, AuthenticationToken = token }, null);
            Assert.False(payment.HasError, payment.Message);
            Assert.True(await PayOnPage(payment.posterUrl));
            Assert.Equal(3875, (await Balance(user)).Balance);
        }
    }
}
