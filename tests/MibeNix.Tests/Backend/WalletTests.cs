/*
 * Tests a transfer receipt, merchant lookup by location and by name, command acknowledgement and
 * an invitation. The tests use either a fresh client or the seeded sending client. Each call goes
 * through ServiceWrapper with a bearer token fetched for the client it acts as.
 */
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
    /// A transfer's receipt, merchants near and by search, commands acknowledged and an
    /// invitation: purposes of the wrappers no screen of the app reaches.
    /// </summary>
    [Collection("Backend")]
    public class WalletTests
    {
        private readonly ServiceWrapper service = new ServiceWrapper();

        public WalletTests(BackendFixture fixture)
        {
        }

        [Fact]
        public async Task A_transfer_has_a_receipt()
        {
            var user = await Register();
            // Fund sends from the seeded client, so its response carries the TransactionId of that
            // transfer.
            var sent = await Fund(user, 700);
            // The receipt is requested as the sender, using its phone, client id and token.
            var receipt = await service.GetPaymentReceipt(new GetPaymentReceiptRequest { TransactionId = sent.TransactionId, Phone = Anna.Phone, ClientId = Anna.ClientId, AuthenticationToken = await Token(Anna) }, null);
            // The receipt URL is fetched directly, and the page must show the amount with two
            // decimals and the currency: 700 becomes "700.00 AMD".
            Assert.Contains("Amount: 700.00 AMD", await new HttpClient().GetStringAsync(receipt.ReceiptUrl));
        }

        [Fact]
        public async Task Merchants_near_and_by_search()
        {
            var token = await Token(Anna);
            // Location is one "lat,lon" string, and the radius runs from 0 to 5000.
            var near = await service.GetMerchantsList(new GetMerchantsListRequest { CurrentLocation = "40.1862,44.5152", RadiusFrom = 0, RadiusTo = 5000, AuthenticationToken = token }, null);
            // First throws if the list is empty, so the test needs at least one merchant in that
            // radius.
            var first = near.MerchantList.First();
            var found = await service.SearchMerchant(new MerchantSearchRequest { CurrentLocation = "40.1862,44.5152", Text = first.Name, AuthenticationToken = token }, null);
            // Searching by the first merchant's name may return others too; only that merchant's
            // ID has to be among them.
            Assert.Contains(found.MerchantList, m => m.ID == first.ID);
        }

        [Fact]
        public async Task Commands_are_acknowledged_and_a_friend_is_invited()
        {
            var user = await Register();
            var token = await Token(user);
            // The request carries only the token, so the client is identified from it.
            var acknowledged = await service.ChangeCommandState(new ChangeCommandStateRequest { AuthenticationToken = token }, null);
            Assert.False(acknowledged.HasError, acknowledged.Message);
            // The invitee is given by phone number in Id; a failure message is shown if the call
            // errors.
            var invited = await service.InviteUser(new InviteUserRequest { Id = "+37400000002", Name = "Friend", AuthenticationToken = token }, null);
            Assert.False(invited.HasError, invited.Message);
        }
    }
}
