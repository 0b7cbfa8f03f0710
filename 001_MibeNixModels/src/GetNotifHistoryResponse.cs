/*
 * Page of notification history with new and old item lists, a page count and error state. The
 * lists are null until assigned.
 */
using System.Collections.Generic;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class GetNotifHistoryResponse : IResponse
    {
        public List<NotificationHistoryItem> TrxnsNew { get; set; }
        public List<NotificationHistoryItem> TrxnsOld { get; set; }
        public int PageCount { get; set; }
        public bool HasError { get; set; }
        public string Message { get; set; }
    }
}
