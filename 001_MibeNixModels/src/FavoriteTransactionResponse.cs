using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Reply carrying the favorite payment as saved.
    /// </summary>
    public class FavoriteTransactionResponse : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }

        public FavoritePaymentModel Favorite { get; set; }
    }
}
