using System.Linq;
using System.Threading.Tasks;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xunit;
using static MibeNix.Tests.BackendFixture;

namespace MibeNix.Tests.Backend
{
    /// <summary>
    /// Cashback, the shake game and feedback; referrals; Payoneer.
    /// </summary>
    [Collection("Backend")]
    public class BonusTests
    {
        private readonly ServiceWrapper service = new ServiceWrapper();
        private readonly AutorizationServiceWrapper aut = new AutorizationServiceWrapper();

        public BonusTests(BackendFixture fixture)
        {
        }

        [Fact]
        public async Task Cashback_shake_and_feedback()
        {
            var user = await Register();
            var token = await Token(user);
            var ask = new GetClientCashBackRequest { ClientId = user.ClientId, AuthenticationToken = token };
            Assert.True((await service.Shake(ask, null)).Win);
            var cashBack = (await service.GetClientCashBack(ask, null)).CashBackBalance;

            Assert.False((await service.ApplyCashBack(new ApplyClientCashBackRequest { AuthenticationToken = token }, null)).HasError);
            Assert.Equal(cashBack, (await Balance(user)).Balance);
            Assert.True((await service.ApplyCashBack(new ApplyClientCashBackRequest { AuthenticationToken = token }, null)).HasError);

            Assert.False((await service.SendFeedback(new SendFeedbackRequest { Title = "App", Message = "Works well", ClientId = user.ClientId, AuthenticationToken = token }, null)).HasError);
            Assert.True((await service.SendFeedback(new SendFeedbackRequest { Title = "App", Message = "", AuthenticationToken = token }, null)).HasError);
            Assert.Equal("1", (await service.EasyCoinActionCounter(new EasyCoinActionCounterRequest { AuthenticationToken = token }, null)).Message);
        }

        [Fact]
        public async Task Referral_rewards_the_referrer()
        {
            var referrer = await Register("Ani");
            var token = await Token(referrer);
            var link = await service.CreateReferralLink(new CreateReferralLinkRequest { AuthenticationToken = token }, null);
            var gid = link.Message.Split('/').Last();
            var referral = await Register("Tigran");
            Assert.False((await aut.SetReferral(new SetReferralRequest { ReferrerGID = gid, ReferralID = referral.ClientId })).HasError);
            Assert.True((await aut.SetReferral(new SetReferralRequest { ReferrerGID = gid, ReferralID = referral.ClientId })).HasError);
            Assert.False((await service.VerifyReferral(new VerifyReferralRequest { ReferralID = referral.ClientId, AuthenticationToken = await Token(referral) }, null)).HasError);

            var sum = await service.GetReferralCoinsSum(new ReferralHistoryRequest { ClientId = referrer.ClientId, DeviceId = referrer.Device, AuthenticationToken = token }, null);
            Assert.True(sum.CoinsSum > 0);
            var history = await service.GetReferralHistory(new ReferralHistoryRequest { ClientId = referrer.ClientId, DeviceId = referrer.Device, FirstId = "0", LastId = "0", AuthenticationToken = token }, null);
            Assert.Equal(new[] { "Verification", "SignUp" }, history.TrxnsNew.Select(h => h.ActionName));
            Assert.Equal("Tigran Tester", history.TrxnsNew[0].DisplayName);
        }

        [Fact]
        public async Task Payoneer_account_is_bound_charged_and_unbound()
        {
            var user = await Register();
            var token = await Token(user);
            var bound = await service.BindPayoneerAccount(new PayoneerRequest { ClientId = user.ClientId, Name = "Work", AuthenticationToken = token }, null);
            Assert.Contains("/payoneer/login/", bound.LoginLink);
            Assert.Contains("/payoneer/register/", bound.RegistrationLink);
            var charge = new PayoneerPayRequest { PayeeId = bound.PayeeId, Amount = "100", Currency = "USD", ClientId = user.ClientId, AuthenticationToken = token };
            Assert.True((await service.PayoneerCharge(charge, null)).HasError);
            Assert.False((await service.BindPayoneerAccountComplate(new PayoneerRequest { PayeeId = bound.PayeeId, AuthenticationToken = token }, null)).HasError);
            Assert.Equal(1, (await service.GetAllPayoneerAcounts(new PayoneerRequest { ClientId = user.ClientId, AuthenticationToken = token }, null)).PayoneerAccounts.Single().Status);

            Assert.False((await service.PayoneerCharge(charge, null)).HasError);
            Assert.True((await Balance(user)).Balance > 0);
            charge.Amount = "600";
            Assert.Equal("maxLimitViolation", (await service.PayoneerCharge(charge, null)).Message);

            Assert.False((await service.PayoneerUnbind(new PayoneerRequest { PayeeId = bound.PayeeId, AuthenticationToken = token }, null)).HasError);
            Assert.Empty((await service.GetAllPayoneerAcounts(new PayoneerRequest { ClientId = user.ClientId, AuthenticationToken = token }, null)).PayoneerAccounts);
        }
    }
}
