using System;
using Android.Content;

namespace MibeNix.Droid.Utility.UtilityModels
{
    /// <summary>
    /// A dialog's dismiss listener that raises AfterDismiss when the dialog closes.
    /// </summary>
    public class DismissListener : Java.Lang.Object, IDialogInterfaceOnDismissListener
    {
        public event Action AfterDismiss;

        public void OnDismiss(IDialogInterface dialog)
        {
            AfterDismiss?.Invoke();
        }
    }
}
