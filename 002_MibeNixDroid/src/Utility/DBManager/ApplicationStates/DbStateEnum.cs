namespace MibeNix.Droid.Utility.DBManager.ApplicationStates
{
    /// <summary>
    /// Whether the first install filled the database. A database with no state is NotInstalled.
    /// </summary>
    public enum DbStateEnum
    {
        NotInstalled,
        Installed
    }
}
