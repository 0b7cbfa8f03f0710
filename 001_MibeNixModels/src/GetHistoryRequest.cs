/*
 * Filter for a page of transaction history: account, client, id range, optional date window, and
 * type and provider filters.
 */
using MibeNix.Interfaces;
using System;

namespace MibeNix.Models
{
    public class GetHistoryRequest : IRequestWithToken
    {
        public string Account { get; set; }
        public string Type { get; set; }
        public string FirstId { get; set; }
        public string LastId { get; set; }
        public string ClientId { get; set; }
        public int Language { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public string AuthenticationToken { get; set; }
        public string Inputs { get; set; }
        public int transactionType { get; set; }
        public string ProviderId { get; set; }
        public string providersList { get; set; }
       
        /// <summary>
        /// Only Account and ClientId are required. Dates, page ids, type and provider filters may
        /// stay empty, zero or null.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(Account) && !string.IsNullOrEmpty(ClientId);
        }

        /// <summary>
        /// Inputs and ProviderId start as empty strings instead of null, so they can be used as
        /// strings without a null check.
        /// </summary>
        public GetHistoryRequest()
        {
            Inputs = "";
            ProviderId = "";
        }

    }
}
