/*
 * Holds fixed error message texts for card transfers as static string fields that callers read
 * directly; the empty constructor adds nothing.
 */
namespace MibeNix.Droid.Utility
{
    public class CardTransferValidationErrorsEnum
    {
        public CardTransferValidationErrorsEnum()
        {
        }

        /// <summary>
        /// These fields are static but not readonly, so any code can reassign a message for the
        /// whole app.
        /// </summary>
        public static string SourceMaxLimitViolation = "Source Account Max Limit Violation";
        public static string DestinationMaxLimitViolation = "Destination Account Max Limit Violation";
        public static string DailyTransactionCountLimitViolation = "Daily Transaction Count Max Limit Violation";
        public static string TransactionAmountMaxLimitViolation = "Transaction Amount Max Limit Violation";
        public static string PaymentIsDeclined = "Payment is declined";
        public static string ArCaNotConnected = "No connection with Arca service";
    }
}
