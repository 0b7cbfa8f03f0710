/*
 * Holds one transaction's details in the IResponse shape. Date is nullable, so a reply without a
 * date leaves it null instead of DateTime.MinValue. The money values are decimals. ProviderId and
 * Input1 to Input4 use the same names as UrlModel's fields. Favorite holds a saved favorite when
 * there is one.
 */
using System;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class TransactionInfoResponse : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }

        public long Id { get; set; }

        public DateTime? Date { get; set; }

        public string SenderName { get; set; }

        public string OpponentPhone { get; set; }

        public string ReceiverName { get; set; }

        public decimal Amount { get; set; }

        public decimal Commission { get; set; }

        public string Narrative { get; set; }

        public int Type { get; set; }

        public int TrnTypeId { get; set; }

        public decimal Cashback { get; set; }

        public string ProviderId { get; set; }

        public string Input1 { get; set; }

        public string Input2 { get; set; }

        public string Input3 { get; set; }

        public string Input4 { get; set; }

        public FavoritePaymentModel Favorite { get; set; }
    }
}
