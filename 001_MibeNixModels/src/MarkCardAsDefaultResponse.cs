/*
 * Result with only HasError and Message. It does not implement IResponse.
 */
namespace MibeNix.Models
{
    public class MarkCardAsDefaultResponse 
    {
        public bool HasError { get; set; }
        public string Message { get; set; }
    }
}
