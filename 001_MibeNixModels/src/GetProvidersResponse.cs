/*
 * Provider list response that is itself a List<ProviderShort> with HasError and Message added.
 * Each ProviderShort is a summary row rather than the full provider description.
 */
namespace MibeNix.Models
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Interfaces;

    public class GetProvidersResponse : List<ProviderShort>, IResponse
    {

        public bool HasError
        {
            get;
            set;
        }

        public string Message
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Provider summary: string ID, localized names, search tags, integer order, notification text
    /// and interval, and the numeric GroupId it belongs to.
    /// </summary>
    public class ProviderShort
    {

        public string ID
        {
            get;
            set;
        }

        public List<string> Names { get; set; }
        public string SearchTags { set; get; }

        public int OrderId { get; set; }
        public int NotificationInterval { get; set; }
        public string Notification { get; set; }
        public long GroupId { get; set; }

    }
}
