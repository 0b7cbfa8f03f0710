using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// QR code to show and the authorization it belongs to.
    /// </summary>
    public class GenerateQrResponse : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }

        public string TrxnAuthID { get; set; }
        public string ClientQRHash { get; set; }
    }
}
