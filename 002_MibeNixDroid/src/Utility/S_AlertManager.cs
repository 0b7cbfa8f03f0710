using Android.App;
using MibeNix.Droid.Utility.UtilityModels;

namespace MibeNix.Droid.Utility
{
    /// <summary>
    /// Shows alerts as AlertDialogs on the model's activity.
    /// </summary>
    public class S_AlertManager
    {
        public void ShowAlert(ShowAlertModel model, bool isCancelable)
        {
            var builder = new AlertDialog.Builder(model.Activity);
            builder.SetMessage(model.Message);
            builder.SetCancelable(isCancelable);
            if (model.IsShowOk)
            {
                builder.SetPositiveButton(model.Activity.GetString(Resource.String.ok), model.OkHandler);
            }
            if (model.IsShowCancel)
            {
                builder.SetNegativeButton(model.Activity.GetString(Resource.String.cancel), model.CencelHandler);
            }
            builder.Show();
        }
    }
}
