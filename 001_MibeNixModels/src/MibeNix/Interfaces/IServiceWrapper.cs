/*
 * Declares the service calls that validate a user by password or by Facebook login, check a
 * balance and check a PIN. The two validate calls take the token as an explicit argument, while
 * the balance and PIN calls pass only a request object. Host comes from IWrapper.
 */
using System.Threading.Tasks;
using MibeNix.Models;
using System.Net.Http;

namespace MibeNix.Interfaces
{
    public interface IServiceWrapper : IWrapper
    {
        Task<UserLoginResponse> ValidateUser(UserLoginModel loginModel, string authenticationToken, HttpClientHandler handler);
        Task<UserLoginResponse> ValidateFacebookUser(FacebookValidateUserModel loginModel, string authenticationToken, HttpClientHandler handler);

        Task<CheckBalanceResponse> CheckBalance(CheckBalanceRequest request, HttpClientHandler handler);

		Task<CheckPinResponse> CheckPin(CheckPinRequest request, HttpClientHandler handler);
	}

    
}
