/*
 * Wraps a raw byte payload with caller ids; IsValid needs a non-empty ClientId and a body of at
 * least one byte.
 */
namespace MibeNix.Models
{
    public class NeurotecRequest
    {
        public string AuthenticationToken { get; set; }
        public string ClientId { get; set; }
        public string DeviceId { get; set; }
        public byte[] body { get; set; }
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId) && body != null && body.Length > 0;
        }
    }
}
