/*
 * Lists the personal-data sections and the settings entries. SettingEnum holds short and long
 * names side by side. Pin (0) and PIN (8) differ only in case, so they are separate members with
 * separate values.
 */
namespace MibeNix.Models
{
    public enum PersonalDataEnum
    {
        Settings,
        Verification,
        Personal,
        Notification,
        Language
    }

    public enum SettingEnum
    {
        Pin,
        Pass,
        Limit,
        Notif,
        Lang,
        NotifSwitch,
        Themes,
        Offerta,
        PIN,
        Password,
        Limits,
        Notification,
        Language,
        TermsAndCondition,
        Theme,
        Logout,
        SecuritySettings,
        About,
        ContactUs,
        Instructions,
        PersonalData,
        ChangeLanguage,
        StartingScreen
    }
}
