/*
 * Parameterless request for the group list. IsValid accepts every instance.
 */
namespace MibeNix.Models
{
    public class GetGroupsRequest
    {
        public bool IsValid()
        {
            return true;
        }
    }
}
