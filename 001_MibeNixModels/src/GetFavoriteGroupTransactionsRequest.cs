/*
 * Request for the transactions inside one favorite group.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class GetFavoriteGroupTransactionsRequest : IRequestWithToken
    {
        /// <summary>
        /// GroupId is not checked, so an empty GroupId still passes as long as ClientID and
        /// AuthenticationToken are set.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientID) && !string.IsNullOrEmpty(AuthenticationToken);
        }
        public string AuthenticationToken { get; set; }

        public string ClientID { get; set; }
        public string GroupId { get; set; }
    }
}
