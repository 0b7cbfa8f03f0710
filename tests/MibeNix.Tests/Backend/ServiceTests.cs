using System.Linq;
using System.Threading.Tasks;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xunit;
using static MibeNix.Tests.BackendFixture;

namespace MibeNix.Tests.Backend
{
    /// <summary>
    /// Notifications.
    /// </summary>
    [Collection("Backend")]
    public class ServiceTests
    {
        private readonly ServiceWrapper service = new ServiceWrapper();

        public ServiceTests(BackendFixture fixture)
        {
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
    }
}
