namespace MibeNix.Droid.Utility.UtilityModels
{
    /// <summary>
    /// The state of a QR authorisation (GetAuthStatusRequest) once it is paid.
    /// </summary>
    public enum ePaymentStatusCodeEnum
    {
        PaymentIsDone = 4
    }
}
