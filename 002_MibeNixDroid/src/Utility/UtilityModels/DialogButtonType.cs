namespace MibeNix.Droid.Utility.UtilityModels
{
    /// <summary>
    /// The buttons of an alert, by the values of Android's DialogInterface.BUTTON_*.
    /// </summary>
    public enum DialogButtonType
    {
        Positive = -1,
        Negative = -2,
        Neutral = -3
    }
}
