using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Cancels a command queued for a device, such as CommandsEnum.LOGOUT.
    /// </summary>
    public class CancelCommandRequest : IRequestWithToken
    {
        public string ClientId { get; set; }
        public string Command { get; set; }
        public string MobileDeviceId { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Needs the client, the command, the device and the token.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId)
                   && !string.IsNullOrEmpty(Command)
                   && !string.IsNullOrEmpty(MobileDeviceId)
                   && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
