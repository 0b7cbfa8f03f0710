namespace MibeNix.Models
{
    public enum PersonalDataEnum
    {
        Settings,
        Verification
    }

    /// <summary>
    /// Values count from 0 in order, so inserting members shifts the later ones.
    /// </summary>
    public enum SettingEnum
    {
        Pin,
        Pass,
        Limit,
        Notif,
        Lang,
        NotifSwitch,
        Themes,
        Offerta
    }
}
