namespace MibeNix.Droid.Utility.UtilityModels
{
    /// <summary>
    /// The keys of the arguments that the bank list, card registration and refill screens hand
    /// on to each other.
    /// </summary>
    public static class AppConstants
    {
        public const string Amount = "Amount";
        public const string BankId = "BankId";
        public const string IsAdd = "IsAdd";
        public const string IsRefill = "IsRefill";
        public const string isFromList = "isFromList";
    }
}
