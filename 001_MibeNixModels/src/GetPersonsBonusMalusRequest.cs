/*
 * Request for a bonus-malus value by integer PolicyHolderId.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class GetPersonsBonusMalusRequest : IRequestWithToken
    {
        public int PolicyHolderId { get; set; }
        /// <summary>
        /// Only the token is checked, so a PolicyHolderId of 0 still passes.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(AuthenticationToken);
        }

        public string AuthenticationToken { get; set; }
    }
}
