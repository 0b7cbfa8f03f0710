/*
 * Checks a referral id. It has AuthenticationToken but does not implement IRequestWithToken.
 * IsValid needs only ReferralID.
 */
using MibeNix.Enums;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class VerifyReferralRequest
    {
        public string AuthenticationToken { get; set; }

        public string ReferralID { get; set; }

        public string ClientId { get; set; }

        public bool IsValid()
        {
            return (!string.IsNullOrEmpty(ReferralID));
        }
    }
}
