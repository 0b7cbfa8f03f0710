/*
 * Request for a page of notification history bounded by FirstId and LastId.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class GetNotifHistoryRequest : IRequestWithToken
    {
        public string FirstId { get; set; }
        public string LastId { get; set; }
        public string ClientId { get; set; }
        public string DeviceId { get; set; }


        /// <summary>
        /// ClientId and DeviceId are required. The id bounds and the token may be empty.
        /// </summary>
        public bool IsValid()
        {
           return  !string.IsNullOrEmpty(ClientId)&&!string.IsNullOrEmpty(DeviceId);
        }

        public string AuthenticationToken { get; set; }
    }
}
