/*
 * Checks ServiceWrapper's error answers by handing its calls a handler that replies without any
 * network, and checks how a payee reply's JSON names map onto PayoneerResponse.
 */
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xunit;

namespace MibeNix.Tests.Models
{
    /// <summary>
    /// Rules of the model library: ServiceWrapper's answers that need no server.
    /// </summary>
    public class ModelRulesTests
    {
        /// <summary>
        /// Answers every call with one fixed status and body, so no server is reached.
        /// </summary>
        private class FixedReplyHandler : HttpClientHandler
        {
            /// <summary>
            /// The status and body given to every reply this handler produces.
            /// </summary>
            private readonly HttpStatusCode _status;
            private readonly string _body;

            public FixedReplyHandler(HttpStatusCode status, string body)
            {
                _status = status;
                _body = body;
            }

            /// <summary>
            /// The request is ignored and base.SendAsync is never called, so no connection is
            /// opened; each call gets a new response and content.
            /// </summary>
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                return Task.FromResult(new HttpResponseMessage(_status) { Content = new StringContent(_body) });
            }
        }

        [Fact]
        public async Task ServiceWrapper_answers_invalid_model_without_a_server()
        {
            var wrapper = new ServiceWrapper();
            // The request carries only ClientId, and the expected "invalid_model" message is not
            // anything this handler's 200 reply with an empty array could supply.
            var unreachable = new FixedReplyHandler(HttpStatusCode.OK, "[]");

            var balance = await wrapper.CheckBalance(new CheckBalanceRequest { ClientId = "7" }, unreachable);
            Assert.True(balance.HasError);
            Assert.Equal("invalid_model", balance.Message);
        }

        [Fact]
        public async Task A_payment_refused_with_a_plain_text_body_is_an_error_answer()
        {
            var wrapper = new ServiceWrapper();
            // A 502 whose body is plain text, not JSON; both payment calls are expected to report
            // that body text as their Message.
            var gateway = new FixedReplyHandler(HttpStatusCode.BadGateway, "Bad Gateway");

            var card = await wrapper.PayWithCard(new PayWithCardRequest { Amount = "1200", CardId = "card-1", ClientId = "7", DeviceId = "dev", SenderPhone = "+37400000001" }, gateway);
            Assert.True(card.HasError);
            Assert.Equal("Bad Gateway", card.Message);
            var provider = await wrapper.ProviderPay(new PaymentTransactionRequest { ProviderId = "21", ClientId = "7", DeviceId = "dev", Amount = "1000" }, gateway);
            Assert.True(provider.HasError);
            Assert.Equal("Bad Gateway", provider.Message);
        }

        [Fact]
        public void A_payee_reply_with_both_links_keeps_each_under_its_name()
        {
            // The snake_case keys login_link and registration_link must land on LoginLink and
            // RegistrationLink respectively, not be swapped or dropped.
            var reply = Newtonsoft.Json.JsonConvert.DeserializeObject<PayoneerResponse>("{\"login_link\":\"https://payee.example/login\",\"registration_link\":\"https://payee.example/register\"}");
            Assert.Equal("https://payee.example/login", reply.LoginLink);
            Assert.Equal("https://payee.example/register", reply.RegistrationLink);
        }
    }
}
