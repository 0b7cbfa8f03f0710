/*
 * Carries a feedback title, message and sender details; IsValid returns true for every instance,
 * so feedback with empty fields passes.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class SendFeedbackRequest : IRequestWithToken
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string Phone { get; set; }
        public string ClientId { get; set; }
        public string AuthenticationToken { get; set; }

        public bool IsValid()
        {
            return true;
        }
    }
}
