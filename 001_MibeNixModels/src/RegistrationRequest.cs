/*
 * Carries sign-up data for a device and client, built either through the full constructor or empty
 * for deserialization. IsValid needs every text field except Email and AcquisitionSourceId to be
 * non-empty; RegistrationType, an int that defaults to 0, is not checked.
 */
namespace MibeNix.Models
{
    public sealed class RegistrationRequest
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string DeviceId { get; set; }
        public string DeviceName { get; set; }
        public string DeviceType { get; set; }
        public string PasswordHash { get; set; }
        public string AcquisitionSourceId { get; set; }

        public int RegistrationType { get; set; }

        /// <summary>
        /// Copies the name, contact, device and password arguments into their properties;
        /// registrationType may be left out and is then 0.
        /// </summary>
        public RegistrationRequest(string firstName, string lastName, string phone, string email, string deviceId, string deviceName, string deviceType, string passwordHash, string acquisitionSourceId, int registrationType = 0)
        {
            FirstName = firstName;
            LastName = lastName;
            Phone = phone;
            Email = email;
            DeviceId = deviceId;
            DeviceName = deviceName;
            DeviceType = deviceType;
            PasswordHash = passwordHash;
            AcquisitionSourceId = 0.ToString();
            RegistrationType = registrationType;
        }

        /// <summary>
        /// Leaves every string null and RegistrationType 0, so IsValid fails until the fields are
        /// set.
        /// </summary>
        public RegistrationRequest() { }

        public bool IsValid()
        {
            return !string.IsNullOrEmpty(FirstName) && !string.IsNullOrEmpty(LastName) && !string.IsNullOrEmpty(Phone) && !string.IsNullOrEmpty(DeviceId) && !string.IsNullOrEmpty(DeviceName)
            && !string.IsNullOrEmpty(DeviceType) && !string.IsNullOrEmpty(PasswordHash);
        }
    }
}
