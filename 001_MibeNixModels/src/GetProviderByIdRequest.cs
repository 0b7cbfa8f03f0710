/*
 * Lookup of one provider by its string id. IsValid requires ProviderId to be non-empty.
 */
namespace MibeNix.Models
{
    using Newtonsoft.Json;

    public class GetProviderByIdRequest
    {
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ProviderId);
        }

        public string ProviderId
        {
            get;
            set;
        }
    }
}
