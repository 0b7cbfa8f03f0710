/*
 * Page of transaction history split into new and old item lists, with a page count and error
 * state.
 */
using System;
using System.Collections.Generic;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class GetHistoryResponse: IResponse
    {
        /// <summary>
        /// Neither list is initialised here, so each stays null unless it is assigned.
        /// </summary>
        public List<TransactionHistoryItem> TrxnsNew { get; set; }
        public List<TransactionHistoryItem> TrxnsOld  { get; set; }
        public int   PageCount { get; set; }
        public bool HasError { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// One history row: a long id, type, info text, decimal credit amount, date and narrative.
    /// </summary>
    public class TransactionHistoryItem
    {
        public  long Id { get; set; }
        public  string Type   { get; set; }
        public   string Info { get; set; }
        public  decimal CreditAmount   { get; set; }
        public   DateTime Date { get; set; }
        public  string Narrative   { get; set; }
    }


 
}
