/*
 * Carries a payee id, a name and a Rate string with the caller's device, client and token; it
 * defines no IsValid, so no field is checked here.
 */
using MibeNix.Enums;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class PayoneerRequest : IRequestWithToken
    {
        public string PayeeId { get; set; }
        public string Name { get; set; }
        public string DeviceId { get; set; }
        public string ClientId { get; set; }
        public string AuthenticationToken { get; set; }
        public string Rate { get; set; }
    }
}
