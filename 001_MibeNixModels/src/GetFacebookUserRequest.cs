/*
 * Facebook user lookup request in which only FbId is required.
 */
namespace MibeNix.Models
{
    public class GetFacebookUserRequest
    {
        /// <summary>
        /// Phone and AcquisitionSourceId are not checked, so an empty phone or a zero source still
        /// passes.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(FbId);
        }

        public string FbId { get; set; }
        
        public string Phone { get; set; }

        public int AcquisitionSourceId { get; set; }
    }
}
