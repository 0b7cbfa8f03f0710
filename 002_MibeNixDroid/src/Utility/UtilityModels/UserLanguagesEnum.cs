namespace MibeNix.Droid.Utility.UtilityModels
{
    /// <summary>
    /// The language code the backend takes in a request's Language: Armenian 0, English 1,
    /// Russian 2.
    /// </summary>
    public enum UserLanguagesEnum
    {
        hy = 0,
        en = 1,
        ru = 2
    }
}
