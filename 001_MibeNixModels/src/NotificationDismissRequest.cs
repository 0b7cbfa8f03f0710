/*
 * Names one notification to dismiss for a client's device; IsValid requires ClientId, DeviceId and
 * NotificationId to be non-empty and does not look at AuthenticationToken.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class NotificationDismissRequest : IRequestWithToken
    {
        public string NotificationId { get; set; }
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public string AuthenticationToken { get; set; }

        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId) && !string.IsNullOrEmpty(DeviceId) && !string.IsNullOrEmpty(NotificationId);
        }
    }
}
