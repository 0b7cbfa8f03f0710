/*
 * Unlike most requests here, it carries no authentication token; the client, device and both
 * password hashes go alone.
 */
namespace MibeNix.Models
{
    /// <summary>
    /// New password of a signed-in client, sent as hashes.
    /// </summary>
    public class ChangePasswordRequest
    {
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public string NewPassword { get; set; }
        public string ConfirmPassword { get; set; }

        /// <summary>
        /// All four fields must be non-empty; NewPassword and ConfirmPassword are not compared
        /// here.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId)
                   && !string.IsNullOrEmpty(DeviceId)
                   && !string.IsNullOrEmpty(NewPassword)
                   && !string.IsNullOrEmpty(ConfirmPassword);
        }
    }
}
