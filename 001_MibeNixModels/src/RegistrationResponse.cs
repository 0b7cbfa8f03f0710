namespace MibeNix.Models
{
    /// <summary>
    /// Registration result. Only the parameterless constructor leaves every field at its default.
    /// </summary>
    public class RegistrationResponse
    {
        /// <summary>
        /// Indicates whether there is an error in the request or internal server error has been occured
        /// </summary>
        /// <returns>True if request invalid or internal server error has been occured</returns>
        public bool HasError { get; set; }
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public string BleName { get; set; }
        public int Status { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// Sets the client and device ids, and code as Status.
        /// </summary>
        public RegistrationResponse(string clientId, string deviceId, int code)
        {
            ClientId = clientId;
            DeviceId = deviceId;
            Status = code;
        }

        /// <summary>
        /// Message-only result. HasError stays false unless it is set separately.
        /// </summary>
        public RegistrationResponse(string message)
        {
            Message = message;
        }

        public RegistrationResponse() { }
    }
}
