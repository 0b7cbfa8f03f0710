/*
 * Starts a QR scan with client and merchant hashes, ids and geolocation held as public fields;
 * IsValid needs only ClientHash and MerchantHash to be non-empty.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class StartScanQrRequest : IRequestWithToken
    {
        public string ClientHash;
        public string ClientID;
        public string ClientDeviceID;
        public string ClientGeoLocation;
        public string MerchantHash;

        public string AuthenticationToken { get; set; }

        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientHash) && !string.IsNullOrEmpty(MerchantHash);
        }

    }
}
