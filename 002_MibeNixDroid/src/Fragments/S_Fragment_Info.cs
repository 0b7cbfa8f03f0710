/*
 * Shows the signed-in user's personal data in a list, along with a verification status and two
 * buttons that open other screens. OnCreateView first finds the views and tints them. It then
 * stores the fragment in ProgramMainActivity.listener and creates a PersonalDataAdaptor, whose
 * events attach it to the list and hide the spinner. Finally it starts a verification-state check
 * that refreshes the authentication token first. EnableEditing compares the adaptor's current rows
 * with the client record in the adaptor's response, and keeps the request it builds in a field.
 * Pressing back records this screen as loaded and switches to the main fragment.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V7.Content.Res;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using MibeNix.Droid.Fragments.Adapters;
using System.Threading.Tasks;
using MibeNix.Wrappers;
using MibeNix.Droid.Fragments.Utils;
using Plugin.GoogleAnalytics;
using MibeNix.Models;
using MibeNix.Droid.Utility;
using System.Globalization;
using System.Linq;
using System.Collections.Generic;
using static Android.Views.View;
using static Android.Widget.AdapterView;
using Android.Text;
using Android.Media;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// Implements IOnBackPressedSpecificFragment through OnBackPressedOnFragment.
    /// </summary>
    public class S_Fragment_Info : Android.Support.V4.App.Fragment, IOnBackPressedSpecificFragment
    {
        View view;
        TextView verifiedText;
        InputMethodManager imm;
        Button approve_button;
        /// <summary>
        /// Set to true in OnCreateView and cleared in OnStop.
        /// </summary>
        bool isKeyboardShown = false;
        /// <summary>
        /// Created in LoadData and read by EnableEditing. Before OnCreateView it is null, so
        /// EnableEditing would throw there and return false from its catch.
        /// </summary>
        PersonalDataAdaptor limitAdapter;
        private bool loadingIsShown = false;
        private RelativeLayout progress_backfon;

        private RelativeLayout _main_layout;
        private CardView _cardview_layout;
        private Button save_btn;
        private ProgressBar _data_loading;

        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private ServiceWrapper serviceWrapper = new ServiceWrapper();
        private AutorizationServiceWrapper _authWrapper = new AutorizationServiceWrapper();
        private ServiceWrapper _serviceWrapper = new ServiceWrapper();
        private S_AlertManager alerter = new S_AlertManager();

        //Data
        private ChangePersonalDataRequest request;

        private void SetPinNavigation()
        {

        }

        public override void OnResume()
        {
            base.OnResume();

            SetPinNavigation();
        }

        /// <summary>
        /// If the flag is set, this fetches the InputMethodManager into imm and resets the flag so
        /// the next OnCreateView starts the cycle again.
        /// </summary>
        public override void OnStop()
        {
            base.OnStop();

            if (isKeyboardShown)
            {
                imm = (InputMethodManager)this.Activity.GetSystemService(Android.Content.Context.InputMethodService);
                isKeyboardShown = false;
            }
        }

        /// <summary>
        /// The order matters. LoadResources needs _main_layout, _cardview_layout and _data_loading
        /// already found, and ApplyFonts needs both save_btn and approve_button assigned, so it
        /// runs after them.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.fragment_personaldatainfo, container, false);

            (view?.FindViewById<Button>(Resource.Id.save_btn)).Text = GetString(Resource.String.WD_CashOutText);

            ProgramMainActivity.Instance.IsMenuBackChanged = true;

            verifiedText = view?.FindViewById<TextView>(Resource.Id.verified_statusText);

            progress_backfon = view?.FindViewById<RelativeLayout>(Resource.Id.progress_backfon);

            _main_layout = view?.FindViewById<RelativeLayout>(Resource.Id.main_container);
            _cardview_layout = view?.FindViewById<CardView>(Resource.Id.cardview_layout);
            _data_loading = view?.FindViewById<ProgressBar>(Resource.Id.data_loading);

            LoadResources();

            // The progress overlay starts hidden, and nothing else in this class shows it.
            if (progress_backfon != null)
            {
                progress_backfon.Visibility = ViewStates.Invisible;
            }

            ProgramMainActivity.listener = this;

            save_btn = view.FindViewById<Button>(Resource.Id.save_btn);
            save_btn.Click += Save_btn_Click;

            LoadData();
            // Not awaited, so the view is returned while the token refresh and verification check
            // are still running.
            GetUserDataAsync();

            approve_button = view?.FindViewById<Button>(Resource.Id.approve_credentials_button);
            approve_button.Click += GetVerified;

            // Marks the keyboard as shown for every created view, which OnStop later clears.
            isKeyboardShown = true;
            ApplyFonts(view);
            // Reports a screen view to Google Analytics under the runtime class name.
            GoogleAnalytics.Current.Tracker.SendView(this.GetType().Name);
            ProgramMainActivity.Instance.HideLoading();
            return view;
        }

        /// <summary>
        /// Any exception is swallowed, so a failure in one step skips all the steps after it
        /// without telling the user.
        /// </summary>
        private void LoadResources()
        {
            try
            {
                Drawable buttonBack = AppCompatResources.GetDrawable(Context, Resource.Mipmap.cardview_background);
                // SrcIn keeps the drawable's shape and alpha but replaces its colours with the
                // card colour from AppColorMode.
                buttonBack?.SetColorFilter(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.cardview_color)),
                            PorterDuff.Mode.SrcIn);

                if (_main_layout != null)
                    _main_layout.SetBackgroundResource(AppColorMode.background_drawable);

                if (buttonBack != null)
                    _cardview_layout.Background = buttonBack;

                // Only API 22 and below tint the spinner here. Below API 21 the drawable is
                // mutated first, so the color filter does not spread to other drawables sharing
                // the same state.
                if ((int)Android.OS.Build.VERSION.SdkInt <= 22)
                {

                    var progressColor = ContextCompat.GetColor(ProgramMainActivity.Instance, Resource.Color.my_progress);
                    if ((int)Android.OS.Build.VERSION.SdkInt < 21)
                    {
                        _data_loading.IndeterminateDrawable.Mutate();
                    }
                    _data_loading.IndeterminateDrawable.SetColorFilter(new Android.Graphics.Color(progressColor), PorterDuff.Mode.SrcIn);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Switches to the choose-pass-type fragment on the UI thread.
        /// </summary>
        private void GetVerified(object sender, EventArgs e)
        {
            this.Activity.RunOnUiThread(() =>
            {
                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FragmentChoosePassType.Value);
            });
        }

        /// <summary>
        /// Refreshes the authentication token before reading it, so the verification request
        /// carries the refreshed value together with the current client id.
        /// </summary>
        private async Task GetUserDataAsync()
        {

            await UserSettings.RefreshAuthenticationToken(_authWrapper, this.Activity, "");

            var authToken = UserSettings.GetAuthenticationToken(this.Activity);
            var request = new GetUserInfoRequest()
            {
                ClientId = CurrentUser.User.ClientId,
                AuthenticationToken = authToken,
            };
            var verify = await _serviceWrapper.VerificationRequestStateCheck(request);

            // Code 2 hides the approve button and shows the verified text. Any other code only
            // hides the text and leaves the approve button's visibility unchanged.
            if (verify.Code == 2)
            {
                approve_button.Visibility = ViewStates.Gone;
                verifiedText.Visibility = ViewStates.Visible;

            }
            else
            {
                verifiedText.Visibility = ViewStates.Gone;
            }
 

        }

        /// <summary>
        /// The view1 argument is not read. Fonts are set directly on the two buttons, and a failure
        /// is ignored.
        /// </summary>
        private void ApplyFonts(View view1)
        {
            try
            {
                FontSetter.Apply(save_btn, FontFamily.ArialAMUBold);
                FontSetter.Apply(approve_button, FontFamily.ArialAMUBold);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true only when at least one of the seven edited values differs from the stored
        /// client record. It returns false when none differ or when anything throws.
        /// </summary>
        public bool EnableEditing()
        {
            try
            {
                // Rows are matched by the localized resource string as their key. A missing row
                // gives the default pair, whose Value is null.
                KeyValuePair<string, string> limitsList = ((IEnumerable<KeyValuePair<string, string>>)this.limitAdapter.Items)
                .FirstOrDefault((KeyValuePair<string, string> t) => t.Key == Activity.GetString(Resource.String.FirstName));

                KeyValuePair<string, string> surnameList = ((IEnumerable<KeyValuePair<string, string>>)this.limitAdapter.Items)
                .FirstOrDefault((KeyValuePair<string, string> t) => t.Key == Activity.GetString(Resource.String.Surname));

                // The Address field is filled from the address row, and the Telephone row below
                // feeds PhoneTwo.
                KeyValuePair<string, string> addressList = ((IEnumerable<KeyValuePair<string, string>>)this.limitAdapter.Items)
                .FirstOrDefault((KeyValuePair<string, string> t) => t.Key == Activity.GetString(Resource.String.address));

                KeyValuePair<string, string> emailList = ((IEnumerable<KeyValuePair<string, string>>)this.limitAdapter.Items)
                .FirstOrDefault((KeyValuePair<string, string> t) => t.Key == Activity.GetString(Resource.String.Email));

                KeyValuePair<string, string> countryList = ((IEnumerable<KeyValuePair<string, string>>)this.limitAdapter.Items)
                .FirstOrDefault((KeyValuePair<string, string> t) => t.Key == Activity.GetString(Resource.String.Telephone));

                KeyValuePair<string, string> registrDateList = ((IEnumerable<KeyValuePair<string, string>>)this.limitAdapter.Items)
                .FirstOrDefault((KeyValuePair<string, string> t) => t.Key == Activity.GetString(Resource.String.DateOfBirth));

                KeyValuePair<string, string> displayNameList = ((IEnumerable<KeyValuePair<string, string>>)this.limitAdapter.Items)
                .FirstOrDefault((KeyValuePair<string, string> t) => t.Key == Activity.GetString(Resource.String.TvDisplayName));

                // Stored in the field even when the method returns false, so it always holds the
                // last values read.
                request = new ChangePersonalDataRequest()
                {
                    ClientId = CurrentUser.User.ClientId,
                    FirstName = limitsList.Value,
                    LastName = surnameList.Value,
                    Address = addressList.Value,
                    Email = emailList.Value,
                    PhoneTwo = countryList.Value,
                    DateOf = registrDateList.Value,
                    DisplayName = displayNameList.Value
                    
                };

                DateTime? dateOfBirth = null;

                if (request.DateOf != null)
                {
                    // Expects day/month/year, for example "05/03/1990" gives 5 March 1990. Any
                    // other shape throws, and the catch below turns that into false.
                    dateOfBirth = DateTime.ParseExact(request.DateOf, "dd/MM/yyyy", CultureInfo.CurrentCulture);
                }

                // All seven fields must match for false. For example, if only the email row
                // differs from Client.Email, that single comparison fails and the method returns
                // true.
                if (dateOfBirth == limitAdapter.response.Client.DateOfBirth && request.FirstName == limitAdapter.response.Client.FirstName 
                    && request.LastName == limitAdapter.response.Client.LastName && request.PhoneTwo == limitAdapter.response.Client.Phone2 
                && request.Email == limitAdapter.response.Client.Email && request.Address == limitAdapter.response.Client.Address && request.DisplayName == limitAdapter.response.Client.DisplayName)
                {
                    return false;
                }
                else
                {
                    return true;
                }

            }
            catch(Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The save button only navigates to the edit personal data fragment. It does not send the
        /// request built by EnableEditing.
        /// </summary>
        private void Save_btn_Click(object sender, EventArgs e)
        {
            ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgEditPersonalData.Value);
        }

        /// <summary>
        /// The list has no adapter until DitailEvent fires, so it stays empty while the adaptor
        /// loads.
        /// </summary>
        private void LoadData()
        {
            limitAdapter = new PersonalDataAdaptor(this.Activity, true);
            limitAdapter.LoadData();
            ListView lstItems = view?.FindViewById<ListView>(Resource.Id.lstItems);
            lstItems.ItemsCanFocus = true;

            // On success the adaptor is attached, the list is redrawn and the loading spinner is
            // hidden. Exceptions in this handler are ignored.
            limitAdapter.DitailEvent += () =>
            {
                try
                {
                    if (lstItems != null)
                    {
                        lstItems.Adapter = this.limitAdapter;
                    }


                    limitAdapter.NotifyDataSetChanged();
                    lstItems?.InvalidateViews();
                    _data_loading.Visibility = ViewStates.Gone;
                } catch (Exception)
                {
                }
            };
            // On failure the list is refreshed, but the spinner is left visible and the message
            // argument is not used.
            limitAdapter.UnSuccessDitailEvent += (string s) =>
            {
                limitAdapter.NotifyDataSetChanged();
                lstItems?.InvalidateViews();
            };
            limitAdapter.EditDataEvent += () =>
            {
            };
        }

        /// <summary>
        /// Records FrgPersData as the loaded fragment before switching to the main fragment.
        /// </summary>
        public void OnBackPressedOnFragment()
        {
            ProgramMainActivity.FragmentLoaded = FragmentNamesConstant.FrgPersData;
            ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }
}
