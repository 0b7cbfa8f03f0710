/*
 * Searches for a vehicle by plate and id number. IsValid does not check either search field.
 */
using MibeNix.Enums;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class VehicleSearchRequest : IRequestWithToken
    {
        public string plateNumber {get; set;}

        public string idNumber {get; set;}

        public string AuthenticationToken { get; set; }

        public string ClientId { get; set; }

        public string DeviceId { get; set; }

        public bool IsValid()
        {
            return (!string.IsNullOrEmpty(ClientId) &&
                    !string.IsNullOrEmpty(DeviceId) &&
                    !string.IsNullOrEmpty(AuthenticationToken));
        }
    }
}
