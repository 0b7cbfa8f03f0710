using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using MibeNix.Enums;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xunit;
using static MibeNix.Tests.BackendFixture;

namespace MibeNix.Tests.Backend
{
    /// <summary>
    /// Favourites, groups and schedules, notifications, coupons, invoices.
    /// </summary>
    [Collection("Backend")]
    public class ServiceTests
    {
        private readonly BackendFixture fixture;
        private readonly ServiceWrapper service = new ServiceWrapper();

        public ServiceTests(BackendFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public async Task Favourites_are_added_edited_ordered_and_removed()
        {
            var user = await Register();
            var token = await Token(user);
            var first = (await service.AddFavoriteTransaction(new FavoriteTransactionRequest { Favorite = new FavoritePaymentModel { Name = "Gas", ProviderId = "12", Input1 = "300400" }, AuthenticationToken = token }, null)).Favorite;
            var second = (await service.AddFavoriteTransaction(new FavoriteTransactionRequest { Favorite = new FavoritePaymentModel { Name = "Phone", ProviderId = "21", Input1 = user.Phone }, AuthenticationToken = token }, null)).Favorite;
            second.Name = "My phone";
            Assert.False((await service.EditFavoriteTransaction(new FavoriteTransactionRequest { Favorite = second, AuthenticationToken = token }, null)).HasError);
            await service.ReorderFavorites(new ReorderFavoriteRequest { OrderMeta = new List<OrderMeta> { new OrderMeta { FavId = second.Id, OrderId = 0 }, new OrderMeta { FavId = first.Id, OrderId = 1 } }, AuthenticationToken = token }, null);
            var list = await service.GetFavoritePayments(new GetFavoriteTransacionRequest { ClientID = user.ClientId, AuthenticationToken = token }, null);
            Assert.Equal(new[] { "My phone", "Gas" }, list.FavoriteTransactions.Select(f => f.Name));

            Assert.False((await service.RemoveFavoriteTransaction(new FavoriteTransactionRequest { Favorite = first, AuthenticationToken = token }, null)).HasError);
            Assert.Equal("My phone", (await service.GetFavoritePaymentsNew(new GetFavoriteTransacionRequest { ClientID = user.ClientId, AuthenticationToken = token }, null)).FavoriteTransactions.Single().Name);
        }

        [Fact]
        public async Task Groups_and_schedules()
        {
            var user = await Register();
            var token = await Token(user);
            var fav = (await service.AddFavoriteTransaction(new FavoriteTransactionRequest { Favorite = new FavoritePaymentModel { Name = "Power", ProviderId = "11", Input1 = "100200" }, AuthenticationToken = token }, null)).Favorite;
            var created = await service.CreateGroup(new FavoriteGroupRequest { Group = new FavoriteGroupModel { Name = "Home" }, AuthenticationToken = token }, null);
            var groupId = long.Parse(created.Message);
            Assert.False((await service.EditGroup(new FavoriteGroupRequest { Group = new FavoriteGroupModel { Id = groupId, Name = "Flat" }, AuthenticationToken = token }, null)).HasError);
            Assert.False((await service.AddToGroup(new FavoriteGroupTransactionMappingRequest { GroupId = groupId, FavoriteId = fav.Id, AuthenticationToken = token }, null)).HasError);
            var members = await service.GetFavoriteGroupTransaction(new GetFavoriteGroupTransactionsRequest { ClientID = user.ClientId, GroupId = groupId.ToString(), AuthenticationToken = token }, null);
            Assert.Equal(fav.Id, members.FavoriteTransactions.Single().Id);

            var schedule = new TransactionScheduleModel { FavouriteObjectID = groupId, IsFavouriteGroup = true, PayWithDebtAmount = true, RepeatInterval = "Monthly", ScheduledDate = DateTime.Today.AddDays(3) };
            Assert.False((await service.AddTransactionSchedule(new TransactionScheduleRequest { TransactionSchedule = schedule, AuthenticationToken = token }, null)).HasError);
            var groups = await service.GetFavoriteGroups(new GetFavoriteGroupRequest { ClientID = user.ClientId, AuthenticationToken = token }, null);
            Assert.Equal("Flat", groups.FavoriteGroupItems.Single().Name);
            Assert.Equal("Monthly", groups.FavoriteGroupItems[0].TransactionSchedule.RepeatInterval);
            Assert.False((await service.RemoveFavoriteTransactionSchedule(new TransactionScheduleRequest { TransactionSchedule = schedule, AuthenticationToken = token }, null)).HasError);

            Assert.False((await service.RemoveFromGroup(new FavoriteGroupTransactionMappingRequest { GroupId = groupId, FavoriteId = fav.Id, AuthenticationToken = token }, null)).HasError);
            Assert.True((await service.RemoveFromGroup(new FavoriteGroupTransactionMappingRequest { GroupId = groupId, FavoriteId = fav.Id, AuthenticationToken = token }, null)).HasError);
            Assert.False((await service.RemoveGroup(new RemoveFavoriteGroupRequest { GroupID = groupId, AuthenticationToken = token }, null)).HasError);
            Assert.Empty((await service.GetFavoriteGroups(new GetFavoriteGroupRequest { ClientID = user.ClientId, AuthenticationToken = token }, null)).FavoriteGroupItems);
        }

        [Fact]
        public async Task Notifications_are_counted_and_dismissed()
        {
            var user = await Register();
            await Fund(user, 300);
            var token = await Token(user);
            var count = new CountNotificationRequest { ClientId = user.ClientId, DeviceId = user.Device, AuthenticationToken = token };
            Assert.Equal("1", (await service.CountOfNotification(count, null)).Message);
            var history = await service.GetNotifHistory(new GetNotifHistoryRequest { ClientId = user.ClientId, DeviceId = user.Device, FirstId = "0", LastId = "0", AuthenticationToken = token }, null);
            var note = history.TrxnsNew.Single();
            Assert.Equal("Anna Hakobyan sent you 300 AMD", note.Data);
            Assert.False((await service.DismissNotification(new NotificationDismissRequest { ClientId = user.ClientId, DeviceId = user.Device, NotificationId = note.Id.ToString(), AuthenticationToken = token }, null)).HasError);
            Assert.Equal("0", (await service.CountOfNotification(count, null)).Message);

            var reminder = await service.CreateNotificationInDB(new NotificationInDbRequest { Id = "r1", Title = "Pay rent", Body = "Tomorrow", Interval = 2, AuthenticationToken = token }, null);
            Assert.False(reminder.HasError, reminder.Message);
            Assert.False((await service.SetNotificationPayed(new NotificationPayedRequest { NoteId = "r1", PaymentId = "77", AuthenticationToken = token }, null)).HasError);
            Assert.Equal("0", (await service.CountOfNotification(count, null)).Message);
            await service.CreateNotificationInDB(new NotificationInDbRequest { Id = "r2", Title = "Gas", Body = "Friday", AuthenticationToken = token }, null);
            await service.CreateNotificationInDB(new NotificationInDbRequest { Id = "r3", Title = "Water", Body = "Monday", AuthenticationToken = token }, null);
            Assert.Equal("2", (await service.CountOfNotification(count, null)).Message);
            Assert.False((await service.DismissNotificationRange(new NotificationDismissRequest { ClientId = user.ClientId, DeviceId = user.Device, NotificationId = "r2,r3", AuthenticationToken = token }, null)).HasError);
            Assert.Equal("0", (await service.CountOfNotification(count, null)).Message);
        }

        [Fact]
        public async Task Coupon_is_sent_and_redeemed()
        {
            var user = await Register();
            var annaBefore = (await Balance(Anna)).Balance;
            var created = await service.CreateCoupon(new CreateCouponRequest { Amount = "3000", Currency = "AMD", ReceiverPhone = user.Phone, SenderPhone = Anna.Phone, SenderComment = "Happy birthday", ClientId = Anna.ClientId, DeviceId = Anna.Device, AuthenticationToken = await Token(Anna) }, null);
            Assert.False(created.HasError, created.Message);
            Assert.Equal(annaBefore - 3000, (await Balance(Anna)).Balance);

            var token = await Token(user);
            var coupons = await service.GetClientCoupon(new GetClientCouponRequest { ClientId = user.ClientId, DeviceId = user.Device, Phone = user.Phone, AuthenticationToken = token }, null);
            Assert.Equal("Happy birthday", coupons.TrxnsNew.Single().SenderComment);
            Assert.False((await service.ReDeemCoupon(new CouponRedeemRequest { AuthenticationToken = token }, null)).HasError);
            Assert.Equal(3000, (await Balance(user)).Balance);
            Assert.Equal(BackEndResponseEnum.CouponNotFound, (await service.ReDeemCoupon(new CouponRedeemRequest { AuthenticationToken = token }, null)).Message);
            var history = await service.GetCouponHistory(new CouponHistoryRequest { ClientId = user.ClientId, DeviceId = user.Device, Phone = user.Phone, FirstId = "0", LastId = "0", AuthenticationToken = token }, null);
            Assert.Equal(0, history.TrxnsNew.Single().State);
        }

        [Fact]
        public async Task Invoices_are_paid_and_rejected()
        {
            var payer = await Register();
            await Fund(payer, 4000);
            var creator = await Register();
            var creatorToken = await Token(creator);
            // The server takes the invoice's payer and amount as JSON fields.
            var client = new HttpClient();
            client.DefaultRequestHeaders.Add("Authorization", "Bearer " + creatorToken);
            foreach (var amount in new[] { "2500", "900" })
            {
                var body = "{\"ReceiverPhone\":\"" + payer.Phone + "\",\"Amount\":\"" + amount + "\",\"Comment\":\"Lunch\"}";
                Assert.True((await client.PostAsync(fixture.Address + "api/CreateInvoice", new StringContent(body, Encoding.UTF8, "application/json"))).IsSuccessStatusCode);
            }

            var token = await Token(payer);
            var open = await service.GetClientInvoice(new GetClientInvoiceRequest { ClientId = payer.ClientId, DeviceId = payer.Device, Phone = payer.Phone, AuthenticationToken = token }, null);
            Assert.Equal(new decimal[] { 900, 2500 }, open.TrxnsNew.Select(i => i.Amount));
            var big = open.TrxnsNew[1];
            var paid = await service.PayInvoice(new PayInvoiceRequest { Id = big.ID, SenderPhone = creator.Phone, ReciverPhone = payer.Phone, ClientId = payer.ClientId, DeviceId = payer.Device, AuthenticationToken = token }, null);
            Assert.False(paid.HasError, paid.Message);
            Assert.Equal(1500, (await Balance(payer)).Balance);
            Assert.Equal(2500, (await Balance(creator)).Balance);
            Assert.Equal(3, (await service.RejectInvoice(new InvoicenRejectRequest { Id = open.TrxnsNew[0].ID, ClientId = payer.ClientId, DeviceId = payer.Device, Phone = payer.Phone, State = 3, Comment = "No", AuthenticationToken = token }, null)).State);

            var history = await service.GetInvoicesHistory(new InvoicenHistoryRequest { ClientId = creator.ClientId, DeviceId = creator.Device, Phone = creator.Phone, Type = 2, AuthenticationToken = creatorToken }, null);
            Assert.Equal(new[] { 3, 1 }, history.TrxnsNew.Select(i => i.State));
            Assert.Equal(1, (await service.InvoiceInfo(new InvoiceItemRequest { Id = big.ID.ToString(), ClientId = creator.ClientId, AuthenticationToken = creatorToken }, null)).State);
            var code = await service.GetInvoiceCode(new GetInvoiceCodeRequest { InvId = big.ID.ToString(), ClientId = creator.ClientId, lang = "en", AuthenticationToken = creatorToken }, null);
            Assert.Contains("asks 2500.00 AMD", await new HttpClient().GetStringAsync(code.ReceiptUrl));
        }
    }
}
