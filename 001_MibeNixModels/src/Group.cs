/*
 * Payment group: string ID, localized names and descriptions, an icon link, a ParentID reference,
 * a long order value, and a flag marking transfer groups.
 */
namespace MibeNix.Models
{
    using System.Collections.Generic;

    public class Group
    {

        public string ID
        {
            get;
            set;
        }

        public List<string> Names { get; set; }

        public List<string> Descriptions { get; set; }

        public string IconLink { get; set; }

        public string ParentID { get; set; }

        public long OrderID { get; set; }

        public bool IsTransferGroup { get; set; }
    }
}
