/*
 * Batch balance results keyed by long ids, each a CheckProviderBalanceResponse, with an overall
 * error flag and message.
 */
namespace MibeNix.Models
{
    using System.Collections.Generic;
    using MibeNix.Interfaces;

    public class GroupCheckProviderBalanceResponse : IResponse
    {
        public Dictionary<long, CheckProviderBalanceResponse> Responses { get; set; }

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
