namespace MibeNix.Models
{
    /// <summary>
    /// Asks whether an email address is free.
    /// </summary>
    public class CheckEmailRequest
    {
        public string Email { get; set; }

        public bool IsValid()
        {
            return !string.IsNullOrEmpty(Email);
        }
    }
}
