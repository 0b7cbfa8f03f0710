/*
 * Result of a client-extensions lookup: one ClientExtensions value next to the shared HasError
 * flag and Message text.
 */
using MibeNix.Interfaces;
using MibeNix.Models;

namespace MibeNix.Models
{
    public class GetClientExtensionsResponse: IResponse
    {
        public ClientExtensions ClientExtension { get; set; }
        public bool HasError { get; set; }
        public string Message { get; set; }
    }
}
