/*
 * Carries contract details such as use type, contact, dates, bank account and legal-entity flag.
 * It has two token values: token and AuthenticationToken.
 */
using MibeNix.Enums;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class UpdateContractInfoRequest : IRequestWithToken
    {

        public long useTypeId {get; set;}

        public string phone {get; set;}

        public string email {get; set;}

        public string startDate {get; set;}

        public string endDate {get; set;}

        public string token {get; set;}

        public string AuthenticationToken { get; set; }

        public string ClientId { get; set; }

        public string DeviceId { get; set; }

        public string bankAccountNumber { get; set; }

        public int bankId { get; set; }

        public bool IsLegalEntity { get; set; }

        /// <summary>
        /// Checks only ClientId, DeviceId and AuthenticationToken. The lowercase token field and
        /// the contract fields may be empty.
        /// </summary>
        public bool IsValid()
        {
            return (!string.IsNullOrEmpty(ClientId) &&
                   !string.IsNullOrEmpty(DeviceId) &&
                   !string.IsNullOrEmpty(AuthenticationToken));
        }
    }
}
