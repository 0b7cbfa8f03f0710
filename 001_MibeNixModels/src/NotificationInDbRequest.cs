/*
 * Carries a notification's text, ids and an Interval for storage. It defines no IsValid, so any
 * field may be null and Interval defaults to 0.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class NotificationInDbRequest : IRequestWithToken
    {
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public string AuthenticationToken { get; set; }
        public string Phone { get; set; }
        public string Id { get; set; }
        public string Body { get; set; }
        public string Title { get; set; }
        public int Interval { get; set; }
    }
}
