using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Registers a BLE name; only the token is carried.
    /// </summary>
    public class BleRegistrRequest : IRequestWithToken
    {
        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Only the token is required.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
