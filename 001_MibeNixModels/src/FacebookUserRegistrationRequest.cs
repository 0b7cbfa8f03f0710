namespace MibeNix.Models
{
    /// <summary>
    /// Registration through a Facebook account: the client's data and device, and the Facebook id
    /// the new client is mapped to. No password: the Facebook token stands for it.
    /// </summary>
    public class FacebookUserRegistrationRequest
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string DeviceId { get; set; }
        public string DeviceName { get; set; }
        public string DeviceType { get; set; }
        public string FbId { get; set; }
        public int AcquisitionSourceId { get; set; }

        public bool IsValid()
        {
            return !string.IsNullOrEmpty(FirstName) && !string.IsNullOrEmpty(LastName) && !string.IsNullOrEmpty(Phone)
                && !string.IsNullOrEmpty(DeviceId) && !string.IsNullOrEmpty(FbId);
        }
    }
}
