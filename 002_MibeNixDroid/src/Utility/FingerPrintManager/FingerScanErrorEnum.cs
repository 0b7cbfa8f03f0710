namespace MibeNix.Droid.Utility.FingerPrintManager
{
    /// <summary>
    /// Why the device can't scan a fingerprint.
    /// </summary>
    public enum FingerScanErrorEnum
    {
        NO_HARDWARE_DETECTED,
        NOT_SECURE_KEYGUARD,
        NO_ENROLLED_FINGERPRINT
    }
}
