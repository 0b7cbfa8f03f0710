/*
 * Parses a notification string of ';'-separated "Key:Value" parts into properties and picks
 * per-language text by the code given to the constructor. TryParse walks the parts once and fills
 * the property for each known key. It returns false for a part count other than 9, 13, 15 or 16, a
 * part without ':', or an unknown key, but it keeps parsing after any of these, so the values read
 * so far stay set.
 */
using System;
using System.Linq;
using MibeNix.Enums;

namespace MibeNix.Models
{
    public class NotificationModel
    {
        public NotificationModel(string lang)
        {
            Lang = lang;
        }

        public string Id { get; set; }

        public NotificationTypeEnum Type { get; set; }

        public string Body { get; set; }
        public string Title { get; set; }

        public string DeviceId { get; set; }

        public string ClientId { get; set; }

        public string TrxnId { get; set; }

        public string TrxnType { get; set; }
        public string ProviderName { get; set; }
        public string Radius { get; set; }
        public string MerchantId { get; set; }
        public string ExpireTime { get; set; }
        public string ByLocation { get; set; }
        public string[] Parameters { get; set; }
        public string ActionType { get; set; }
        public string Link { get; set; }

        /// <summary>
        /// Set only by the constructor and read only by GetStringByLang; a null code takes the
        /// default branch there.
        /// </summary>
        private string Lang { get; set; }

        /// <summary>
        /// Splits msg on divider and returns one piece when there are at least three: index 0 for
        /// "hy", 2 for "ru" and 1 otherwise, with any further pieces ignored. With two or fewer
        /// pieces msg comes back whole. For example, "A|B|C" gives "C" under "ru" and "B" under
        /// "en", while "A|B" stays "A|B".
        /// </summary>
        private string GetStringByLang(string msg, char divider)
        {
            var stringData = msg.Split(divider);

            if (stringData.Length > 2)
            {
                switch (Lang)
                {
                    case "hy":
                        return stringData[0];

                    case "ru":
                        return stringData[2];

                    default:
                        return stringData[1];
                }
            }

            return msg;
        }

        public bool TryParse(string msg)
        {
            bool parsedSuccessfully = true;

            var parts = msg.Split(';');

            // A wrong count only flags failure. A string of 10 valid parts is still parsed in full
            // and then returns false.
            if (parts.Length != 9 && parts.Length != 13 && parts.Length != 15 && parts.Length != 16)
            {
                parsedSuccessfully = false;
            }

            foreach (var part in parts)
            {
                // Split at the first ':' only, so a value may itself contain ':' (a web link, a
                // time). A part without ':' flags the parse as failed.
                var values = part.Split(new[] { ':' }, 2);
                if (values.Length != 2)
                {
                    parsedSuccessfully = false;
                }

                // Parts are applied in order, so a repeated key overwrites the earlier value.
                switch (values[0])
                {
                    case "ID":
                        Id = values[1];
                        break;
                    case "Type":
                        // Enum.Parse takes a member name or a number; a name it does not know
                        // throws ArgumentException instead of setting the result to false.
                        Type = (NotificationTypeEnum)Enum.Parse(typeof(NotificationTypeEnum), values[1]);
                        break;
                    case "Body":
                        Body = GetStringByLang(values[1], '|');
                        break;
                    case "Title":
                        Title = GetStringByLang(values[1], '|');
                        break;
                    case "Device":
                        DeviceId = values[1];
                        break;
                    case "ClientId":
                        ClientId = values[1];
                        break;
                    case "TrxnId":
                        TrxnId = values[1];
                        break;
                    case "TrxnType":
                        TrxnType = values[1];
                        break;
                    case "ProvName":
                        ProviderName = values[1];
                        break;
                    case "ExpireTime":
                        ExpireTime = values[1];
                        break;
                    case "MerchantId":
                        MerchantId = values[1];
                        break;
                    case "Radius":
                        Radius = values[1];
                        break;
                    case "ByLocation":
                        ByLocation = values[1];
                        break;
                    case "ActionType":
                        ActionType = values[1];
                        break;
                    case "Parameters":
                        // A value containing ',' becomes several entries ("a,b" gives two) and any
                        // other non-empty value becomes one entry. An empty value leaves
                        // Parameters as it was, which is null if it was never set.
                        if (!string.IsNullOrEmpty(values[1]) && values[1].Contains(","))
                            Parameters = values[1].Split(',');
                        else
                        if (!string.IsNullOrEmpty(values[1]))
                            Parameters = new[] { values[1] };
                        break;
                    case "Link":
                        Link = GetStringByLang(values[1], '|');
                        break;
                    default:
                        parsedSuccessfully = false;
                        break;
                }

                // This check runs after every part, so ProvName and Body may arrive in either
                // order. Once both are set, "{0}" in Body becomes the provider's variant split on
                // ','. For example, "P1,P2,P3" with Lang "ru" puts "P3" into Body, while
                // ProviderName keeps the whole string.
                if (!string.IsNullOrEmpty(ProviderName) && Body != null)
                    Body = Body.Replace("{0}", GetStringByLang(ProviderName, ','));
            }

            return parsedSuccessfully;
        }
    }
}
