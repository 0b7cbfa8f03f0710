/*
 * Keeps a bearer token's fields and tells whether the token is still usable at a given moment. It
 * is built either from a TokenModel or from JSON that Json.NET first turns into a TokenModel. Both
 * constructors copy the same six fields.
 */
using System;

using MibeNix.Models;

using Newtonsoft.Json;

namespace MibeNix.Domain
{
    public sealed class AuthenticationToken
    {
        public string access_token { get; set; }

        public string token_type { get; set; }

        public int expires_in { get; set; }

        public string audience { get; set; }

        public DateTime issued { get; set; }

        public DateTime expires { get; set; }

        public AuthenticationToken(TokenModel token)
        {
            this.access_token = token.access_token;
            this.token_type = token.token_type;
            this.expires_in = token.expires_in;
            this.audience = token.audience;
            this.issued = token.issued;
            this.expires = token.expires;
        }
     
        public AuthenticationToken(string jsonSerializedData)
        {
            // If the JSON text is the literal null, DeserializeObject returns null and the next
            // line throws.
            var data = JsonConvert.DeserializeObject<TokenModel>(jsonSerializedData);

            this.access_token = data.access_token;
            this.token_type = data.token_type;
            this.expires_in = data.expires_in;
            this.audience = data.audience;
            this.issued = data.issued;
            this.expires = data.expires;
        }

        /// <summary>
        /// True only while currentDateTime is earlier than expires, so the exact expiry instant
        /// already counts as invalid. DateTime comparison uses ticks alone, so both values must
        /// come from the same clock, UTC or local.
        /// </summary>
        public bool IsStillValid(DateTime currentDateTime)
        {
            return currentDateTime.CompareTo(this.expires) == -1;
        }


    }
}
