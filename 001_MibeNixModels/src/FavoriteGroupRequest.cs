using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Carries a favorite group. Only Group is posted.
    /// </summary>
    public class FavoriteGroupRequest : IRequestWithToken
    {
        public FavoriteGroupModel Group { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Needs a group and the token.
        /// </summary>
        public bool IsValid()
        {
            return Group != null
                   && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
