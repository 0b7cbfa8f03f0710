using System.Collections.Generic;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// The reply is itself the list of balances, with the error flag and message added on.
    /// </summary>
    public class CheckBalanceResponse : List<GetBalanceResponse>, IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }
    }
}
