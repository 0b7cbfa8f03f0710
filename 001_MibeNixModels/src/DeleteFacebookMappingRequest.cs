namespace MibeNix.Models
{
    /// <summary>
    /// Removes the link between a Facebook account and a client.
    /// </summary>
    public class DeleteFacebookMappingRequest
    {
        public long ClientId { get; set; }
        public string FbId { get; set; }

        public bool IsValid()
        {
            return ClientId > 0
                   && !string.IsNullOrEmpty(FbId);
        }
    }
}
