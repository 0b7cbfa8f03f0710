/*
 * Edits the schedule of one favourite payment, which arrives as JSON in the FavoritePaymentModel
 * argument. If the favourite already has a schedule, its amount and date fill the fields and the
 * remove button is made visible. Save validates both fields and sends a new schedule, while remove
 * sends the existing one for removal. Both go through Send, which refreshes the token, runs the
 * call on a worker thread and goes back on success. OnResume re-registers only the JSON string
 * with the PIN navigation manager.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using MibeNix.Wrappers;
using Newtonsoft.Json;
using Plugin.GoogleAnalytics;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The schedule of one favourite payment (argument "FavoritePaymentModel", as JSON): the
    /// amount and the date it is paid on, set with AddTransactionSchedule, or an existing schedule
    /// removed with RemoveFavoriteTransactionSchedule. Both go back to the favourites.
    /// </summary>
    public class FragmentScheduler : Android.Support.V4.App.Fragment
    {
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();
        S_AlertManager alerter = new S_AlertManager();

        public override void OnResume()
        {
            base.OnResume();
            // Any exception while building the navigation entry is swallowed, so OnResume always
            // completes.
            try
            {
                var bundle = new Bundle();
                bundle.PutString("FavoritePaymentModel", Arguments?.GetString("FavoritePaymentModel"));
                PinNavigationManager.Instance.SetNavigation(new NavigationData { BundleForNavigation = bundle, FragmentName = FragmentNamesConstant.FrgScheduler, IsActivity = false });
            }
            catch (Exception)
            {
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.FragmentScheduler, container, false);
            // A missing argument deserializes "{}" into a favourite with default fields, so the
            // view still builds. Its TransactionSchedule is then null, and the remove button is
            // not made visible.
            var favorite = JsonConvert.DeserializeObject<FavoritePaymentModel>(Arguments?.GetString("FavoritePaymentModel") ?? "{}");

            view.FindViewById<TextView>(Resource.Id.sched_name).Text = favorite.Name;
            var amount = view.FindViewById<EditText>(Resource.Id.sched_amount);
            var date = view.FindViewById<EditText>(Resource.Id.sched_date);
            var remove = view.FindViewById<Button>(Resource.Id.sched_remove);
            view.FindViewById<ImageButton>(Resource.Id.sched_back).Click += (s, e) => ProgramMainActivity.Instance.OnBackPressed();

            if (favorite.TransactionSchedule != null)
            {
                // The fields are filled in the same invariant formats the save handler parses, so
                // an untouched form passes validation with the same amount and date.
                amount.Text = favorite.TransactionSchedule.PayAmount.ToString(CultureInfo.InvariantCulture);
                date.Text = favorite.TransactionSchedule.ScheduledDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                remove.Visibility = ViewStates.Visible;
            }

            view.FindViewById<Button>(Resource.Id.sched_save).Click += (s, e) =>
            {
                decimal payAmount;
                DateTime scheduledDate;
                // Both checks must pass. An amount of "0", or a date not written as yyyy-MM-dd
                // (such as "5/3"), shows sched_invalid. The date is trimmed explicitly, and
                // NumberStyles.Number already allows leading and trailing white space in the
                // amount.
                if (!decimal.TryParse(amount.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out payAmount) || payAmount <= 0
                    || !DateTime.TryParseExact(date.Text?.Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out scheduledDate))
                {
                    alerter.ShowAlert(new ShowAlertModel { Activity = Activity, Message = GetString(Resource.String.sched_invalid), IsShowOk = true }, true);
                    return;
                }
                // The new schedule always targets a single favourite (IsFavouriteGroup false) by
                // its Id. ClientId is converted from its string form to long for this model.
                Send(token => serviceWrapper.AddTransactionSchedule(new TransactionScheduleRequest
                {
                    AuthenticationToken = token,
                    TransactionSchedule = new TransactionScheduleModel
                    {
                        FavouriteObjectID = favorite.Id,
                        IsFavouriteGroup = false,
                        PayAmount = payAmount,
                        ScheduledDate = scheduledDate,
                        ClientId = long.Parse(CurrentUser.User.ClientId),
                        DeviceId = CurrentUser.User.DeviceId
                    }
                }, new AndroidClientHandler()));
            };

            // Removal sends the schedule object exactly as it was deserialized from the argument;
            // remove is only made visible when that object is non-null.
            remove.Click += (s, e) => Send(token => serviceWrapper.RemoveFavoriteTransactionSchedule(new TransactionScheduleRequest
            {
                AuthenticationToken = token,
                TransactionSchedule = favorite.TransactionSchedule
            }, new AndroidClientHandler()));

            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        /// <summary>
        /// Sends the schedule change with a fresh token, then goes back to the favourites.
        /// </summary>
        void Send(Func<string, Task<TransactionScheduleResponse>> call)
        {
            // Each caller passes a function that receives the refreshed token and builds its own
            // request. Save and remove therefore share the loading indicator, threading and result
            // handling.
            var activity = Activity;
            ProgramMainActivity.Instance.ShowLoading();
            Task.Run(async () =>
            {
                await UserSettings.RefreshAuthenticationToken(autWrapper, activity);
                // The token is read only after the awaited refresh, so the call always gets the
                // refreshed value.
                var response = await call(UserSettings.GetAuthenticationToken(activity));

                activity.RunOnUiThread(() =>
                {
                    ProgramMainActivity.Instance.HideLoading();
                    if (response.HasError)
                    {
                        alerter.ShowAlert(new ShowAlertModel { Activity = activity, Message = response.Message, IsShowOk = true }, true);
                        return;
                    }
                    // Success goes back one step, which the overview says is the favourites,
                    // instead of naming a screen.
                    ProgramMainActivity.Instance.OnBackPressed();
                });
            });
        }
    }
}
