using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// A reply that carries only the shared error flag and message.
    /// </summary>
    public class BaseModel : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }
    }
}
