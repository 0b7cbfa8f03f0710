/*
 * Reports the outcome of a dismiss call through HasError and Message.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class NotificationDismissResponse : IResponse
    {
        public bool HasError { get; set; }
        public string Message { get; set; }
    }
}
