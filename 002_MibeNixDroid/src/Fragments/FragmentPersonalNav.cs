/*
 * Builds a two-row menu, with personal data and verification, and in parallel fetches the client's
 * verification state. The state is stored in static fields shared by all instances.
 * CheckVerificationStatusDoc refreshes the token and asks the server; CheckStat maps the returned
 * code into availablestatus and then hides the spinner. A tap on the verification row routes by
 * that status, so before the response arrives the default 0 applies and the tap opens the
 * pass-type chooser. Code 2 opens the personal data screen straight away, without any tap.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Fragments.Utils;
using Plugin.GoogleAnalytics;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using MibeNix.Wrappers;
using Platform = Android.App.Application;

namespace MibeNix.Droid.Fragments
{
    public class FragmentPersonalNav : Android.Support.V4.App.Fragment, IOnBackPressedSpecificFragment
    {
        private List<PersonalDataModel> Items = new List<PersonalDataModel>();
        PersonalDataListAdapter settingsListAdapter;

        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private ServiceWrapper serviceWrapper = new ServiceWrapper();

        private static   bool needCheck = true;
        private static  int? statusCode;
        private ClientVerificationStateResponse tempResponse;
        /// <summary>
        /// Static, so a value from an earlier visit remains until a new response overwrites it;
        /// only codes 0 to 3 change it.
        /// </summary>
        public static int availablestatus;
        /// <summary>
        /// Server message stored for code 3; it is passed to the status screen under the "cause"
        /// key.
        /// </summary>
        public static string casueMessage;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Refreshes the authentication token first, so the state request carries the current one.
        /// </summary>
        private async Task<ClientVerificationStateResponse> CheckVerificationStatusDoc()
        {
            var currentId = CurrentUser.User.ClientId;

            await UserSettings.RefreshAuthenticationToken(autWrapper, ProgramMainActivity.Instance);
            string newToken = UserSettings.GetAuthenticationToken(ProgramMainActivity.Instance);
            var request = new GetUserInfoRequest()
            {
                ClientId = currentId,
                AuthenticationToken = newToken,
            };
            
            return await serviceWrapper.VerificationRequestStateCheck(request);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_personal_navigation, container, false);
            try
            {
                // Not awaited: the list builds at once and the status arrives later. CheckStat
                // handles its own exceptions.
                CheckStat();
                
                LoadData();
                ProgramMainActivity.Instance.IsMenuBackChanged = true;
                ImageButton back_btn = view?.FindViewById<ImageButton>(Resource.Id.fragment_personal_navigation_back_btn);
                back_btn.Click += (object sender, EventArgs args) => {
                    OnBackPressedOnFragment();
                };

                ListView list = view.FindViewById<ListView>(Resource.Id.fragment_pers_nav_fragm_listView1);
                // The adapter receives the same Items list that LoadData has just filled.
                settingsListAdapter = (new PersonalDataListAdapter(Activity, Resource.Layout.peronal_data_list, Items));
                list.Adapter = settingsListAdapter;
                list.Invalidate();

                list.ItemClick += ((object sender, AdapterView.ItemClickEventArgs args) => {
                    try
                    {
                        PersonalDataModel info = settingsListAdapter.GetItem(args.Position);
                        ProgramMainActivity main = ProgramMainActivity.Instance;
                        // The tapped row's kind is stored in AppData before navigating.
                        AppData.selectedPMenu = info?.enums;
                        list.InvalidateViews();
                        switch (info.enums)
                        {
                            case PersonalDataEnum.Personal:
                                {
                                     
                                    main?.ChangeFragment(FragmentNamesConstant.FrgPersData.Value, null, false,false);
                                    break;
                                }
                            case PersonalDataEnum.Verification:
                                {


                                    // Status 0 opens the pass-type chooser, 3 opens the status
                                    // screen with the cause, and 1 shows a toast. Status 2, or any
                                    // other value, does nothing on tap.
                                    if (availablestatus == 0)
                                    {

                                        main?.ChangeFragment(FragmentNamesConstant.FragmentChoosePassType.Value, null, false,false);
                                    }

                                    if (availablestatus == 3)
                                    {
                                        Bundle bundle = new Bundle();

                                        bundle.PutString("cause", casueMessage);

                                        main?.ChangeFragment(FragmentNamesConstant.FragmentVerificationStatus.Value, bundle, false,false);
                                    }
                                    if (availablestatus == 1)
                                    {
 
                                        Toast.MakeText(Activity, Resource.String.main0456,ToastLength.Long).Show();
                                    }
                                    break;
                                }
                        }
                    }
                    catch
                    {
                    }

                });
            }
            catch
            {
            }
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        private async Task CheckStat()
        {
            
             
            try
            {
                // Codes 0, 1 and 3 are only stored. Code 2 also clears the activity's busy flag
                // and opens the personal data screen on the UI thread. Any other code keeps the
                // previous status.
                await Task.Run(async () => {
                    tempResponse = await CheckVerificationStatusDoc();
                    switch (tempResponse.Code)
                        {
                            case 0:
                                availablestatus = 0;
                                break;
                            case 1:
                                availablestatus = 1;
                                break;
                            case 2:
                                availablestatus = 2;
                                ProgramMainActivity.Instance.RunOnUiThread(() => {
                                    ProgramMainActivity.Instance.IsBusy = false;
                                    ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgPersData.Value, null, false,false);
                                });
                                break;
                            case 3:
                                availablestatus = 3;
                                casueMessage = tempResponse.Message;
                                break;
                            default:
                                break;
                        }
                });
            }
            catch
            {
            }
            // Runs after the background work has been awaited, so on the continuation context. If
            // the request throws, the exception is swallowed and the spinner is still hidden.
            ProgramMainActivity.Instance.HideLoading();
        }

        private void LoadData()
        {
            
            // Row order sets the list positions: personal data at 0, verification at 1.
            Items.Add(new PersonalDataModel() { Name = GetString(Resource.String.main0170), enums = PersonalDataEnum.Personal });
            Items.Add(new PersonalDataModel() { Name = GetString(Resource.String.main0223), enums = PersonalDataEnum.Verification });            
        }

        public void OnBackPressedOnFragment()
        {
            // Goes straight to the main fragment without recording this screen as the last loaded
            // one.
            ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false, false);
        }
    }
}
