using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Data read from an identity document; Code tells how the reading went.
    /// </summary>
    public class CheckVerificationDataResponse : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }

        public int Code { get; set; }
        public string DocumentId { get; set; }
        public string Gender { get; set; }
        public bool IsIdCard { get; set; }
    }
}
