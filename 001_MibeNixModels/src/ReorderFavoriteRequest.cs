/*
 * Sends new positions for an owner's favorites as a list of OrderMeta pairs, each a FavId with its
 * OrderId; IsValid accepts every instance, even one whose list is null.
 */
using System.Collections.Generic;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class ReorderFavoriteRequest : IRequestWithToken
    {
        public long OwnerID { get; set; }
        public List<OrderMeta> OrderMeta { get; set; }
        public string AuthenticationToken { get; set; }

        public bool IsValid()
        {
            return true;
        }
    }

    public class OrderMeta
    {
        public long FavId { get; set; }
        public int OrderId { get; set; }
    }
}
