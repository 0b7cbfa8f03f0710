/*
 * Merchant list response. Each item holds location, distance and search data, and can pick one
 * part of a multilingual string split by a divider character.
 */
using MibeNix.Interfaces;
using System.Collections.Generic;

namespace MibeNix.Models
{
    using System;

    public class GetMerchantListResponse : IResponse
    {
        public List<MerchantListItem> MerchantList { get; set; }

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

    public class MerchantListItem
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public string Address { set; get; }
        public decimal Distance { get; set; }
        public string Distance_Text { get; set; }
        public string Geolocation { get; set; }
        public string SearchTag { get; set; }

        /// <summary>
        /// Splits msg on divider and picks a part by position: "hy" takes part 0, "ru" takes part
        /// 2, and any other lang takes part 1. For example, "a|b|c" with '|' and "ru" gives "c",
        /// and with "en" gives "b". A string with too few parts throws IndexOutOfRangeException,
        /// and a null msg throws NullReferenceException.
        /// </summary>
        public string GetStringByLang(string msg, char divider, string lang)
        {
            string[] s = msg.Split(divider);
            if (lang == "hy")
            {
                return s[0];
            }
            else if (lang == "ru")
            {
                return s[2];
            }
            return s[1];
        }
    }
}
