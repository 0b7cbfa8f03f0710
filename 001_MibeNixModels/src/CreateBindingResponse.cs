using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Opened binding: the order to complete and the bank page to show. Status is a code in text
    /// form.
    /// </summary>
    public class CreateBindingResponse : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }

        public string Status { get; set; }
        public string OrderId { get; set; }
        public string PosterUrl { get; set; }
    }
}
