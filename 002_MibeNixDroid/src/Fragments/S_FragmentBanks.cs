/*
 * Shows the list of banks from the authorization service and lets the user pick one, either to add
 * a card or to enter a refill amount, depending on the IsAdd flag in the fragment arguments.
 * OnCreateView reads the argument flags, records pin navigation data and sets the back step. It
 * then starts GetBanks, which fetches the banks on a background task and binds them to the list on
 * the UI thread. A list tap goes to OnListItemClick, which shows a confirmation or amount-input
 * alert. Its OK handler navigates through ProgramMainActivity.ChangeFragment with a bundle that
 * carries the chosen bank id.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using System;
using Android.Support.V4.App;
using System.Linq;
using Android.Support.V4.Content;
using System.Collections.Generic;
using Android.Support.V4.Widget;
using Android.Views.InputMethods;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Fragments.Utils;
using Plugin.GoogleAnalytics;
using Android.Graphics;
using MibeNix.Models;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Droid.Utility;
using MibeNix.Wrappers;
using System.Threading.Tasks;
using System.Net.Http;

namespace MibeNix.Droid.Fragments
{
    public class S_FragmentBanks : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Replaced with the service response on each successful load. The adapter built from it is
        /// what OnListItemClick indexes by list position.
        /// </summary>
        private List<Bank> BanksList = new List<Bank>();
        /// <summary>
        /// One alerter instance is reused for every dialog, so the refill OK handler reads its
        /// input through this same object via GetInputText.
        /// </summary>
        S_AlertManager alerter = new S_AlertManager();
        private S_BankListAdapter banksListAdapter;
        public bool IsFav = false;
        int Amount;
        bool IsAddCard;
        bool IsFromList;
        private ListView lstBanks;
        private Button _btnReload;
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private string GroupName { get; set; }
        private string GroupId { get; set; }

        /// <summary>
        /// Hides the main activity's loading indicator. GetBanks calls it once the request
        /// succeeds, fails or throws.
        /// </summary>
        private void ShowLoading()
        {
            ProgramMainActivity.Instance.HideLoading();
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// If the input method manager reports that it is accepting text, ToggleSoftInput with the
        /// Forced flag flips the soft keyboard's visibility each time the fragment resumes.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            var inputMethodManager = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
            if (inputMethodManager.IsAcceptingText)
                inputMethodManager.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.None);
        }

        private string IsTooLarge(TextView text, string newText)
        {
            if (text == null) return "";

            if (newText == null) return text.Text;

            bool stringIsShorted = false;
            var width = text.Paint.MeasureText(newText);

            while (width > text.MeasuredWidth)
            {
                newText = newText.Substring(0, newText.Length - 1);
                width = text.Paint.MeasureText(newText);
                stringIsShorted = true;
            }

            if (stringIsShorted == false) return newText;

            return newText.Substring(0, newText.Length - 3) + "...";
        }

        /// <summary>
        /// Copies the IsAdd, isFromList and IsRefill flags from the arguments into a new bundle. It
        /// stores that bundle as the activity's back-step bundle and registers it with
        /// PinNavigationManager under the FrgProv fragment name. If Arguments is null, reading
        /// IsAdd throws first, nothing is stored and the exception is swallowed.
        /// </summary>
        private void SetPinNavigation()
        {
            try
            {
                var bundle = new Bundle();
                bundle.PutBoolean(AppConstants.IsAdd, Arguments.GetBoolean(AppConstants.IsAdd, false));
                bundle.PutBoolean(AppConstants.isFromList, Arguments.GetBoolean(AppConstants.isFromList, false));
                bundle.PutBoolean(AppConstants.IsRefill, Arguments?.GetBoolean(AppConstants.IsRefill) ?? false);

                ProgramMainActivity.BackStepBundle = bundle;

                PinNavigationManager.Instance.SetNavigation(new NavigationData
                {
                    BundleForNavigation = bundle,
                    FragmentName = FragmentNamesConstant.FrgProv,
                    IsActivity = false
                });
            }
            catch (Exception e)
            {

            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.filteredbank, container, false);
            ProgramMainActivity.Instance.IsMenuBackChanged = true;


            // Runs before the flags are read below, so the pin navigation data always mirrors the
            // arguments this fragment was opened with.
            SetPinNavigation();


            // IsAddCard chooses the add-card confirmation path in OnListItemClick; otherwise a tap
            // asks for a refill amount.
            IsAddCard = Arguments.GetBoolean(AppConstants.IsAdd, false);
            IsFromList = Arguments.GetBoolean(AppConstants.isFromList, false);

            view?.FindViewById<ImageButton>(Resource.Id.btnBack).Click += delegate
            {
                Activity.OnBackPressed();
            };

            lstBanks = view?.FindViewById<ListView>(Resource.Id.lstBanks);
            _btnReload = view.FindViewById<Button>(Resource.Id.btnReload);


            // Starts the first load right away. The reload button calls the same method, and
            // GetBanks makes that button visible only after a failed load.
            GetBanks();

            _btnReload.Click += (object o, EventArgs e) =>
            {
                GetBanks();
            };

            // The back step depends on where the user came from: FrgCards when opened from the
            // card list, otherwise FrgMain.
            if (IsFromList)
            {
                ProgramMainActivity.BackStep = FragmentNamesConstant.FrgCards.Value;
            }
            else
            {
                ProgramMainActivity.BackStep = FragmentNamesConstant.FrgMain.Value;
            }

            LoadColor(view);
            ApplyFonts(view);

            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);

            return view;
        }

        private void ApplyFonts(View view)
        {
            FontSetter.Apply(view.FindViewById<TextView>(Resource.Id.tv_title), FontFamily.ArialAMUBold);
        }

        /// <summary>
        /// Calls autWrapper.GetBanks with a new AndroidClientHandler. On success it swaps
        /// BanksList, hides the reload button and creates a new S_BankListAdapter over the list. It
        /// then attaches that adapter and the item click handler, but only if the list view was
        /// found.
        /// </summary>
        void GetBanks()
        {
            try
            {
                // The task is not awaited, so the surrounding try only covers starting it. A
                // failure inside it hides the loading indicator and shows the reload button.
                Task.Run(async () =>
                {
                    try
                    {
                        GetBanksListResponse response = await autWrapper.GetBanks(new Xamarin.Android.Net.AndroidClientHandler());

                        // A response with HasError set is handled like a failure: the reload
                        // button is shown and an alert with can_not_complete_request is displayed.
                        if (!response.HasError)
                        {
                            BanksList = response.Banks;
                            // View updates are posted with RunOnUiThread because this code runs on
                            // a thread-pool task, not the UI thread.
                            Activity.RunOnUiThread(() =>
                            {
                                _btnReload.Visibility = ViewStates.Invisible;
                                banksListAdapter = new S_BankListAdapter(Activity, Resource.Layout.listFilteredBankItem, BanksList);

                                if (lstBanks != null)
                                {
                                    lstBanks.Adapter = banksListAdapter;
                                    lstBanks.ItemClick += OnListItemClick;
                                }

                                ShowLoading();
                            });
                        }
                        else
                        {
                            ShowLoading();
                            Activity.RunOnUiThread(() =>
                            {
                                _btnReload.Visibility = ViewStates.Visible;
                            });

                            alerter.ShowAlert(new ShowAlertModel()
                            {
                                Activity = Activity,
                                Message = GetString(Resource.String.can_not_complete_request),
                                IsShowOk = true
                            }, true);
                        }
                    }
                    catch (Exception)
                    {
                        ShowLoading();
                        // Activity is null-checked here because the fragment may already be
                        // detached when the request throws.
                        Activity?.RunOnUiThread(() =>
                        {
                            _btnReload.Visibility = ViewStates.Visible;
                        });
                    }
                });
            }
            catch (Exception e)
            {
                ShowLoading();
            }
        }

        /// <summary>
        /// Looks up the tapped bank by position in the adapter's items and picks a display name
        /// from its semicolon-separated Name. It then opens an alert whose OK handler carries
        /// BankId to the next fragment. Any exception in this method is caught and ignored.
        /// </summary>
        void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                var item = banksListAdapter.Items[e.Position];

                if (item != null)
                {
                    var BankId = item.ID;

                    string name = "";


                    // A three-part name is read as Armenian;English;Russian order by language. For
                    // "A;B;C", Lang "hy" gives "A", "ru" gives "C" and any other language gives
                    // "B". A name without exactly three parts uses its first part, or the whole
                    // string if it has no semicolon.
                    if (item.Name.Split(';').Count() == 3)
                    {
                        if (CurrentUser.User.Lang == "hy")
                        {
                            name = item.Name.Split(';')[0];
                        }
                        else if (CurrentUser.User.Lang == "ru")
                        {
                            name = item.Name.Split(';')[2];
                        }
                        else
                        {
                            name = item.Name.Split(';')[1];
                        }
                    }
                    else
                    {
                        name = item.Name.Split(';')[0];
                    }


                    if (IsAddCard)
                    {
                        // The tapped item uses the "last" message variant when it is the final
                        // entry. For example, with 5 items, position 4 gives 4 + 1 == 5.
                        var stringVal = banksListAdapter.Items.Count() == e.Position + 1 ?
                            Activity.GetString(Resource.String.do_you_want_add_card_last_text) :
                            Activity.GetString(Resource.String.do_you_want_add_card_text);

                        // A GatewayType of 0 overrides the position-based message with the sb
                        // text. The chosen string is used as a format string, with the bank name
                        // as its argument.
                        alerter.ShowAlert(new ShowAlertModel()
                        {
                            Activity = Activity,
                            Message = string.Format(item.GatewayType == 0 ? 
                                Activity.GetString(Resource.String.do_you_want_add_card_sb_text) : stringVal, name),
                            IsShowOk = true,
                            IsShowCancel = true,
                            OkButtonText = Activity.GetString(Resource.String.add),
                            CancelButtonText = Activity.GetString(Resource.String.cancel),
                            OkHandler = (s, m) =>
                            {
                                try
                                {
                                    ProgramMainActivity.Instance.ShowLoading();
                                    ProgramMainActivity main = ProgramMainActivity.Instance;
                                    Bundle bundle = new Bundle();
                                    // The bundle for FrgCardReg carries the bank id along with the
                                    // isFromList, IsRefill and IsAdd flags, so card registration
                                    // gets the same context this fragment had.
                                    bundle.PutInt(AppConstants.BankId, Convert.ToInt32(BankId));
                                    bundle.PutBoolean(AppConstants.isFromList, IsFromList);

                                    bundle.PutBoolean(AppConstants.IsRefill, Arguments?.GetBoolean(AppConstants.IsRefill) ?? false);
                                    bundle.PutBoolean(AppConstants.IsAdd, Arguments?.GetBoolean(AppConstants.IsAdd) ?? false);

                                    if (main == null)
                                    {
                                        return;
                                    }
                                    else
                                    {
                                        main.ChangeFragment(FragmentNamesConstant.FrgCardReg.Value, bundle, false, false);
                                    }

                                }
                                catch (Exception ex)
                                {

                                }


                            }
                        }, true);
                    }
                    else
                    {
                        // Chooses between the same last-item and GatewayType 0 variants as the
                        // add-card branch, but with the refill-amount strings.
                        var stringVal = banksListAdapter.Items.Count() == e.Position + 1 ?
                            Activity.GetString(Resource.String.insert_refill_amount_last_text) : 
                            Activity.GetString(Resource.String.insert_refill_amount_text);

                        alerter.ShowAlertWithInput(new ShowAlertModel()
                        {
                            Activity = Activity,
                            Message = string.Format(item.GatewayType == 0 ? 
                                Activity.GetString(Resource.String.insert_refill_amount_sb_text) : stringVal, name),
                            IsShowOk = true,
                            OkButtonText = Activity.GetString(Resource.String.next),
                            IsShowCancel = true,
                            CancelButtonText = Activity.GetString(Resource.String.cancel),
                            OkHandler = (s, m) =>
                            {
                                try
                                {
                                    // Only a whole number that int.TryParse accepts moves on to
                                    // FrgRefillFrCard, with the amount and bank id. For example,
                                    // "1500" passes as 1500, while "15.5" or an empty input only
                                    // hides the keyboard and shows the please_insert_refill_amount
                                    // toast.
                                    string input = alerter.GetInputText();
                                    Bundle bundle = new Bundle();
                                    int dd;
                                    if (int.TryParse(input, out dd))
                                    {
                                        bundle.PutInt(AppConstants.Amount, Convert.ToInt32(alerter.GetInputText()));
                                        bundle.PutInt(AppConstants.BankId, BankId);

                                        ProgramMainActivity.Instance.ShowLoading();
                                        ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgRefillFrCard.Value, bundle, false, false);

                                        alerter.HideKeyboardView();
                                    }
                                    else
                                    {
                                        alerter.HideKeyboardView();

                                        Toast.MakeText(Context, Resource.String.please_insert_refill_amount, ToastLength.Long).Show();
                                    }
                                }
                                catch (Exception ex)
                                {

                                }
                            },
                            CencelHandler = (f, d) =>
                            {
                                try
                                {
                                    alerter.HideKeyboardView();
                                }
                                catch (Exception ex)
                                {

                                }
                            }
                        }, false);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Themes the toolbar, back arrow, title and background from AppColorMode resources. Each
        /// view is null-checked so layouts without one of them still apply the rest, and any
        /// exception is swallowed.
        /// </summary>
        private void LoadColor(View view)
        {
            try
            {
                var layout = view.FindViewById<RelativeLayout>(Resource.Id.tool_bar);
                if (layout != null) layout.Background = ContextCompat.GetDrawable(ProgramMainActivity.Instance, AppColorMode.tabs_background_color);

                var back = view.FindViewById<ImageButton>(Resource.Id.btnBack);
                if (back != null) back.SetColorFilter(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.back_arrow_color)));

                var title = view.FindViewById<TextView>(Resource.Id.tv_title);
                if (title != null) title.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));

                var main_background = view.FindViewById<ImageView>(Resource.Id.main_background);

                if (main_background != null)
                {
                    main_background.Background = ContextCompat.GetDrawable(ProgramMainActivity.Instance, AppColorMode.background_drawable);
                    // The background image gets its alpha from
                    // AppColorMode.fragment_background_opasity, and main_layout's own background
                    // is set separately below.
                    main_background.Alpha = AppColorMode.fragment_background_opasity;
                }

                var main_layout = view.FindViewById<RelativeLayout>(Resource.Id.main_layout);
                if (main_layout != null) main_layout.Background = ContextCompat.GetDrawable(ProgramMainActivity.Instance, AppColorMode.fragment_background_color);
            }
            catch { }
        }
    }
}
