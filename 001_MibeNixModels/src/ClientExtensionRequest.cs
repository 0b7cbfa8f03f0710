using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Display settings of a client. WalletMode holds a ColorModeEnum value. It has no IsValid:
    /// ServiceWrapper posts it unchecked.
    /// </summary>
    public class ClientExtensionRequest : IRequestWithToken
    {
        public long ClientID { get; set; }
        public int WalletMode { get; set; }
        public bool ShowCalendar { get; set; }
        public bool IsProviderGroupsInline { get; set; }

        public string AuthenticationToken { get; set; }
    }
}
