/*
 * Holds login data as public fields, not properties. The constructor stores the password argument
 * unchanged in PasswordHash.
 */
using MibeNix;

using Newtonsoft.Json;

namespace MibeNix.Models
{
    public class UserLoginModel
    {
        public string UserIdentifier;

        public string PasswordHash;

        public string DeviceId;

        public UserLoginModel( string username, string password, string deviceId)
        {
            this.UserIdentifier = username;
            this.PasswordHash = password;
            this.DeviceId = deviceId;
           
        }

        public UserLoginModel()
        {
            
        }

        /// <summary>
        /// False if any of the three fields is null, empty or only whitespace. For example, a
        /// UserIdentifier of "  " fails.
        /// </summary>
        public bool IsValid()
        {
            return !(string.IsNullOrWhiteSpace(UserIdentifier) || string.IsNullOrWhiteSpace(PasswordHash) || string.IsNullOrWhiteSpace(DeviceId));
        }
    }
}
