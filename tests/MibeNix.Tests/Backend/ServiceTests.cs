/*
 * Checks the notification count as reminders are created, marked paid and dismissed, one step
 * after another on a fresh client. The count comes back as text in Message.
 */
using System.Threading.Tasks;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xunit;
using static MibeNix.Tests.BackendFixture;

namespace MibeNix.Tests.Backend
{
    /// <summary>
    /// The notifications' count and reminders, which no screen of the app reaches (the list is
    /// the app's).
    /// </summary>
    [Collection("Backend")]
    public class ServiceTests
    {
        private readonly ServiceWrapper service = new ServiceWrapper();

        public ServiceTests(BackendFixture fixture)
        {
        }

        [Fact]
        public async Task Reminders_are_counted_paid_and_dismissed()
        {
            var user = await Register();
            var token = await Token(user);
            foreach (var id in new[] { "r1", "r2", "r3" })
            {
                // Three reminders with distinct ids and the same content must each be stored
                // without error.
                Assert.False((await service.CreateNotificationInDB(new NotificationInDbRequest { Id = id, Title = "Pay rent", Body = "Tomorrow", Interval = 2, AuthenticationToken = token }, null)).HasError);
            }
            // One count request is reused, so each count below is for the same client and device.
            var count = new CountNotificationRequest { ClientId = user.ClientId, DeviceId = user.Device, AuthenticationToken = token };
            // All three new reminders count.
            Assert.Equal("3", (await service.CountOfNotification(count, null)).Message);

            // Marking r1 paid against payment id 77 takes it out of the count.
            Assert.False((await service.SetNotificationPayed(new NotificationPayedRequest { NoteId = "r1", PaymentId = "77", AuthenticationToken = token }, null)).HasError);
            Assert.False((await service.DismissNotification(new NotificationDismissRequest { ClientId = user.ClientId, DeviceId = user.Device, NotificationId = "r2", AuthenticationToken = token }, null)).HasError);
            // Three reminders, less r1 paid and r2 dismissed, leaves 1.
            Assert.Equal("1", (await service.CountOfNotification(count, null)).Message);
            Assert.False((await service.DismissNotificationRange(new NotificationDismissRequest { ClientId = user.ClientId, DeviceId = user.Device, NotificationId = "r3", AuthenticationToken = token }, null)).HasError);
            // Dismissing by range from r3 leaves no reminder counted.
            Assert.Equal("0", (await service.CountOfNotification(count, null)).Message);
        }
    }
}
