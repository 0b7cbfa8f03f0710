/*
 * Invitation request for someone given by Id and Name.
 */
namespace MibeNix.Models
{
    using MibeNix.Interfaces;

    public class InviteUserRequest : IRequestWithToken
    {
        public string Id { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Both Id and Name must be non-empty. The token is not checked.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(Id) && !string.IsNullOrEmpty(Name);
        }

        public string AuthenticationToken { get; set; }
    }
}
