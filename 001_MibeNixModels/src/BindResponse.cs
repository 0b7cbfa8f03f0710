using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Binding result. Status is a code in text form, such as "11" or "12".
    /// </summary>
    public class BindResponse : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }

        public string Status { get; set; }
    }
}
