/*
 * Request for merchants around a location within a radius band, paged by LastId and localized by
 * Language.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class GetMerchantsListRequest : IRequestWithToken
    {
        /// <summary>
        /// Only CurrentLocation and AuthenticationToken are checked. Radii, LastId and Language may
        /// stay at their default of 0.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(CurrentLocation) && !string.IsNullOrEmpty(AuthenticationToken);
        }

        public int RadiusFrom { get; set; }

        public int RadiusTo { get; set; }

        public string CurrentLocation { get; set; }

        public long LastId { get; set; }

        public int Language { get; set; }

        public string AuthenticationToken { get; set; }
    }
}
