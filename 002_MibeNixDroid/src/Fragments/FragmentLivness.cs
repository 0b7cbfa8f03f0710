/*
 * Runs a face liveness check screen. On creation it configures the shared face verification client
 * from server-supplied thresholds, or from built-in defaults when the server reports an error, and
 * picks a front camera; it then starts a check whose key goes through the service wrapper and
 * whose reply is finished locally. Preview frames reach the LivenessView through CapturePreview,
 * and direction events from LivenessFaceAttributeView play localized voice prompts on five shared
 * MediaPlayer instances. A successful check moves to the order agreement screen and uploads the
 * captured JPEG; a failed one shows a dialog whose OK button starts another check. The players,
 * current instance, activity and prompt strings are static, so every instance shares them.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Hardware;
using Android.Media;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V4.Content.Res;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Neurotec.Face.Verification.Client;
using Com.Neurotec.Face.Verification.Server.Rest;
using Com.Neurotec.Face.Verification.Server.Rest.Api;
using MibeNix.Droid.CustomControls;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using MibeNix.Wrappers;
using Java.Util;
using Newtonsoft.Json;
using Plugin.GoogleAnalytics;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// Acts as the preview listener registered on the verification client in InitEngine, and takes
    /// back presses from the main activity through IOnBackPressedSpecificFragment.
    /// </summary>
    public class FragmentLivness : Android.Support.V4.App.Fragment, INCapturePreviewListener, IEventListener, IOnBackPressedSpecificFragment
    {
        /// <summary>
        /// Used to refresh the authentication token before each server call in InitializeEngine,
        /// Run and SendData.
        /// </summary>
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();
        /// <summary>
        /// Starts true so that the first Reload builds the REST client;
        /// UpdateClientAuthentification sets it to false once the base path and key are applied.
        /// </summary>
        bool clientUpdateState = true;
        /// <summary>
        /// Incremented on each failed outcome of Run: a failed status, a liveness failure or any
        /// caught exception.
        /// </summary>
        int counter = 2;
        S_AlertManager alerter = new S_AlertManager();
        static readonly string EXTRA_REQUEST_CODE = "request_code";
        static readonly int VERIFICATION_REQUEST_CODE = 1;
        /// <summary>
        /// Request code passed with the camera permission request in RequestPermissions.
        /// </summary>
        static readonly int REQUEST_CAMERA_PERMISSION = 10;
        /// <summary>
        /// The voice prompt players are static, so the static direction handlers can reach them;
        /// InitControlies replaces all five each time it runs.
        /// </summary>
        static MediaPlayer LeftPlayer;
        static MediaPlayer RightPlayer;
        static MediaPlayer CenterPlayer;
        static MediaPlayer UpPlayer;
        static MediaPlayer BotPlayer;
        /// <summary>
        /// Holds all five prompt players so that each direction handler can pause whichever other
        /// prompt is playing.
        /// </summary>
        static List<MediaPlayer> playerList;
        public static FragmentLivness LivnessInstance;
        /// <summary>
        /// Used as a literal separator by string.Split and StringBuilder, not as a regular
        /// expression; together with REGEX_FPS it gives the "W x H : FPS" form.
        /// </summary>
        private static string REGEX_PREVIEW_SIZE = " x ";
        private static string REGEX_FPS = " : ";
        private NFaceVerificationClient mNFV;
        private OperationApi mOperationApi;
        /// <summary>
        /// Reset to false in Reload; Run checks it after FinishOperation and skips all result
        /// handling while it is true.
        /// </summary>
        private bool mAppClosing;
        private LivenessView lvView;
        /// <summary>
        /// The "Initializing..." dialog shown by LivenessEnigneInitialization and dismissed by
        /// HideProgress.
        /// </summary>
        private ProgressDialog dialog;
        public static ProgramMainActivity act;
        /// <summary>
        /// Points to InitEngine; it takes a callback that receives true once the engine settings
        /// are applied.
        /// </summary>
        private Action<Action<bool>> InitEngineFunction;
        private Action ChangeFragmentAction;
        private Action StartLivenessAction;
        /// <summary>
        /// Localized direction labels, filled in OnCreateView with indices 0 left, 1 right, 2 up, 3
        /// down, 4 center.
        /// </summary>
        public static string[] Actions;
        private ImageButton backbutton;
        private bool OnDetached;

        /// <summary>
        /// Picks one raw audio resource per direction from the user's language: "hy" takes the _am
        /// variant, "ru" the _ru variant, and any other value the unsuffixed default. It then
        /// creates the five players.
        /// </summary>
        public void InitControlies()
        {
            // Example: with Lang "ru" the first test fails and the second matches, giving
            // cover_left_ru; with "en" both fail, giving cover_left.
            var LeftResId = CurrentUser.User.Lang == "hy" ? Resource.Raw.cover_left_am
                : CurrentUser.User.Lang == "ru" ? 
                Resource.Raw.cover_left_ru
                : Resource.Raw.cover_left;
            var ChooseResId = CurrentUser.User.Lang == "hy" ? Resource.Raw.cover_front_am
                : CurrentUser.User.Lang == "ru" ?
                Resource.Raw.cover_front_ru
                : Resource.Raw.cover_front;

            var RightResId = CurrentUser.User.Lang == "hy" ? Resource.Raw.cover_right_am
                : CurrentUser.User.Lang == "ru" ?
                Resource.Raw.cover_right_ru
                : Resource.Raw.cover_right;

            var UpResId = CurrentUser.User.Lang == "hy" ? Resource.Raw.cover_up_am
                : CurrentUser.User.Lang == "ru" ?
                Resource.Raw.cover_up_ru
                : Resource.Raw.cover_up;

            var DownResId = CurrentUser.User.Lang == "hy" ? Resource.Raw.cover_down_am
                : CurrentUser.User.Lang == "ru" ?
                Resource.Raw.cover_down_ru
                : Resource.Raw.cover_down;
            // The players are created with the main activity's context, not this fragment's, so
            // they do not depend on the fragment's own Activity reference.
            LeftPlayer = MediaPlayer.Create(ProgramMainActivity.Instance, LeftResId);
            UpPlayer = MediaPlayer.Create(ProgramMainActivity.Instance, UpResId);
            BotPlayer = MediaPlayer.Create(ProgramMainActivity.Instance, DownResId);
            RightPlayer = MediaPlayer.Create(ProgramMainActivity.Instance, RightResId);
            CenterPlayer = MediaPlayer.Create(ProgramMainActivity.Instance, ChooseResId);
            // The direction handlers filter this list, so it must be built before any
            // LivenessFaceAttributeView event fires; OnCreateView calls InitControlies before
            // subscribing the handlers.
            playerList = new List<MediaPlayer> { LeftPlayer, UpPlayer, BotPlayer, RightPlayer, CenterPlayer };
        }

        /// <summary>
        /// Plays the left prompt. It pauses every other prompt that is playing and restarts the
        /// left one only if it is not already playing, so repeated events do not interrupt a prompt
        /// in progress.
        /// </summary>
        public static void LeftFunction()
        {
            // Runs on a thread pool thread so the caller raising the event is not blocked by
            // MediaPlayer calls.
            Task.Run(() =>
            {
                // ToList is needed because ForEach is defined on List, not on IEnumerable; a
                // paused player keeps its position until its own handler seeks it again.
                playerList.Where(w => w.IsPlaying && w != LeftPlayer).ToList<MediaPlayer>().ForEach(f => f.Pause());
                if (!LeftPlayer.IsPlaying)
                {
                    // SeekTo takes milliseconds, so playback starts one second into the clip each
                    // time it is restarted.
                    LeftPlayer.SeekTo(1000);
                    LeftPlayer.Start();
                }

            });
        }
        /// <summary>
        /// Same pattern as LeftFunction, for the right prompt.
        /// </summary>
        public static void RightFunction()
        {
            Task.Run(() =>
            {
                playerList.Where(w => w.IsPlaying && w != RightPlayer).ToList<MediaPlayer>().ForEach(f => f.Pause());
                if (!RightPlayer.IsPlaying)
                {
                    RightPlayer.SeekTo(1000);
                    RightPlayer.Start();
                }
            });
        }
        /// <summary>
        /// Same pattern as LeftFunction, for the up prompt.
        /// </summary>
        public static void UpFunction()
        {
            Task.Run(() =>
            {
                playerList.Where(w => w.IsPlaying && w != UpPlayer).ToList<MediaPlayer>().ForEach(f => f.Pause());
                if (!UpPlayer.IsPlaying)
                {
                    UpPlayer.SeekTo(1000);
                    UpPlayer.Start();
                }

            });
        }
        /// <summary>
        /// Same pattern as LeftFunction, for the down prompt, which plays through BotPlayer.
        /// </summary>
        public static void DownFunction()
        {
            Task.Run(() =>
            {
                playerList.Where(w => w.IsPlaying && w != BotPlayer).ToList<MediaPlayer>().ForEach(f => f.Pause());
                if (!BotPlayer.IsPlaying)
                {
                    BotPlayer.SeekTo(1000);
                    BotPlayer.Start();
                }
            });
        }

        /// <summary>
        /// Same pattern as LeftFunction, for the center prompt.
        /// </summary>
        public static void CenterFunction()
        {
            Task.Run(() =>
            {
                playerList.Where(w => w.IsPlaying && w != CenterPlayer).ToList<MediaPlayer>().ForEach(f => f.Pause());
                if (!CenterPlayer.IsPlaying)
                {
                    CenterPlayer.SeekTo(1000);
                    CenterPlayer.Start();
                }
            });
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Shows a confirmation with OK and Cancel buttons. Only OK leaves: it stops the running
        /// verification and returns to the personal data screen.
        /// </summary>
        void ShowExitOnVerification(string message)
        {
            ShowAlertModel model = new ShowAlertModel
            {
                Activity = ProgramMainActivity.Instance,
                Message = message,
                IsShowOk = true,
                IsShowCancel = true,
                OkHandler = (object s, DialogClickEventArgs m) =>
                {
                    // Force is called before Cancel on the shared client, so any pending operation
                    // is ended before the screen changes.
                    NFV.getInstance().Force();
                    NFV.getInstance().Cancel();
                    // FragmentLoaded is updated before ChangeFragment, and the "BackPage" value of
                    // "info" travels to the target screen in the bundle.
                    ProgramMainActivity.FragmentLoaded = Fragments.Utils.FragmentNamesConstant.FrgPersData;
                    Bundle bundle = new Bundle();
                    bundle.PutString("BackPage", "info");
                    ProgramMainActivity.Instance.ChangeFragment(Fragments.Utils.FragmentNamesConstant.FrgPersData.Value, bundle, false, false);
                    ProgramMainActivity.Instance.ShowLoading();
                },
                IsErrorType = false
            };
            alerter.ShowAlert(model, true);
        }

        /// <summary>
        /// Sets up the screen, wires the engine delegates, and starts engine initialization only
        /// when the camera permission is already granted. It then applies theme colors, creates the
        /// voice players and subscribes the direction handlers.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // A new array is created on every OnCreateView, and the labels are read through
            // GetString, so they follow the current locale.
            Actions = new string[5];
            ProgramMainActivity.Instance.ShowLoading();
            Actions[0] = GetString(Resource.String.left);
            Actions[1] = GetString(Resource.String.right);
            Actions[2] = GetString(Resource.String.up);
            Actions[3] = GetString(Resource.String.down);
            Actions[4] = GetString(Resource.String.center);
            // Registers this fragment with the main activity as its static listener, which is how
            // OnBackPressedOnFragment is reached.
            ProgramMainActivity.listener = this;

            View view = inflater.Inflate(Resource.Layout.livenesslayout, container, false);
            LivnessInstance = this;
            act = (ProgramMainActivity)Activity;
            // The hardware acceleration flag is set through both AddFlags and SetFlags with the
            // same mask, so the result is the same either way.
            Activity.Window.AddFlags(WindowManagerFlags.HardwareAccelerated);
            Activity.Window.SetFlags(Android.Views.WindowManagerFlags.HardwareAccelerated, Android.Views.WindowManagerFlags.HardwareAccelerated);

            NFaceVerificationClient.EnableLogging = true;

            // Logging and the context are set on the client class here, before the engine
            // initialization below calls NFV.getInstance.
            NFaceVerificationClient.Context = Activity;

            // lvView receives every preview frame in CapturePreview and the final result in Run.
            lvView = view?.FindViewById<LivenessView>(Resource.Id.livenessview);
            ((ProgramMainActivity)Activity).Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            // The delegates are assigned before LivenessEnigneInitialization runs, because its
            // background task invokes InitEngineFunction and later StartLivenessAction.
            InitEngineFunction = InitEngine;
            StartLivenessAction = StartLiveness;
            ChangeFragmentAction = ChangeFragment;
            backbutton = view?.FindViewById<ImageButton>(Resource.Id.backButton);
            // The back arrow asks the same confirmation as the hardware back button.
            backbutton.Click += (a, b) =>
            {
                ShowExitOnVerification(GetString(Resource.String.cancel_verification));
            };
            string[] notGrantedPermissions = GetNotGrantedPermissions();
            // Reload runs whether or not the permission check passed, so the REST client exists in
            // both cases.
            Reload();
            // When the camera permission is missing, the engine is neither initialized nor started
            // here.
            if (notGrantedPermissions.Length == 0)
            {
                // The callback arrives on a background thread; HideProgress marshals the dismissal
                // to the UI thread, and the check then starts on another task.
                LivenessEnigneInitialization((bool successness) => {
                    {
                        if (successness)
                        {
                            HideProgress();
                            Task.Run(StartLivenessAction);
                        }
                    }
                });

            }

            // LoadColor uses backbutton, so it must run after backbutton is assigned above.
            LoadColor(view);
            ProgramMainActivity.Instance.HideLoading();
            // Creating the players before subscribing to the static events keeps the handlers from
            // reading a null playerList.
            InitControlies();
            LivenessFaceAttributeView.OnSayLeftEvent += LeftFunction;
            LivenessFaceAttributeView.OnSayRightEvent += RightFunction;
            LivenessFaceAttributeView.OnSayUpEvent += UpFunction;
            LivenessFaceAttributeView.OnSayDownEvent += DownFunction;
            LivenessFaceAttributeView.OnSayCenterEvent += CenterFunction;
            GoogleAnalytics.Current.Tracker.SendView(this.GetType().Name);
            return view;
        }
        /// <summary>
        /// The client needs rebuilding only while clientUpdateState is still true, that is, until
        /// authentication has been applied once.
        /// </summary>
        bool IsUpdateClientNeeded()
        {
            return this.clientUpdateState;
        }
        /// <summary>
        /// Rebuilds the OperationApi when none exists yet or when authentication has not been
        /// applied. Any exception during construction is caught, leaving mOperationApi as it was.
        /// </summary>
        private void Reload()
        {
            this.mAppClosing = false;
            try
            {

                // Example: on the first call mOperationApi is null and the flag is true, so the
                // client is built; after a successful UpdateClientAuthentification the flag is
                // false, and later calls skip the rebuild.
                if ((this.mOperationApi == null) || IsUpdateClientNeeded())
                {
                    ApiClient apiClients = new ApiClient();
                    apiClients.SetConnectTimeout(60000);
                    UpdateClientAuthentification(apiClients);
                    this.mOperationApi = new OperationApi(apiClients);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Applies theme colors from AppColorMode to the background, card, back arrow and title. If
        /// a view lookup returns null, the exception is caught and the remaining colors are not
        /// applied.
        /// </summary>
        private void LoadColor(View view)
        {
            try
            {
                LinearLayout mainBackground = view?.FindViewById<LinearLayout>(Resource.Id.main_background);
                CardView cardView = view?.FindViewById<CardView>(Resource.Id.cardViewlivenes);
                TextView topBarText = view?.FindViewById<TextView>(Resource.Id.topBarText);

                mainBackground.SetBackgroundResource(AppColorMode.background_drawable);
                cardView.SetCardBackgroundColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.camera_cardview_color)));
                backbutton.SetColorFilter(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.back_arrow_color)));
                topBarText.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Sets the base path and key on the client and then clears clientUpdateState. If a setter
        /// throws, the flag stays true and the stack trace is logged, so the next Reload builds the
        /// client again.
        /// </summary>
        private void UpdateClientAuthentification(ApiClient client)
        {
            try
            {
                client.SetBasePath("https://faceverification.neurotechnology.com/rs/");
                client.SetApiKey("YOUR_API_KEY");
                this.clientUpdateState = false;
            }
            catch (Exception exception)
            {
                Log.Info("Error", exception.StackTrace);
            }
        }

        /// <summary>
        /// Asks for the given permissions through the support library, tagged with
        /// REQUEST_CAMERA_PERMISSION.
        /// </summary>
        private void RequestPermissions(string[] permissions)
        {
            ActivityCompat.RequestPermissions(Activity, permissions, FragmentLivness.REQUEST_CAMERA_PERMISSION);
        }

        /// <summary>
        /// Only the camera permission is checked, so the array returned has zero or one element.
        /// </summary>
        private string[] GetNotGrantedPermissions()
        {
            List<string> NotGrantedPermissions = new List<string>();
            if (ContextCompat.CheckSelfPermission(base.Activity, Android.Manifest.Permission.Camera) != Permission.Granted)
            {
                NotGrantedPermissions.Add(Android.Manifest.Permission.Camera);
            }
            return NotGrantedPermissions.ToArray();
        }

        /// <summary>
        /// Runs a full check on a thread pool thread. The task returned by Run is not awaited, so
        /// Run handles its own errors.
        /// </summary>
        private void StartLiveness()
        {
            Task.Run(() =>
            {
                Run();
            });
        }

        /// <summary>
        /// Fetches engine settings from the server and applies them to the shared client, then
        /// selects the camera and video format. The callback runs after the inner try/catch, so it
        /// is invoked even when the token refresh, the request or a conversion fails; in that case
        /// some or none of the settings have been applied.
        /// </summary>
        private void InitializeEngine(Action callback)
        {
            try
            {
                Task.Run(async () =>
                {
                    try
                    {
                        var clientId = CurrentUser.User.ClientId;
                        // The token is refreshed first and then read back from user settings, so
                        // the request carries the current value.
                        await UserSettings.RefreshAuthenticationToken(autWrapper, ProgramMainActivity.Instance, "");
                        string authenticationToken = UserSettings.GetAuthenticationToken(ProgramMainActivity.Instance);

                        GetNeurotecSettings getNeurotecSettings = new GetNeurotecSettings()
                        {
                            ClientId = CurrentUser.User.ClientId,
                            AuthenticationToken = authenticationToken
                        };

                        // If HasError is set, the fixed values in the else branch are used instead
                        // of the server values.
                        NeurotecSettingsResponse response = await serviceWrapper.NeurotecGetSettings(getNeurotecSettings);

                        // Server values go through Convert.ToSByte, so any threshold outside -128..127
                        // throws OverflowException inside the task, which is logged before the callback
                        // is invoked.
                        if (!response.HasError)
                        {
                            // Server values are converted field by field; a conversion failure
                            // stops the remaining assignments, so later thresholds, the camera and
                            // the video format keep their previous values.
                            NFaceVerificationClient nFV = NFV.getInstance();
                            nFV.LivenessMode = NLivenessMode.Custom;
                            nFV.LivenessThreshold = Convert.ToSByte(response.LivenessThreshold);
                            nFV.QualityThreshold = Convert.ToSByte(response.QualityThreshold);

                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.Saturation, Convert.ToSByte(response.Saturation));
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.Sharpness, Convert.ToSByte(response.Sharpness));
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.BackgroundUniformity, Convert.ToSByte(response.BackgroundUniformity));
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.GrayscaleDensity, Convert.ToSByte(response.GrayscaleDensity));
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.LookingAway, Convert.ToSByte(response.LookingAway));
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.RedEye, Convert.ToSByte(response.RedEye));
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.FaceDarkness, Convert.ToSByte(response.FaceDarkness));
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.UnnaturalSkinTone, Convert.ToSByte(response.UnnaturalSkinTone));
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.WashedOut, Convert.ToSByte(response.WashedOut));
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.Pixelation, Convert.ToSByte(response.Pixelation));
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.SkinReflection, Convert.ToSByte(response.SkinReflection));
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.GlassesReflection, Convert.ToSByte(response.GlassesReflection));

                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.Expression, Convert.ToSByte(response.Expression));
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.DarkGlasses, Convert.ToSByte(response.DarkGlasses));
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.Blink, Convert.ToSByte(response.Blink));
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.MouthOpen, Convert.ToSByte(response.MouthOpen));

                            nFV.MatchingThreshold = Convert.ToSByte(response.MatchingThreshold);
                            // Convert.ToBoolean is applied to the response fields, so the server
                            // decides whether ICAO compliance checking and manual extraction are
                            // used.
                            nFV.CheckIcaoCompliance = Convert.ToBoolean(response.CheckIcaoCompliance);
                            nFV.UseManualExtraction = Convert.ToBoolean(response.UseManualExtraction);
                            // Both branches end by choosing the camera and then the video format,
                            // so the format is matched against the camera just selected.
                            UpdateCamera(nFV);
                            UpdateVideoFormat(nFV);
                        }
                        else
                        {
                            // Fallback configuration used when the settings response reports an
                            // error; it sets the same properties as the server branch.
                            NFaceVerificationClient nFV = NFV.getInstance();
                            nFV.LivenessMode = NLivenessMode.Custom;
                            nFV.LivenessThreshold = 50;
                            nFV.QualityThreshold = 50;

                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.Saturation, 50); // 50
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.Sharpness, 50);  // 50
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.BackgroundUniformity, 0);  // 0
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.GrayscaleDensity, 50);  // 50
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.LookingAway, 50); // 50
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.RedEye, 50); // 50
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.FaceDarkness, 50); //50
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.UnnaturalSkinTone, 30); // 30
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.WashedOut, 50); // 50
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.Pixelation, 50); // 50
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.SkinReflection, 30); // 30
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.GlassesReflection, 50); // 50
                        
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.Expression, 5); // 5
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.DarkGlasses, 5); //5
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.Blink, 5);  // 5
                            nFV.SetIcaoWarningThreshold(NIcaoWarnings.MouthOpen, 5);  // 5
                            nFV.MatchingThreshold = 50;
                            nFV.CheckIcaoCompliance = false;
                            nFV.UseManualExtraction = false;
                            UpdateCamera(nFV);
                            UpdateVideoFormat(nFV);

                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Info("Error", ex.StackTrace);
                    }
                    // Invoked on the thread pool thread running this task, not on the UI thread.
                    callback();
                    return;
                });
                    
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Selects the first camera whose name contains "Front". The match is case sensitive, and
        /// if no name matches, CurrentCamera is left unchanged.
        /// </summary>
        private static void UpdateCamera(NFaceVerificationClient instance)
        {
            string frontCamera = "Front";

            foreach (string camera in instance.GetAvailableCameraNames())
            {
                if (camera.Contains(frontCamera))
                {
                    instance.CurrentCamera = camera;
                    break;
                }
            }
        }

        /// <summary>
        /// Formats the current video format as text, parses it back into numbers, and assigns the
        /// first available format with the same width, height and first frame rate. If none
        /// matches, the current format stays.
        /// </summary>
        private static void UpdateVideoFormat(NFaceVerificationClient instance)
        {
            // Example: a 640 by 480 format at 30 fps becomes "640 x 480 : 30", and
            // StringToVideoFormatValues returns [640, 480, 30].
            string validation = VideoFormatToString(instance.CurrentVideoFormat);
            bool flag = false;

            int[] currentValues = StringToVideoFormatValues(validation);
            foreach (NVideoFormat format in instance.GetAvailableVideoFormats())
            {
                // Only the first entry of each format's frame rate array is compared, matching
                // what VideoFormatToString wrote for the current format.
                if (format.Width == currentValues[0] && format.Height == currentValues[1] && format.GetFrameRate()[0] == currentValues[2])
                {
                    instance.CurrentVideoFormat = format;
                    flag = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Parses "W x H : FPS" into [width, height, fps]. Input without both separators makes the
        /// array indexing throw, and a non-numeric part makes int.Parse throw.
        /// </summary>
        private static int[] StringToVideoFormatValues(string vformat)
        {
            int[] currentValues = new int[3];

            // Example: "640 x 480 : 30" splits on " x " into ["640", "480 : 30"], and the second
            // part splits on " : " into ["480", "30"].
            string[] FormatSplitted = vformat.Split(REGEX_PREVIEW_SIZE);

            string currentWidth = FormatSplitted[0];

            string[] FPS = FormatSplitted[1].Split(REGEX_FPS);

            string currentHeight = FPS[0];
            string currentFPS = FPS[1];

            currentValues[0] = int.Parse(currentWidth);
            currentValues[1] = int.Parse(currentHeight);
            currentValues[2] = int.Parse(currentFPS);

            return currentValues;
        }


        /// <summary>
        /// Builds the text read by StringToVideoFormatValues, so the separators here must match the
        /// ones split on there.
        /// </summary>
        private static string VideoFormatToString(NVideoFormat format)
        {
            StringBuilder format_string = new StringBuilder();
            format_string.Append(format.Width);
            format_string.Append(REGEX_PREVIEW_SIZE);
            format_string.Append(format.Height);
            format_string.Append(REGEX_FPS);
            format_string.Append(format.GetFrameRate()[0]);

            return format_string.ToString();
        }

        /// <summary>
        /// Performs one liveness check: it starts the check on the client, sends the returned key
        /// to the server, and finishes the operation with the server's reply. Success leads to the
        /// next screen and an upload; any other outcome shows a retry dialog.
        /// </summary>
        private async Task Run()
        {
            try
            {
                // Cancelling first clears any operation still running on the shared client before
                // a new one starts.
                NFV.getInstance().Cancel();
                // StartCheckLiveness returns the key bytes that are sent to the server as the
                // request body.
                byte[] registrationKey = NFV.getInstance().StartCheckLiveness();

                await UserSettings.RefreshAuthenticationToken(autWrapper, this.Activity, "");
                string authenticationToken = UserSettings.GetAuthenticationToken(this.Activity);

                NeurotecRequest neurotecRequest = new NeurotecRequest()
                {
                    body = registrationKey,
                    AuthenticationToken = authenticationToken,
                    ClientId = CurrentUser.User.ClientId,
                    DeviceId = CurrentUser.User.ServerDeviceId
                };

                // A new HttpClientHandler is passed on each call; the reply body is handed to
                // FinishOperation as received.
                byte[] displayImages = (await serviceWrapper.Validate(neurotecRequest, new HttpClientHandler())).body;

                NOperationResult Result = NFV.getInstance().FinishOperation(displayImages);

                // When mAppClosing is true the result is dropped and no dialog or screen change
                // follows.
                if (!mAppClosing)
                {
                    if (Result.Status == NStatus.Success)
                    {
                        lvView.SetEventInfo(Result);

                        // MemoryStream.ToArray still returns the bytes after the using block has
                        // disposed the stream, so the UI thread callback below can read them even
                        // if it runs later.
                        using (MemoryStream steam = new MemoryStream())
                        {
                            // The captured image is compressed as JPEG at quality 100, the highest
                            // setting.
                            Result.Image.Compress(Bitmap.CompressFormat.Jpeg, 100, steam);

                            if (this.Activity != null)
                            {
                                // The screen change and SendData run on the UI thread; SendData
                                // then moves its network work to a background task.
                                Activity.RunOnUiThread(() =>
                                {
                                    GC.Collect(GC.MaxGeneration);
                                    ProgramMainActivity.Instance?.ChangeFragment(Fragments.Utils.FragmentNamesConstant.FragmentOnlineOrderAgreement.Value);
                                    SendData(steam.ToArray());
                                });
                            }
                        }
                    }
                    else if (Result.Status == NStatus.LivenessCheckFailed)
                    {
                        // A liveness failure and any other non-success status both show the same
                        // localized retry dialog.
                        counter++;
                        if (this.Activity != null)
                        {
                            ProgramMainActivity.Instance.RunOnUiThread(() =>
                            {
                                ShowDialog(GetString(Resource.String.try_again));
                            }
                           );
                        }
                    }
                    else
                    {
                        counter++;
                        if (this.Activity != null)
                        {
                            ProgramMainActivity.Instance.RunOnUiThread(() =>
                            {
                                ShowDialog(GetString(Resource.String.try_again));
                            });
                        }
                    }
                }
            }
            catch (Com.Neurotec.Face.Verification.Server.Rest.ApiException ex)
            {
                // Each exception type gets the same treatment: count the failure and show the
                // fixed retry message on the UI thread.
                counter++;
                ProgramMainActivity.Instance.RunOnUiThread(() => ShowDialog("Verification Failed\nTryAgain"));
            }
            catch (Java.Lang.Throwable ex)
            {
                counter++;
                ProgramMainActivity.Instance.RunOnUiThread(() => ShowDialog("Verification Failed\nTryAgain"));
            }
            catch (Exception ex)
            {
                counter++;
                ProgramMainActivity.Instance.RunOnUiThread(() => ShowDialog("Verification Failed\nTryAgain"));
            }

        }

        /// <summary>
        /// Records that the fragment has been detached from its activity.
        /// </summary>
        public override void OnDetach()
        {
            base.OnDetach();
            OnDetached = true;
        }

        /// <summary>
        /// Shows a non-cancelable alert whose OK button starts a new check, which makes every
        /// failure lead to a retry loop. Nothing is shown once the fragment is detached, and any
        /// exception while building or showing the alert is swallowed.
        /// </summary>
        private void ShowDialog(string message)
        {
            if (!this.IsDetached)
            {
                try
                {
                    Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(ProgramMainActivity.Instance, Resource.Style.CustomDialogThemeFalse);
                    alert.SetTitle("MibeNix");
                    alert.SetMessage(message);
                    alert.SetIcon(ResourcesCompat.GetDrawable(ProgramMainActivity.Instance.Resources, Resource.Mipmap.icon, null));
                    alert.SetCancelable(false);
                    // Pressing OK disposes the builder and calls StartLiveness, which runs Run
                    // again on a background task.
                    alert.SetNeutralButton("OK", delegate (object a, DialogClickEventArgs b) {
                        alert.Dispose();
                        StartLiveness();
                    });
                    alert.Show();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Uploads the captured image to complete verification. It is async void, so callers cannot
        /// await it, and every exception stays inside.
        /// </summary>
        private async void SendData(byte[] data)
        {
            try
            {
                long clientId;
                ClientVerificationStateResponse response = null;

                // If ClientId is not a valid long, TryParse leaves clientId at 0 and the request
                // is still sent.
                long.TryParse(CurrentUser.User.ClientId, out clientId);
                await Task.Run(async () =>
                {
                    try
                    {
                        await UserSettings.RefreshAuthenticationToken(autWrapper, this.Activity, "");
                        string authenticationToken = UserSettings.GetAuthenticationToken(this.Activity);

                        CompleteVerificationRequest request = new CompleteVerificationRequest();
                        request.ClientId = clientId;
                        request.AuthenticationToken = authenticationToken;
                        request.Type = 3;
                        request.Image = data;
                        // An exception in this task is swallowed and leaves response null, which
                        // the check below reports like an error response.
                        response = await serviceWrapper.CompleteVerification(request, new AndroidClientHandler());
                        var b = response.HasError;
                    }
                    catch (Exception ex)
                    {
                    }
                });
                // This screen is already left, so a failed upload is told on the main activity.
                if (response == null || response.HasError)
                {
                    ProgramMainActivity.Instance?.RunOnUiThread(() => alerter.ShowAlert(new ShowAlertModel() { Activity = ProgramMainActivity.Instance, Message = ProgramMainActivity.Instance.GetString(Resource.String.NotAuthorized), IsShowOk = true }, true));
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Switches to the order agreement screen through the static activity reference set in
        /// OnCreateView.
        /// </summary>
        void ChangeFragment()
        {
            act.ChangeFragment(Fragments.Utils.FragmentNamesConstant.FragmentOnlineOrderAgreement.Value);
        }

        /// <summary>
        /// Gets the shared client and starts settings initialization. Once it completes, the client
        /// is told to send preview frames here, and true is reported.
        /// </summary>
        void InitEngine(Action<bool> callback)
        {
            try
            {
                mNFV = NFV.getInstance();
                InitializeEngine(() =>
                {
                    mNFV.SetCapturePreviewListener(this);
                    callback(true);
                });
            }
            catch (Java.Lang.Exception ex)
            {
                // Only a Java exception thrown synchronously while getting the client or
                // scheduling InitializeEngine gets here; failures inside InitializeEngine's task
                // are caught there and still end in callback(true).
                callback(false);
            }
        }

        /// <summary>
        /// Shows the progress dialog on the calling thread, then runs InitEngineFunction on a
        /// background task and passes its result to the callback.
        /// </summary>
        private void LivenessEnigneInitialization(Action<bool> callback)
        {
            try
            {
                // The dialog is created here, before the task starts, so it exists by the time
                // HideProgress dismisses it.
                dialog = ProgressDialog.Show(this.Activity, "", "Initializing...");

                Task.Run(() =>
                {
                    InitEngineFunction((bool bl) =>
                    {
                        callback(bl);
                    });
                });
            }
            catch (Java.Lang.Exception ex)
            {
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Dismisses the initialization dialog on the UI thread; it does nothing when the dialog
        /// was never created or is already closed.
        /// </summary>
        protected void HideProgress()
        {
            Activity.RunOnUiThread(() =>
                  {
                      if (dialog != null && dialog.IsShowing)
                      {
                          dialog.Dismiss();
                      }
                  }
            );
        }

        /// <summary>
        /// Called by the verification client for each preview frame, because InitEngine registers
        /// this fragment as its listener; each frame is passed to lvView.
        /// </summary>
        public void CapturePreview(NCapturePreviewEvent ent)
        {
            lvView.SetEvent(ent);
        }

        /// <summary>
        /// The hardware back button shows the same cancel confirmation as the on-screen back arrow.
        /// </summary>
        public void OnBackPressedOnFragment()
        {
            ShowExitOnVerification(GetString(Resource.String.cancel_verification));
        }
    }
}
