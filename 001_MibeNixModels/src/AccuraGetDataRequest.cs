using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Photo of an identity document sent to be read.
    /// </summary>
    public class AccuraGetDataRequest : IRequestWithToken
    {
        public string ClientId { get; set; }
        public byte[] Passport { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Needs the client, the token and a non-empty image.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId)
                   && !string.IsNullOrEmpty(AuthenticationToken)
                   && Passport != null
                   && Passport.Length > 0;
        }
    }
}
