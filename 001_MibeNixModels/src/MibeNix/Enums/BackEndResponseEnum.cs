/*
 * Names the message texts that back-end replies can carry, so callers can compare a reply message
 * against a named value instead of a literal. Every member is a public static string field, not a
 * const, so an assignment anywhere changes the text for all readers. CommandsEnum holds command
 * words in the same way.
 */
namespace MibeNix.Enums
{
    public static class BackEndResponseEnum
    {
        public static string ProviderWasDisabled = "Provider was disabled";

        public static string TaskWasCanceled = "Task was canceled";

        /// <summary>
        /// BadRequest_400 holds the status text with its code, while BadRequest below holds a
        /// single word. The two texts never equal each other.
        /// </summary>
        public static string BadRequest_400 = "400 (Bad Request)";

        public static string BadRequest = "BadRequest";

        public static string YouDontHaveAccessToSelectedProvider = "You dont have access to selected provider";

        public static string WalletNotConfiguredInProcessingSide = "Wallet not configured in processing side";

        public static string SomethingWrong = "SomethingWrong";

        public static string ClientNotFound = "Client Not Found";

        public static string ClientIsBlocked = "Client is Blocked";

        public static string SourceAccountIsClosed = "Source Account Is Closed";

        public static string SystemError = "System Error";

        public static string DataNotFound = "Data not found";

        public static string NothingFound = "Nothing found";

        /// <summary>
        /// One long sentence, so only a message with this exact wording will match it.
        /// </summary>
        public static string LeaveConfirmPasswordFieldBlankOrFillTheSameValueAsInNewPassword = "Leave ConfirmPassword field blank or fill the same value as in NewPassword";

        public static string CouponNotFound = "Coupon not found";

        public static string EmailAlreadyExists = "email already exists";

        public static string WrongPin = "Wrong PIN!";

        public static string IsNotFirstRefill = "Is Not First Refill";

        public static string SourceAndDestinationAccountsMatch = "Source And Destination Accounts Match";

        public static string DestinationAccountMinLimitViolation = "Destination Account Min Limit Violation";

        public static string DestinationAccountMaxLimitViolation = "Destination Account Max Limit Violation";

        public static string SourceAccountMinLimitViolation = "Source Account Min Limit Violation";

        public static string SourceAccountMaxLimitViolation = "Source Account Max Limit Violation";

        public static string DailyTransactionCountMaxLimitViolation = "Daily Transaction Count Max Limit Violation";

        public static string TransactionAmountMaxLimitViolation = "Transaction Amount Max Limit Violation";

        public static string DestinationAccountIsBlockedForCharging = "Destination Account Is Blocked For Charging";

        /// <summary>
        /// The values from here to WhileSending are short phrases rather than whole messages.
        /// WhileSending, for example, is only two words.
        /// </summary>
        public static string ConvertingError = "Error converting data type";
        public static string TimedOut = "Connection timed out";
        public static string ResolveHost = "Unable to resolve host";
        public static string WhileSending = "while sending";
        public static string PaymentIsDeclined = "Payment is declined";
        public static string ArCaNotConnected = "No connection with Arca service";
        /// <summary>
        /// These three fields repeat the text of SourceAccountMaxLimitViolation,
        /// DestinationAccountMaxLimitViolation and DailyTransactionCountMaxLimitViolation.
        /// Comparing a message against either name of a pair gives the same result.
        /// </summary>
        public static string SourceMaxLimitViolation = "Source Account Max Limit Violation";
        public static string DestinationMaxLimitViolation = "Destination Account Max Limit Violation";
        public static string DailyTransactionCountLimitViolation = "Daily Transaction Count Max Limit Violation";

        public static string AlreadyOrdered = "Order is already sent";
    }

	/// <summary>
	/// LOGOUT holds the lower-case command word "logout".
	/// </summary>
	public static class CommandsEnum
	{
		public static string LOGOUT = "logout";
	}
}
