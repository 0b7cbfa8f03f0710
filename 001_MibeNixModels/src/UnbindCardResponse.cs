/*
 * Adds a Status string to the IResponse fields.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class UnbindCardResponse : IResponse
    {
        public string Status { get; set; }

        public bool HasError { get; set; }

        public string Message { get; set; }
    }
}
