/*
 * Declares the calls that get an authorization token and handle registration, e-mail checks,
 * confirmation codes and login, both direct and through Facebook. Each call takes the
 * HttpClientHandler to send with. GetAuthorizationTokenData returns a TokenModel, the type that
 * AuthenticationToken's first constructor copies. The Facebook calls then take the token as a
 * separate string argument. UnautorizedLogin is the only login call that takes no token. Host
 * comes from IWrapper.
 */
using System.Threading.Tasks;
using MibeNix.Models;
using System.Net.Http;

namespace MibeNix.Interfaces
{
    public interface IAutorizationServiceWrapper : IWrapper
    {
        Task<TokenModel> GetAuthorizationTokenData(string key, string client,HttpClientHandler handler );

        Task<RegistrationResponse> RegisterUser(RegistrationRequest model, HttpClientHandler handler);

        Task<RegistrationResponse> CheckEmail(CheckEmailRequest checkEmailRequest, HttpClientHandler handler);

        Task<CheckConfirmationResponse> CheckComfirmationCode(CheckConfirmationRequest model, HttpClientHandler handler );

        Task<ResendConfirmationResponse> ResendComfirmationCode(ResendConfirmationRequest model, HttpClientHandler handler);

        Task<UserLoginResponse> UnautorizedLogin(UnautorizedLoginModel model, HttpClientHandler handler);

        Task<UserLoginResponse> FacebookLogin(FacebookLoginModel model, string AuthenticationToken, HttpClientHandler handler);

        Task<FacebookUserRegistrationResponse> RegisterFacebookUser(FacebookUserRegistrationRequest model, string AuthenticationToken, HttpClientHandler handler);

        Task<GetFacebookUserResponse> GetFacebookUserByFbId(GetFacebookUserRequest model, string AuthenticationToken, HttpClientHandler handler);

        Task<MapFacebookUserResponse> MapFacebookUser(MapFacebookUserRequest request, string AuthenticationToken, HttpClientHandler handler);
 
    }
}
