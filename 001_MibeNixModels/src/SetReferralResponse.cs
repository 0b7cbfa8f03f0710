/*
 * Reports the outcome of setting a referral through HasError and Message.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class SetReferralResponse : IResponse
    {
        public bool HasError { get; set; }
        public string Message { get; set; }
    }
}
