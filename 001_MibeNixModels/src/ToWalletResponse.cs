/*
 * Holds a transfer result. It has the HasError and Message members but does not implement
 * IResponse, so it cannot be used where an IResponse is expected.
 */
namespace MibeNix.Models
{
    public class ToWalletResponse
    {
        public string TransactionId { get; set; }

        public string TransactionDate { get; set; }

        public bool HasError { get; set; }

        public string Message { get; set; }
    }
}
