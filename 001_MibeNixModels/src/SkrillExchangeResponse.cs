/*
 * Returns Commision and Total as strings, with HasError and Message reporting the outcome.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class SkrillExchangeResponse : IResponse
    {
        public string Commision { get; set; }
        public string Total { get; set; }
        public bool HasError { get; set; }
        public string Message { get; set; }
    }
}
