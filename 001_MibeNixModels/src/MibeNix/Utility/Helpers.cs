using System;
using System.Text;
using System.Text.RegularExpressions;

namespace MibeNix.Utility
{
    /// <summary>
    /// Small checks and conversions shared by the app.
    /// </summary>
    public static class Helpers
    {
        /// <summary>
        /// A phone number is a plus sign and 11 digits, 12 characters in all, such as
        /// +37477123456 or +79161234567. Spaces or other characters fail the check.
        /// </summary>
        public static bool CheckNumber(string number)
        {
            return number != null && Regex.IsMatch(number, @"^\+\d{11}$");
        }

        /// <summary>
        /// Base64 of the UTF-8 bytes of the text.
        /// </summary>
        public static string Base64Encode(string plainText)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(plainText));
        }

        /// <summary>
        /// Rounds up, towards positive infinity, to the given number of decimals: 1.231 with 2
        /// digits gives 1.24. The sum is done in decimal, so 0.29 stays 0.29.
        /// </summary>
        public static double RoundUp(double value, int digits)
        {
            var factor = (decimal)Math.Pow(10, digits);
            return (double)(Math.Ceiling((decimal)value * factor) / factor);
        }
    }
}
