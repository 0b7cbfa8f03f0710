/*
 * Response listing integer premiums per icId, with the shared error flag and message.
 */
using MibeNix.Interfaces;

// ReSharper disable All
namespace MibeNix.Models
{
    using System.Collections.Generic;

    public class GetCompanyPremiumsResponse : IResponse
    {
        public List<GetPremiumsProperties> properties { get; set; }

        public bool HasError { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// Starts the list empty rather than null, so callers can add or iterate without a null
        /// check.
        /// </summary>
        public GetCompanyPremiumsResponse()
        {
            this.properties = new List<GetPremiumsProperties>();
        }
    }



    /// <summary>
    /// One entry: an integer premium paired with the icId it belongs to.
    /// </summary>
    public class GetPremiumsProperties
    {
        public int premium { get; set; }
        public int icId { get; set; }
    }
}
