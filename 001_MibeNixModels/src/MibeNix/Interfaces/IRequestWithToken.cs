/*
 * Marks a request type that carries a bearer token string.
 */
namespace MibeNix.Interfaces
{
    public interface IRequestWithToken
    {
        string AuthenticationToken { get; set; }
    }
}
