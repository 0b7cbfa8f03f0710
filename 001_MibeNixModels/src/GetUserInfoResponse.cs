/*
 * Response wrapping one ClientModel with the shared error flag and message.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class GetUserInfoResponse : IResponse
    {
        public ClientModel Client { get; set; }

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
