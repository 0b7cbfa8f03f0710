/*
 * Response listing insurance companies as id and name pairs, plus error state.
 */
using MibeNix.Interfaces;

using System.Collections.Generic;

namespace MibeNix.Models
{
    public class GetInsuranceCompaniesResponse : IResponse
    {
        public List<CompanyListProperties> properties { get; set; }

        public bool HasError { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// Creates an empty list so the response can be used even when no company is added.
        /// </summary>
        public GetInsuranceCompaniesResponse()
        {
            this.properties = new List<CompanyListProperties>();
        }
    }


    /// <summary>
    /// One company: an integer id and a name.
    /// </summary>
    public class CompanyListProperties
    {
        public int id { get; set; }
        public string name { get; set; }
    }
}
