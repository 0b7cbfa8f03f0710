/*
 * Response holding favorite group items with the error flag and message.
 */
using MibeNix.Interfaces;
using System.Collections.Generic;

namespace MibeNix.Models
{
    public class GetFavoriteGroupResponse : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// A public field rather than a property, created as an empty list, so it is non-null on
        /// construction.
        /// </summary>
        public List<FavoriteGroupModel> FavoriteGroupItems = new List<FavoriteGroupModel>();
    }
}
