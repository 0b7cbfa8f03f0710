using Android.App;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Utility.UtilityModels;

namespace MibeNix.Droid.Utility
{
    /// <summary>
    /// Shows alerts as AlertDialogs on the model's activity; the date picker alert is
    /// DialogDatePicker's.
    /// </summary>
    public class S_AlertManager : DialogDatePicker
    {
        private EditText input;

        public void ShowAlert(ShowAlertModel model, bool isCancelable = true)
        {
            Builder(model, isCancelable).Show();
        }

        /// <summary>
        /// The alert with a text field (text_input_alert); GetInputText reads what was typed.
        /// </summary>
        public void ShowAlertWithTextInput(ShowAlertModel model, bool isCancelable)
        {
            View view = model.Activity.LayoutInflater.Inflate(Resource.Layout.text_input_alert, null);
            input = view.FindViewById<EditText>(Resource.Id.alert_input);
            Builder(model, isCancelable).SetView(view).Show();
        }

        /// <summary>
        /// The alert with a field for a value to type (an amount): the same alert as
        /// ShowAlertWithTextInput.
        /// </summary>
        public void ShowAlertWithInput(ShowAlertModel model, bool isCancelable)
        {
            ShowAlertWithTextInput(model, isCancelable);
        }

        /// <summary>
        /// The alert showing a list to choose from (its rows choose themselves).
        /// </summary>
        public void ShowAlertWithMultipleSelect(ShowAlertModel model, ListView listView)
        {
            Builder(model, true).SetView(listView).Show();
        }

        public string GetInputText()
        {
            return input?.Text;
        }

        public void HideKeyboardView()
        {
            if (input == null)
            {
                return;
            }
            var inputManager = (Android.Views.InputMethods.InputMethodManager)input.Context.GetSystemService(Android.Content.Context.InputMethodService);
            inputManager?.HideSoftInputFromWindow(input.WindowToken, 0);
        }

        private AlertDialog.Builder Builder(ShowAlertModel model, bool isCancelable)
        {
            var builder = new AlertDialog.Builder(model.Activity);
            if (!string.IsNullOrEmpty(model.Title))
            {
                builder.SetTitle(model.Title);
            }
            builder.SetMessage(model.Message);
            builder.SetCancelable(isCancelable);
            if (model.IsShowOk)
            {
                builder.SetPositiveButton(model.OkButtonText ?? model.Activity.GetString(Resource.String.ok), model.OkHandler);
            }
            if (model.IsShowCancel)
            {
                builder.SetNegativeButton(model.CancelButtonText ?? model.Activity.GetString(Resource.String.cancel), model.CencelHandler);
            }
            if (model.OnDismissListener != null)
            {
                builder.SetOnDismissListener(model.OnDismissListener);
            }
            return builder;
        }
    }
}
