using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// Reply to a BLE update; Id is the history id of the new entry.
    /// </summary>
    public class BleUpdateResponse : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }

        public long Id { get; set; }
    }
}
