namespace MibeNix.Models
{
    /// <summary>
    /// Confirmation code check of the authorization wrapper: the code the client received by SMS
    /// after a registration, a password reset or a sign-in from a new device.
    /// </summary>
    public class CheckConfirmationRequest
    {
        public string ClientId { get; set; }
        public string Phone { get; set; }
        public string Code { get; set; }
        public string DeviceId { get; set; }

        /// <summary>
        /// The client is named by ClientId or Phone; the code is required.
        /// </summary>
        public bool IsValid()
        {
            return (!string.IsNullOrEmpty(ClientId) || !string.IsNullOrEmpty(Phone)) && !string.IsNullOrEmpty(Code);
        }
    }
}
