/*
 * Returns profile image bytes, with HasError and Message reporting the outcome.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class ProfilePictureResponse: IResponse
    {
        public byte[] Image { get; set; }
        public string Message { get; set; }
        public bool HasError { get; set; }
    }
}
