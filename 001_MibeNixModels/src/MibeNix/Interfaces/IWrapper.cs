/*
 * Exposes the host address that a wrapper sends its calls to.
 */
namespace MibeNix.Interfaces
{
    public interface IWrapper
    {
        string Host { get; }
    }
}
