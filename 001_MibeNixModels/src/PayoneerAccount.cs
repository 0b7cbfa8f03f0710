/*
 * Holds an account binding for a client: a Guid BindingId, a name, a creation date and a 16-bit
 * Status code.
 */
using System;

namespace MibeNix.Models
{
    public class PayoneerAccount
    {
        public long ID { get; set; }
        public Guid BindingId { get; set; }
        public long ClientID { get; set; }
        public string Name { get; set; }
        public DateTime CreationDate { get; set; }
        public Int16 Status { get; set; }
    }
}
