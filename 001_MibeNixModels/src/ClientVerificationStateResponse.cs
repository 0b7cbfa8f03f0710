using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// State of a client's verification, given by Code.
    /// </summary>
    public class ClientVerificationStateResponse : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }

        public int Code { get; set; }
    }
}
