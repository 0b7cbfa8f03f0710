/*
 * Builds and shows an alert dialog with an embedded date picker. It applies the title, message and
 * up to three optional buttons from a ShowAlertModel, then sets the picker's initial date and
 * optional bounds. After showing the dialog, it colors the positive button and widens the window.
 * The picker is kept in a public field so the caller's button handlers can read the chosen date.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using MibeNix.Droid.Utility.UtilityModels;

using Android.Support.V4.Content;
using Android.Graphics;
using Java.Util;

namespace MibeNix.Droid.Utility
{
    public class DialogDatePicker
    {
        private InputMethodManager imm;
        private View pView;
        private Android.App.Activity pAcitvity;
        /// <summary>
        /// Public so the OK handler passed in the model can read the selected date; it is replaced
        /// on every ShowAlertDatePicker call.
        /// </summary>
        public Android.Widget.DatePicker dtPicker;
        /// <summary>
        /// MinDate and MaxDate are optional, and each bound is applied only when it has a value.
        /// Any exception in the method is caught and ignored, so on failure the dialog is simply
        /// not shown and the caller gets no signal.
        /// </summary>
        public void ShowAlertDatePicker(ShowAlertModel model, DateTime dateTime, DateTime? MinDate = null, DateTime? MaxDate = null)
        {
            try
            {
                pAcitvity = model.Activity;
                // An empty or null title falls back to "MibeNix" and is written back into the
                // model.
                model.Title = string.IsNullOrEmpty(model.Title) ? "MibeNix" : model.Title;
                var builder = new Android.App.AlertDialog.Builder(model.Activity, Resource.Style.AlertDialogStyle);
                builder.SetTitle(model.Title);
                builder.SetMessage(model.Message);
                if (model.IsShowOk)
                {
                    // Each button appears only if its Is-Show flag is set, and its text falls back
                    // to a localized resource string when the model text is empty.
                    builder.SetPositiveButton(string.IsNullOrEmpty(model.OkButtonText) ? Application.Context.GetString(Resource.String.alert_OK_button) : model.OkButtonText, model.OkHandler);
                }
                if (model.IsShowCancel)
                {
                    builder.SetNegativeButton(string.IsNullOrEmpty(model.CancelButtonText) ? Application.Context.GetString(Resource.String.alert_cancel_button) : model.CancelButtonText, model.CencelHandler);
                }
                if (model.IsShowOtherButton)
                {
                    builder.SetNeutralButton(string.IsNullOrEmpty(model.OtherButtonText) ? Application.Context.GetString(Resource.String.alert_more_button) : model.OtherButtonText, model.OtherHandler);
                }
                pView = model.Activity.LayoutInflater.Inflate(Resource.Layout.DialogDatePicker, null);
                dtPicker = pView.FindViewById<Android.Widget.DatePicker>(Resource.Id.calendarView1);
                dtPicker.DateTime = dateTime;
                if (MinDate.HasValue)
                {
                    // DatePicker bounds are milliseconds since the Unix epoch. DateTimeOffset
                    // treats a local or unspecified DateTime as local time, so the bound follows
                    // the device's time zone.
                    dtPicker.MinDate = new DateTimeOffset(MinDate.Value).ToUnixTimeMilliseconds();
                }
                if (MaxDate.HasValue)
                {
                    dtPicker.MaxDate = new DateTimeOffset(MaxDate.Value).ToUnixTimeMilliseconds();
                }
                builder.SetView(pView);
                var alertDialog = builder.Create();
                alertDialog.Show();

                // The positive button can be fetched only after Show(), which is why the coloring
                // comes after the dialog is displayed. It is null if IsShowOk was false, and the
                // exception that follows is swallowed by the catch.
                var butt = alertDialog.GetButton((int)DialogButtonType.Positive);

                // The color is resolved through ProgramMainActivity.Instance rather than
                // model.Activity, so that instance must exist.
                int selectedColor = ContextCompat.GetColor(ProgramMainActivity.Instance, Resource.Color.RegularBlueColor);
                Android.Graphics.Color color = new Android.Graphics.Color(selectedColor);

                butt.SetTextColor(color);

                // The window attributes are changed after Show() so the width applies to the
                // created window: it fills the screen width with a 45f horizontal margin.
                WindowManagerLayoutParams lp = alertDialog.Window.Attributes;
                lp.HorizontalMargin = 45f;
                lp.Width = ViewGroup.LayoutParams.MatchParent;
                alertDialog.Window.Attributes = lp;
            }
            catch (Exception)
            {
            }
        }

    }

}
