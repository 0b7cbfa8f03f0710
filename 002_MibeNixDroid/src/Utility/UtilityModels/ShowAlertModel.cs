using System;
using Android.App;
using Android.Content;

namespace MibeNix.Droid.Utility.UtilityModels
{
    /// <summary>
    /// What S_AlertManager shows: the message, and which buttons with which handlers. A button
    /// without a handler only closes the alert.
    /// </summary>
    public class ShowAlertModel
    {
        public Activity Activity { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public bool IsShowOk { get; set; }
        public bool IsShowCancel { get; set; }
        public string OkButtonText { get; set; }
        public string CancelButtonText { get; set; }
        public EventHandler<DialogClickEventArgs> OkHandler { get; set; }
        public EventHandler<DialogClickEventArgs> CencelHandler { get; set; }
        public bool IsErrorType { get; set; }
        public bool IsShowOtherButton { get; set; }
        public string OtherButtonText { get; set; }
        public EventHandler<DialogClickEventArgs> OtherHandler { get; set; }
        public DismissListener OnDismissListener { get; set; }
    }
}
