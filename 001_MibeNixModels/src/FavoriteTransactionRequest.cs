using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Carries a favorite payment. Only Favorite is posted.
    /// </summary>
    public class FavoriteTransactionRequest : IRequestWithToken
    {
        public FavoritePaymentModel Favorite { get; set; }

        public string AuthenticationToken { get; set; }

        /// <summary>
        /// Needs a favorite and the token.
        /// </summary>
        public bool IsValid()
        {
            return Favorite != null
                   && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
