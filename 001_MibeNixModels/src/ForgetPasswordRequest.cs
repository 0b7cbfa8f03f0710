namespace MibeNix.Models
{
    /// <summary>
    /// New password for a client who forgot it, sent as hashes. UserIdentifyer is the phone number.
    /// </summary>
    public class ForgetPasswordRequest
    {
        public string UserIdentifyer { get; set; }
        public string NewPassword { get; set; }
        public string ConfirmPassword { get; set; }

        public bool IsValid()
        {
            return !string.IsNullOrEmpty(UserIdentifyer)
                   && !string.IsNullOrEmpty(NewPassword)
                   && !string.IsNullOrEmpty(ConfirmPassword);
        }
    }
}
