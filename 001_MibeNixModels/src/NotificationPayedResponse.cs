/*
 * Reports the outcome of marking a notification paid through HasError and Message.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class NotificationPayedResponse : IResponse
    {
        public bool HasError { get; set; }
        public string Message { get; set; }
    }
}
