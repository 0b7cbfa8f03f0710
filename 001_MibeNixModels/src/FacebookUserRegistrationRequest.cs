namespace MibeNix.Models
{
    /// <summary>
    /// Registration through a Facebook account.
    /// </summary>
    public class FacebookUserRegistrationRequest
    {
    }
}
