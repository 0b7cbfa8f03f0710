/*
 * Log insert request: a client id, a token and a list of message strings.
 */
using MibeNix.Interfaces;
using System.Collections.Generic;

namespace MibeNix.Models
{
    public class InsertLogRequest : IRequestWithToken
    {
        public string AuthenticationToken { get; set; }

        public string ClientId { get; set; }

        public List<string> Message { get; set; }

    }
}
