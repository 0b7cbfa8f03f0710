/*
 * Reformats a six-character expiry string from positions 4–5 and 2–3, e.g. "ABCDEF" becomes
 * "EF/CD"; null or any other length is returned unchanged.
 */
namespace MibeNix.Droid.Fragments.Utils
{
    public static class String_ExpireDate
    {
        public static string FormatExpireDate(this string expireDate)
        {
            string expireDateFormatted = expireDate;
            if (expireDate != null && expireDate.Length == 6)
            {
                expireDateFormatted = expireDate.Substring(4, 2) + "/" + expireDate.Substring(2, 2);
            }
            return expireDateFormatted;
        }
    }
}
