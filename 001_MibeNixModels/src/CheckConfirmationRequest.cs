namespace MibeNix.Models
{
    /// <summary>
    /// Confirmation code check of the authorization wrapper.
    /// </summary>
    public class CheckConfirmationRequest
    {
    }
}
