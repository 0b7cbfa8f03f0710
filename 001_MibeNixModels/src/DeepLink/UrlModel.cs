/*
 * Holds the parts of an in-app link, with one field per link parameter, and checks a page name
 * string against the PageNames values without regard to case. Copy builds a new UrlModel whose
 * eleven properties are set from this one.
 */
using System;

namespace MibeNix.Models.DeepLink
{
   public class UrlModel
    {
        public string Page { get; set; }
        public string ProviderId { get; set; }
        public string Input1 { get; set; }
        public string Input2 { get; set; }
        public string Input3 { get; set; }
        public string Input4 { get; set; }
        public string TrxnId { get; set; }
        public string TrxnType { get; set; }
        public string ActionType { get; set; }
        public string NotificationId { get; set; }
        public string Link { get; set; }

        /// <summary>
        /// Changing a property on the copy leaves the source unchanged, because every property is a
        /// string and strings are immutable.
        /// </summary>
        public UrlModel Copy()
        {
            return new UrlModel()
            {
                Page = Page,
                ProviderId = ProviderId,
                Input1 = Input1,
                Input2 = Input2,
                Input3 = Input3,
                Input4 = Input4,
                TrxnId = TrxnId,
                TrxnType = TrxnType,
                ActionType = ActionType,
                NotificationId = NotificationId,
                Link = Link
            };
        }

    }

    public enum PageNames { Balance, Reciept, Invoice, Notif};

    public static class PageNamesExtension
    {
        /// <summary>
        /// Compares the member name in lower case, so PageNames.Notif gives "notif" and matches
        /// "NOTIF" or "Notif". A null pageName throws NullReferenceException.
        /// </summary>
        public static bool Equals(this PageNames page, string pageName)
        {
            return page.ToString("G").ToLower() == pageName.ToLower();
        }

        /// <summary>
        /// Does the same comparison as the overload above with the arguments reversed.
        /// </summary>
        public static bool Equals(this string pageName, PageNames page)
        {
            return page.ToString("G").ToLower() == pageName.ToLower();
        }
    }
}
