/*
 * Returns a byte payload, with HasError and Message reporting the outcome.
 */
namespace MibeNix.Models
{
    public class NeurotecResponse
    {
        public bool HasError { get; set; }
        public string Message { get; set; }
        public byte[] body { get; set; }
    }
}
