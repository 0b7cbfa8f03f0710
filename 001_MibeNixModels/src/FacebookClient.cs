namespace MibeNix.Models
{
    /// <summary>
    /// The Facebook side of a GetFacebookUserByFbId reply: the Facebook id and the client it is
    /// mapped to (0 when none).
    /// </summary>
    public class FacebookClient
    {
        public string FbId { get; set; }
        public long ClientId { get; set; }
    }
}
