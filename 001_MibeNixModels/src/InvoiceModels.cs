/*
 * Invoice history page split into new, old and updated lists with a page count. Each item
 * describes one invoice between a sender and a receiver, with amounts, dates, state and code.
 */
using System;
using System.Collections.Generic;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class InvoiceHistoryResponse : IResponse
    {
        public List<InvoiceHistoryItem> TrxnsNew { get; set; }
        public List<InvoiceHistoryItem> TrxnsOld { get; set; }
        public List<InvoiceHistoryItem> TrxnsUpdated { get; set; }
        public int PageCount { get; set; }
        public bool HasError { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// Invoice item that also carries HasError and Message, so a single item can be returned as a
    /// response on its own.
    /// </summary>
    public class InvoiceHistoryItem : IResponse
    {
        public long ID { get; set; }
        public long TRN_ID { get; set; }
        public string MaskedSenderName { get; set; }
        public string MaskedReceiverName { get; set; }
        public string SenderPhone { get; set; }
        public string ReceiverPhone { get; set; }
        public string SenderComment { get; set; }
        public string ReceiverComment { get; set; }
        /// <summary>
        /// CreateDate and PayDate are non-nullable and hold DateTime.MinValue when unset. Only
        /// ExpireDate can be null.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public DateTime PayDate { get; set; }
        public DateTime? ExpireDate { get; set; }
        public decimal Amount { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// A Guid identifier kept alongside the numeric TRN_ID.
        /// </summary>
        public Guid TRN_Identifier { get; set; }
        /// <summary>
        /// State and Type are plain integers with no enum attached here.
        /// </summary>
        public int State { get; set; }
        public bool HasError { get; set; }
        public string Message { get; set; }
        public int Type { get; set; }
        public string Code { get; set; }
        public string DisplayName { get; set; }
        public string URL { get; set; }
    }
}
