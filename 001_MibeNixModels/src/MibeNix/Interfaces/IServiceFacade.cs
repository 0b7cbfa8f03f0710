/*
 * Declares CheckPin with the same signature as IServiceWrapper.CheckPin, so one method can
 * implement both interfaces.
 */
using System.Threading.Tasks;
using MibeNix.Models;
using System.Net.Http;
namespace MibeNix.Interfaces
{
	public interface IServiceFacade 
	{

        

        Task<CheckPinResponse> CheckPin(CheckPinRequest request, HttpClientHandler handler);
    }
}
