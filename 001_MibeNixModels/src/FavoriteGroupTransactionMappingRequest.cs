using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Adds a favorite to a group or removes it: the group's and the favorite's ids.
    /// </summary>
    public class FavoriteGroupTransactionMappingRequest : IRequestWithToken
    {
        public string AuthenticationToken { get; set; }

        public long GroupId { get; set; }

        public long FavoriteId { get; set; }

        /// <summary>
        /// Only the token is required.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
