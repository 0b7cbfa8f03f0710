/*
 * Settings request keyed by client. IsValid checks only ClientId and leaves AuthenticationToken
 * unchecked.
 */
namespace MibeNix.Models
{
    public class GetNeurotecSettings
    {
        public string ClientId { get; set; }
        public string AuthenticationToken { get; set; }

        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId);
        }

    }
}
