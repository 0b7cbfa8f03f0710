/*
 * Reports a shake event: whether it won and how much, the seconds passed and the seconds to wait,
 * a DidYouKnow text, and Status, HasError and Message.
 */
namespace MibeNix.Models
{
    public class ShakeEventResponse
    {
        public int Status { get; set; }

        public bool Win { get; set; }

        public decimal WinAmount { get; set; }

        public int SecondsPassed { get; set; }

        public string DidYouKnow { get; set; }

        public int WaitIntervalInSeconds { get; set; }

        public bool HasError { get; set; }

        public string Message { get; set; }
    }
}
