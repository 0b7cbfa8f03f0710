using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Adds a favorite to a group or removes it; only the token is carried.
    /// </summary>
    public class FavoriteGroupTransactionMappingRequest : IRequestWithToken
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
