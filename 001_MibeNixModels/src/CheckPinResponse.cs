using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// PIN check reply. ErrorDescription holds the server's reason on failure.
    /// </summary>
    public class CheckPinResponse : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }

        public string ErrorDescription { get; set; }
    }
}
