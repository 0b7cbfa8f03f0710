/*
 * The shared error shape: a flag and a message text.
 */
namespace MibeNix.Interfaces
{
    public interface IResponse
    {
        bool HasError { get; set; }

        string Message { get; set; }
    }

    
}
