/*
 * Shows a list of banks fetched from the authorization service and, on a tap, either confirms
 * adding a card at that bank or asks for a refill amount. It then switches the main activity to
 * the card-registration or refill fragment. OnCreateView reads the IsAdd and isFromList arguments,
 * registers PIN navigation and back-step targets on ProgramMainActivity, and starts GetBanks.
 * GetBanks loads the list on a background task and binds the adapter on the UI thread.
 * OnListItemClick relies on that adapter and on the IsAddCard and IsFromList flags set earlier in
 * OnCreateView.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Content;
using Android.Views.InputMethods;
using Android.Widget;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using MibeNix.Wrappers;
using MibeNix.Droid.Utility;
using Plugin.GoogleAnalytics;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Runtime;
using Xamarin.Android.Net;
using Android.Graphics;
using Android.Util;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Utility.DBManager;
using Java.Security;
using MibeNix.Droid.Fragments.Utils;
using static MibeNix.Droid.Fragments.Utils.FragmentNamesConstant;

namespace MibeNix.Droid.Fragments
{
    public class FragmentBanks : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Assigned only after a successful load, and the item-click handler is attached at the
        /// same moment, so OnListItemClick never runs before this adapter exists.
        /// </summary>
        private BankListAdapter banksListAdapter;

        /// <summary>
        /// A single alert helper is shared by both dialogs; the refill dialog's OK handler reads
        /// the typed amount back from this same instance through GetInputText.
        /// </summary>
        private S_AlertManager alerter = new S_AlertManager();

        public bool IsFav;

        int Amount;

        bool IsAddCard;
        /// <summary>
        /// Copied from the isFromList argument; it picks the back step (cards list or main screen)
        /// and is passed on to card registration.
        /// </summary>
        bool IsFromList;
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ListView lstBanks;

        string GroupName { get; set; }
        string GroupId { get; set; }
        private Button _btnReload;

        /// <summary>
        /// Replaced wholesale by each successful GetBanks call.
        /// </summary>
        private List<Bank> BanksList = new List<Bank>();
        /// <summary>
        /// Hides the main activity's loading indicator; GetBanks calls it when a load ends, whether
        /// it succeeded, returned an error or threw.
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
        /// When the input method is accepting text on resume, the soft keyboard is toggled with the
        /// Forced flag.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            InputMethodManager inputManager = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
            if (inputManager.IsAcceptingText)
                inputManager.ToggleSoftInput(ShowFlags.Forced, 0);
        }

        /// <summary>
        /// Trims newText one character at a time from the end until its painted width fits the
        /// view's measured width; if any trimming happened, the last three remaining characters are
        /// swapped for "...". Example: when only "ABCDEFG" of "ABCDEFGHIJ" fits, the result is
        /// "ABCD...". A null view gives an empty string and a null newText returns the view's
        /// current text.
        /// </summary>
        string IsTooLarge(TextView text, string newText)
        {
            if (text == null)
            {
                return "";
            }
            if (newText == null)
            {
                return text.Text;
            }
            bool isout = false;
            float width = text.Paint.MeasureText(newText);
            while (width > text.MeasuredWidth)
            {
                newText = newText.Substring(0, newText.Length - 1);
                width = text.Paint.MeasureText(newText);
                isout = true;
            }
            if (isout == false)
            {
                return newText;
            }
            return newText.Substring(0, newText.Length - 3) + "...";
        }
        /// <summary>
        /// Copies the IsAdd, isFromList and IsRefill flags into one bundle. That bundle serves both
        /// as the activity's back-step bundle and as the PIN navigation target for the FrgProv
        /// fragment. Any exception is swallowed, leaving navigation unset.
        /// </summary>
        private void SetPinNavigation()
        {
            try
            {
                Bundle bundle = new Bundle();
                bundle.PutBoolean("IsAdd", Arguments.GetBoolean("IsAdd", false));
                bundle.PutBoolean("isFromList", Arguments.GetBoolean("isFromList", false));
                bundle.PutBoolean("IsRefill", Arguments?.GetBoolean("IsRefill") ?? false);
                ProgramMainActivity.BackStepBundle = bundle;
                var navigationData = new MibeNix.Droid.Utility.NavigationData()
                {
                    BundleForNavigation = bundle,
                    FragmentName = FrgProv,
                    IsActivity = false
                };
                PinNavigationManager.Instance.SetNavigation(navigationData);
            }
            catch (Exception)
            {

            }
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragement_banks, container, false);
            ProgramMainActivity.Instance.IsMenuBackChanged = true;
            // Reads the flags straight from Arguments itself, so it does not depend on the
            // IsAddCard and IsFromList fields assigned just after it.
            SetPinNavigation();
            IsAddCard = Arguments.GetBoolean("IsAdd", false);
            IsFromList = Arguments.GetBoolean("isFromList", false);
            (view?.FindViewById<ImageButton>(Resource.Id.imgBack)).Click += (sender, args) =>
            {
                Activity.OnBackPressed();
            };
            lstBanks = view?.FindViewById<ListView>(Resource.Id.lstBanks);
            _btnReload = view.FindViewById<Button>(Resource.Id.btnReload);
            // The first load starts here; the reload button, made visible only after a failed
            // load, repeats it.
            GetBanks();
            _btnReload.Click += (o, e) =>
            {
                GetBanks();
            };

            // Back navigation returns to the cards list when this screen was opened from it,
            // otherwise to the main screen.
            if (IsFromList)
            {
                ProgramMainActivity.BackStep = FrgCards.Value;
            }
            else
            {
                ProgramMainActivity.BackStep = FrgMain.Value;
            }

            ApplyFonts(view);
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }
        void ApplyFonts(View view)
        {
            FontSetter.Apply(view.FindViewById<TextView>(Resource.Id.textSelectProvider), FontFamily.ArialAMUBold);
        }
        /// <summary>
        /// Calls the service on a thread-pool task so the network request does not block the UI,
        /// and routes view updates through RunOnUiThread. On success the reload button is hidden
        /// and a new adapter is bound. On a service error the reload button is shown together with
        /// a no-internet alert. On an exception only the reload button is shown.
        /// </summary>
        private void GetBanks()
        {
            try
            {
                Task.Run(async () =>
                {
                    try
                    {
                        var Result = await autWrapper.GetBanks(new AndroidClientHandler());
                        if (!Result.HasError)
                        {
                            BanksList = Result.Banks;
                            Activity.RunOnUiThread(() =>
                            {
                                _btnReload.Visibility = ViewStates.Invisible;
                                banksListAdapter = new BankListAdapter(Activity, Resource.Layout.item_bank, BanksList);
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
                            alerter.ShowAlert(new ShowAlertModel
                            {
                                Activity = Activity,
                                Message = GetString(Resource.String.internet_anavailable),
                                IsShowOk = true
                            }, true);
                        }
                    }
                    catch (Exception)
                    {
                        ShowLoading();
                        // Uses a null-conditional call because Activity is null once the fragment
                        // is detached from its activity.
                        Activity?.RunOnUiThread(() =>
                        {
                            _btnReload.Visibility = ViewStates.Visible;
                        });
                    }
                });
            }
            catch (Exception)
            {
                ShowLoading();
            }

        }
        /// <summary>
        /// Resolves the tapped bank's display name, then opens one of two dialogs depending on
        /// IsAddCard; any exception raised while doing so is swallowed.
        /// </summary>
        void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                var bank = banksListAdapter.Items[e.Position];
                if (bank != null)
                {
                    int BankId = bank.ID;
                    string Name = "";

                    // A bank name holds either a single name or three localized names separated by
                    // ';' in the order hy, other languages, ru. Example: "A;B;C" gives "A" for hy,
                    // "C" for ru and "B" otherwise; a name without exactly three parts shows its
                    // first segment.
                    if (bank.Name.Split(';').Count() == 3)
                    {
                        if (CurrentUser.User.Lang == "hy")
                        {
                            Name = bank.Name.Split(';')[0];
                        }
                        else if (CurrentUser.User.Lang == "ru")
                        {
                            Name = bank.Name.Split(';')[2];
                        }
                        else
                        {
                            Name = bank.Name.Split(';')[1];
                        }
                    }
                    else
                    {
                        Name = bank.Name.Split(';')[0];
                    }
                    if (IsAddCard)
                    {
                        // GatewayType 0 selects the international message. Otherwise the last item
                        // in the list gets the wallet message and every other bank the ordinary
                        // one. Name fills the chosen template's placeholder.
                        var chooseMessage = banksListAdapter.Items.Count() == e.Position + 1 ? GetString(Resource.String.addcardconfirm_message_wallet) : GetString(Resource.String.addcardconfirm_message);
                        alerter.ShowAlert(new ShowAlertModel()
                        {
                            Activity = Activity,
                            Message = string.Format(bank.GatewayType == 0 ? GetString(Resource.String.addcardconfirm_message_internation) : chooseMessage, Name),
                            IsShowOk = true,
                            IsShowCancel = true,
                            OkButtonText = GetString(Resource.String.addcardconfirm_message_btnOK),
                            CancelButtonText = GetString(Resource.String.button_cencel),
                            OkHandler = (s, m) =>
                            {
                                try
                                {
                                    ProgramMainActivity.Instance.ShowLoading();
                                    var instance = ProgramMainActivity.Instance;
                                    Bundle bundle = new Bundle();
                                    // The OK handler forwards the bank id and the incoming
                                    // navigation flags to card registration.
                                    bundle.PutInt("BankId", Convert.ToInt32(BankId));
                                    bundle.PutBoolean("isFromList", IsFromList);
                                    bundle.PutBoolean("IsRefill", Arguments?.GetBoolean("IsRefill") ?? false);
                                    bundle.PutBoolean("IsAdd", Arguments?.GetBoolean("IsAdd") ?? false);
                                    // Stops without navigating when no main activity instance
                                    // exists.
                                    if (instance == null)
                                    {
                                        return;
                                    }
                                    instance.ChangeFragment(FrgCardReg.Value, bundle);
                                }
                                catch (Exception)
                                {

                                }
                            }
                        }, true);
                    }
                    else
                    {
                        // Makes the same template choice as above with the refill messages; this
                        // dialog also collects an amount.
                        var chooseMessage = banksListAdapter.Items.Count() == e.Position + 1 ? GetString(Resource.String.sendwallet_message_addrefill) : GetString(Resource.String.sendcard_message_addrefill);
                        alerter.ShowAlertWithInput(new ShowAlertModel()
                        {
                            Activity = Activity,
                            Message = string.Format(bank.GatewayType == 0 ? GetString(Resource.String.sendcardinternet_message_addrefill) : chooseMessage, Name),
                            IsShowOk = true,
                            OkButtonText = GetString(Resource.String.sendcard_message_btnOK),
                            IsShowCancel = true,
                            CancelButtonText = GetString(Resource.String.button_cencel),
                            OkHandler = (s, m) =>
                            {

                                try
                                {
                                    string Amounts = alerter.GetInputText();
                                    int j;
                                    Bundle bundle = new Bundle();
                                    // Only whole numbers are accepted: "1500" navigates with
                                    // Amount 1500 and BankId, while "15.5" or an empty field hides
                                    // the keyboard and shows the amount toast instead.
                                    if (int.TryParse(Amounts, out j))
                                    {
                                        bundle.PutInt("Amount", Convert.ToInt32(alerter.GetInputText()));
                                        bundle.PutInt("BankId", BankId);
                                        ProgramMainActivity.Instance.ShowLoading();
                                        ProgramMainActivity.Instance.ChangeFragment(FrgRefillFrCard.Value, bundle);
                                        alerter.HideKeyboardView();
                                    }
                                    else
                                    {
                                        alerter.HideKeyboardView();
                                        Toast.MakeText(Context, Resource.String.client_toast_amount, ToastLength.Long).Show();
                                    }
                                }
                                catch (Exception)
                                {

                                }
                            },
                            CencelHandler = (f, d) =>
                            {
                                // Cancelling only hides the input keyboard; exceptions from that
                                // are swallowed.
                                try
                                {
                                    alerter.HideKeyboardView();
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }, false);
                    }



                }
            }
            catch (Exception)
            {

            }
        }
    }
}
