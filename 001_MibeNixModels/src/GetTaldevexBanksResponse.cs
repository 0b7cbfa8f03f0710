using System.Collections.Generic;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Reply carrying the Taldevex banks.
    /// </summary>
    public class GetTaldevexBanksResponse : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }

        public List<TaldevexBank> BanksList { get; set; }
    }
}
