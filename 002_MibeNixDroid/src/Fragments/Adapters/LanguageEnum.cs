namespace MibeNix.Droid.Fragments.Adapters
{
    /// <summary>
    /// The language code a request's Language (an int) takes: Armenian 0, English 1, Russian 2.
    /// </summary>
    public static class LanguageEnum
    {
        public const int hy = 0;
        public const int en = 1;
        public const int ru = 2;
    }
}
