/*
 * Maps a token reply through Json.NET. ".issued" and ".expires" need JsonProperty because a C#
 * name can't start with a dot, and the other token fields bind by their own names. HasError,
 * ErrorMessage and Command sit beside them.
 */
using System;
using Newtonsoft.Json;

namespace MibeNix.Models
{
    public sealed class TokenModel
    {
        public string access_token { get; set; }
        public string token_type { get; set; }
        public int expires_in { get; set; }
        public string audience { get; set; }
        [JsonProperty(".issued")]
        public DateTime issued { get; set; }
        [JsonProperty(".expires")]
        public DateTime expires { get; set; }
        public bool HasError { get; set; }
        public string ErrorMessage { get; set; }
        public string Command { get; set; }
    }
}
