using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// One image of the identity verification; Type tells which one it is.
    /// </summary>
    public class CompleteVerificationRequest : IRequestWithToken
    {
        public long ClientId { get; set; }
        public int Type { get; set; }
        public byte[] Image { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// ClientId must be positive, Image non-empty and the token set.
        /// </summary>
        public bool IsValid()
        {
            return ClientId > 0
                   && Image != null
                   && Image.Length > 0
                   && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
