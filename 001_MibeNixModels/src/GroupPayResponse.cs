/*
 * Batch payment result: a list of PaymentTransactionResponse items plus an overall HasError and
 * Message.
 */
namespace MibeNix.Models
{
    using System.Collections.Generic;
    using MibeNix.Interfaces;

    public class GroupPayResponse : IResponse
    {
        public List<PaymentTransactionResponse> Responses { get; set; }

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
    }
}
