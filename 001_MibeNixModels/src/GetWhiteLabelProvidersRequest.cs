/*
 * Request for white-label providers that is always valid. AcquisitionSource defaults to 0 and
 * AllowWidgetProviders to true, and either may be set to null.
 */
namespace MibeNix.Models
{
    public class GetWhiteLabelProvidersRequest
    {
        public bool IsValid()
        {
            return true;
        }

        public int? AcquisitionSource { get; set; } = 0;
        public bool? AllowWidgetProviders { get; set; } = true;
    }
}
