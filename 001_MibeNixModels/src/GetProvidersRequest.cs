/*
 * Request for the providers in one group.
 */
namespace MibeNix.Models
{
    using Newtonsoft.Json;

    public class GetProvidersRequest
    {
        /// <summary>
        /// GroupId is required. AcquisitionSource defaults to 0 and may also be set to null.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(GroupId);
        }

        public string GroupId
        {
            get;
            set;
        }

        public int? AcquisitionSource { get; set; } = 0;
    }
}
