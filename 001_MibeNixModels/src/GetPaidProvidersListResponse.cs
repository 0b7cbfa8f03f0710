/*
 * Response listing paid providers as HistoryFilterProviderModel id and name pairs, with the error
 * flag and message.
 */
using System.Collections.Generic;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class GetPaidProvidersListResponse : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }

        public List<HistoryFilterProviderModel> Providers { get; set; } 
    }
}
