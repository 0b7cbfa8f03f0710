/*
 * Token result: a signed byte ResponseCode and the LorbeDexToken string, with the error flag and
 * message.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class LorbeDexTokenResponse : IResponse
    {
        public sbyte ResponseCode { get; set; }

        public string LorbeDexToken { get; set; }  

        public bool HasError { get; set; }

        public string Message { get; set; }
    }
}
