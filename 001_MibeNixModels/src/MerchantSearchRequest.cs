/*
 * Describes a merchant search; IsValid passes only when CurrentLocation and AuthenticationToken
 * are non-empty, so Text may be null or empty and Language may be any int.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class MerchantSearchRequest : IRequestWithToken
    {
        public string CurrentLocation { get; set; }
        public string Text { get; set; }
        public int Language { get; set; }
        public string AuthenticationToken { get; set; }
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(CurrentLocation) && !string.IsNullOrEmpty(AuthenticationToken);
        }
    }
}
