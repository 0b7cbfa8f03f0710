using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using MibeNix.Enums;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xunit;
using static MibeNix.Tests.BackendFixture;

namespace MibeNix.Tests.Backend
{
    /// <summary>
    /// Balance, history, merchants, wallet look-up and transfer, PIN and commands.
    /// </summary>
    [Collection("Backend")]
    public class WalletTests
    {
        private readonly ServiceWrapper service = new ServiceWrapper();

        public WalletTests(BackendFixture fixture)
        {
        }

        [Fact]
        public async Task Balance_and_client_data()
        {
            var balance = await service.CheckBalance(new CheckBalanceRequest { ClientId = Anna.ClientId, DeviceId = Anna.Device, IsClient = true, AuthenticationToken = await Token(Anna) }, null);
            Assert.Equal(Anna.Account, balance.Single().AccountNumber);
            Assert.Equal("AMD", balance[0].Currency);
            Assert.Equal(0, balance[0].SourceType);

            var info = await service.GetUserInfo(new GetUserInfoRequest { ClientId = Aram.ClientId, AuthenticationToken = await Token(Aram) }, null);
            Assert.Equal("Sargsyan", info.Client.LastName);
            Assert.Contains("401", (await service.GetUserInfo(new GetUserInfoRequest { ClientId = Aram.ClientId, AuthenticationToken = "forged" }, null)).Message);
        }

        [Fact]
        public async Task Wallet_check_and_transfer_move_money()
        {
            var user = await Register("Davit");
            var wallet = await service.CheckWalletById(new CheckWalletRequest { Id = user.Phone, AuthenticationToken = await Token(Anna) }, null);
            Assert.Equal("D*** T***", wallet.MaskedName);
            Assert.Equal(user.Account, wallet.Accounts[0].AccountNumber);
            Assert.Equal(BackEndResponseEnum.ClientNotFound, (await service.CheckWalletById(new CheckWalletRequest { Id = "+37400000001", AuthenticationToken = await Token(Anna) }, null)).Message);

            var before = (await Balance(Anna)).Balance;
            await Fund(user, 1500);
            Assert.Equal(before - 1500, (await Balance(Anna)).Balance);
            Assert.Equal(1500, (await Balance(user)).Balance);

            // The error path: the server refuses, the wrapper returns its reason and nothing moves.
            var refused = await service.ToWalletNew(new ToWalletRequestNew { ClientId = user.ClientId, DeviceId = user.Device, SourceAccount = user.Account, DestinationAccount = Anna.Phone, PaymentAmount = "2000", PaymentCurrency = "AMD", Narrative = "too much", AuthenticationToken = await Token(user) }, null);
            Assert.True(refused.HasError);
            Assert.Equal("Insufficient funds", refused.Message);
            Assert.Equal(1500, (await Balance(user)).Balance);
        }

        [Fact]
        public async Task History_lists_the_transfer_both_ways()
        {
            var user = await Register("Hasmik");
            var sent = await Fund(user, 700, "history check");
            var token = await Token(Anna);
            var history = await service.GetHistory(new GetHistoryRequest { Account = Anna.Account, ClientId = Anna.ClientId, Type = "OUT", FirstId = "0", LastId = "0", AuthenticationToken = token, DateFrom = DateTime.Today }, null);
            var line = history.TrxnsNew.Single(t => t.Id.ToString() == sent.TransactionId);
            Assert.Equal(700, line.CreditAmount);
            Assert.Equal("Hasmik Tester", line.Info);
            var incoming = await service.GetHistory(new GetHistoryRequest { Account = user.Account, ClientId = user.ClientId, Type = "IN", AuthenticationToken = await Token(user) }, null);
            Assert.Equal("IN", incoming.TrxnsNew.Single().Type);

            var info = await service.TransactionInfo(new TransactionInfoRequest { Id = sent.TransactionId, Phone = Anna.Phone, ClientId = Anna.ClientId, AuthenticationToken = token }, null);
            Assert.Equal(user.Phone, info.OpponentPhone);
            Assert.Equal("history check", info.Narrative);
            var receipt = await service.GetPaymentReceipt(new GetPaymentReceiptRequest { TransactionId = sent.TransactionId, Phone = Anna.Phone, ClientId = Anna.ClientId, AuthenticationToken = token }, null);
            Assert.Contains("Amount: 700.00 AMD", await new HttpClient().GetStringAsync(receipt.ReceiptUrl));
        }

        [Fact]
        public async Task Merchants_near_and_by_search()
        {
            var token = await Token(Anna);
            var near = await service.GetMerchantsList(new GetMerchantsListRequest { CurrentLocation = "40.1862,44.5152", RadiusFrom = 0, RadiusTo = 5000, AuthenticationToken = token }, null);
            Assert.Equal(new long[] { 501, 502 }, near.MerchantList.Select(m => m.ID));
            Assert.Equal(0, near.MerchantList[0].Distance);
            Assert.EndsWith("m", near.MerchantList[1].Distance_Text);
            var found = await service.SearchMerchant(new MerchantSearchRequest { CurrentLocation = "40.1862,44.5152", Text = "market", AuthenticationToken = token }, null);
            Assert.Equal("Gyumri, Vardanants 3", found.MerchantList.Single().Address);
            Assert.True(found.MerchantList[0].Distance > 50000);
        }

        [Fact]
        public async Task Pin_is_checked_and_changed()
        {
            var user = await Register();
            var token = await Token(user);
            Assert.True((await service.CheckPin(new CheckPinRequest { ClientId = user.ClientId, DeviceId = user.Device, Pin = Md5("1111" + user.Phone), AuthenticationToken = token }, null)).HasError);
            var changed = await service.ChangePin(new ChangePinRequest { ClientId = user.ClientId, NewPassword = Md5("2468" + user.Phone), ConfirmPassword = Md5("2468" + user.Phone), AuthenticationToken = token }, null);
            Assert.False(changed.HasError, changed.Message);
            Assert.False((await service.CheckPin(new CheckPinRequest { ClientId = user.ClientId, DeviceId = user.Device, Pin = Md5("2468" + user.Phone), AuthenticationToken = token }, null)).HasError);
            var wrong = await service.CheckPin(new CheckPinRequest { ClientId = Anna.ClientId, DeviceId = Anna.Device, Pin = Md5("0000" + Anna.Phone), AuthenticationToken = await Token(Anna) }, null);
            Assert.Equal(HttpErrorResponseDescriptionEnum.WRONG_PIN, wrong.ErrorDescription);
        }

        [Fact]
        public async Task Commands_are_cancelled_and_acknowledged()
        {
            var token = await Token(Aram);
            var cancel = new CancelCommandRequest { ClientId = Aram.ClientId, Command = CommandsEnum.LOGOUT, MobileDeviceId = "dev-aram-old", AuthenticationToken = token };
            Assert.False((await service.CancelCommand(cancel, null)).HasError);
            Assert.True((await service.CancelCommand(cancel, null)).HasError);
            Assert.Equal("0", (await service.ChangeCommandState(new ChangeCommandStateRequest { AuthenticationToken = token }, null)).Message);

            var invited = await service.InviteUser(new InviteUserRequest { Id = "+37400000002", Name = "Friend", AuthenticationToken = token }, null);
            Assert.False(invited.HasError, invited.Message);
            Assert.True((await service.InviteUser(new InviteUserRequest { Id = Anna.Phone, Name = "Anna", AuthenticationToken = token }, null)).HasError);
        }
    }
}
