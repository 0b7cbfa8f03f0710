/*
 * Shows the signed-in client's personal data in an editable list and sends changes to the server.
 * A PersonalDataAdaptor loads the values and the last server response. Its events fill the list,
 * hide the spinner, and enable the save button only while some field differs from that response.
 * Saving rebuilds the shared request from the list, checks it locally, checks the email with the
 * authorization service, refreshes the token, then posts the update and reloads. The spinner is
 * driven by a toggle, so every ShowLoading call that shows it must be paired with one that hides
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using SQLite;
using Android.Net;
using Android.Text;
using System.Threading.Tasks;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using MibeNix.Utility;
using MibeNix.Wrappers;
using Plugin.GoogleAnalytics;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Util;
using Xamarin.Android.Net;
using Platform = Android.App.Application;
using System.Globalization;

namespace MibeNix.Droid.Fragments
{
    public class FragmentPersonalData : Android.Support.V4.App.Fragment, IOnBackPressedSpecificFragment
    {
        /// <summary>
        /// Inflated layout, kept so LoadData can find the list again on every reload.
        /// </summary>
        private Android.Views.View view;
        private ServiceWrapper serviceWrapper = new ServiceWrapper();
        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private S_AlertManager alerter = new S_AlertManager();
        /// <summary>
        /// Replaced by LoadData on every load; holds both the edited key/value rows and the loaded
        /// response they are compared against.
        /// </summary>
        private PersonalDataAdaptor limitAdapter;
        private InputMethodManager imm;
        
        /// <summary>
        /// Tracks whether ShowLoading last showed or hid the spinner; each call flips it.
        /// </summary>
        bool loadingIsShown = false;
        bool isKeyboardShown;
        RelativeLayout progress_backfon;
        Button save_btn;
        /// <summary>
        /// Built from the list rows by EnableEditing and Save_btn_Click; Validate reads this field,
        /// so it must be set before Validate runs.
        /// </summary>
        ChangePersonalDataRequest request;

        /// <summary>
        /// Registers this screen with PinNavigationManager as a fragment target rather than an
        /// activity; any failure is ignored so resuming is never interrupted by it.
        /// </summary>
        private void SetPinNavigation()
        {
            try
            {
                PinNavigationManager.Instance.SetNavigation(new NavigationData() { FragmentName = FragmentNamesConstant.FrgPersData, IsActivity = false });
            }
            catch (Exception)
            { }
        }

        public override void OnResume()
        {
            base.OnResume();
            // Runs on every resume, so the navigation target is set again each time the screen
            // returns to the foreground.
            SetPinNavigation();
        }

        public override void OnStop()
        {
            base.OnStop();
            // Clears the flag that OnCreateView sets to true when the fragment stops.
            if (isKeyboardShown == true)
            {
                imm = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);

                isKeyboardShown = false;
            }
        }
    
        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.fragment_personal_data, container, false);
            try
            {
                // A failure to reach the main activity here is ignored, and the view is still
                // built.
                ProgramMainActivity.Instance.IsMenuBackChanged = true;
            }
            catch 
            {
            }
            ImageButton back_btn = view.FindViewById<ImageButton>(Resource.Id.fragment_personal_data_back_btn);
            back_btn.Click += (s, e) =>
            {
                OnBackPressedOnFragment();
            };
            progress_backfon = view?.FindViewById<RelativeLayout>(Resource.Id.progress_backfon);
            if (progress_backfon != null)
                progress_backfon.Visibility = ViewStates.Invisible;
            // Registers this fragment with the activity; it implements
            // IOnBackPressedSpecificFragment, whose OnBackPressedOnFragment is also used by the
            // on-screen back button.
            ProgramMainActivity.listener = this;
            
            save_btn = view.FindViewById<Button>(Resource.Id.fragment_personal_data_save_btn);
            save_btn.Click += Save_btn_Click;
            // Shows the spinner; the adapter's DitailEvent or UnSuccessDitailEvent handler calls
            // ShowLoading again, which hides it.
            ShowLoading();
            LoadData();
            isKeyboardShown = true;
            ApplyFonts(view);
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            ProgramMainActivity.Instance.HideLoading();
            return view;
        }

        void ApplyFonts(View view1)
        {
            FontSetter.Apply(save_btn, FontFamily.ArialAMUBold);
        }

        /// <summary>
        /// Returns true when at least one field in the list differs from the client record in the
        /// last loaded response. Any exception, such as a date that does not parse or no response
        /// loaded yet, gives false, which keeps the save button disabled. A missing row gives a
        /// default pair whose Value is null.
        /// </summary>
        public bool EnableEditing()
        {
            try
            {
                KeyValuePair<string, string> firstName = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.personalDataKey));
                KeyValuePair<string, string> lastName = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.personalSurNameKey));
                KeyValuePair<string, string> address = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.personalAddress));
                KeyValuePair<string, string> email = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.personalEmail));
                KeyValuePair<string, string> PhoneTwo = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.personalMobileNumber));
                KeyValuePair<string, string> DateOfBirth = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.personalDate));
                KeyValuePair<string, string> displayName = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.personalDisplayName));

                // Overwrites the shared request field even though nothing is sent from here.
                request = new ChangePersonalDataRequest()
                { 

                ClientId = CurrentUser.User.ClientId,
                FirstName = firstName.Value,
                LastName = lastName.Value,
                Address = address.Value,
                Email = email.Value,
                PhoneTwo = PhoneTwo.Value,
                DateOf = DateOfBirth.Value,
                DisplayName = displayName.Value
            };

                DateTime? tempDate = null;
                if (request.DateOf != null)
                {
                    // The date must be "dd/MM/yyyy", for example "05/03/1990". The dotted form is
                    // converted first, as on the save path.
                    tempDate = DateTime.ParseExact(request.DateOf.Replace(".", "/"), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                }
                // All seven fields equal to the loaded record means nothing changed, for example
                // after the user edits a name and then types the old one back.
                if (tempDate == limitAdapter.response.Client.DateOfBirth &&
                    request.FirstName == limitAdapter.response.Client.FirstName &&
                    request.LastName == limitAdapter.response.Client.LastName &&
                    request.PhoneTwo == limitAdapter.response.Client.Phone2 &&
                    request.Email == limitAdapter.response.Client.Email &&
                    request.Address == limitAdapter.response.Client.Address &&
                    request.DisplayName == limitAdapter.response.Client.DisplayName)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the rows and runs Validate. Only when Validate returns no messages does it start
        /// the server work on a background task; otherwise all collected messages are shown in one
        /// alert.
        /// </summary>
        private void Save_btn_Click(object sender, EventArgs e)
        {
            KeyValuePair<string, string> firstName = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.personalDataKey));
            KeyValuePair<string, string> lastName = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.personalSurNameKey));
            KeyValuePair<string, string> address = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.personalAddress));
            KeyValuePair<string, string> email = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.personalEmail));
            KeyValuePair<string, string> PhoneTwo = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.personalMobileNumber));
            KeyValuePair<string, string> DateOfBirth = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.personalDate));
            KeyValuePair<string, string> displayName = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.personalDisplayName));
            
                // The date is stored with dots replaced by slashes, so 05.03.1990 becomes
                // 05/03/1990, the only form Validate parses.
                request = new ChangePersonalDataRequest()
            {
                ClientId = CurrentUser.User.ClientId,
                FirstName = firstName.Value,
                LastName = lastName.Value,
                Address = address.Value,
                Email = email.Value,
                PhoneTwo = PhoneTwo.Value,
                DateOf = DateOfBirth.Value?.Replace(".", "/"),
                DisplayName = displayName.Value
            };
            
            StringBuilder stringBuilder = Validate();
            if (string.IsNullOrEmpty(stringBuilder.ToString()))
            {
                // Runs off the UI thread, so every UI change inside goes through RunOnUiThread. A
                // false result from BusinessValidation means it has already shown its own alert,
                // so nothing more happens here.
                Task.Run(async () => {
                    var email11 = await BusinessValidation(request.Email);
                    if (email11)
                    {
                        // The token is refreshed right before the update call and copied into the
                        // request.
                        await UserSettings.RefreshAuthenticationToken(autWrapper, Activity);

                        string newToken = UserSettings.GetAuthenticationToken(Activity);
                        request.AuthenticationToken = newToken;
                        var response = await serviceWrapper.UpdatePersonalInfo(request, new AndroidClientHandler());

                        if (!response.HasError)
                        {
                            // On success the button is disabled and the spinner shown. LoadData
                            // then builds a new adapter whose load event hides the spinner again.
                            Activity.RunOnUiThread(() => {
                                EnableSaveButton(false);
                                ShowLoading();
                                LoadData();
                                Toast.MakeText(Activity, GetString(Resource.String.main0185), ToastLength.Long).Show();
                            });
                        }
                        else
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                alerter.ShowAlert(new ShowAlertModel() { Activity = Activity, Message = Context.GetString(Resource.String.main0186), IsShowOk = true }, true);
                            });
                        }
                    }
                });
            }
            else
            {
                alerter.ShowAlert(new ShowAlertModel() { Activity = Activity, Message = stringBuilder.ToString(), IsShowOk = true }, true);
            }

            // Runs as soon as the background task has started, not after it finishes.
            KeyboardUtility.HideKeyboard(Context);
        }
    

        /// <summary>
        /// Collects one line per failed rule, and an empty result means the request may be sent.
        /// First and last name are required. Email and the second phone are checked only when
        /// present. The birth date must parse as dd/MM/yyyy and must not lie in the future. A null
        /// date skips the future check, since a lifted comparison with null is false.
        /// </summary>
        private StringBuilder Validate()
        {
            StringBuilder stringBuilder = new StringBuilder();
            try
            {
                if (string.IsNullOrEmpty(request.FirstName))
                {
                    stringBuilder.AppendLine(GetString(Resource.String.main0213));
                }
                if (string.IsNullOrEmpty(request.LastName))
                {
                    stringBuilder.AppendLine(GetString(Resource.String.main0214));
                }
                if (!TextUtils.IsEmpty(request.Email) && !Android.Util.Patterns.EmailAddress.Matcher(request.Email).Matches())
                {
                    stringBuilder.AppendLine(GetString(Resource.String.main0188));
                }
                if (!string.IsNullOrEmpty(request.PhoneTwo) && !Helpers.CheckNumber(request.PhoneTwo))
                {
                    stringBuilder.AppendLine(GetString(Resource.String.main0189));
                }

                DateTime? tempDate = null;
                if (request.DateOf != null)
                {
                    tempDate = DateTime.ParseExact(request.DateOf, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                }

                if (tempDate > DateTime.Now)
                {
                    stringBuilder.AppendLine(GetString(Resource.String.main0190));
                }
                
                // Unchanged data also counts as an error, so pressing save with no edits shows
                // this message.
                if (tempDate == limitAdapter.response.Client.DateOfBirth &&
                    request.FirstName == limitAdapter.response.Client.FirstName && 
                    request.LastName == limitAdapter.response.Client.LastName &&
                    request.PhoneTwo == limitAdapter.response.Client.Phone2 &&
                    request.Email == limitAdapter.response.Client.Email &&
                    request.Address == limitAdapter.response.Client.Address &&
                    request.DisplayName == limitAdapter.response.Client.DisplayName)
                {
                    stringBuilder.AppendLine(GetString(Resource.String.main0199));
                }
                return stringBuilder;
            }
            catch (Exception)
            {
                // Any exception yields the same single message as unchanged data, for example a
                // date like 31/02/1990 that ParseExact rejects.
                stringBuilder.AppendLine(GetString(Resource.String.main0199));
                return stringBuilder;
            }
            
        }

        /// <summary>
        /// Returns true without a server call when the email is empty. Otherwise it asks the
        /// authorization service: no error gives true. A status of -2, or any other error, shows
        /// its own alert on the UI thread and gives false.
        /// </summary>
        private async Task<bool> BusinessValidation(string email)
        {
            if (!string.IsNullOrEmpty(email))
            {
                var req = new CheckEmailRequest()
                {
                    Email = email
                };
                // Replaces the shared wrapper field, so the caller's following token refresh uses
                // this new instance.
                autWrapper = new AutorizationServiceWrapper();
                var response = await autWrapper.CheckEmail(req, new Xamarin.Android.Net.AndroidClientHandler());
                if (!response.HasError)
                {
                    return true;
                }
                else
                {
                    if (response.Status == -2)
                        Activity.RunOnUiThread(() => {
                            alerter.ShowAlert(new ShowAlertModel() { Activity = Activity, Message = Context.GetString(Resource.String.main0072), IsShowOk = true }, true);
                        });
                    else
                        Activity.RunOnUiThread(() => {
                            alerter.ShowAlert(new ShowAlertModel() { Activity = Activity, Message = Context.GetString(Resource.String.main0187), IsShowOk = true }, true);
                        });
                }
                return false;
            }
            return true;
        }
        
    /// <summary>
    /// Creates a fresh adapter each time, so the handlers below are attached only to the new one.
    /// The list receives the adapter only when DitailEvent fires. UnSuccessDitailEvent refreshes
    /// whatever the list already shows, and both events call ShowLoading to hide the spinner.
    /// </summary>
    private void LoadData()
        {
            limitAdapter = new PersonalDataAdaptor(Activity);
            limitAdapter.LoadData();
            ListView lstItems = view?.FindViewById<ListView>(Resource.Id.fragment_personal_data_list);
            lstItems.ItemsCanFocus = true;

            limitAdapter.DitailEvent += delegate
            {
                if (lstItems != null)
                {
                    lstItems.Adapter = limitAdapter;
                }
                limitAdapter.NotifyDataSetChanged();
                lstItems?.InvalidateViews();
                ShowLoading();
            };
            limitAdapter.UnSuccessDitailEvent += delegate(string s)
            {
                limitAdapter.NotifyDataSetChanged();
                lstItems?.InvalidateViews();
                ShowLoading();
            };
            // Raised when a row is edited; repeats the comparison so the button shows whether
            // anything now differs.
            limitAdapter.EditDataEvent += delegate
            {
                if (EnableEditing())
                {
                    EnableSaveButton(true);
                }
                else
                {
                    EnableSaveButton(false);
                }
            };
        }

        /// <summary>
        /// When enabled, the button uses the green drawable with white text. When disabled, it uses
        /// a light gray background with gray text and ignores clicks.
        /// </summary>
        private void EnableSaveButton(bool isEnabled)
        {
            if (isEnabled)
            {
                save_btn.Enabled = true;
                save_btn.SetBackgroundResource(Resource.Drawable.green_ractngle);
                int signUp = ContextCompat.GetColor(Activity, Resource.Color.robotoWhite);
                Color whiteGreenBg = new Color(signUp);
                save_btn.SetTextColor(whiteGreenBg);
            }
            else
            {
                save_btn.Enabled = false;
                int white = ContextCompat.GetColor(Activity, Resource.Color.light_gray1);
                Color whiteBtn = new Color(white);
                save_btn.SetBackgroundColor(whiteBtn);
                int grey = ContextCompat.GetColor(Activity, Resource.Color.gray);
                Color greyBtn = new Color(grey);
                save_btn.SetTextColor(greyBtn);
            }

        }
        /// <summary>
        /// This is a toggle, not a plain show: the first call shows the spinner, the second hides
        /// it, and so on. An unpaired call leaves the spinner in the opposite state.
        /// </summary>
        private void ShowLoading()
        {
            if (!loadingIsShown)
            {
                ProgramMainActivity.Instance.ShowLoading();
            }
            else
            {
                ProgramMainActivity.Instance.HideLoading();
            }
            this.loadingIsShown = !loadingIsShown;
        }

        public void OnBackPressedOnFragment()
        {
            // Records this screen as the last loaded fragment before switching to the main
            // fragment.
            ProgramMainActivity.FragmentLoaded = FragmentNamesConstant.FrgPersData;
            ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false,false);
        }

    }
}
