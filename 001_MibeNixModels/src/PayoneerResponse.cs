/*
 * Maps a JSON reply through Json.NET: JsonProperty ties the snake_case keys to properties, and the
 * "hint" key fills Message. HasError and Iso are JsonIgnore, so they are only ever set in code and
 * never read from or written to JSON. PayeeId has no attribute, so it binds by its own name.
 */
using System.Collections.Generic;
using MibeNix.Interfaces;
using Newtonsoft.Json;

namespace MibeNix.Models
{
    public class PayoneerResponse : IResponse
    {
        [JsonProperty("audit_id")]
        public long AuditId { get; set; }

        [JsonProperty("code")]
        public long Code { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("hint")]
        public string Message { get; set; }

        /// <summary>
        /// "registration_link" fills RegistrationLink.
        /// </summary>
        [JsonProperty("registration_link")]
        public string RegistrationLink { get; set; }

        /// <summary>
        /// "login_link" fills LoginLink.
        /// </summary>
        [JsonProperty("login_link")]
        public string LoginLink { get; set; }

        [JsonIgnore]
        public bool HasError { get; set; } = false;
        public string PayeeId { get; set; }

        [JsonProperty("validation_mismatches")]
        public List<PayoneerField> Fields { get; set; }

        [JsonIgnore]
        public string Iso { get; set; }
    }

    /// <summary>
    /// Holds one entry of validation_mismatches: the field name, the value sent and the error text,
    /// which lands in Message.
    /// </summary>
    public class PayoneerField
    {
        [JsonProperty("field_name")]
        public string FieldName { get; set; }
        [JsonProperty("field_value")]
        public string FieldValue { get; set; }
        [JsonProperty("validation_error")]
        public string Message { get; set; }
    }
}
