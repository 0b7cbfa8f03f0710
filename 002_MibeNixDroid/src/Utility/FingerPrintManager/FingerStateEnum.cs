namespace MibeNix.Droid.Utility.FingerPrintManager
{
    /// <summary>
    /// A user's UserFingerState: whether the PIN screen opens the fingerprint dialog by itself.
    /// </summary>
    public enum FingerStateEnum
    {
        Off = 0,
        On = 1
    }
}
