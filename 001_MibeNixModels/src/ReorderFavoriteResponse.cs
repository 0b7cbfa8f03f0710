/*
 * Reports the outcome of a reorder through HasError and Message.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class ReorderFavoriteResponse : IResponse
    {
        public bool HasError { get; set; }
        public string Message { get; set; }
    }
}
