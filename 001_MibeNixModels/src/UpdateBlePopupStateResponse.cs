/*
 * Carries only the IResponse error fields.
 */
using MibeNix.Enums;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class UpdateBlePopupStateResponse : IResponse
    {
        public bool HasError { get; set; }

        public string Message { get; set; }
    }
}
