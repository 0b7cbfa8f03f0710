/*
 * Vehicle use types response. Each type has an id, a cbaName and per-language translations, and
 * both the outer list and each translations list start empty rather than null.
 */
using System.Collections.Generic;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class GetVehicleUseTypesResponse : IResponse
    {
        public List<VehicleUseType> VehicleUseTypes;
        /// <summary>
        /// Initialises the public field so an empty response carries an empty list.
        /// </summary>
        public GetVehicleUseTypesResponse()
        {
            VehicleUseTypes = new List<VehicleUseType>();
        }

        public bool HasError { get; set; }
        public string Message { get; set; }
    }

    public class VehicleUseType
    {
        public VehicleUseType()
        {
            translations = new List<VehicleUseTypesTranslation>();
        }
        public int id { get; set; }
        public string cbaName { get; set; }
        public List<VehicleUseTypesTranslation> translations { get; set; }
    }

    /// <summary>
    /// One translation: a languageCode and its value text.
    /// </summary>
    public class VehicleUseTypesTranslation
    {
        public string languageCode { get; set; }
        public string value { get; set; }
    }


}
