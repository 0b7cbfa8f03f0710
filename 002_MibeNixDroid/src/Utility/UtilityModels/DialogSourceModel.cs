using System;
using Android.App;

namespace MibeNix.Droid.Utility.UtilityModels
{
    /// <summary>
    /// What a source dialog (DialogForSource, DialogForRefill) opens on, and what runs when it
    /// closes.
    /// </summary>
    public class DialogSourceModel
    {
        public Activity Activity { get; set; }
        public Action OnClose { get; set; }
    }
}
