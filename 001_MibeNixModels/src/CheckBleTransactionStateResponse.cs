using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// State of a BLE payment; 0 means still waiting.
    /// </summary>
    public class CheckBleTransactionStateResponse : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }

        public int State { get; set; }
    }
}
