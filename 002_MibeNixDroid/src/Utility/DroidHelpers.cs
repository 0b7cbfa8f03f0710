/*
 * Adds a string extension that hashes the UTF-8 bytes of the input with MD5 and returns the digest
 * as 32 uppercase hex characters.
 */
using Java.Security;
using Android.Graphics;
using MibeNix.Models;
using System.Text;
using System.Linq;

namespace MibeNix.Droid.Utility
{
    public static class DroidHelpers
    {
        public static string Md5Hash(this string pin)
        {
            // A null input makes Encoding.GetBytes throw.
            byte[] data = Encoding.UTF8.GetBytes(pin);

            MessageDigest hash = MessageDigest.GetInstance("MD5");
            hash.Update(data);
            byte[] digest = hash.Digest();
            var sb = new StringBuilder();
            for (int i = 0; i < digest.Length; i++)
            {
                // "X2" writes two zero-padded uppercase hex digits per byte; for example, the byte
                // 10 becomes "0A".
                sb.Append(digest[i].ToString("X2"));
            }

            return sb.ToString();
        }
    }
}
