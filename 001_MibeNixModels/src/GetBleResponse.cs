/*
 * Response model pairing the IResponse error flag and message with a display name, name, decimal
 * amount and long ID.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class GetBleResponse : IResponse
    {
        public bool HasError { get; set; }
		public string Message { get; set; }

        public string DisplayName { get; set; }
        public decimal Amount { get; set; }
        public string Name { get; set; }
        public long Id { get; set; }
    }
}
