using System.Linq;
using System.Threading.Tasks;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xunit;
using static MibeNix.Tests.BackendFixture;

namespace MibeNix.Tests.Backend
{
    /// <summary>
    /// The wrappers' purposes no screen of the app reaches: cashback moved to the wallet and
    /// feedback; referrals; a Payoneer account's charge and unbinding.
    /// </summary>
    [Collection("Backend")]
    public class BonusTests
    {
        /// <summary>
        /// Each test calls the wrappers directly, with no host; tests use clients from Register or
        /// the fixture.
        /// </summary>
        private readonly ServiceWrapper service = new ServiceWrapper();
        /// <summary>
        /// Used for calls made on the authorization wrapper, such as SetReferral.
        /// </summary>
        private readonly AutorizationServiceWrapper aut = new AutorizationServiceWrapper();

        public BonusTests(BackendFixture fixture)
        {
        }

        [Fact]
        public async Task Cashback_is_applied_and_feedback_sent()
        {
            // A new client, so its wallet holds nothing before the cashback.
            var user = await Register();
            var token = await Token(user);
            var ask = new GetClientCashBackRequest { ClientId = user.ClientId, AuthenticationToken = token };
            // The same request is used for Shake and for reading the cashback balance.
            await service.Shake(ask, null);
            var cashBack = (await service.GetClientCashBack(ask, null)).CashBackBalance;
            var applied = await service.ApplyCashBack(new ApplyClientCashBackRequest { AuthenticationToken = token }, null);
            Assert.False(applied.HasError, applied.Message);
            // The whole balance must equal the cashback, which holds only because the new client
            // had nothing else.
            Assert.Equal(cashBack, (await Balance(user)).Balance);

            Assert.False((await service.SendFeedback(new SendFeedbackRequest { Title = "App", Message = "Works well", ClientId = user.ClientId, AuthenticationToken = token }, null)).HasError);
            Assert.False((await service.EasyCoinActionCounter(new EasyCoinActionCounterRequest { AuthenticationToken = token }, null)).HasError);
        }

        [Fact]
        public async Task A_referral_is_listed_in_the_referrers_history()
        {
            var referrer = await Register("Ani");
            var token = await Token(referrer);
            var link = await service.CreateReferralLink(new CreateReferralLinkRequest { AuthenticationToken = token }, null);
            var referral = await Register("Tigran");
            // The referrer's id is the last '/'-separated segment of the link returned in Message.
            Assert.False((await aut.SetReferral(new SetReferralRequest { ReferrerGID = link.Message.Split('/').Last(), ReferralID = referral.ClientId })).HasError);
            // The referral confirms with its own token, not the referrer's.
            Assert.False((await service.VerifyReferral(new VerifyReferralRequest { ReferralID = referral.ClientId, AuthenticationToken = await Token(referral) }, null)).HasError);

            // FirstId and LastId of "0" ask for the history from the start.
            var history = await service.GetReferralHistory(new ReferralHistoryRequest { ClientId = referrer.ClientId, DeviceId = referrer.Device, FirstId = "0", LastId = "0", AuthenticationToken = token }, null);
            Assert.Contains(history.TrxnsNew, h => h.DisplayName == "Tigran Tester");
        }

        [Fact]
        public async Task A_Payoneer_account_is_charged_and_unbound()
        {
            var user = await Register();
            var token = await Token(user);
            var bound = await service.BindPayoneerAccount(new PayoneerRequest { ClientId = user.ClientId, Name = "Work", AuthenticationToken = token }, null);
            // Binding is done in two steps, and the PayeeId from the first is passed to the
            // second.
            Assert.False((await service.BindPayoneerAccountComplate(new PayoneerRequest { PayeeId = bound.PayeeId, AuthenticationToken = token }, null)).HasError);
            var charge = new PayoneerPayRequest { PayeeId = bound.PayeeId, Amount = "100", Currency = "USD", ClientId = user.ClientId, AuthenticationToken = token };
            var charged = await service.PayoneerCharge(charge, null);
            Assert.False(charged.HasError, charged.Message);
            // Only a positive balance is checked, since the amount charged is in USD.
            Assert.True((await Balance(user)).Balance > 0);
            // The wrapper tells a refusal over the limit by its own key.
            charge.Amount = "600";
            Assert.Equal("maxLimitViolation", (await service.PayoneerCharge(charge, null)).Message);

            Assert.False((await service.PayoneerUnbind(new PayoneerRequest { PayeeId = bound.PayeeId, AuthenticationToken = token }, null)).HasError);
            // Once unbound, the client has no accounts left.
            Assert.Empty((await service.GetAllPayoneerAcounts(new PayoneerRequest { ClientId = user.ClientId, AuthenticationToken = token }, null)).PayoneerAccounts);
        }
    }
}
