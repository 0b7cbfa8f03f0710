/*
 * Builds and shows an alert dialog around a freshly inflated one-field layout. Its only result
 * path is the OnOk event, raised from the positive button with the trimmed text, so a caller
 * subscribes before calling Show.
 */
using System;
using Android.App;
using Android.Views;
using Android.Widget;

namespace MibeNix.Droid.CustomControls
{
    /// <summary>
    /// Asks for one line of text (e.g. a favourite's name): OK hands the text to OnOk; an empty
    /// text is refused with the denied message and the dialog closes.
    /// </summary>
    public class TextDialog
    {
        readonly Activity activity;
        readonly string message;
        readonly string title;
        readonly string hint;
        readonly string deniedMessage;
        /// <summary>
        /// SetCancelable takes this value, so with false neither back nor a tap outside dismisses
        /// the dialog without a button.
        /// </summary>
        readonly bool cancelable;

        public event EventHandler<string> OnOk;

        public TextDialog(Activity activity, string message, string title, string hint, string deniedMessage, bool cancelable)
        {
            this.activity = activity;
            this.message = message;
            this.title = title;
            this.hint = hint;
            this.deniedMessage = deniedMessage;
            this.cancelable = cancelable;
        }

        public void Show()
        {
            // A new view is inflated on every Show, so text typed into an earlier dialog never
            // carries over. The root is null because the alert dialog hosts the view, not a
            // parent.
            View view = activity.LayoutInflater.Inflate(Resource.Layout.text_dialog_view, null);
            var input = view.FindViewById<EditText>(Resource.Id.text_dialog_input);
            input.Hint = hint;

            new AlertDialog.Builder(activity)
                .SetTitle(title)
                .SetMessage(message)
                .SetView(view)
                .SetCancelable(cancelable)
                .SetPositiveButton(activity.GetString(Resource.String.ok), (s, e) =>
                {
                    // Trimming makes input of only spaces, such as "   ", empty, so it is refused
                    // like no input. A null Text also lands in the refusal branch.
                    string text = input.Text?.Trim();
                    if (string.IsNullOrEmpty(text))
                    {
                        Toast.MakeText(activity, deniedMessage, ToastLength.Long).Show();
                        return;
                    }
                    // OnOk gets the trimmed text, so "  Home " arrives as "Home"; with no
                    // subscriber the text is dropped.
                    OnOk?.Invoke(this, text);
                })
                .SetNegativeButton(activity.GetString(Resource.String.cancel), (s, e) => { })
                .Show();
        }
    }
}
