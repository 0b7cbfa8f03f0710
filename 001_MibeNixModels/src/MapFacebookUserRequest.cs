/*
 * Request to link an FbId to a numeric ClientId.
 */
namespace MibeNix.Models
{
    public class MapFacebookUserRequest
    {
        /// <summary>
        /// Only FbId is checked, so a ClientId of 0 still passes.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(FbId);
        }

        public string FbId { get; set; }
        public long ClientId { get; set; }
        public int AcquisitionSourceId { get; set; } 
    }
}
