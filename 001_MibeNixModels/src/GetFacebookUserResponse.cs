/*
 * Facebook user lookup result: the matching FacebookClient, related ClientModel records, and error
 * state.
 */
using System.Collections.Generic;

namespace MibeNix.Models
{
    public class GetFacebookUserResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }

        public List<ClientModel> RelatedClients { get; set; } 

        public FacebookClient FacebookClient { get; set; } 
    }
}
