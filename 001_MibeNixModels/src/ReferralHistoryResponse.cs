/*
 * Returns referral history in TrxnsNew and TrxnsOld lists, with the sign-up and verification
 * rewards and a PageCount. Either list stays null unless it is filled.
 */
using System.Collections.Generic;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class ReferralHistoryResponse: IResponse
    {
        public List<ReferralHistoryItem> TrxnsNew { get; set; }
        public List<ReferralHistoryItem> TrxnsOld { get; set; }
        public decimal RewardForSignUp { get; set; }
        public decimal RewardForVerification { get; set; }
        public int PageCount { get; set; }
        public bool HasError { get; set; }
        public string Message { get; set; }
    }
}
