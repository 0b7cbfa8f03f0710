/*
 * Builds an Android alert dialog with yes and no buttons, whose labels come from string resources,
 * and raises OnAnswer with true for yes and false for no.
 */
using System;
using Android.App;

namespace MibeNix.Droid.CustomControls
{
    /// <summary>
    /// Asks a yes/no question; OnAnswer tells which was chosen.
    /// </summary>
    public class ConfirmationDialog
    {
        readonly Activity activity;
        readonly string message;
        readonly string title;
        readonly string details;

        public event EventHandler<ConfirmationAnswer> OnAnswer;

        public ConfirmationDialog(Activity activity, string message, string title, string details)
        {
            this.activity = activity;
            this.message = message;
            this.title = title;
            this.details = details;
        }

        public void Show()
        {
            var builder = new AlertDialog.Builder(activity);
            // A null or empty title gives a dialog with no title bar.
            if (!string.IsNullOrEmpty(title))
            {
                builder.SetTitle(title);
            }
            // Details are put on a new line under the message. For example, "Delete?" with details
            // "Card 1" shows as two lines. Because of ?.Invoke, a click with no subscriber only
            // closes the dialog.
            builder.SetMessage(string.IsNullOrEmpty(details) ? message : message + "\n" + details)
                .SetPositiveButton(activity.GetString(Resource.String.yes), (s, e) => OnAnswer?.Invoke(this, new ConfirmationAnswer { Answer = true }))
                .SetNegativeButton(activity.GetString(Resource.String.no), (s, e) => OnAnswer?.Invoke(this, new ConfirmationAnswer { Answer = false }))
                .Show();
        }
    }

    public class ConfirmationAnswer : EventArgs
    {
        public bool Answer { get; set; }
    }
}
