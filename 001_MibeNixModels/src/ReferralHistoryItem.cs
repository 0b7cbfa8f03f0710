/*
 * Describes one referral history entry: who acted, the action and the coins it carried, timed by
 * ServerDate. It implements IResponse itself, so each item carries its own HasError and Message.
 */
using System;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class ReferralHistoryItem : IResponse
    {
        public long ID { get; set; }
        public string DisplayName { get; set; }
        public string ProfilePic { get; set; }
        public string ActionName { get; set; }
        public DateTime ServerDate { get; set; }
        public decimal Coins { get; set; }
        public bool HasError { get; set; }
        public string Message { get; set; }
        public long ActionID { get; set; }
    }
}
