/*
 * Response listing favorite payments with the shared error flag and message.
 */
using MibeNix.Interfaces;
using System.Collections.Generic;

namespace MibeNix.Models
{
    public class GetFavoriteTransactionsResponse : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// A field created empty, so a response with no favorites carries an empty list rather than
        /// null.
        /// </summary>
        public List<FavoritePaymentModel> FavoriteTransactions = new List<FavoritePaymentModel>();
    }
}
