/*
 * Links a notification to the payment made for it; IsValid requires only NoteId and PaymentId,
 * leaving ClientId, DeviceId and the token unchecked.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class NotificationPayedRequest : IRequestWithToken
    {
        public string NoteId { get; set; }
        public string PaymentId { get; set; }
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public string AuthenticationToken { get; set; }

        public bool IsValid()
        {
            return !string.IsNullOrEmpty(NoteId) && !string.IsNullOrEmpty(PaymentId);
        }
    }
}
