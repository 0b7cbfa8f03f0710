/*
 * Returns vehicle and policy-holder data. Every date and number in it is a string except
 * policyHolderId. It also carries a token and a suggested start date.
 */
using MibeNix.Enums;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class VehicleSearchResponse : IResponse
    {
        public string vehicleMark { get; set; }

        public string vehicleModel { get; set; }

        public string horsePower {get; set;}

        public string useType {get; set;}

        public int policyHolderId { get; set; }

        public string firstName {get; set;}

        public string lastName {get; set;}

        public string idNumber {get; set;}

        public string token {get; set;}

        public string suggestedStartDate {get; set;}

        public string policyHolderType {get; set;}

        public bool HasError { get; set; }

        public string Message { get; set; }
    }
}
