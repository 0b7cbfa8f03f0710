/*
 * Returns the contract's use type, contact and date strings with the IResponse error fields. The
 * dates stay strings and are never parsed here.
 */
using MibeNix.Enums;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class UpdateContractInfoResponse : IResponse
    {
        public long useTypeId {get; set;}

        public string phone {get; set;}

        public string email {get; set;}

        public string startDate {get; set;}

        public string endDate {get; set;}

        public bool HasError {get; set;}

        public string Message {get; set;}
    }
}
