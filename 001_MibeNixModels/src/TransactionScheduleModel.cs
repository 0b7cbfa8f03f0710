/*
 * Describes a recurring payment: what it pays, how much, when, how often and until when, plus the
 * result of its last run. FavouriteObjectID refers to a favorite group when IsFavouriteGroup is
 * true. The DateTime fields are not nullable, so any left unset hold DateTime.MinValue. ClientId
 * is a long here but a string in most request types.
 */
using System;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class TransactionScheduleModel
    {
        public long ID { get; set; }

        public long FavouriteObjectID { get; set; }

        public bool IsFavouriteGroup { get; set; }

        public bool PayWithDebtAmount { get; set; }

        public decimal PayAmount { get; set; }

        public bool NeedConfirmation { get; set; }

        public DateTime ScheduledDate { get; set; }

        public string RepeatInterval { get; set; }

        public DateTime EndDate { get; set; }

        public long ClientId { get; set;}

        public string DeviceId { get; set;}

        public long CardId { get; set;}

        public DateTime LastExecuteDate { get; set; }

        public bool IsLastExecuteSuccess { get; set; }
    }
}
