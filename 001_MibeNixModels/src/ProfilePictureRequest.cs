/*
 * Uploads an image for a client; IsValid requires a ClientId above zero, a non-empty token and an
 * Image of at least one byte.
 */
using System;
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class ProfilePictureRequest: IRequestWithToken
    {
        public long ClientId { get; set; }
        public byte[] Image { get; set; }
        public string AuthenticationToken { get; set; }

        public bool IsValid()
        {
            return ClientId > 0 && !String.IsNullOrEmpty(AuthenticationToken) && Image != null && Image.Length > 0;
        }
    }
}
