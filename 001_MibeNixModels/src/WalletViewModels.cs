/*
 * Lists a client's cards. GetCardsResponse is itself a List of CardInfo, with the error fields
 * added. GetCardsRequest asks for the cards by Id.
 */
using MibeNix.Enums;
using MibeNix.Interfaces;
using System.Collections.Generic;

namespace MibeNix.Models
{
    

    /// <summary>
    /// Inherits List behaviour, so callers add and read cards on the response object itself.
    /// </summary>
    public class GetCardsResponse : List<CardInfo>
    {
        public bool HasError { get; set; }

        public string Message { get; set; }
    }

    public class CardInfo
    {
        public string Pan
        {
            get; set;
        }

        public int Type
        {
            get; set;
        }

        public string Id
        {
            get; set;
        }

        public bool IsDefault
        {
            get; set;
        }

        public string BankName
        {
            get; set;
        }

        public string ExpireDate
        {
            get; set;
        }
    }

    // request

    public class GetCardsRequest : IRequestWithToken
    {
        public string Id { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Needs only Id to be non-empty. The token is not checked.
        /// </summary>
        public bool IsValid()
        {
            return (!string.IsNullOrEmpty(Id));
        }
    }
}
