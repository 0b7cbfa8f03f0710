using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Reply to a cancelled authorization; IsDone tells whether it was cancelled.
    /// </summary>
    public class CancelAuthResponse : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }

        public bool IsDone { get; set; }
    }
}
