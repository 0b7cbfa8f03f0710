/*
 * Response reporting a referral coins total as a decimal CoinsSum, plus the error flag and
 * message.
 */
namespace MibeNix.Models
{
    using Newtonsoft.Json;
    using Interfaces;

    public class GetReferralCoinsSumResponse : IResponse
    {
        public bool HasError
        {
            get;
            set;
        }

        public string Message
        {
            get;
            set;
        }

        public decimal CoinsSum
        {
            get;
            set;
        }
    }
}
