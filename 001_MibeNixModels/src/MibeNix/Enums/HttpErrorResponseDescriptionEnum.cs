/*
 * Names error texts an HTTP reply may carry. WRONG_PIN has the same text as
 * BackEndResponseEnum.WrongPin.
 */
namespace MibeNix.Enums
{
public static class HttpErrorResponseDescriptionEnum
    {
        public static string WRONG_PIN = "Wrong PIN!";

        public static string NAME_RESOLUTION_FAILURE = "Error: NameResolutionFailure";

        public static string CONNECT_FAILURE = "Error: ConnectFailure (Network is unreachable)";
    }

}
