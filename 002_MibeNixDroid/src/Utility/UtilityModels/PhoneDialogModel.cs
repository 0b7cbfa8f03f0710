using Android.App;

namespace MibeNix.Droid.Utility.UtilityModels
{
    /// <summary>
    /// What DialogForPhones opens on: the activity and the contact whose phones it lists.
    /// </summary>
    public class PhoneDialogModel
    {
        public Activity Activity { get; set; }
        public PhoneContact Item { get; set; }
    }
}
