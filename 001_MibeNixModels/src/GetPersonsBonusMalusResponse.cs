/*
 * Result holding personsBonus as a short, with the error flag and message.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class GetPersonsBonusMalusResponse : IResponse
    {
        public short personsBonus { get; set; }
        public bool HasError { get; set; }
        public string Message { get; set; }
    }
}
