/*
 * Asks to resend a confirmation to Phone for ClientId, and IsValid needs both to be non-empty.
 * AcquisitionSourceId is nullable but starts at 0 under either constructor, so it is null only
 * when it is set to null.
 */
namespace MibeNix.Models
{
    public class ResendConfirmationRequest
    {
        public ResendConfirmationRequest(string clientId, string phone)
        {
            ClientId = clientId;
            Phone = phone;
        }

        public ResendConfirmationRequest() { }

        public string ClientId { get; set; }
        public string Phone { get; set; }
        public int? AcquisitionSourceId { get; set; } = 0;

        public bool IsValid()
        {
            return !string.IsNullOrEmpty(ClientId) && !string.IsNullOrEmpty(Phone);
        }
    }
}
