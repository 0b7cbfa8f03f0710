/*
 * Starts a vehicle insurance order by looking up a vehicle from its plate number and the owner's
 * ID number. Search refreshes the token once. Then, on a worker thread, it makes two calls in turn
 * with that token: the vehicle search and the list of use types. If either call reports an error,
 * a general alert is shown. Otherwise both results, serialized to JSON, and the plate number go in
 * a new bundle to the use type screen.
 */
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
    /// The car insurance order's start (the menu's nav_insurance): the plate number and the
    /// owner's passport or ID card number find the vehicle (VehicleSearch); with the use types
    /// (GetVehicleUseTypes) the answer opens FragmentCarUseType.
    /// </summary>
    public class FragmentVehicleSearch : Android.Support.V4.App.Fragment
    {
        private ServiceWrapper serviceWrapper = new ServiceWrapper();
        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private S_AlertManager alerter = new S_AlertManager();

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.FragmentVehicleSearch, container, false);
            var plate = view.FindViewById<EditText>(Resource.Id.vehicle_plate);
            var idNumber = view.FindViewById<EditText>(Resource.Id.vehicle_id_number);
            view.FindViewById<ImageButton>(Resource.Id.backButton).Click += (s, e) => ProgramMainActivity.Instance.OnBackPressed();
            // Both texts are read when the button is clicked and passed on as typed, with no
            // trimming or emptiness check here.
            view.FindViewById<Button>(Resource.Id.btnNext).Click += (s, e) => Search(plate.Text, idNumber.Text);
            Plugin.GoogleAnalytics.GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            // The screen is registered with an empty bundle, since its inputs come only from the
            // user.
            PinNavigationManager.Instance.SetNavigation(new NavigationData { BundleForNavigation = new Bundle(), FragmentName = FragmentNamesConstant.FrgVehicleSearch, IsActivity = false });
        }

        private void Search(string plate, string idNumber)
        {
            var activity = Activity;
            ProgramMainActivity.Instance.ShowLoading();
            Task.Run(async () =>
            {
                await UserSettings.RefreshAuthenticationToken(autWrapper, activity);
                // One refreshed token is read here and reused for both calls below.
                string token = UserSettings.GetAuthenticationToken(activity);
                var vehicle = await serviceWrapper.VehicleSearch(new VehicleSearchRequest
                {
                    plateNumber = plate,
                    idNumber = idNumber,
                    ClientId = CurrentUser.User.ClientId,
                    DeviceId = CurrentUser.User.ServerDeviceId,
                    AuthenticationToken = token
                }, new AndroidClientHandler());
                // This call runs after the search finishes, whether or not the search failed; the
                // two results are checked together afterwards.
                var useTypes = await serviceWrapper.GetVehicleUseTypes(new GetVehicleUseTypesRequest { AuthenticationToken = token }, new AndroidClientHandler());
                activity.RunOnUiThread(() =>
                {
                    ProgramMainActivity.Instance.HideLoading();
                    if (vehicle.HasError || useTypes.HasError)
                    {
                        // A single general message covers a failure in either call; the server's
                        // own messages are not shown.
                        alerter.ShowAlert(new ShowAlertModel { Activity = activity, Message = activity.GetString(Resource.String.error_general), IsShowOk = true });
                        return;
                    }
                    Bundle bundle = new Bundle();
                    bundle.PutString("VehicleUseTypes", JsonConvert.SerializeObject(useTypes.VehicleUseTypes));
                    bundle.PutString("VehicleSearchResponse", JsonConvert.SerializeObject(vehicle));
                    // The plate goes into the bundle alongside the results;
                    // FragmentVehicleContractDate shows a PlateNumber argument next to the
                    // vehicle.
                    bundle.PutString("PlateNumber", plate);
                    ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgCarUseType.Value, bundle);
                });
            });
        }
    }
}
