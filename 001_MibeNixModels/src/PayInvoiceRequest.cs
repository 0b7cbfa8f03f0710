/*
 * Describes paying invoice Id from SenderPhone to ReciverPhone, with the device language and an
 * optional Comment. IsValid needs an Id above zero plus non-empty phones, ClientId and DeviceId;
 * Comment, Language, IsCalledBack and the token are not checked.
 */
using System.Linq;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class PayInvoiceRequest : IRequestWithToken
    {
        public long Id { get; set; }

        public string SenderPhone { get; set; }

        public string ReciverPhone { get; set; }

        /// <summary>
        /// Additional message from client
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Language of Device
        /// </summary>
        public int Language { get; set; }

        /// <summary>
        /// The initializer gives the same false that an unset bool would have.
        /// </summary>
        public bool IsCalledBack { get; set; } = false;
        public string AuthenticationToken { get; set; }
        public string ClientId { get; set; }
        public string DeviceId { get; set; }

        public bool IsValid()
        {
            return Id > 0 && !string.IsNullOrEmpty(SenderPhone) && !string.IsNullOrEmpty(ReciverPhone) && !string.IsNullOrEmpty(ClientId) && !string.IsNullOrEmpty(DeviceId);
        }
    }
}
