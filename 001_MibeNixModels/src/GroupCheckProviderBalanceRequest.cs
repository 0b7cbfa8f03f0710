/*
 * Batch balance check: several CheckProviderBalanceRequest items keyed by long ids, sent with one
 * client, device and token.
 */
namespace MibeNix.Models
{
    using System.Collections.Generic;
    using System.Linq;
    using MibeNix.Interfaces;

    public class GroupCheckProviderBalanceRequest : IRequestWithToken
    {
        public string AuthenticationToken
        {
            get;
            set;
        }

        public string ClientId
        {
            get;
            set;
        }
        public string DeviceId { get; set; }
        public Dictionary<long, CheckProviderBalanceRequest> RequestsList { get; set; }

        /// <summary>
        /// Valid only when RequestsList is non-null and has at least one entry. ClientId, DeviceId
        /// and the token are not checked.
        /// </summary>
        public bool IsValid()
        {
            return RequestsList != null && RequestsList.Any();
        }
    }
}
