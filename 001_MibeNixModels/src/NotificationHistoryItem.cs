/*
 * Describes one stored notification for a client and device, with its Data and Parameters as raw
 * strings. ClientReceivedOn is the only nullable time, so only it can be absent; ExpireTime and
 * CreationTime are DateTime.MinValue when unset.
 */
using System;

namespace MibeNix.Models
{
    public class NotificationHistoryItem
    {
        public long Id { get; set; }
        public string NoteID { get; set; }
        public string Data { get; set; }
        public DateTime ExpireTime { get; set; }
        public DateTime? ClientReceivedOn { get; set; }
        public DateTime CreationTime { get; set; }
        public long ClientId { get; set; }
        public long DeviceId { get; set; }
        public string Parameters { get; set; }
        public string ActionType { get; set; }
    }
}
