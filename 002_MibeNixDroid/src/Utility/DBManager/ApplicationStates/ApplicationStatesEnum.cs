namespace MibeNix.Droid.Utility.DBManager.ApplicationStates
{
    /// <summary>
    /// The states the app keeps in its database.
    /// </summary>
    public enum ApplicationStatesEnum
    {
        DbState
    }
}
