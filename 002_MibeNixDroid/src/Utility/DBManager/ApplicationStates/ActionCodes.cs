using System;

namespace MibeNix.Droid.Utility.DBManager.ApplicationStates
{
    /// <summary>
    /// The steps of InstallationActivity, combined with bitwise OR as they succeed. All is every
    /// step a finished installation needs; Inifinty (a required app update) is not in it, so once
    /// reported the installation never finishes.
    /// </summary>
    [Flags]
    public enum ActionCodes
    {
        LoadGroups = 1,
        LoadProviders = 2,
        LoadVersion = 4,
        Inifinty = 8,
        All = LoadGroups | LoadProviders | LoadVersion
    }
}
