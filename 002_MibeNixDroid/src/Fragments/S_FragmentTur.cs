/*
 * Runs a receive screen where the user enters an amount, registers it with the server and then
 * waits over Bluetooth LE for payment. BtnStart_Click validates the amount, makes sure
 * CurrentUser.BleName is known and sends the amount with UpdateBle. On success it swaps the input
 * area for a waiting area and starts a BleServer under the fixed Name. When that server's callback
 * reports true, the returned id is kept in HistoryId and timerState starts CheckState polling
 * about once a second. Polling ends at state 1, which stops the server and opens the send fragment
 * with the amount and profile picture. StopServer, reached from the stop and back buttons,
 * restores the input area and halts both the server and the polling.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Timers;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.Ble;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using MibeNix.Wrappers;
using Plugin.GoogleAnalytics;
using Xamarin.Android.Net;
using TypefaceStyle = Android.Graphics.TypefaceStyle;
using MibeNix.Enums;
using Android.Content.Res;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using OxyPlot;

namespace MibeNix.Droid.Fragments
{
    public class S_FragmentTur : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// The advertised name handed to each BleServer created here. It is fixed and not tied to
        /// CurrentUser.BleName.
        /// </summary>
        string Name = "MibeNixA40";
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();
        /// <summary>
        /// Created anew on each successful start and left in place after Stop. Every call on it
        /// uses ?., so the screen can be stopped or left even if Start was never pressed.
        /// </summary>
        BleServer bleServer;
        Button btnStart;
        Button btnStop;
        EditText txtTransAmount;
        RelativeLayout cancelBtnLinear;
        ImageView image;
        ProgressBar pic_load;
        RelativeLayout cardview_layout;
        ImageButton back_button;
        RelativeLayout amountLayout;
        LinearLayout waitingLayout;
        LinearLayout btnStartLayout;
        TextView txtamount;
        S_AlertManager alerter = new S_AlertManager();

        double milliseconds = 15000;
        /// <summary>
        /// Drives payment-state polling. It is created in OnStart and started only by the BLE
        /// callback or by CheckState itself.
        /// </summary>
        System.Timers.Timer timerState;
        System.Timers.Timer timer;
        /// <summary>
        /// Transaction id from the UpdateBle response. It is set when the BLE callback reports true
        /// and is sent as BleTransactionID on every CheckState call.
        /// </summary>
        long HistoryId;
        /// <summary>
        /// Raw bytes of the profile picture, set only when the picture request returns an image.
        /// Otherwise it stays null and is passed as null in the Image extra.
        /// </summary>
        byte[] profileImage;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override void OnStart()
        {
            base.OnStart();

            // A new timer replaces the previous one each time the fragment starts, and the Elapsed
            // handler is attached only to that new instance. Nothing starts the timer here.
            this.timerState = new System.Timers.Timer();
            this.timerState.Interval = 1000;
            // AutoReset is left at its default, but the handler stops the timer first. The next
            // tick is armed only after a check comes back with state 0 or fails with an exception,
            // so checks never overlap.
            this.timerState.Elapsed += this.OnTimedEventForState;
        }

        /// <summary>
        /// Same effect as the stop button: the server and polling stop and the input area returns,
        /// with any exception ignored.
        /// </summary>
        private void OnTimeOutTimerElapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                this.StopServer();
               
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so this handler touches no
        /// views. CheckState moves its UI work onto the UI thread.
        /// </summary>
        private void OnTimedEventForState(object sender, ElapsedEventArgs e)
        {
            try
            {
                timerState.Stop();
                CheckState();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Polls the server once for the payment state of HistoryId. State 0 means still waiting,
        /// so the next tick is armed. State 1 means paid, so the screen moves on. Any other state
        /// or an error response ends the polling silently. After an exception, the next tick is
        /// armed again while the fragment is attached.
        /// </summary>
        public void CheckState()
        {
            Task.Run(async () =>
            {
                try
                {
                    // The refresh is awaited before the token is read, so each poll carries the
                    // refreshed token.
                    await UserSettings.RefreshAuthenticationToken(autWrapper, this.Activity, "");
                    string token = UserSettings.GetAuthenticationToken(this.Activity);

                    BleCheckPaymentStateRequest request = new BleCheckPaymentStateRequest
                    {
                        AuthenticationToken = token,
                        BleTransactionID = HistoryId,
                        ClientId = Convert.ToInt64(CurrentUser.User.ClientId),
                        DeviceId = CurrentUser.User.DeviceId,
                    };

                    var response = await serviceWrapper.CheckBleTransactionRequest(request, new AndroidClientHandler());
                    if (!response.HasError)
                    {
                        // The state branch runs on the UI thread because the paid case changes
                        // fragments.
                        this.Activity.RunOnUiThread(() =>
                        {
                            // For example, responses with states 0, 0 and 1 give three polls,
                            // about one second apart plus request time, and then navigation. A
                            // response with state 2 ends polling after that poll, with no restart.
                            if (response.State == 0)
                            {
                                timerState.Start();
                            }
                            else if(response.State == 1)
                            {
                                ProgramMainActivity.BackStep = "";

                                Bundle paras = new Bundle();
                                paras.PutBoolean("IsAirDramPay", true);
                                paras.PutBoolean("IsReceive", true);
                                paras.PutString("MaskedName", CurrentUser.User.FirstName + " " + CurrentUser.User.LastName);
                                // Amount is the entry field's raw text, not the parsed decimal
                                // sent to the server. The field is hidden while waiting but still
                                // holds the text typed before Start.
                                paras.PutString("Amount", txtTransAmount.Text);
                                // May still be null here if the picture request has not finished
                                // or returned no image.
                                paras.PutByteArray("Image", profileImage);

                                // The BLE server is stopped before the fragment changes, so it is
                                // not left running after this screen goes away.
                                bleServer?.Stop();
                                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgSend.Value, paras, false, false);
                            }
                        });
                    }
                }
                catch (Exception ex)
                {
                    // A detached fragment has no Activity, so polling stops here instead of
                    // re-arming for a screen that is gone.
                    if (this.Activity != null)
                    {
                        timerState?.Start();
                    }
                }
            });
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            View rootView = inflater.Inflate(Resource.Layout.fragment_tur, container, false);

            btnStart = rootView?.FindViewById<Button>(Resource.Id.btn_start);
            btnStop = rootView?.FindViewById<Button>(Resource.Id.btn_Stop);


            back_button = rootView?.FindViewById<ImageButton>(Resource.Id.back_button);
            // Back stops the server and polling first and then delegates to the main activity, so
            // leaving mid-wait does not leave polling running.
            back_button.Click += (s, e) =>
            {
                this.StopServer();
                ProgramMainActivity.Instance.OnBackPressed();
            };
            txtTransAmount = rootView?.FindViewById<EditText>(Resource.Id.txtAmount);
            cancelBtnLinear = rootView?.FindViewById<RelativeLayout>(Resource.Id.cancelBtnLinear);
            image = rootView.FindViewById<ImageView>(Resource.Id.image);
            pic_load = rootView.FindViewById<ProgressBar>(Resource.Id.pic_load_tur);

            cardview_layout = rootView?.FindViewById<RelativeLayout>(Resource.Id.cardview_layout);
            amountLayout = rootView?.FindViewById<RelativeLayout>(Resource.Id.amountLayout);
            waitingLayout = rootView?.FindViewById<LinearLayout>(Resource.Id.waitingLayout);
            btnStartLayout = rootView?.FindViewById<LinearLayout>(Resource.Id.btnStartLayout);
            txtamount = rootView?.FindViewById<TextView>(Resource.Id.txtamount);

            var displayHeight = ProgramMainActivity.Instance.Resources.DisplayMetrics.HeightPixels;

            // Starts loading the picture right away. The pic_load and image fields its UI
            // callbacks use are already assigned above.
            GetProfilePicture();

            btnStart.Click += BtnStart_Click;
            btnStop.Click += BtnStop_Click;
            // LoadResources reads the amountLayout, txtTransAmount and btnStop fields, so it must
            // come after they are found above.
            LoadResources(rootView);
            GoogleAnalytics.Current.Tracker.SendView(this.GetType().Name);
            return rootView;
        }

        /// <summary>
        /// Applies the current AppColorMode ids without reloading AppColorMode first, so the colors
        /// match whatever mode was last loaded. All calls share one try block: if any view id is
        /// missing, the resulting exception skips every recoloring after it and is dropped.
        /// </summary>
        private void LoadResources(View view)
        {
            try
            {
                RelativeLayout _main_layout = view.FindViewById<RelativeLayout>(Resource.Id.main_layout_tur);
                _main_layout.SetBackgroundResource(AppColorMode.background_drawable);

                FrameLayout imageCardview = view.FindViewById<FrameLayout>(Resource.Id.image_cardview);
                imageCardview.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.cardview_color)));

                RelativeLayout waitingAmountLayout = view.FindViewById<RelativeLayout>(Resource.Id.waitingAmountLayout);
                waitingAmountLayout.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.cardview_color)));

                // This local finds the same view as the cancelBtnLinear field and is used only for
                // recoloring.
                RelativeLayout cancelBtnLinear = view.FindViewById<RelativeLayout>(Resource.Id.cancelBtnLinear);
                cancelBtnLinear.SetBackgroundColor(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.cardview_color)));

                ImageButton _backButton = view?.FindViewById<ImageButton>(Resource.Id.back_button);
                TextView _header_title = view?.FindViewById<TextView>(Resource.Id.header_title_tur);

                _backButton.SetColorFilter(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.back_arrow_color)));
                _header_title.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.title_color)));

                TextView _amount_title = view?.FindViewById<TextView>(Resource.Id.amount_title);
                TextView txt_amount_title = view?.FindViewById<TextView>(Resource.Id.txt_amount_title);
                TextView txtamount = view?.FindViewById<TextView>(Resource.Id.txtamount);
                TextView _plus_title = view?.FindViewById<TextView>(Resource.Id.plus_title);
                _amount_title.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.list_item_text_color_light)));
                txt_amount_title.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.list_item_text_color_light)));
                txtamount.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.list_item_text_color_light)));
                _plus_title.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.list_item_text_color_light)));
                

                // The header drawable is tinted with card_view_header_color before it becomes the
                // amount area's background.
                var cardview_dr = ContextCompat.GetDrawable(ProgramMainActivity.Instance, Resource.Drawable.cardview_header);
                var drawColor = ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.card_view_header_color);
                cardview_dr.SetTint(drawColor);
                amountLayout.Background = cardview_dr;

                txtTransAmount.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));

                btnStop.SetBackgroundResource(AppColorMode.airdram_cancel_btn_background);
                btnStop.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.airdram_cancel_txt_color)));
            }
            catch (Exception ex)
            { }
        }

        void BtnStop_Click(object sender, EventArgs e)
        {
            this.StopServer();
        }

        /// <summary>
        /// Reverses the swap made on start. It fades the cancel area and start controls back to
        /// full opacity over 400 ms, shows the input area, and hides the waiting area and stop
        /// button. HistoryId is left as it is, and a later successful start overwrites it.
        /// </summary>
        private void StopServer()
        {
            try
            {
                this.cancelBtnLinear.Animate().Alpha(1).SetDuration(400);
                this.btnStart.Animate().Alpha(1).SetDuration(400);
                this.btnStartLayout.Animate().Alpha(1).SetDuration(400);

                this.btnStart.Visibility = ViewStates.Visible;
                this.btnStartLayout.Visibility = ViewStates.Visible;
                this.btnStop.Visibility = ViewStates.Invisible;
                this.amountLayout.Visibility = ViewStates.Visible;
                this.waitingLayout.Visibility = ViewStates.Gone;

                bleServer?.Stop();
                timerState?.Stop();
            }
            catch(Exception ex)
            { }
        } 

        /// <summary>
        /// As an async void event handler, it has no caller that could observe exceptions after an
        /// await. The whole body therefore sits in one try block whose catch drops them.
        /// </summary>
        async void BtnStart_Click(object sender, EventArgs e)
        {
            try
            {
                KeyboardUtility.HideKeyboard(this.Context);

                Decimal amoumt;
                string message;
                // Decimal.TryParse uses the current culture. For example, "abc" fails to parse and
                // an amount equal to Constants.maxInputAmount is rejected, and both show the same
                // alert. Inputs such as "0" or "-5" pass this check but are stopped by the amount
                // > 0 test below without any message.
                if (!Decimal.TryParse(txtTransAmount.Text, out amoumt) || amoumt >= Constants.maxInputAmount)
                {
                    message = GetString(Resource.String.error_tur_amount_input);
                    alerter.ShowAlert(new ShowAlertModel { Activity = this.Activity, IsShowOk = true, Message = message });
                }
                else
                {
                    // Name is a fixed non-empty string, so this check mainly requires a signed-in
                    // user.
                    if (CurrentUser.User != null && !string.IsNullOrWhiteSpace(Name))
                    {
                        if (amoumt > 0)
                        {
                            var phone = CurrentUser.User?.Phone ?? "";

                            // Check to see if the ble name is empty
                            if (string.IsNullOrWhiteSpace(CurrentUser.BleName))
                            {
                                // The BLE name is looked up by phone number once and cached in
                                // CurrentUser.BleName. If the lookup returns an error, the name
                                // stays blank and the update below still goes out with it.
                                await UserSettings.RefreshAuthenticationToken(autWrapper, this.Activity, "");
                                string t = UserSettings.GetAuthenticationToken(this.Activity);

                                var bleResponse = await serviceWrapper.GetBle(new CheckWalletRequest { Id = CurrentUser.User?.Phone ?? "", AuthenticationToken = t }, new AndroidClientHandler());
                                if (!bleResponse.HasError)
                                {
                                    CurrentUser.BleName = bleResponse.Name;
                                }
                            }

                            // This refresh passes the phone number, while the other refreshes on
                            // this screen pass an empty string.
                            await UserSettings.RefreshAuthenticationToken(autWrapper, this.Activity, phone);
                            var token = UserSettings.GetAuthenticationToken(this.Activity);

                            BleUpdateRequest request = new BleUpdateRequest
                            {
                                BleName = CurrentUser.BleName,
                                Amount = amoumt,
                                ClientId = CurrentUser.User.ClientId,
                                DeviceId = CurrentUser.User.ServerDeviceId,
                                AuthenticationToken = token
                            };

                            var r = new CheckWalletRequest();
                            r.Id = CurrentUser.BleName;
                            r.AuthenticationToken = token;

                            // Only a response without an error moves the screen to the waiting
                            // state. An error response leaves the input area as it is and shows no
                            // message.
                            var responseUpdateBle = await serviceWrapper.UpdateBle(request, new AndroidClientHandler());

                            if (!responseUpdateBle.HasError)
                            {
                                // Posted to the UI thread. The start and cancel controls fade to
                                // zero over 400 ms while the stop button and waiting area appear,
                                // and the waiting label copies the typed amount text.
                                this.Activity.RunOnUiThread(() =>
                                {
                                    this.cancelBtnLinear.Animate().Alpha(0).SetDuration(400);
                                    this.btnStart.Animate().Alpha(0).SetDuration(400);
                                    this.btnStartLayout.Animate().Alpha(0).SetDuration(400);

                                    this.btnStop.Visibility = ViewStates.Visible;
                                    this.btnStart.Visibility = ViewStates.Invisible;
                                    this.amountLayout.Visibility = ViewStates.Gone;
                                    this.waitingLayout.Visibility = ViewStates.Visible;

                                    txtamount.Text = txtTransAmount.Text;
                                });

                                // The callback receives one bool. True stores the transaction id
                                // and starts polling about once a second. False stops this server
                                // and opens the choice fragment with no bundle.
                                bleServer = new BleServer(ProgramMainActivity.Instance, Name, (boolean) =>
                                {
                                    if (boolean)
                                    {
                                        HistoryId = responseUpdateBle.Id;

                                        timerState.Start();
                                    }
                                    else
                                    {
                                        bleServer?.Stop();
                                        ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgAirDramChoice.Value, null, false, false);
                                    }

                                });
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Runs on a thread-pool task, and every view change is posted back with RunOnUiThread. The
        /// spinner is shown first and hidden on each outcome. A returned image is shown, while no
        /// image, an error response or an exception shows the placeholder drawable. Nothing happens
        /// if the fragment has no Activity or no user is signed in.
        /// </summary>
        private void GetProfilePicture()
        {

            Task.Run(async () =>
            {
                try
                {
                    if (Activity != null)
                    {
                        if (CurrentUser.User != null)
                        {
                            this.Activity.RunOnUiThread(() =>
                            {
                                pic_load.Visibility = ViewStates.Visible;
                            });

                            await UserSettings.RefreshAuthenticationToken(autWrapper, this.Activity, "");
                            string token = UserSettings.GetAuthenticationToken(this.Activity);

                            ProfilePictureRequest request = new ProfilePictureRequest
                            {
                                AuthenticationToken = token,
                                ClientId = Convert.ToInt64(CurrentUser.User.ClientId)
                            };

                            var response = await serviceWrapper.GetProfilePicture(request, new AndroidClientHandler());

                            if (!response.HasError)
                            {

                                if (response.Image != null)
                                {
                                    // Decoding happens on the background thread, so the UI thread
                                    // only receives the finished bitmap.
                                    var imageBitmap = BitmapFactory.DecodeByteArray(response.Image, 0, response.Image.Length);
                                    this.Activity.RunOnUiThread(() =>
                                    {
                                        // profileImage is written on the UI thread, the same
                                        // thread that later reads it in CheckState's UI callback.
                                        profileImage = response.Image;
                                        pic_load.Visibility = ViewStates.Gone;
                                        image.SetImageBitmap(imageBitmap);
                                    });

                                }
                                else
                                {
                                    this.Activity.RunOnUiThread(() =>
                                    {
                                        pic_load.Visibility = ViewStates.Gone;
                                        image.SetBackgroundResource(AppColorMode.airdram_person_drawable);
                                    });
                                }
                            }
                            else
                            {

                                this.Activity.RunOnUiThread(() =>
                                {
                                    pic_load.Visibility = ViewStates.Gone;
                                    image.SetBackgroundResource(AppColorMode.airdram_person_drawable);
                                });
                            }
                        }
                    }

                }
                catch
                {
                    this.Activity.RunOnUiThread(() =>
                    {
                        pic_load.Visibility = ViewStates.Gone;
                        image.SetBackgroundResource(AppColorMode.airdram_person_drawable);
                    });
                }
            });
            
        }
    }
}
