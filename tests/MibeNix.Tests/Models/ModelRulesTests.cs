using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using MibeNix.Models;
using MibeNix.Utility;
using MibeNix.Wrappers;
using Newtonsoft.Json;
using Xunit;

namespace MibeNix.Tests.Models
{
    /// <summary>
    /// Rules of the model library: request checks, ServiceWrapper's answers that need no server,
    /// the JSON shapes of replies and the shared helpers.
    /// </summary>
    public class ModelRulesTests
    {
        /// <summary>
        /// Answers every call with one fixed status and body, so no server is reached.
        /// </summary>
        private class FixedReplyHandler : HttpClientHandler
        {
            private readonly HttpStatusCode _status;
            private readonly string _body;

            public FixedReplyHandler(HttpStatusCode status, string body)
            {
                _status = status;
                _body = body;
            }

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                return Task.FromResult(new HttpResponseMessage(_status) { Content = new StringContent(_body) });
            }
        }

        [Fact]
        public void Requests_need_their_ids_and_token()
        {
            var balance = new CheckBalanceRequest { ClientId = "7", DeviceId = "d1", AuthenticationToken = "t" };
            Assert.True(balance.IsValid());
            balance.AuthenticationToken = "";
            Assert.False(balance.IsValid());

            Assert.False(new CheckWalletRequest { AuthenticationToken = "t" }.IsValid());
            Assert.False(new CompleteVerificationRequest { ClientId = 7, AuthenticationToken = "t", Image = new byte[0] }.IsValid());
            Assert.False(new FavoriteTransactionRequest { AuthenticationToken = "t" }.IsValid());
            Assert.True(new CouponHistoryRequest { ClientId = "7", DeviceId = "d1", Phone = "+37477123456", AuthenticationToken = "t" }.IsValid());
        }

        [Fact]
        public async Task ServiceWrapper_answers_invalid_model_without_a_server()
        {
            var wrapper = new ServiceWrapper();
            var unreachable = new FixedReplyHandler(HttpStatusCode.OK, "[]");

            var balance = await wrapper.CheckBalance(new CheckBalanceRequest { ClientId = "7" }, unreachable);
            Assert.True(balance.HasError);
            Assert.Equal("invalid_model", balance.Message);

            // Through a UserLoginModel reference the device checks of the derived model still run.
            UserLoginModel login = new UnautorizedLoginModel("+37477123456", "hash", "d1", null, null);
            var user = await wrapper.ValidateUser(login, null, unreachable);
            Assert.True(user.HasError);
            Assert.Equal("invalid_model", user.Message);
        }

        [Fact]
        public async Task AccuraGetData_returns_the_servers_reason_on_failure()
        {
            var request = new AccuraGetDataRequest { ClientId = "7", AuthenticationToken = "t", Passport = new byte[] { 1 } };
            var reply = await new ServiceWrapper().AccuraGetData(request, new FixedReplyHandler(HttpStatusCode.BadRequest, "\"document_unreadable\""));

            Assert.True(reply.HasError);
            Assert.Equal("document_unreadable", reply.Message);
        }

        [Fact]
        public void Replies_read_their_json_shapes()
        {
            var balances = JsonConvert.DeserializeObject<CheckBalanceResponse>(
                "[{\"AccountNumber\":\"100200\",\"Balance\":12.75,\"Currency\":\"AMD\",\"SourceType\":0},{\"AccountNumber\":\"4111****1111\",\"SourceType\":1,\"IsDefault\":true}]");
            Assert.Equal(2, balances.Count);
            Assert.Equal(12.75m, balances[0].Balance);
            Assert.True(balances[1].IsDefault);
            Assert.False(balances.HasError);

            var payoneer = JsonConvert.DeserializeObject<PayoneerResponse>("{\"login_link\":\"https://login\",\"registration_link\":\"https://register\"}");
            Assert.Equal("https://login", payoneer.LoginLink);
            Assert.Equal("https://register", payoneer.RegistrationLink);
        }

        [Theory]
        [InlineData("+37477123456", true)]
        [InlineData("+79161234567", true)]
        [InlineData("37477123456", false)]
        [InlineData("+3747712345", false)]
        [InlineData("+37477 12345", false)]
        [InlineData(null, false)]
        public void CheckNumber_takes_a_plus_and_eleven_digits(string number, bool expected)
        {
            Assert.Equal(expected, Helpers.CheckNumber(number));
        }

        [Fact]
        public void Helpers_round_up_and_encode()
        {
            Assert.Equal(1.24, Helpers.RoundUp(1.231, 2));
            Assert.Equal(0.29, Helpers.RoundUp(0.29, 2));
            Assert.Equal("dXNlcjpwYXNz", Helpers.Base64Encode("user:pass"));
        }
    }
}
