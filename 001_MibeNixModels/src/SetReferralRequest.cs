/*
 * Links ReferralID to ReferrerGID; IsValid needs both to be non-empty.
 */
namespace MibeNix.Models
{
    public class SetReferralRequest
    {
        public string ReferrerGID { get; set; }
        public string ReferralID { get; set; }

        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ReferrerGID) && !string.IsNullOrEmpty(ReferralID);
        }
    }
}
