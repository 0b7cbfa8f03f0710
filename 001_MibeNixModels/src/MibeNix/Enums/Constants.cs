/*
 * Holds maxInputAmount, a writable decimal field set to 10,000,000.
 */
namespace MibeNix.Enums
{
    public class Constants
    {
        public Constants()
        {
        }

        public static decimal maxInputAmount = new decimal(10000000);
    }
}
