/*
 * Response carrying a list of account records plus the shared error flag and message.
 */
using System.Collections.Generic;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class GetPayoneerAccountsResponse: IResponse
    {
        public List<PayoneerAccount> PayoneerAccounts { get; set; } 
        public bool HasError { get; set; }

        public string Message { get; set; }
    }
}
