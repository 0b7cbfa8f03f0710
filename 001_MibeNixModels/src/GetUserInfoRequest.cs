/*
 * Request for one client's info. IsValid checks ClientId only and leaves AuthenticationToken
 * unchecked.
 */
namespace MibeNix.Models
{
    using Interfaces;

    public class GetUserInfoRequest : IRequestWithToken
    {
        public string ClientId
        {
            get;
            set;
        }

        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId);
        }
        public string AuthenticationToken
        {
            get;
            set;
        }
    }
}
