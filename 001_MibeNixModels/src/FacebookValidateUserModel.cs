namespace MibeNix.Models
{
    /// <summary>
    /// Login check through a Facebook account; ClientId may be left null.
    /// </summary>
    public class FacebookValidateUserModel
    {
        public string UserIdentifier { get; set; }
        public string FacebookId { get; set; }
        public long? ClientId { get; set; }
        public string DeviceId { get; set; }

        /// <summary>
        /// Whitespace-only values count as missing.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrWhiteSpace(UserIdentifier)
                   && !string.IsNullOrWhiteSpace(FacebookId)
                   && !string.IsNullOrWhiteSpace(DeviceId);
        }
    }
}
