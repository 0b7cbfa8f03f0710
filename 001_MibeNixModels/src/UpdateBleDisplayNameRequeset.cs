/*
 * Sets a client's display name. IsValid only needs ClientId above 0, so a null or empty
 * DisplayName passes.
 */
using MibeNix.Enums;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class UpdateBleDisplayNameRequeset : IRequestWithToken
    {

        public long ClientId { get; set; }

        public string DisplayName { get; set; }

        public string AuthenticationToken { get; set; }

        public bool IsValid()
        {
            return ClientId > 0;
        }
    }
}
