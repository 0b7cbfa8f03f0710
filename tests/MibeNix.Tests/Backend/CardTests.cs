/*
 * Calls the payment wrappers that no app screen uses, against the backend the Backend collection
 * shares. The card test pays from the seeded client in BackendFixture to a newly registered client
 * and compares the receiver's balance before and after. A second card call with a card id the
 * backend does not know must come back with HasError. The other test runs an exchange and a
 * payment request for a new client and checks only that neither reply has an error.
 */
using System.Threading.Tasks;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xunit;
using static MibeNix.Tests.BackendFixture;

namespace MibeNix.Tests.Backend
{
    /// <summary>
    /// A card payment to another client's wallet, Skrill: purposes no screen of the app reaches.
    /// </summary>
    [Collection("Backend")]
    public class CardTests
    {
        private readonly ServiceWrapper service = new ServiceWrapper();

        public CardTests(BackendFixture fixture)
        {
        }

        [Fact]
        public async Task Card_payment_reaches_the_receiver()
        {
            var user = await Register();
            // The payer is the client BackendFixture seeds, and the token is its own.
            var token = await Token(Anna);
            // The balance before the payment is read so the exact increase can be checked.
            var before = (await Balance(user)).Balance;
            var paid = await service.PayWithCard(new PayWithCardRequest { Amount = "1200", CardId = "card-1001-1", ClientId = Anna.ClientId, DeviceId = Anna.Device, SenderPhone = Anna.Phone, ReceiverPhone = user.Phone, AuthenticationToken = token }, null);
            Assert.False(paid.HasError, paid.Message);
            // The receiver gains exactly the 1200 sent.
            Assert.Equal(before + 1200, (await Balance(user)).Balance);

            // A refusal's body is read back into the reply.
            var refused = await service.PayWithCardBinding(new PayWithCardRequest { Amount = "1200", CardId = "card-none", ClientId = Anna.ClientId, DeviceId = Anna.Device, SenderPhone = Anna.Phone, AuthenticationToken = token }, null);
            Assert.True(refused.HasError);
        }

        [Fact]
        public async Task Skrill_payment_and_exchange()
        {
            var user = await Register();
            var token = await Token(user);
            // Only the absence of an error is checked, not the exchange amount.
            var exchange = await service.SkrillExchenge(new SkrillExchangeRequest { Amount = 100, AuthenticationToken = token }, null);
            Assert.False(exchange.HasError, exchange.Message);

            var payment = await service.CreateSkrillPayment(new SkrillPaymentRequest { ClientId = user.ClientId, Currency = "USD", Amount = 10, AuthenticationToken = token }, null);
            Assert.False(payment.HasError, payment.Message);
        }
    }
}
