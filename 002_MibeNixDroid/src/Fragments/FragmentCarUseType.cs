/*
 * Shows a list of vehicle use types and sends the chosen one on to the next step of the flow.
 * OnCreateView reads two JSON strings from the fragment arguments. The use-type list fills the
 * RecyclerView through CarUseTypeAdapter, and the search response is kept in a field for later.
 * SetPinNavigation copies the incoming arguments into a bundle and registers it as this screen's
 * pin-navigation and back-step target. When an item is clicked, OnListItemClickGroup builds a new
 * bundle from the arguments plus the serialized choice. It opens one of two fragments, depending
 * on the policy holder type of the stored response.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Fragments.Redesign;
using MibeNix.Droid.Fragments.Redesign.Adapters.ServiceListAdapters;
using MibeNix.Droid.Fragments.Redesign.ItemDecorators;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using Newtonsoft.Json;
using Android.App;
using Android.Graphics;
using System.Collections.Generic;
using MibeNix.Models;
using Android.Support.V7.Widget;

namespace MibeNix.Droid.Fragments
{
    public class FragmentCarUseType : Android.Support.V4.App.Fragment
    {
        private Android.Support.V7.Widget.SearchView _searchView;
        private IMenuItem mSearchMenuItem;
        private AutoCompleteTextView searchEditText;
        private Android.Widget.TextView header_text_wb;
        private CarUseTypeAdapter groupListAdaptor;
        private ProviderListAdapter providerListAdaptor;
        private Android.Widget.ListView lstSearch;
        private RecyclerView _serviceList;
        private ImageButton _backButton;
        private S_AlertManager alerter = new S_AlertManager();
        /// <summary>
        /// Set in OnCreateView from the "VehicleSearchResponse" argument, and read in
        /// OnListItemClickGroup to decide which fragment opens next.
        /// </summary>
        private VehicleSearchResponse vehicleSearchResponse;
        bool IsFavorit = false;
        public FragmentCarUseType()
        {
        }

        private bool IsSearchWorks { get; set; }
        /// <summary>
        /// Pin-Code-ის Navigation
        /// </summary>
        private void SetPinNavigation()
        {
            // Any exception is swallowed, so a failure here leaves the previous BackStepBundle and
            // pin navigation in place without notice.
            try
            {
                // Copies eight argument strings under the same keys, so the bundle can rebuild
                // this screen with the same input; a missing argument is stored as null.
                Bundle bundle = new Bundle();
                bundle.PutString("VehicleUseTypes", Arguments?.GetString("VehicleUseTypes"));
                bundle.PutString("VehicleSearchResponse", Arguments?.GetString("VehicleSearchResponse"));
                bundle.PutString("BalanceProperties", Arguments?.GetString("BalanceProperties"));
                bundle.PutString("Phone", Arguments?.GetString("Phone"));
                bundle.PutString("Email", Arguments?.GetString("Email"));
                bundle.PutString("PlateNumber", Arguments?.GetString("PlateNumber"));
                bundle.PutString("ProviderName", Arguments?.GetString("ProviderName"));
                bundle.PutString("ProviderId", Arguments?.GetString("ProviderId"));
                // The same bundle object is kept in the static BackStepBundle and passed to
                // PinNavigationManager together with this fragment's name.
                ProgramMainActivity.BackStepBundle = bundle;

                PinNavigationManager.Instance.SetNavigation(new NavigationData()
                {
                    BundleForNavigation = bundle,
                    FragmentName = FragmentNamesConstant.FrgCarUseType,
                    IsActivity = false
                });
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Fragment-ის ინიციალიზაცია
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }

        /// <summary>
        /// Fragment-ის View-ს შექმნა
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View rootView = inflater.Inflate(Resource.Layout.fragment_group_list, container, false);
            // All setup below runs inside one try with an empty catch: a JSON or view lookup
            // failure stops setup at that point, but the inflated view is still returned.
            try
            {
                HasOptionsMenu = true;
                // SetPinNavigation is called here and again after the argument reads; both calls
                // store the same copies of the arguments.
                SetPinNavigation();


                ProgramMainActivity.Instance.IsMenuBackChanged = true;

                string v = Arguments?.GetString("VehicleUseTypes");
                string v2 = Arguments?.GetString("VehicleSearchResponse");
                SetPinNavigation();
                // A null or malformed "VehicleUseTypes" string makes deserialization fail or yield
                // null, and the list is then left without an adapter.
                List<VehicleUseType> VehicleUseTypes = JsonConvert.DeserializeObject<List<VehicleUseType>>(v);
                vehicleSearchResponse = JsonConvert.DeserializeObject<VehicleSearchResponse>(v2);
                var Title = rootView.FindViewById<TextView>(Resource.Id.pageTitle);
                Title.Text = GetString(Resource.String.VehiceClassTitel2);
                _serviceList = rootView?.FindViewById<RecyclerView>(Resource.Id.group_list);
                _backButton = rootView?.FindViewById<ImageButton>(Resource.Id.backButton);

                // Density turns dp into pixels; the cast truncates before the multiply, so a
                // density of 2.75 gives (int)2.75 * 10 = 20 px of spacing, not 27.
                float scaleFactor = Application.Context.Resources.DisplayMetrics.Density;
                _serviceList?.AddItemDecoration(new ItemsDistanceDecoration((int)scaleFactor * 10, (int)scaleFactor * 10));

                CarUseTypeAdapter carUseTypeAdapter = new CarUseTypeAdapter(VehicleUseTypes);
                _serviceList.SetAdapter(carUseTypeAdapter);

                // Clicks are handled by OnListItemClickGroup, which receives the VehicleUseType of
                // the tapped row.
                carUseTypeAdapter.ItemClick += OnListItemClickGroup;
                _backButton.Click += delegate
                {
                    ProgramMainActivity.Instance.OnBackPressed();
                };
                LoadColor(rootView);
                ApplyFonts(rootView);
            }
            catch (Exception)
            {
            }
            // This sits outside the try, so the screen view is reported to Google Analytics even
            // when setup failed.
            var trackerCarUseTypeFragment = Plugin.GoogleAnalytics.GoogleAnalytics.Current.Tracker;
            trackerCarUseTypeFragment.SendView(this.GetType().Name);

            return rootView;
        }
        /// <summary>
        /// Load Color
        /// </summary>
        private void LoadColor(View view)
        {
            // Each view is looked up and null-checked on its own, so a layout that lacks one of
            // them still gets the others themed; exceptions are swallowed.
            try 
            {
                LinearLayout rootView = view.FindViewById<LinearLayout>(Resource.Id.group_main_relative);
                if (rootView != null)
                    rootView.Background = Android.Support.V4.Content.ContextCompat.GetDrawable(ProgramMainActivity.Instance, AppColorMode.background_drawable);
                ImageButton back_button = view.FindViewById<ImageButton>(Resource.Id.backButton);
                if (back_button != null)
                    back_button.SetColorFilter(new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.back_arrow_color)));
                TextView pageTitle = view.FindViewById<TextView>(Resource.Id.pageTitle);
                if (pageTitle != null)
                    pageTitle.SetTextColor(new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));
            }
            catch
            { }
        }
        /// <summary>
        /// Apply fonts
        /// </summary>
        private void ApplyFonts(View view)
        {
            FontSetter.Apply(view.FindViewById<TextView>(Resource.Id.header_text_wb), FontFamily.ArialAMUBold);
        }

        private void OnListItemClickGroup(VehicleUseType useType)
        {
            try
            {
                // This value is read but not used below; the bundle reads "ProviderName" from the
                // arguments again.
                string providerName = Arguments?.GetString("ProviderName");

                // It forwards the incoming argument strings and adds the chosen item, serialized
                // as JSON, under "UseType". "BalanceProperties" is not carried over.
                Bundle bundle = new Bundle();
                bundle.PutString("VehicleUseTypes", Arguments?.GetString("VehicleUseTypes"));
                bundle.PutString("VehicleSearchResponse", Arguments?.GetString("VehicleSearchResponse"));
                bundle.PutString("Phone", Arguments?.GetString("Phone"));
                bundle.PutString("Email", Arguments?.GetString("Email"));
                bundle.PutString("UseType", JsonConvert.SerializeObject(useType));
                bundle.PutString("ProviderName", Arguments?.GetString("ProviderName"));
                bundle.PutString("ProviderId", Arguments?.GetString("ProviderId"));
                bundle.PutString("PlateNumber", Arguments?.GetString("PlateNumber"));

                // The holder type is trimmed before the compare, so " LEGAL " matches. A null
                // response or a null type gives null == "LEGAL", which is false, so that case
                // takes the else branch.
                if (vehicleSearchResponse?.policyHolderType?.Trim() == "LEGAL")
                {
                    // Legal holders go to the TaldevexBankData fragment with the bundle; everyone
                    // else goes to VehContractDate.
                    ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgTaldevexBankData.Value, bundle, false, false);
                }
                else
                {
                    ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgVehContractDate.Value, bundle, false, false);
                }
            }
            catch
            {

            }
        }
    }
}
