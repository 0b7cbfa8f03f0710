/*
 * Shows the signed-in client's personal data as an editable list, checks it and sends the changes
 * to the server. OnCreateView styles the layout and shows a loading overlay. It then starts a
 * background check of the client's verification state and builds a PersonalDataAdaptor; the
 * adaptor's events attach it to the list and hide the overlay. Saving and change detection both
 * read the adaptor's items by their localized label text into the shared request field. Validate
 * and BusinessValidation then check that field against the adaptor's response, which is the
 * server's copy of the client. Only when both pass is the update posted, after which the cached
 * user is refreshed and the personal-data screen is opened.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V4.Widget;
using Android.Support.V7.Content.Res;
using Android.Support.V7.Widget;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using MibeNix.Wrappers;
using Plugin.GoogleAnalytics;
using Xamarin.Android.Net;
using MibeNix.Utility;

namespace MibeNix.Droid.Fragments
{
    public class S_Fragment_Edit_PersonalInfo : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Root view inflated in OnCreateView; LoadData looks up the list inside it, so it must be
        /// set before LoadData runs.
        /// </summary>
        View view;

        /// <summary>
        /// Made visible only when the verification state code is 2, and hidden for any other code.
        /// </summary>
        TextView verifiedText;

        InputMethodManager imm;
        Button approve_button;
        bool isKeyboardShown;
        /// <summary>
        /// Holds the edited key/value rows and, in response.Client, the server copy used as the
        /// baseline for detecting changes.
        /// </summary>
        PersonalDataAdaptor limitAdapter;
        RelativeLayout progress_backfon;
        /// <summary>
        /// autWrapper and serviceWrapper serve saving, LoadUserInfo and BusinessValidation, while
        /// _authWrapper and _serviceWrapper serve only GetUserVerificationState; BusinessValidation
        /// replaces autWrapper on every call.
        /// </summary>
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();
        AutorizationServiceWrapper _authWrapper = new AutorizationServiceWrapper();
        ServiceWrapper _serviceWrapper = new ServiceWrapper();
        S_AlertManager alerter = new S_AlertManager();
        RelativeLayout _main_layout;
        CardView _cardview_layout;
        Button save_btn;
        bool isEditModeOn;
        NestedScrollView sllViewRS;
        ProgressBar _data_loading;
        /// <summary>
        /// Rebuilt by EnableEditing and Save_btn_Click, then read by Validate and
        /// BusinessValidation, so its contents are those of the most recent build.
        /// </summary>
        ChangePersonalDataRequestNew request;

        /// <summary>
        /// Registers this fragment with PinNavigationManager; any exception is swallowed so
        /// resuming is never interrupted by it.
        /// </summary>
        void SetPinNavigation()
        {
            try
            {
                PinNavigationManager.Instance.SetNavigation(new NavigationData { FragmentName = FragmentNamesConstant.FrgPersData, IsActivity = false });
            }
            catch (Exception)
            {

            }
        }
        public override void OnResume()
        {
            base.OnResume();
            isEditModeOn = false;
            // Runs on every resume, so returning from another screen registers this fragment
            // again.
            SetPinNavigation();
        }

        public override void OnStop()
        {
            base.OnStop();
            if (isKeyboardShown)
            {
                imm = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
                isKeyboardShown = false;
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // attachToRoot is false because the fragment manager adds the returned view to the
            // container itself.
            view = inflater.Inflate(Resource.Layout.fragment_edit_personal_info, container, false);
            ProgramMainActivity.Instance.IsMenuBackChanged = true;
            verifiedText = view?.FindViewById<TextView>(Resource.Id.textAwaitingVerified);
            progress_backfon = view?.FindViewById<RelativeLayout>(Resource.Id.progress_backfon);
            _main_layout = view?.FindViewById<RelativeLayout>(Resource.Id.ref_main_layout);
            _cardview_layout = view?.FindViewById<CardView>(Resource.Id.cardview_layout_ref);
            sllViewRS = view?.FindViewById<NestedScrollView>(Resource.Id.sllViewRS);
            _data_loading = view?.FindViewById<ProgressBar>(Resource.Id.data_loading);
            // Must come after the lookups above, since it uses _main_layout, _cardview_layout and
            // _data_loading.
            LoadResources();
            if (progress_backfon != null) progress_backfon.Visibility = ViewStates.Invisible;
            save_btn = view.FindViewById<Button>(Resource.Id.save_btn);
            save_btn.Click += Save_btn_Click;
            // Matched by HideLoading in the DitailEvent or UnSuccessDitailEvent handlers
            // subscribed in LoadData.
            ProgramMainActivity.Instance.ShowLoading();
            // The check runs on a background task and posts its view changes back to the main
            // thread, so they run after this method has returned and approve_button has been
            // assigned.
            GetUserVerificationState();
            LoadData();
            approve_button = view?.FindViewById<Button>(Resource.Id.approve_button);
            approve_button.Click += GetVerified;
            isKeyboardShown = true;
            ApplyFonts(view);
            // Reports a screen view to Google Analytics under this class's name.
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }
        /// <summary>
        /// Tints the rounded card drawable with the theme's card color, applies the theme
        /// background and, on older API levels, recolors the loading spinner.
        /// </summary>
        private void LoadResources()
        {
            var cardBackground = AppCompatResources.GetDrawable(Context, Resource.Drawable.lay_box_cornerangle_3);
            if (cardBackground != null)
            {
                cardBackground.SetColorFilter(new PorterDuffColorFilter(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.cardview_color)), PorterDuff.Mode.SrcIn));
            }
            if (_main_layout != null)
            {
                _main_layout.SetBackgroundResource(AppColorMode.background_drawable);
            }
            if (cardBackground != null)
            {
                _cardview_layout.Background = cardBackground;
            }
            // On API 22 and below the spinner's indeterminate drawable is tinted by a color filter
            // here.
            if ((double)Build.VERSION.SdkInt <= 22)
            {
                if ((double)Build.VERSION.SdkInt < 21)
                {
                    // Below API 21 the drawable is mutated first, so the filter on the next lines
                    // does not reach other users of the same shared drawable.
                    _data_loading.IndeterminateDrawable.Mutate();
                }

                var clr = ContextCompat.GetColor(ProgramMainActivity.Instance, Resource.Color.edit_text_label_color);
                _data_loading.IndeterminateDrawable.SetColorFilter(new Color(clr), PorterDuff.Mode.SrcIn);
            }
        }

        /// <summary>
        /// Opens the pass-type selection fragment, which starts the verification flow.
        /// </summary>
        void GetVerified(object sender, EventArgs e)
        {
            Activity.RunOnUiThread(() =>
            {
                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FragmentChoosePassType.Value, null, false, false);
            });
        }

        /// <summary>
        /// Refreshes the authentication token and asks the server for the client's verification
        /// request state, then switches between the approve button and the awaiting-verification
        /// text.
        /// </summary>
        private void GetUserVerificationState()
        {
            Task.Run(async () =>
            {
                await UserSettings.RefreshAuthenticationToken(_authWrapper, Activity, "");

                var token = UserSettings.GetAuthenticationToken(Activity);
                GetUserInfoRequest getUserInfoRequest = new GetUserInfoRequest()
                {
                    ClientId = CurrentUser.User.ClientId,
                    AuthenticationToken = token
                };

                var state = await _serviceWrapper.VerificationRequestStateCheck(getUserInfoRequest, null);
                // For example, code 2 hides the approve button and shows the awaiting text, while
                // codes 0 or 1 hide only the awaiting text.
                if (state.Code != 2)
                {
                    Activity.RunOnUiThread(() =>
                    {
                        verifiedText.Visibility = ViewStates.Gone;
                    });
                }
                else
                {
                    Activity.RunOnUiThread(() =>
                    {
                        approve_button.Visibility = ViewStates.Gone;
                        verifiedText.Visibility = ViewStates.Visible;
                    });
                }
            });
        }

        /// <summary>
        /// Gives the save button a bold Arial font at its current size.
        /// </summary>
        void ApplyFonts(View view1)
        {
            FontSetter.Apply<Button>(save_btn, FontFamily.ArialAMUBold, 0f, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Rebuilds the request from the adaptor rows and returns true when any compared field
        /// differs from the server copy. Rows are matched by a key equal to the localized label
        /// string. Any exception, for example from parsing the date, returns false. It is called
        /// from the EditDataEvent handler in LoadData.
        /// </summary>
        public bool EnableEditing()
        {
            try
            {
                var FirstNameResult = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.txt_person_firstName));
                var LastNameResult = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.txt_person_lastName));
                var AirDramNameResult = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.txt_person_airdramName));
                var AddressResult = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.txt_person_address));
                var EmailResult = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.txt_person_email));
                var PhoneNumberResult = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.txt_person_phoneNumber));
                var BirhtdayResult = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.txt_person_birthDate));
                var DisplayNameResult = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.txt_person_displayName));

                request = new ChangePersonalDataRequestNew()
                {
                    ClientId = CurrentUser.User.ClientId,
                    FirstName = FirstNameResult.Value,
                    AirDramName = AirDramNameResult.Value,
                    LastName = LastNameResult.Value,
                    Address = AddressResult.Value,
                    Email = EmailResult.Value,
                    PhoneTwo = PhoneNumberResult.Value,
                    DateOf = BirhtdayResult.Value,
                    DisplayName = DisplayNameResult.Value

                };

                DateTime? checkData = null;
                if (request.DateOf != null)
                {
                    // Parses day first with slashes, so "05/03/1990" becomes 5 March 1990; a null
                    // DateOf leaves checkData null, which equals only a null DateOfBirth.
                    checkData = DateTime.ParseExact(request.DateOf, "dd/MM/yyyy", CultureInfo.CurrentCulture);
                }

                if (checkData == limitAdapter.response.Client.DateOfBirth &&
                    request.FirstName == limitAdapter.response.Client.FirstName &&
                    request.LastName == limitAdapter.response.Client.LastName &&
                    request.PhoneTwo == limitAdapter.response.Client.Phone2 &&
                    request.Email == limitAdapter.response.Client.Email &&
                    request.Address == limitAdapter.response.Client.Address &&
                    request.DisplayName == limitAdapter.response.Client.DisplayName)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Collects the rows into the request, validates it locally and, if there are no messages,
        /// checks the email and posts the update on a background task; otherwise it shows all
        /// messages in one alert.
        /// </summary>
        private void Save_btn_Click(object sender, EventArgs e)
        {
            var FirstNameResult = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.txt_person_firstName));
            var LastNameResult = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.txt_person_lastName));
            var AirDramNameResult = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.txt_person_airdramName));
            var AddressResult = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.txt_person_address));
            var EmailResult = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.txt_person_email));
            var PhoneNumberResult = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.txt_person_phoneNumber));
            var BirhtdayResult = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.txt_person_birthDate));
            var DisplayNameResult = limitAdapter.Items.FirstOrDefault(t => t.Key == Activity.GetString(Resource.String.txt_person_displayName));

            request = new ChangePersonalDataRequestNew()
            {
                ClientId = CurrentUser.User.ClientId,
                FirstName = FirstNameResult.Value,
                LastName = LastNameResult.Value,
                AirDramName = AirDramNameResult.Value,
                Address = AddressResult.Value,
                Email = EmailResult.Value,
                PhoneTwo = PhoneNumberResult.Value,
                DateOf = BirhtdayResult.Value?.Replace(".", "/"),
                DisplayName = DisplayNameResult.Value
            };

            var result = Validate();

            // An empty builder means every check in Validate passed.
            if (string.IsNullOrEmpty(result.ToString()))
            {
                Task.Run(async () =>
                {
                    // When this returns false it has already shown its own alert, so nothing is
                    // posted.
                    var isValid = await BusinessValidation(request.Email);
                    if (isValid)
                    {
                        // The token is refreshed before it is read, so the request carries a
                        // current token.
                        await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");

                        var token = UserSettings.GetAuthenticationToken(Activity);
                        request.AuthenticationToken = token;

                        var res = await serviceWrapper.UpdatePersonalInfoNew(request, new AndroidClientHandler());
                        if (!res.HasError)
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                // Refreshes the cached user model in the background while the
                                // alert is shown and navigation continues.
                                LoadUserInfo();
                                alerter.ShowAlert(new ShowAlertModel { Activity = Activity, Message = Activity.GetString(Resource.String.txt_person_all_changes_saved), IsShowOk = true }, true);
                                Android.OS.Bundle data = new Bundle();
                                // Passes "info" under the BackPage key to the personal-data
                                // fragment.
                                data.PutString("BackPage", "info");
                                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgPersData.Value, data, false, false);
                            });
                        }
                        else
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                alerter.ShowAlert(new ShowAlertModel { Activity = Activity, Message = Activity.GetString(Resource.String.txt_person_unsucces_data_posting), IsShowOk = true }, true);
                            });
                        }
                    }
                });
            }
            else
            {
                alerter.ShowAlert(new ShowAlertModel { Activity = Activity, Message = result.ToString(), IsShowOk = true }, true);
            }
            // Runs on every path right away, without waiting for the background save to finish.
            KeyboardUtility.HideKeyboard(Context);
        }

        /// <summary>
        /// Refreshes the token using the current user's phone, fetches the client again and updates
        /// the cached CurrentUser model; any failure is silently ignored.
        /// </summary>
        private void LoadUserInfo()
        {
            Task.Run(async () =>
            {
                try
                {
                    await UserSettings.RefreshAuthenticationToken(autWrapper, ProgramMainActivity.Instance, CurrentUser.User.Phone);

                    var token = UserSettings.GetAuthenticationToken(ProgramMainActivity.Instance);

                    GetUserInfoRequest getUserInfoRequest = new GetUserInfoRequest()
                    {
                        ClientId = CurrentUser.User.ClientId,
                        AuthenticationToken = token
                    };

                    var res = await serviceWrapper.GetUserInfo(getUserInfoRequest, new AndroidClientHandler());
                    if (!res.HasError)
                    {
                        CurrentUser.UpdateUserModelByClient(ProgramMainActivity.Instance, res.Client);
                    }
                }
                catch (Exception)
                {

                }
            });
        }

        /// <summary>
        /// Returns one localized line per failed check, so several problems appear together in a
        /// single alert. An empty result means the request may be sent.
        /// </summary>
        StringBuilder Validate()
        {
            StringBuilder err = new StringBuilder();

            try
            {
                if (string.IsNullOrEmpty(request.FirstName))
                {
                    err.AppendLine(GetString(Resource.String.txt_person_unfilled_firstName_mess));
                }

                if (string.IsNullOrEmpty(request.LastName))
                {
                    err.AppendLine(GetString(Resource.String.txt_person_unfilled_lastName_mess));
                }

                // Unlike the name checks above, whitespace counts as missing here: "   " passes as
                // a first name but fails as this field.
                if (string.IsNullOrWhiteSpace(request.AirDramName))
                {
                    err.AppendLine(GetString(Resource.String.txt_person_unfilled_airdramName_mess));
                }

                if (TextUtils.IsEmpty(request.Email))
                {
                    err.AppendLine(GetString(Resource.String.txt_person_unfilled_email_mess));
                }
                else
                {
                    if (!Patterns.EmailAddress.Matcher(request.Email).Matches())
                    {
                        err.AppendLine(GetString(Resource.String.txt_person_wrong_email_mess));
                    }
                }

                // The phone number is optional and is checked with Helpers.CheckNumber only when
                // present.
                if (!string.IsNullOrEmpty(request.PhoneTwo))
                {
                    if (!Helpers.CheckNumber(request.PhoneTwo))
                    {
                        err.AppendLine(GetString(Resource.String.txt_person_wrong_phonenumber_mess));
                    }
                }

                DateTime? checkData = null;
                if (request.DateOf != null)
                {
                    checkData = DateTime.ParseExact(request.DateOf, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                }

                // A null checkData compares as false, so a missing birth date never produces this
                // message.
                if (checkData > DateTime.Now)
                {
                    err.AppendLine(GetString(Resource.String.txt_person_wrong_BirthdDate));
                }

                // When every field, this one included, matches the server copy, a "nothing to do"
                // line is added so that an unchanged form is never posted.
                if (checkData == limitAdapter.response.Client.DateOfBirth &&
                     request.FirstName == limitAdapter.response.Client.FirstName &&
                     request.LastName == limitAdapter.response.Client.LastName &&
                     request.PhoneTwo == limitAdapter.response.Client.Phone2 &&
                     request.Email == limitAdapter.response.Client.Email &&
                     request.Address == limitAdapter.response.Client.Address &&
                     request.DisplayName == limitAdapter.response.Client.DisplayName &&
                     request.AirDramName == limitAdapter.response.Client.AirDramName)
                {
                    err.AppendLine(GetString(Resource.String.txt_person_nothing_to_do));
                }

                return err;
            }
            catch (Exception)
            {
                // Any exception, such as a FormatException for a date like "1990-03-05", ends the
                // checks here and adds "nothing to do"; any lines appended earlier are kept.
                err.AppendLine(GetString(Resource.String.txt_person_nothing_to_do));
                return err;
            }
        }

        /// <summary>
        /// Asks the server whether the email may be used. An empty email returns true without a
        /// call. Status -2 is accepted only when the email equals the one in the server copy,
        /// meaning the client kept their own address. Any other error shows an alert on the main
        /// thread and returns false.
        /// </summary>
        async Task<bool> BusinessValidation(string email)
        {
            if (!string.IsNullOrEmpty(email))
            {
                CheckEmailRequest emailCheckrequest = new CheckEmailRequest()
                {
                    Email = email
                };

                // A new wrapper is created on each call and replaces the field shared with saving
                // and LoadUserInfo.
                autWrapper = new AutorizationServiceWrapper();
                var res = await autWrapper.CheckEmail(emailCheckrequest, new AndroidClientHandler());

                if (!res.HasError)
                {
                    return true;
                }
                else
                {
                    if (res.Status == -2)
                    {
                        if (limitAdapter.response.Client.Email == request.Email)
                        {
                            return true;
                        }
                        else
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                alerter.ShowAlert(new ShowAlertModel { Activity = Activity, Message = Activity.GetString(Resource.String.txt_signupsms3_EmailAlreadyExist), IsShowOk = true }, true);
                            });
                        }
                    }
                    else
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            alerter.ShowAlert(new ShowAlertModel { Activity = Activity, Message = Activity.GetString(Resource.String.txt_fragment_changeEmail_wrong_mail), IsShowOk = true }, true);
                        });
                    }

                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Creates the adaptor, starts its load and wires its events: success binds it to the list,
        /// failure refreshes the list, and each edit rechecks for changes.
        /// </summary>
        private void LoadData()
        {
            limitAdapter = new PersonalDataAdaptor(Activity, false);
            limitAdapter.LoadData();

            var lstItems = view?.FindViewById<ListView>(Resource.Id.m_main_list);
            // Lets focusable views inside the rows, such as edit fields, take focus instead of the
            // row itself.
            lstItems.ItemsCanFocus = true;

            limitAdapter.DitailEvent += new PersonalDataAdaptor.DitailDelegate(() =>
            {
                try
                {
                    // The adaptor is set on the list only once the data has arrived.
                    if (lstItems != null) lstItems.Adapter = limitAdapter;
                    limitAdapter.NotifyDataSetChanged();
                    lstItems?.InvalidateViews();
                    _data_loading.Visibility = ViewStates.Gone;
                    ProgramMainActivity.Instance.HideLoading();
                }
                catch (Exception)
                {

                }
            });
            // On failure the global loading overlay is still hidden, so the screen never stays
            // blocked.
            limitAdapter.UnSuccessDitailEvent += new PersonalDataAdaptor.UnDitailDelegate((s) =>
            {
                limitAdapter.NotifyDataSetChanged();
                lstItems?.InvalidateViews();
                ProgramMainActivity.Instance.HideLoading();
            });

            // Runs after each edit in the list and passes EnableEditing's result to
            // EnableSaveButton.
            limitAdapter.EditDataEvent += new PersonalDataAdaptor.EditData(() =>
            {
                if (EnableEditing())
                {
                    EnableSaveButton(true);
                }
                else
                {
                    EnableSaveButton(false);
                }
            });
        }

        void EnableSaveButton(bool isEnabled)
        {
        }

        /// <summary>
        /// Records the personal-data fragment as the last one loaded and goes back to the main
        /// fragment.
        /// </summary>
        public void OnBackPressedOnFragment()
        {
            ProgramMainActivity.FragmentLoaded = FragmentNamesConstant.FrgPersData;
            ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false, false);
        }


        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }
}
