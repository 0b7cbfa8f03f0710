/*
 * Collects the start date of a vehicle insurance contract and sends the contract details. The
 * vehicle search result and the chosen use type arrive as JSON arguments. OnCreateView shows the
 * vehicle, its holder and the use type name, and pre-fills the suggested start date. SendContract
 * checks the date and builds UpdateContractInfoRequest from the fields and further arguments. It
 * then refreshes the token and sends the request on a worker thread. On success the same argument
 * bundle goes on to the order confirmation screen.
 */
using System;
using System.Globalization;
using System.Linq;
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
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The insurance contract's start date: shows the vehicle found and the use type chosen, takes
    /// the start date (the suggested one to begin with) and sends the contract's details
    /// (UpdateContractInfo, with the bank details of a legal entity when the previous steps chose
    /// them); then the order is confirmed (FragmentConfirmAgreementOrder).
    /// </summary>
    public class FragmentVehicleContractDate : Android.Support.V4.App.Fragment
    {
        private ServiceWrapper serviceWrapper = new ServiceWrapper();
        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private S_AlertManager alerter = new S_AlertManager();
        private VehicleSearchResponse vehicle;
        private VehicleUseType useType;
        private EditText startDate;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.FragmentVehicleContractDate, container, false);
            // The JSON "null" deserializes to null, so missing arguments leave vehicle and useType
            // null and the texts below fall back to empty.
            vehicle = JsonConvert.DeserializeObject<VehicleSearchResponse>(Arguments?.GetString("VehicleSearchResponse") ?? "null");
            useType = JsonConvert.DeserializeObject<VehicleUseType>(Arguments?.GetString("UseType") ?? "null");

            view.FindViewById<TextView>(Resource.Id.vehicle_info).Text = vehicle == null ? "" :
                vehicle.vehicleMark + " " + vehicle.vehicleModel + ", " + Arguments?.GetString("PlateNumber");
            view.FindViewById<TextView>(Resource.Id.vehicle_holder).Text = vehicle == null ? "" : vehicle.firstName + " " + vehicle.lastName;
            string lang = CurrentUser.User?.Lang ?? "en";
            // The translation is picked in the user's language, then English, then none. For
            // example, lang "ru" with only an "en" entry shows the English value.
            view.FindViewById<TextView>(Resource.Id.vehicle_use_type).Text =
                (useType?.translations.FirstOrDefault(t => t.languageCode == lang) ?? useType?.translations.FirstOrDefault(t => t.languageCode == "en"))?.value;
            startDate = view.FindViewById<EditText>(Resource.Id.vehicle_start_date);
            // SendContract accepts only yyyy-MM-dd, so the suggested value passes unchanged only
            // when the server sends it in that form.
            startDate.Text = vehicle?.suggestedStartDate;

            view.FindViewById<ImageButton>(Resource.Id.backButton).Click += (s, e) => ProgramMainActivity.Instance.OnBackPressed();
            view.FindViewById<Button>(Resource.Id.btnNext).Click += (s, e) => SendContract();

            Plugin.GoogleAnalytics.GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            PinNavigationManager.Instance.SetNavigation(new NavigationData
            {
                BundleForNavigation = Arguments,
                FragmentName = FragmentNamesConstant.FrgVehContractDate,
                IsActivity = false
            });
        }

        private void SendContract()
        {
            DateTime start;
            // An exact format with the invariant culture rejects a time part or another separator.
            // The error is shown on the field, and nothing is sent.
            if (!DateTime.TryParseExact(startDate.Text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out start))
            {
                startDate.Error = GetString(Resource.String.vehicle_start_date_error);
                return;
            }

            var activity = Activity;
            // Phone and Email arguments take precedence over the user's own. IsLegalEntity depends
            // only on whether the LegalSelectedBankId key is present, and bankId is 0 when it is
            // absent. The token is added on the worker thread after the refresh.
            var request = new UpdateContractInfoRequest
            {
                useTypeId = useType?.id ?? 0,
                phone = Arguments?.GetString("Phone") ?? CurrentUser.User.Phone,
                email = Arguments?.GetString("Email") ?? CurrentUser.User.Email,
                startDate = start.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                token = vehicle?.token,
                ClientId = CurrentUser.User.ClientId,
                DeviceId = CurrentUser.User.ServerDeviceId,
                IsLegalEntity = Arguments?.ContainsKey("LegalSelectedBankId") == true,
                bankId = Arguments?.GetInt("LegalSelectedBankId") ?? 0,
                bankAccountNumber = Arguments?.GetString("LegalBankAccount")
            };
            // This is the same bundle this screen received, so every value, including the legal
            // bank details, reaches the confirmation screen.
            Bundle bundle = Arguments;
            ProgramMainActivity.Instance.ShowLoading();
            Task.Run(async () =>
            {
                await UserSettings.RefreshAuthenticationToken(autWrapper, activity);
                // The request is built on the UI thread, but the token is set here, after the
                // awaited refresh.
                request.AuthenticationToken = UserSettings.GetAuthenticationToken(activity);
                var response = await serviceWrapper.UpdateContractInfo(request, new AndroidClientHandler());
                activity.RunOnUiThread(() =>
                {
                    ProgramMainActivity.Instance.HideLoading();
                    if (response.HasError)
                    {
                        alerter.ShowAlert(new ShowAlertModel { Activity = activity, Message = response.Message, IsShowOk = true });
                        return;
                    }
                    ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgCnfAggOrd.Value, bundle);
                });
            });
        }
    }
}
