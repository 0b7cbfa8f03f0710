/*
 * Shows the success screen after a payment and then leaves it on its own. OnCreateView reads the
 * fragment arguments and shows one of two layouts: the standard layout with a zooming bill image,
 * or the air-dram layout with name, amount and avatar. It also decides whether saving a favorite
 * is offered. OnResume starts a one-second timer and sets PIN navigation, and Timer_Elapsed moves
 * to ToFragment or the main fragment on the fourth tick. The NoAction flag, shared by the timer
 * and the favorite dialog, holds that move while a favorite is being named.
 */
using System;
using System.Timers;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using System.Threading.Tasks;
using System.Net.Http;
using Refractored.Controls;
using Android.Media;
using Android.Views.Animations;
using Android.Graphics;
using Plugin.GoogleAnalytics;
using Android.Support.V4.Content;
using MibeNix.Droid.CustomControls;
using MibeNix.Wrappers;
using MibeNix.Models;
using MibeNix.Droid.Utility;
using UtilityModels = MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Droid.Utility.Extensions;
using MibeNix.Droid.Fragments.Utils;
using System.IO;
using MibeNix.Droid.Fragments.Adapters;

namespace MibeNix.Droid.Fragments
{
    public class S_FragmentSend : Fragment
    {
        DrawView pathView;
        System.Timers.Timer timer;
        MediaPlayer _player;
        /// <summary>
        /// Read from the ProviderId argument at the end of OnCreateView and sent as the provider of
        /// a saved favorite.
        /// </summary>
        string ProviderIda;
        /// <summary>
        /// Target fragment name from the arguments. When it is empty, both PIN navigation and the
        /// timer fall back to the main fragment.
        /// </summary>
        string ToFragment;
        Button addFavoriteButton;
        /// <summary>
        /// Set only from the IsProviderPay argument. The add-favorite button can appear only when
        /// it is true.
        /// </summary>
        bool IsProviderPay;
        bool IsAirDramPay;
        bool IsReceive;
        ImageView image;
        RelativeLayout _main_layout;
        RelativeLayout _airdram_layout;
        string MaskedName;
        string Amount;
        /// <summary>
        /// Image bytes from the arguments, decoded into the avatar bitmap in air-dram mode.
        /// </summary>
        byte[] Image;
        TextView _txtUserName;
        LinearLayout _sendLayout;
        TextView _txtamount;
        CircleImageView _avatar;
        TextView _sentreceivetxt;

        /// <summary>
        /// Clears the busy flag and points PIN navigation at the place the timer will go:
        /// ToFragment wrapped with an empty key, or the main fragment. It reads ToFragment, so it
        /// relies on OnCreateView having run, which the fragment lifecycle guarantees before
        /// OnResume.
        /// </summary>
        private void SetPinNavigation()
        {
            try
            {
                ProgramMainActivity.Instance.IsBusy = false;
                if (!string.IsNullOrEmpty(ToFragment))
                {
                    ProgramMainActivity.IsBackWork = false;
                    PinNavigationManager.Instance.SetNavigation(new NavigationData { BundleForNavigation = new Bundle(), FragmentName = new System.Collections.Generic.KeyValuePair<string, string>("", ToFragment), IsActivity = false });
                }
                else
                {
                    ProgramMainActivity.IsBackWork = false;
                    PinNavigationManager.Instance.SetNavigation(new NavigationData { BundleForNavigation = new Bundle(), FragmentName = FragmentNamesConstant.FrgMain, IsActivity = false });
                }
            }
            catch (Exception)
            {
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override void OnResume()
        {
            base.OnResume();
            // Any earlier timer is stopped and disposed, so a second resume does not leave two
            // timers ticking. count is not reset here, so a timer restarted after OnStop continues
            // from the count the earlier ticks left.
            timer?.Stop();
            timer?.Dispose();
            timer = new System.Timers.Timer();
            timer.Interval = 1000;
            timer.Elapsed += new ElapsedEventHandler(Timer_Elapsed);
            timer?.Start();
            SetPinNavigation();
        }

        public override void OnStop()
        {
            base.OnStop();
            timer?.Stop();
        }

        /// <summary>
        /// Opens a text-input dialog for naming a favorite. Setting NoAction to false first stops
        /// the timer from leaving the screen while the dialog is open. Both handlers set it back to
        /// true, except when an empty name is submitted.
        /// </summary>
        public void AddFavorites()
        {
            var alertManager = new S_AlertManager();
            NoAction = false;

            alertManager.ShowAlertWithTextInput(new UtilityModels.ShowAlertModel
            {
                Activity = ProgramMainActivity.Instance,
                Message = Activity.GetString(Resource.String.str_enter_favorite_name),
                IsShowOk = true,
                OkButtonText = GetString(Resource.String.str_ok),
                IsShowCancel = true,
                CancelButtonText = GetString(Resource.String.str_back),
                OkHandler = (o, args) =>
                {
                    // The save runs off the UI thread because it awaits a token refresh and a
                    // network call. Its toasts are posted back with RunOnUiThread.
                    Task.Run(async () =>
                    {
                        try
                        {
                            var input = alertManager.GetInputText();
                            // An empty name saves nothing and leaves NoAction false, so automatic
                            // navigation stays held.
                            if (string.IsNullOrEmpty(input))
                            {
                                NoAction = false;
                                return;
                            }
                            var selectedProvider = AppData.CurrentSelectedProvider;
                            // The refresh is awaited before the stored token is read for the
                            // request.
                            await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                            string token = UserSettings.GetAuthenticationToken(Activity);
                            // The favorite copies the four inputs of the selected provider, has Id
                            // and Amount zero, and uses ClientId twice: as text, and parsed to a
                            // long for OwnerID (for example "1024" gives 1024). A ClientId that is
                            // not a whole number makes long.Parse throw, and the catch below only
                            // releases navigation.
                            var request = new FavoriteTransactionRequest
                            {
                                AuthenticationToken = token,
                                Favorite = new FavoritePaymentModel
                                {
                                    Id = 0,
                                    Amount = 0M,
                                    ClientId = CurrentUser.User.ClientId,
                                    Name = input,
                                    Input1 = selectedProvider.Input1,
                                    Input2 = selectedProvider.Input2,
                                    Input3 = selectedProvider.Input3,
                                    Input4 = selectedProvider.Input4,
                                    OwnerID = long.Parse(CurrentUser.User.ClientId),
                                    ProviderId = ProviderIda,
                                    AuthenticationToken = token
                                }
                            };
                            var addFavorite = await serviceWrapper.AddFavoriteTransaction(request, new Xamarin.Android.Net.AndroidClientHandler());
                            // Success and failure differ only in the toast text, and both hide the
                            // input keyboard.
                            if (!addFavorite.HasError)
                            {
                                Activity.RunOnUiThread(() =>
                                {
                                    this.ShowToast(GetString(Resource.String.str_favorite_trans_added), ToastLength.Long);
                                    alertManager.HideKeyboardView();
                                });
                            }
                            else
                            {
                                Activity.RunOnUiThread(() =>
                                {
                                    this.ShowToast(GetString(Resource.String.str_err_fav_added), ToastLength.Long);
                                    alertManager.HideKeyboardView();
                                });
                            }

                            // Navigation is released only after the outcome is posted. With count
                            // already at 4, the next tick leaves the screen.
                            NoAction = true;
                        }
                        catch (Exception)
                        {
                            // Any failure, including a null selected provider or a parse error,
                            // still releases navigation but shows no message.
                            NoAction = true;
                        }
                    });
                },
                CencelHandler = (o, args) =>
                {
                    try
                    {
                        // Cancel forces an early exit. Setting count to 3 and calling
                        // Timer_Elapsed directly raises it to 4 and returns, and once NoAction is
                        // true the next timer tick navigates away within about a second.
                        count = 3;
                        Timer_Elapsed(null, null);
                        NoAction = true;
                        alertManager.HideKeyboardView();
                    }
                    catch (Exception)
                    {

                    }

                }
            }, true);
        }

        /// <summary>
        /// Counts timer ticks from 1. The first three ticks raise it to 4, and the fourth tick,
        /// about four seconds after the timer starts, may navigate.
        /// </summary>
        private int count = 1;
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();
        /// <summary>
        /// True when the timer may leave the screen. AddFavorites clears it while its dialog is
        /// open.
        /// </summary>
        bool NoAction = true;

        void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (count < 4)
            {
                count++;
                return;
            }

            // While NoAction is false, count stays at 4 and this check repeats every second, so
            // navigation happens on the first tick after the flag turns true.
            if (NoAction)
            {
                count = 1;
                // Elapsed fires on a thread-pool thread, so the fragment change is posted to the
                // UI thread.
                Activity.RunOnUiThread(() =>
                {
                    try
                    {
                        ProgramMainActivity MainInstance = ProgramMainActivity.Instance;

                        if (!string.IsNullOrEmpty(ToFragment))
                        {
                            MainInstance?.ChangeFragment(ToFragment, null, true);
                        }
                        else
                        {
                            KeyboardUtility.HideKeyboard(this.Context);
                            MainInstance?.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false);
                        }
                    }
                    catch (Exception)
                    {
                    }

                });
            }
        }

        /// <summary>
        /// Shows the add-favorite button only when three things hold: a provider is selected, it
        /// has no Favorite yet, and IsProviderPay is true. Every other combination hides it. For
        /// example, a selected provider that already has a Favorite hides the button even for a
        /// provider payment.
        /// </summary>
        public void CheckFavoritePayments()
        {
            if (AppData.CurrentSelectedProvider != null)
            {
                if (AppData.CurrentSelectedProvider.Favorite == null)
                {
                    if (IsProviderPay == true)
                    {
                        addFavoriteButton.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        addFavoriteButton.Visibility = ViewStates.Gone;
                    }
                }
                else
                {
                    addFavoriteButton.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                addFavoriteButton.Visibility = ViewStates.Gone;
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.activity_bbb, container, false);

            addFavoriteButton = view.FindViewById<Button>(Resource.Id.addFavorite);
            // The button starts hidden further down, and CheckFavoritePayments decides whether it
            // appears.
            addFavoriteButton.Click += (s, e) =>
            {
                AddFavorites();
            };

            image = view.FindViewById<ImageView>(Resource.Id.bill);
            _main_layout = view.FindViewById<RelativeLayout>(Resource.Id.start_layout);
            _main_layout.SetBackgroundResource(AppColorMode.background_drawable);
            _airdram_layout = view?.FindViewById<RelativeLayout>(Resource.Id.airdram_layout);
            _txtUserName = view?.FindViewById<TextView>(Resource.Id.username);
            _sendLayout = view?.FindViewById<LinearLayout>(Resource.Id.send_layout);
            _txtamount = view?.FindViewById<TextView>(Resource.Id.txt_amount);
            _avatar = view?.FindViewById<CircleImageView>(Resource.Id.avatar);
            _sentreceivetxt = view?.FindViewById<TextView>(Resource.Id.sentreceive);
            Animation anim = AnimationUtils.LoadAnimation(Context, Resource.Animation.zoomin);

            addFavoriteButton.Visibility = ViewStates.Gone;

            var txtMessage = view.FindViewById<TextView>(Resource.Id.transMessage);

            // LoadResources runs before the arguments are read, so on the first call Image is
            // still null and the avatar gets the placeholder background. A decoded image is set
            // later as the view's bitmap.
            LoadResources(view);

            // Each key is read only if present, so a missing key leaves its field unchanged, which
            // is false or null on a new instance.
            if (Arguments != null)
            {
                if (Arguments.ContainsKey("IsAirDramPay"))
                {
                    IsAirDramPay = Arguments.GetBoolean("IsAirDramPay");
                }
                if (Arguments.ContainsKey("IsReceive"))
                {
                    IsReceive = Arguments.GetBoolean("IsReceive");
                }
                if (Arguments.ContainsKey("MaskedName"))
                {
                    MaskedName = Arguments.GetString("MaskedName");
                }
                if (Arguments.ContainsKey("Amount"))
                {
                    Amount = Arguments.GetString("Amount");
                }
                if (Arguments.ContainsKey("Image"))
                {
                    Image = Arguments.GetByteArray("Image");
                }
            }
            if (Arguments != null && Arguments.ContainsKey("IsProviderPay"))
            {
                IsProviderPay = Arguments.GetBoolean("IsProviderPay");
            }
            if (Arguments != null && Arguments.ContainsKey("Message"))
            {
                var msg = Arguments.GetString("Message");
                if (msg != null)
                {
                    txtMessage.Text = msg;
                }
            }
            if (Arguments != null && Arguments.ContainsKey("ToFragment"))
            {
                ToFragment = Arguments.GetString("ToFragment");
            }
            // Air-dram mode swaps layouts and fills name and amount from the arguments. "You got
            // the money!" replaces the layout's text only for a received transfer.
            if (IsAirDramPay)
            {
                _sendLayout.Visibility = ViewStates.Gone;
                _airdram_layout.Visibility = ViewStates.Visible;
                _txtUserName.Text = MaskedName;
                _txtamount.Text = Amount;
                if (IsReceive)
                {
                    _sentreceivetxt.Text = "You got the money!";
                }

                if (image != null && Image != null)
                {
                    // Decodes the whole byte array from offset 0 and sets the result on the
                    // avatar.
                    Bitmap imageBitmap = BitmapFactory.DecodeByteArray(Image, 0, Image.Length);
                    Activity.RunOnUiThread(() => { _avatar.SetImageBitmap(imageBitmap); });
                }
            }
            ProgramMainActivity.Instance.SetProgressBarText(GetString(Resource.String.str_get_balance));
            ProgramMainActivity.Instance.HideLoading(0);
            ApplyFonts(view);
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);

            // Read just before CheckFavoritePayments. With no arguments it becomes null.
            ProviderIda = Arguments?.GetString("ProviderId");

            CheckFavoritePayments();
            // The end handler is attached right after the animation starts and swaps in a zoom-out
            // animation on the bill once the zoom-in finishes.
            if (!IsAirDramPay)
            {
                image.StartAnimation(anim);
                anim.AnimationEnd += AnimZoomin_AnimationEnd;
            }

            return view;
        }

        #region ZoomIn/Out Success image Animation
        /// <summary>
        /// Runs once per zoom-in. It loads a fresh zoom-out animation and starts it on the bill
        /// image, with no further chaining.
        /// </summary>
        private void AnimZoomin_AnimationEnd(object sender, Animation.AnimationEndEventArgs e)
        {
            Animation anim = AnimationUtils.LoadAnimation(Context, Resource.Animation.zoomout);
            image.StartAnimation(anim);
        }
        #endregion

        /// <summary>
        /// Applies theme colors to both cards and four text views, and falls back to the
        /// placeholder avatar background when there are no image bytes. A missing view throws
        /// inside the try, which silently skips the remaining steps.
        /// </summary>
        void LoadResources(View view)
        {
            try
            {
                var providerCard = view.FindViewById<FrameLayout>(Resource.Id.providerCard);
                providerCard.SetBackgroundColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.cardview_color)));

                var airDramCard = view.FindViewById<RelativeLayout>(Resource.Id.airDramCard);
                airDramCard.SetBackgroundColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.cardview_color)));

                var txtPhoneCode = view?.FindViewById<TextView>(Resource.Id.username);
                var txtReceiver = view?.FindViewById<TextView>(Resource.Id.receiver);
                var txtAmount = view?.FindViewById<TextView>(Resource.Id.txt_amount);
                var txtReceive = view?.FindViewById<TextView>(Resource.Id.sentreceive);

                txtPhoneCode.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.title_color)));
                txtReceiver.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.title_color)));
                txtAmount.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.title_color)));
                txtReceive.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.title_color)));

                if (Image == null)
                {
                    _avatar?.SetBackgroundResource(AppColorMode.airdram_person_drawable);
                }
            }
            catch (Exception)
            {

            }
        }

        void ApplyFonts(View view)
        {
            FontSetter.Apply(view.FindViewById<TextView>(Resource.Id.transMessage), FontFamily.ArialAMUBold, 0);
        }

        /// <summary>
        /// Plays the success sound and clears the global payment-in-progress flag. The flag is set
        /// after Start, so if creating or starting the player throws, the flag is left unchanged.
        /// </summary>
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            try
            {
                _player = MediaPlayer.Create(ProgramMainActivity.Instance, Resource.Raw.happy);

                _player.Start();
                ProgramMainActivity.IsNowPaymentOnGoing = false;
            }
            catch (Exception)
            {

            }
        }
    }
}
