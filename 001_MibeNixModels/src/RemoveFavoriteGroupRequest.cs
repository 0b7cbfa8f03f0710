/*
 * Names a favorite group by GroupID and OwnerID, with a flag for whether to delete its sub
 * transactions; IsValid returns true for any field values.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class RemoveFavoriteGroupRequest : IRequestWithToken
    {
        public bool DeleteSubTransactions { get; set; }
        public long GroupID { get; set; }
        public long OwnerID { get; set; }
        public string AuthenticationToken { get; set; }

        public bool IsValid()
        {
            return true;
        }
    }
}
