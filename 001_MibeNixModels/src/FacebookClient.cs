namespace MibeNix.Models
{
    /// <summary>
    /// The Facebook side of a GetFacebookUserByFbId reply.
    /// </summary>
    public class FacebookClient
    {
    }
}
