/*
 * Reads the vehicle search result and the chosen property pairs, both stored as JSON strings in
 * the fragment's arguments, and joins them into the lines of one text view. Next hands the same
 * Arguments bundle on unchanged to the contract date screen, and OnResume registers that same
 * bundle for navigation.
 */
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using Newtonsoft.Json;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The legal entity's insurance details to check: the policy holder and vehicle found, and
    /// the use type, bank and account chosen (LegalBalanceProperties). Next goes on to the
    /// contract's start date with the same arguments.
    /// </summary>
    public class S_FragmentLegalEntityDetails : Android.Support.V4.App.Fragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.legal_entity_details_layout, container, false);
            // A missing argument becomes the JSON text "null", which deserializes to null instead
            // of throwing. Vehicle is then null, and properties falls back to an empty list.
            var vehicle = JsonConvert.DeserializeObject<VehicleSearchResponse>(Arguments?.GetString("VehicleSearchResponse") ?? "null");
            var properties = JsonConvert.DeserializeObject<List<KeyValuePair<string, string>>>(Arguments?.GetString("LegalBalanceProperties") ?? "null")
                ?? new List<KeyValuePair<string, string>>();

            var lines = new List<string>();
            if (vehicle != null)
            {
                // Two lines, "first last, id" and then "mark model, plate", where the plate comes
                // from its own argument. With no vehicle, both lines are left out and only the
                // property lines remain.
                lines.Add(vehicle.firstName + " " + vehicle.lastName + ", " + vehicle.idNumber);
                lines.Add(vehicle.vehicleMark + " " + vehicle.vehicleModel + ", " + Arguments?.GetString("PlateNumber"));
            }
            // One "Key: Value" line per pair, in list order.
            lines.AddRange(properties.Select(p => p.Key + ": " + p.Value));
            view.FindViewById<TextView>(Resource.Id.legal_entity_details).Text = string.Join("\n", lines);

            view.FindViewById<ImageButton>(Resource.Id.backButton).Click += (s, e) => ProgramMainActivity.Instance.OnBackPressed();
            view.FindViewById<Button>(Resource.Id.btnNext).Click += (s, e) =>
                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgVehContractDate.Value, Arguments);

            Plugin.GoogleAnalytics.GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            // The incoming Arguments are registered, so rebuilding the screen shows the same
            // details.
            PinNavigationManager.Instance.SetNavigation(new NavigationData
            {
                BundleForNavigation = Arguments,
                FragmentName = FragmentNamesConstant.FrgTaldevexEntityDetails,
                IsActivity = false
            });
        }
    }
}
