/*
 * Request to mark one card as a client's default.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class MarkCardAsDefaultRequest : IRequestWithToken
    {
        public string CardId { set; get; }
        public string ClientId { set; get; }
        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Only CardId is required. ClientId and the token may be empty.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(CardId);
        }
    }
}
