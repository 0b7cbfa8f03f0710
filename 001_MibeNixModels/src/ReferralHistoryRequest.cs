/*
 * Asks for referral history with FirstId and LastId; IsValid needs only ClientId and DeviceId, so
 * both ids and the token may be empty.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class ReferralHistoryRequest
    {
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public string FirstId { get; set; }
        public string LastId { get; set; }
        public string AuthenticationToken { get; set; }

        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId) && !string.IsNullOrEmpty(DeviceId);
        }
    }
}
