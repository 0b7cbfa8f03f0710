/*
 * Runs a document-capture screen: a camera preview lies under a transparent surface, where Draw
 * paints a mask with a rounded window, an icon and a prompt. A shutter press passes the JPEG
 * through OnPictureTaken, ProcessImageData and a background CropImage, which cuts out roughly the
 * window area. The first capture goes to SendDataAcura, which checks the document type; an ID card
 * then needs a back-side capture that CropImage sends through SendData, while a passport moves on
 * to photo verification. Fields such as isSecondImage, isProcessingOn, hasError, Gender and rec
 * carry state between these asynchronous steps. The surface callbacks, OnResumeFragment and
 * RefreshCamera open, configure and restart the shared camera.
 */
using Android.App;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Hardware;
using Android.OS;
using Android.Support.V7.Content.Res;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using MibeNix.Wrappers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// Implements the surface, picture, touch and autofocus callbacks itself, as well as the
    /// activity's back-press and resume hooks, so each of these events arrives on this one
    /// instance.
    /// </summary>
    public class S_FragmentCamera : Android.Support.V4.App.Fragment, ISurfaceHolderCallback, Android.Hardware.Camera.IPictureCallback, View.IOnTouchListener, Android.Hardware.Camera.IAutoFocusCallback, IOnBackPressedSpecificFragment, IOnResumeListenerFragment
    {
        SurfaceView surview;
        SurfaceView transparentView;
        ISurfaceHolder surfaceHolder;
        ISurfaceHolder holderTransparent;
        /// <summary>
        /// Preview window rectangle in screen pixels; Draw sets it and CropImage reads it, so a
        /// capture has to follow at least one Draw.
        /// </summary>
        RectF rec;

        Android.Hardware.Camera camera;

        Button btnTakeImage;
        ImageButton backbutton;
        ProgramMainActivity act;
        TextView textViews;
        /// <summary>
        /// False while the first (or only) side is captured; SendDataAcura sets it true once an ID
        /// card's first side is accepted, which routes the next capture to SendData.
        /// </summary>
        bool isSecondImage;
        /// <summary>
        /// Set from the FromId argument by GetConfig; it picks the overlay icon, prompt and window
        /// proportion, and is compared with the document type the server reports.
        /// </summary>
        bool _isIdCard;
        Drawable currentDrawble;
        string currentMessage;
        /// <summary>
        /// Side length of the tap-to-focus square in the camera's -1000..1000 area coordinates.
        /// </summary>
        const int FOCUS_AREA_SIZE = 300;
        float h;
        /// <summary>
        /// Set by SendData after a failed second-side upload and cleared after a successful one.
        /// </summary>
        bool hasError;
        ProgressBar bar;
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();
        /// <summary>
        /// Gender from the first-side response, forwarded to the photo verification fragment after
        /// the second side is sent.
        /// </summary>
        private string Gender;

        /// <summary>
        /// Static, so the last inflated view is shared by every instance; InitUi re-reads the views
        /// from it on resume and when the preview surface has gone.
        /// </summary>
        private static View viewHolder;
        /// <summary>
        /// True from the shutter press until a result path clears it; while true, SurfaceChanged
        /// and OnResumeFragment do not restart the preview.
        /// </summary>
        private bool isProcessingOn = false;
        private RelativeLayout _main_layout;
        private CardView _main_cardview;

        public override void OnViewCreated(Android.Views.View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// GetConfig must run before InitUi, which reads _isIdCard to choose the first prompt and
        /// icon. InitUi must run before AddButtonAction and LoadResources, which use the views it
        /// finds. Registering this instance as the activity's listener and onresumeFragment routes
        /// back presses and resumes here.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ProgramMainActivity.Instance.ShowLoading();
            View view = inflater.Inflate(Resource.Layout.fragment_camera, container, false);
            viewHolder = view;
            view.SetOnTouchListener(this);
            // Each newly created view starts with the first side.
            isSecondImage = false;
            GetConfig();
            InitUi(view);
            AddButtonAction();
            LoadResources();
            ProgramMainActivity.listener = this;
            ProgramMainActivity.onresumeFragment = this;
            ProgramMainActivity.Instance.HideLoading();
            Plugin.GoogleAnalytics.GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        /// <summary>
        /// Applies the AppColorMode colors to the background, back arrow, prompt text and card.
        /// </summary>
        private void LoadResources()
        {
            _main_layout.SetBackgroundResource(AppColorMode.background_drawable);
            backbutton.SetColorFilter(new Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.back_arrow_color)));
            textViews.SetTextColor(new Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));
            _main_cardview.SetCardBackgroundColor(new Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.camera_cardview_color)));


        }

        /// <summary>
        /// The back button and the system back press (OnBackPressedOnFragment) both go through the
        /// same exit confirmation.
        /// </summary>
        private void AddButtonAction()
        {
            backbutton.Click += (s, e) =>
            {
                ShowExitOnVerification(GetString(Resource.String.ExitOnVerfication));
            };

            btnTakeImage.Click += ImageCapute;
        }

        /// <summary>
        /// Finds the views and registers this instance as callback on both the preview holder and
        /// the transparent overlay holder, so the surface callbacks can run once for each surface.
        /// An exception here only hides the loading indicator.
        /// </summary>
        private void InitUi(View view)
        {
            try
            {
                _main_layout = view?.FindViewById<Android.Widget.RelativeLayout>(Resource.Id.main_layout);
                bar = view?.FindViewById<ProgressBar>(Resource.Id.progressbar);
                textViews = view?.FindViewById<TextView>(Resource.Id.textView);
                backbutton = view?.FindViewById<ImageButton>(Resource.Id.backbutton);
                surview = view?.FindViewById<SurfaceView>(Resource.Id.surfaceView);
                _main_cardview = view?.FindViewById<CardView>(Resource.Id.main_card_view);

                surfaceHolder = surview.Holder;
                surfaceHolder.AddCallback(this);
                btnTakeImage = view?.FindViewById<Button>(Resource.Id.btnTakeImage);
                btnTakeImage.Text = GetString(Resource.String.CaptureOnTakePhoto);

                transparentView = view?.FindViewById<SurfaceView>(Resource.Id.surfaceView2);
                // The overlay sits above the preview in media-overlay order and uses a transparent
                // pixel format, so the window that Draw clears shows the camera image underneath.
                transparentView.SetZOrderMediaOverlay(true);
                transparentView.SetLayerType(LayerType.Software, null);
                holderTransparent = transparentView.Holder;
                holderTransparent.AddCallback(this);
                holderTransparent.SetFormat(Format.Transparent);

                act = ProgramMainActivity.Instance;

                // The prompt and icon are reset only before the first side is accepted; after that
                // SendDataAcura has set the back-side values, which a later InitUi keeps.
                if (!isSecondImage)
                {
                    currentDrawble = _isIdCard ?
                                                        global::Android.Support.V7.Content.Res.AppCompatResources.GetDrawable(ProgramMainActivity.Instance.BaseContext, Resource.Drawable.btn_card_front) :
                                                        global::Android.Support.V7.Content.Res.AppCompatResources.GetDrawable(ProgramMainActivity.Instance.BaseContext, Resource.Drawable.btn_pager);
                    currentMessage = _isIdCard ? GetString(Resource.String.Camera_ID): GetString(Resource.String.Camera_Pass);
                }


            }
            catch (Exception e)
            {
                ProgramMainActivity.Instance.HideLoading();
            }

        }

        /// <summary>
        /// FromId "0" selects an ID card; "1", any other value, a missing value or no arguments at
        /// all give a passport (_isIdCard false).
        /// </summary>
        private void GetConfig()
        {

            if (Arguments != null && !string.IsNullOrEmpty(Arguments.GetString("FromId")) && Arguments.GetString("FromId").Equals("0"))
            {
                _isIdCard = true;
                return;
            }
            else if (Arguments != null && !string.IsNullOrEmpty(Arguments.GetString("FromId")) && Arguments.GetString("FromId").Equals("1"))
            {
                _isIdCard = false;
                return;
            }

            _isIdCard = false;

        }

        /// <summary>
        /// Every branch hands the bytes to ProcessData, which starts the crop and upload on a
        /// worker thread.
        /// </summary>
        private void ProcessImageData(byte[] data)
        {
            try
            {
                // After a failed second-side upload, hasError is true and the next capture uploads
                // again. The flag is cleared by a successful upload.
                if (!isSecondImage)
                {
                    ProcessData(data);
                }
                else if (hasError)
                {
                    ProcessData(data);
                }
                else
                {
                    ProcessData(data);
                }
            }
            catch (Java.Lang.Throwable ex)
            {
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Called by the camera with the JPEG bytes. The preview is stopped so the frame stays
        /// still while the upload runs; if stopping throws, the data is processed anyway.
        /// </summary>
        public void OnPictureTaken(byte[] data, Android.Hardware.Camera camera)
        {

            try
            {
                Android.Hardware.Camera.Parameters parameters = camera.GetParameters();
                camera.StopPreview();

                ProcessImageData(data);
            }
            catch (Java.Lang.Throwable ex)
            {
                ProcessImageData(data);
            }
            catch (Exception ex)
            {
                ProcessImageData(data);
            }
        }

        private void CropImage(byte[] data)
        {
            // Runs on a worker thread, so the progress bar is shown through RunOnUiThread.
            ProgramMainActivity.Instance.RunOnUiThread(() => { bar.Visibility = ViewStates.Visible; });
            Bitmap bm1 = BitmapFactory.DecodeByteArray(data, 0, data.Length);

            ProgramMainActivity.RawImageDataToProcess = null;
            Matrix matrix = new Matrix();

            // Rotating by 90 degrees swaps width and height; a 4000x3000 capture becomes
            // 3000x4000.
            matrix.PostRotate(90);
            bm1 = Bitmap.CreateBitmap(bm1, 0, 0, bm1.Width, bm1.Height, matrix, false);


            var width = (float)bm1.Width;
            var heigh = (float)bm1.Height;

            float screenWith = Resources.System.DisplayMetrics.WidthPixels;
            float screenHeigh = Resources.System.DisplayMetrics.HeightPixels;
            float density = Resources.System.DisplayMetrics.Density;
            // sH scales the window width from the screen proportion to the bitmap proportion.
            // Example: a 1080x2160 screen and a 3000x4000 bitmap give 0.5 / 0.75 = 0.667.
            var sH = screenWith / screenHeigh / (width / heigh);
            var screenToPreviewPro = rec.Bottom / rec.Top;
            float screenVerticalMargin = screenHeigh - rec.Bottom;
            float screenTop = screenHeigh - rec.Top;
            // Compares the space below the window with the space below its top edge; with rec
            // running from 390 to 950.3 on a 2160-pixel screen this is 1209.7 / 1770 = 0.683.
            float screnToTopMarginProp = screenVerticalMargin / screenTop;


            // With a 936 x 560.3 rec: ddW = 936 / 1080 * 0.667 = 0.578 and ddH = 560.3 / 2160 =
            // 0.259, so newWidth = 1733.3 and newHeigh = 1037.6.
            float ddW = (float)rec.Width() / screenWith * (float)sH;
            float ddH = (float)rec.Height() / screenHeigh;
            float newWidth = width * (float)ddW;
            float newHeigh = heigh * (float)ddH;
            // x centers the cut horizontally (633.3); y divides the leftover height by 2 plus the
            // margin ratio: 2962.4 / 2.683 = 1104.
            var x = (width - newWidth) / 2;
            var y = (heigh - newHeigh) / (2 + screnToTopMarginProp);

            // The crop starts at ((int)x) / 2 and y / 1.5 and spans newWidth + x by newHeigh + y /
            // 1.5. The example gives origin (316, 736) and size 2366 x 1773, inside 3000 x 4000.
            // CreateBitmap throws if the area passes the bitmap's edge.
            Android.Graphics.Bitmap source =
            Android.Graphics.Bitmap.CreateBitmap(bm1, (int)x / 2, (int)(y / 1.5), (int)(newWidth + x), (int)(newHeigh + y / 1.5));


            using (var stream = new System.IO.MemoryStream())
            {

                // JPEG at quality 99; the same bytes go to whichever upload runs.
                source.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 99, stream);

                var image_base64 = Convert.ToBase64String(stream.ToArray());

                // First capture: SendDataAcura reads the document. Second capture of an ID card:
                // SendData uploads it, and the callback decides on the UI thread between moving on
                // and restarting the preview.
                if (!isSecondImage)
                    SendDataAcura(stream.ToArray());
                else
                    SendData(stream.ToArray(), (state) =>
                    {
                        ProgramMainActivity.Instance.RunOnUiThread(() =>
                        {
                            isProcessingOn = false;
                            if (state)
                            {

                                // On success the flow continues at the photo verification fragment
                                // with the document type and the Gender from the first response,
                                // and then the camera is released.
                                ProgramMainActivity.Instance.ShowLoading();
                                ProgramMainActivity.Instance.IsBusy = false;
                                Bundle bundle = new Bundle();
                                bundle.PutBoolean("IsIdCard", _isIdCard);
                                bundle.PutString("Gender", this.Gender);
                                act.ChangeFragment(FragmentNamesConstant.FragmentPhotoVerification.Value, bundle, false, false);
                                RealeaseCamera();

                            }
                            else
                            {
                                // On failure the shutter is enabled again and the preview restarts
                                // for another capture.
                                btnTakeImage.Clickable = true;
                                bar.Visibility = ViewStates.Gone;
                                RefreshCamera();
                            }
                        });

                    });


            }
        }

        /// <summary>
        /// Moves the crop and upload off the camera callback thread.
        /// </summary>
        private void ProcessData(byte[] data)
        {
            Task.Run(() => CropImage(data));
        }

        /// <summary>
        /// Refreshes the token, then posts a CompleteVerificationRequest of Type 2 with the image
        /// and the client id; a ClientId that does not parse leaves clientId at 0. callBack runs on
        /// the worker thread, which is why CropImage's callback posts to the UI thread. When the
        /// fragment has no Activity, nothing is sent and callBack is not invoked.
        /// </summary>
        private async void SendData(byte[] data, Action<bool> callBack)
        {
            ClientVerificationStateResponse response = null;
            long clientId;
            long.TryParse(CurrentUser.User.ClientId, out clientId);

            await Task.Run(async () =>
            {
                if (Activity != null)
                {
                    await UserSettings.RefreshAuthenticationToken(autWrapper, ProgramMainActivity.Instance, "");
                    var token = UserSettings.GetAuthenticationToken(ProgramMainActivity.Instance);
                    CompleteVerificationRequest request = new CompleteVerificationRequest();
                    request.ClientId = clientId;
                    request.AuthenticationToken = token;
                    request.Type = 2;
                    request.Image = ((((data))));
                    try
                    {
                        response = await serviceWrapper.CompleteVerification(request, new AndroidClientHandler());
                    }
                    catch (Exception ex)
                    {
                    }

                    // A null response, left by a request that threw, is treated the same as a
                    // response with HasError.
                    if (response == null || response.HasError)
                    {
                        new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() =>
                        {
                            ShowDialog(GetString(Resource.String.NotAuthorized));
                        });


                        hasError = true;
                        callBack(false);
                    }
                    else
                    {
                        // callBack runs before hasError is cleared.
                        callBack(true);
                        hasError = false;
                    }

                }
            });


        }


        /// <summary>
        /// Sends the first-side JPEG with the token and client id, then branches on the answer. A
        /// document type that differs from _isIdCard offers an exit to the type choice. An ID card
        /// switches the screen to the back side, a passport moves to photo verification, and an
        /// error code becomes a message. Because this method starts on CropImage's worker thread,
        /// every UI change is posted through RunOnUiThread.
        /// </summary>
        private async void SendDataAcura(byte[] jpegAsByteArray)
        {
            CheckVerificationDataResponse response = null;
            string currentDialogMessage = null;
            try
            {
                await Task.Run(async () =>
                {
                    try
                    {
                        await UserSettings.RefreshAuthenticationToken(autWrapper, ProgramMainActivity.Instance, "");
                        var token = UserSettings.GetAuthenticationToken(ProgramMainActivity.Instance);


                        response = await serviceWrapper.AccuraGetData(new AccuraGetDataRequest() { Passport = jpegAsByteArray, AuthenticationToken = token, ClientId = CurrentUser.User.ClientId }, new AndroidClientHandler());
                    }
                    catch (Exception ex)
                    {
                    }
                });

                // If the request throws, the inner catch swallows it and response stays null. That
                // is reported with the generic message and the user can capture again.
                if (response == null)
                {
                    if (Activity != null)
                    {
                        ProgramMainActivity.Instance.RunOnUiThread(() =>
                        {
                            ShowDialog(GetString(Resource.String.PersonalNoAuthData));
                            btnTakeImage.Clickable = true;
                            bar.Visibility = ViewStates.Gone;
                            RefreshCamera();
                            isProcessingOn = false;
                        });
                    }
                    return;
                }

                if (!response.HasError)
                {
                    // The server's document type must match the one chosen before this screen;
                    // otherwise ShowExitDialog offers the way back.
                    if (response.IsIdCard != this._isIdCard)
                    {

                        ProgramMainActivity.Instance.RunOnUiThread(() =>
                        {
                            {
                                currentDialogMessage = this._isIdCard ? GetString(Resource.String.SelectPasseport) : GetString(Resource.String.SelectID);
                                ShowExitDialog(currentDialogMessage);
                                btnTakeImage.Clickable = true;
                                bar.Visibility = ViewStates.Gone;
                                RefreshCamera();
                                isProcessingOn = false;
                            }
                        });

                        return;
                    }

                    // Kept for the second-side step, where CropImage forwards it.
                    Gender = response.Gender;
                    // ID card: the prompt and icon switch to the back side, isSecondImage routes
                    // the next capture to SendData, and the overlay is redrawn. InitUi runs again
                    // if the preview surface has gone.
                    if (_isIdCard)
                    {
                        ProgramMainActivity.Instance.RunOnUiThread(() =>
                        {
                            currentMessage = GetString(Resource.String.PassePortBackSide);
                            currentDrawble = global::Android.Support.V7.Content.Res.AppCompatResources.GetDrawable(ProgramMainActivity.Instance.BaseContext, Resource.Drawable.front_side_idcard);
                            isSecondImage = true;
                            Draw(currentDrawble, currentMessage);
                            if (surfaceHolder?.Surface == null)
                            {
                                InitUi(viewHolder);
                            }
                            RefreshCamera();
                            btnTakeImage.Clickable = true;
                        });
                    }

                    else
                    {

                        // Passport: one side is enough, so the flow moves on with the gender from
                        // this response.
                        ProgramMainActivity.Instance.RunOnUiThread(() =>
                        {

                            Bundle bundle = new Bundle();
                            bundle.PutBoolean("IsIdCard", _isIdCard);
                            bundle.PutString("Gender", response.Gender);
                            ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FragmentPhotoVerification.Value, bundle, false, false);
                            RealeaseCamera();
                            bar.Visibility = ViewStates.Gone;
                        });
                    }

                    return;
                }
                else
                {
                    if (Activity != null)
                    {
                        ProgramMainActivity.Instance.RunOnUiThread(() =>
                        {
                            string message = null;
                            Draw(currentDrawble, currentMessage);

                            // Codes 0, -1, -6 and any unknown code give the generic message. -2
                            // names the DocumentId, -5 uses the same text with an empty number,
                            // and -3 and -4 have their own texts. -7 picks the ID or passport text
                            // by the response's IsIdCard.
                            switch (response.Code)
                            {
                                case 0:
                                    message = GetString(Resource.String.PersonalNoAuthData);
                                    break;
                                case -1:
                                    message = GetString(Resource.String.PersonalNoAuthData);
                                    break;
                                case -2:
                                    message = string.Format(GetString(Resource.String.PersonalBlackListByDocumentNumber), new Java.Lang.String(response.DocumentId));
                                    break;
                                case -3:
                                    message = GetString(Resource.String.PersonalDocumentNil);
                                    break;
                                case -4:
                                    message = GetString(Resource.String.PersonalNoDocumentAuth);
                                    break;
                                case -5:

                                    message = string.Format(GetString(Resource.String.PersonalBlackListByDocumentNumber), new Java.Lang.String(""));
                                    break;
                                case -6:
                                    message = GetString(Resource.String.PersonalNoAuthData);
                                    break;
                                case -7:
                                    if (response.IsIdCard)
                                    {
                                        message = string.Format(GetString(Resource.String.PersonalIdInCheckList), response.DocumentId);
                                    }
                                    else
                                    {
                                        message = string.Format(GetString(Resource.String.PersonalPassportInCheckList), response.DocumentId);
                                    }

                                    break;

                                default:
                                    message = GetString(Resource.String.PersonalNoAuthData);
                                    break;
                            }


                            ShowDialog(message);
                            btnTakeImage.Clickable = true;
                            bar.Visibility = ViewStates.Gone;

                            // The preview restarts only after InitUi, when the surface had gone,
                            // has found the holder again.
                            if (surfaceHolder?.Surface == null)
                            {
                                InitUi(viewHolder);
                            }

                            RefreshCamera();
                            isProcessingOn = false;
                        });


                    }

                }

            }
            catch (Exception ex)
            {
            }


        }

        /// <summary>
        /// Confirmation used when the document type does not match. OK pops the navigation stack,
        /// returns to the choose-pass-type fragment, releases the camera and shows loading; no
        /// Cancel handler is set.
        /// </summary>
        private void ShowExitDialog(string message)
        {
            S_AlertManager alert = new S_AlertManager();
            alert.ShowAlert(new ShowAlertModel
            {
                Activity = ProgramMainActivity.Instance,
                Message = message,
                IsShowOk = true,
                IsShowCancel = true,
                OkHandler = (s, m) =>
                {
                    try
                    {
                        ProgramMainActivity._navigationStack.Pop();
                        ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FragmentChoosePassType.Value, null, true, false);
                        RealeaseCamera();
                        ProgramMainActivity.Instance.ShowLoading();
                    }
                    catch (Exception ex)
                    {
                    }

                },
                IsErrorType = false
            }, true);
        }

        /// <summary>
        /// Paints the overlay on the transparent surface. The whole surface is filled black and
        /// then covered with the card color, the icon is drawn near the top, and the prompt
        /// TextView is moved beside it. A rounded window is outlined in white and cleared so the
        /// preview shows through, and the window is stored in rec for CropImage. LockCanvas and
        /// UnlockCanvasAndPost must pair for the frame to appear.
        /// </summary>
        void Draw(Drawable drawer, string message)
        {
            try
            {
                var relativeParams = (RelativeLayout.LayoutParams)bar.LayoutParameters;
                var textViewParams = (RelativeLayout.LayoutParams)textViews.LayoutParameters;
                bar.Visibility = ViewStates.Gone;
                Canvas canvas = holderTransparent.LockCanvas(null);

                var densitity = Resources.System.DisplayMetrics.Density;

                // The cast truncates the density, so on a 2.75 screen the 24-unit margin is 48
                // pixels.
                int deltaX = 24 * (int)densitity;
                int rounded = 16;

                Android.Graphics.Paint paint = new Paint();
                paint.AntiAlias = true;
                paint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.Clear));

                //for canvas color
                Android.Graphics.Paint paintCanvas = new Paint();
                paintCanvas.AntiAlias = true;
                paintCanvas.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcAtop));
                paintCanvas.Color = new Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.camera_cardview_color));

                // Width-to-height ratio of the window: 1.625 for an ID card, 1.52 for a passport.
                double proportion =
                                   _isIdCard ?

                                   1.625 : 1.52;

                bool isNotInOrderError = _isIdCard;

                Paint mWhitegLake = new Paint();
                mWhitegLake.StrokeWidth = 20 * densitity;
                mWhitegLake.Color = Color.White;
                mWhitegLake.SetStyle(Paint.Style.Stroke);

                // Example with a 1080-pixel width, density 3 and an ID card: deltaX 72, width
                // 1008, height 620.3, top 390 and stroke 60 give a window from (72, 390) to (1008,
                // 950.3). The right edge is width itself, not deltaX + width.
                float width = GetScreenWidth() - deltaX;
                float height = width / (float)proportion;
                float positionXFromTop = 130 * densitity;

                h = positionXFromTop;



                RectF rect = new RectF(deltaX, positionXFromTop, width, height + positionXFromTop - mWhitegLake.StrokeWidth);




                RectF rect2 = new RectF(deltaX, positionXFromTop, width, height + positionXFromTop - mWhitegLake.StrokeWidth);

                // Progress bar margins come from the window: with the example 936 x 560.3 window
                // and height 620.3, the left and right margins are 468 and the top margin is 590.
                relativeParams.LeftMargin = (int)rect2.Width() / 2;
                relativeParams.TopMargin = (int)((rect2.Height() / 2) + height / 2);
                relativeParams.RightMargin = (int)rect2.Width() / 2;
                bar.LayoutParameters = relativeParams;
                Android.Graphics.Path viewArea = new Android.Graphics.Path();

                rec = rect2;

                RectF rect3 = new RectF(0, 0, GetScreenWidth(), GetScreenHeight() - densitity * 10);

                Android.Graphics.Path canvasPath = new Android.Graphics.Path();

                Android.Graphics.Paint mlk = new Android.Graphics.Paint();
                mlk.Color = Color.White;
                mlk.SetStyle(Paint.Style.Fill);
                mlk.SetARGB(255, 0, 0, 0);

                viewArea.AddRoundRect(rect2, rounded, rounded, Android.Graphics.Path.Direction.Cw);


                canvasPath.AddRect(rect3, Android.Graphics.Path.Direction.Cw);
                canvas.DrawPath(canvasPath, mlk);
                // SrcAtop paints the card color only where the black fill has already made the
                // surface opaque, so the mask ends up in the card color.
                canvas.DrawRoundRect(rect3, 0, 0, paintCanvas);


                // Bounds are absolute coordinates: left at deltaX, top at 30 * (int)density, right
                // at half the intrinsic width, and bottom at the intrinsic height divided by 1.4.
                drawer.SetBounds(deltaX, 30 * (int)densitity, drawer.IntrinsicWidth / 2, (int)(drawer.IntrinsicHeight / 1.4f));
                drawer.Draw(canvas);


                Android.Graphics.Paint textPaint = new Paint
                {
                    Color = Color.Black
                };

                textPaint.SetStyle(Android.Graphics.Paint.Style.Fill);
                textPaint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcAtop));
                textPaint.AntiAlias = true;
                textPaint.TextSize = 13 * Resources.DisplayMetrics.ScaledDensity;


                // The prompt's left margin adds the icon's left and bottom edges and 20 *
                // (int)density; its top margin matches the icon's top.
                textViewParams.LeftMargin = drawer.Bounds.Left + drawer.Bounds.Bottom + 20 * (int)densitity;
                textViewParams.TopMargin = drawer.Bounds.Top;
                textViewParams.RightMargin = drawer.Bounds.Left / 2;
                textViews.LayoutParameters = textViewParams;
                textViews.Text = message;

                // The white stroke is drawn before the Clear paint, so the clear removes the
                // stroke's inner half together with the mask inside the window.
                canvas.DrawPath(viewArea, mWhitegLake);
                canvas.DrawRoundRect(rect, rounded, rounded, paint);


                holderTransparent.UnlockCanvasAndPost(canvas);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// OK stops and releases the camera itself, pops the navigation stack and opens the
        /// choose-pass-type fragment. The finally block then runs on every path, so the screen ends
        /// on FrgMain with FragmentLoaded set to it. RealeaseCamera does nothing once camera has
        /// been set to null.
        /// </summary>
        private void ShowExitOnVerification(string message)
        {
            S_AlertManager alert = new S_AlertManager();
            alert.ShowAlert(new ShowAlertModel
            {
                Activity = ProgramMainActivity.Instance,
                Message = message,
                IsShowOk = true,
                IsShowCancel = true,
                OkHandler = (s, m) =>
                {

                    try
                    {
                        camera.StopPreview();
                        camera.SetPreviewCallback(null);
                        camera.Release();

                        surfaceHolder = null;
                        surview = null;
                        camera = null;
                        Bundle bundle = new Bundle();
                        ProgramMainActivity._navigationStack.Pop();
                        ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FragmentChoosePassType.Value, bundle, true, false);
                        RealeaseCamera();
                        ProgramMainActivity.Instance.ShowLoading();
                    }
                    catch (Java.Lang.Throwable ex)
                    {
                    }
                    catch (Exception ex)
                    {
                    }
                    finally
                    {
                        ProgramMainActivity.FragmentLoaded = FragmentNamesConstant.FrgMain;
                        ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false, false);
                        RealeaseCamera();
                        ProgramMainActivity.Instance.ShowLoading();
                    }
                },
                IsErrorType = false,

            }, true);
        }


        /// <summary>
        /// Error-styled alert with only an OK button.
        /// </summary>
        private void ShowDialog(string message)
        {
            S_AlertManager alert = new S_AlertManager();
            alert.ShowAlert(new ShowAlertModel
            {
                Activity = ProgramMainActivity.Instance,
                Message = message,
                IsShowOk = true,
                IsErrorType = true


            }, true);
        }

        /// <summary>
        /// Disables the shutter until a result path enables it again, then sets isProcessingOn
        /// after the request; the camera answers through OnPictureTaken.
        /// </summary>
        private void ImageCapute(object sender, EventArgs e)
        {
            try
            {
                camera.StopSmoothZoom();
                btnTakeImage.Clickable = false;
                camera.TakePicture(null, null, this);
                isProcessingOn = true;
            }
            catch (Java.Lang.Throwable ex)
            {
            }
            catch (Exception ex)
            {
            }


        }


        /// <summary>
        /// Skipped while a capture is being processed, so a surface change does not restart the
        /// preview over the frozen frame.
        /// </summary>
        public void SurfaceChanged(ISurfaceHolder holder, [global::Android.Runtime.GeneratedEnum] Format format, int width, int height)
        {
            if (!isProcessingOn)
            {
                RefreshCamera();
            }
        }

        /// <summary>
        /// Combines the display rotation with the sensor orientation into the angle the preview
        /// must be turned.
        /// </summary>
        public static void SetCameraDisplayOrientation(Android.App.Activity activity, Android.Hardware.Camera camera)
        {
            var info = new Android.Hardware.Camera.CameraInfo();
            // Reads camera id 0's info, which supplies both the facing and the sensor orientation.
            Android.Hardware.Camera.GetCameraInfo(0, info);


            var rotation = ProgramMainActivity.Instance.WindowManager.DefaultDisplay.Rotation;
            Int32 degress = 0;
            switch (rotation)
            {
                case SurfaceOrientation.Rotation0:
                    degress = 0;
                    break;

                case SurfaceOrientation.Rotation90:
                    degress = 90;
                    break;

                case SurfaceOrientation.Rotation180:
                    degress = 180;
                    break;

                case SurfaceOrientation.Rotation270:
                    degress = 270;
                    break;
            }

            int result;
            if (info.Facing == Android.Hardware.CameraFacing.Front)
            {
                // Front camera: a sensor at 270 with rotation 0 gives 270, then (360 - 270) % 360
                // = 90, which undoes the mirroring.
                result = ((info.Orientation + degress) % 360);
                result = (360 - result) % 360;
            }
            else
            {
                // Back camera: a sensor at 90 with rotation 0 gives (90 - 0 + 360) % 360 = 90.
                result = ((info.Orientation - degress) + 360) % 360;
            }

            camera.SetDisplayOrientation(result);

        }
        /// <summary>
        /// Draws the overlay, then opens the default camera and attaches it to the preview holder;
        /// RefreshCamera starts the preview itself. Because both holders use this callback, this
        /// can run once for each surface.
        /// </summary>
        public void SurfaceCreated(ISurfaceHolder holder)
        {
            try
            {
                lock (surfaceHolder)
                {
                    Draw(currentDrawble, currentMessage);
                }

                camera = Android.Hardware.Camera.Open();
                camera.SetPreviewDisplay(surfaceHolder);
            }
            catch (Java.Lang.Throwable ex)
            {
                // When opening fails, camera id 1 is probed and, if it is front-facing, opened and
                // released at once; if that also fails, the screen returns to FrgMain.
                try
                {
                    Android.Hardware.Camera.CameraInfo info = new Android.Hardware.Camera.CameraInfo();
                    Android.Hardware.Camera.GetCameraInfo(1, info);
                    if (info.Facing == Android.Hardware.CameraFacing.Front)
                    {
                        Android.Hardware.Camera.Open(1).Release();
                    }
                }
                catch (Java.Lang.Throwable ex2)
                {
                    ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false, false);
                    RealeaseCamera();
                }
            }
            catch (Exception ex2)
            {

            }



        }

        /// <summary>
        /// The ?. operator skips a null camera; any error from Release is discarded.
        /// </summary>
        private void RealeaseCamera()
        {
            try
            {
                camera?.Release();
            }
            catch (Java.Lang.Throwable ex)
            {
            }
            catch (Exception ex)
            {

            }
        }



        /// <summary>
        /// Needs a live preview surface and an open camera. It stops the preview, applies the
        /// settings below and starts the preview again.
        /// </summary>
        public void RefreshCamera()
        {
            if (surfaceHolder?.Surface == null)
            {
                // preview surface does not exist
                return;
            }
            try
            {
                camera.SetPreviewCallback(null);
                camera.StopPreview();
            }
            catch (Java.Lang.Throwable ex)
            {
            }
            catch (Exception ex)
            {
            }

            try
            {
                Android.Hardware.Camera.Parameters parameters = camera.GetParameters();
                var sizes = parameters.SupportedPreviewSizes;

                // Takes the widest preview size unless its ratio is below 1.6. 1920x1080 (1.78) is
                // kept; 1440x1080 (1.33) is replaced by the second-widest size, whose ratio is not
                // checked. With a single size, Skip(1).First throws and no preview starts.
                Android.Hardware.Camera.Size optimalSize = sizes.OrderByDescending(x => x.Width).First();

                if ((float)optimalSize.Width / (float)optimalSize.Height < 1.6)
                    optimalSize = sizes.OrderByDescending(x => x.Width).Skip(1).First();

                parameters.FocusMode = Android.Hardware.Camera.Parameters.FocusModeContinuousPicture;
                parameters.Zoom = 0;
                parameters.SetPreviewSize(optimalSize.Width, optimalSize.Height);

                // The picture size is the widest supported one, independent of the preview size.
                Android.Hardware.Camera.Size pictureSize = parameters.SupportedPictureSizes.OrderByDescending(x => x.Width).First();
                parameters.SetPictureSize(pictureSize.Width, pictureSize.Height);
                parameters.PictureFormat = Android.Graphics.ImageFormatType.Jpeg;
                parameters.JpegQuality = 100;

                parameters.FlashMode = Android.Hardware.Camera.Parameters.FlashModeAuto;

                camera.SetParameters(parameters);

                camera.StartPreview();
                SetCameraDisplayOrientation(ProgramMainActivity.Instance, camera);

            }
            catch (Java.Lang.Throwable ex)
            {
            }
            catch (Exception ex)
            {
            }
        }

        public int GetScreenWidth()
        {
            return Resources.System.DisplayMetrics.WidthPixels;
        }

        public int GetScreenHeight()
        {
            return Resources.System.DisplayMetrics.HeightPixels;
        }



        /// <summary>
        /// Releases and clears the camera, so SurfaceCreated has to open it again before
        /// RefreshCamera can restart the preview.
        /// </summary>
        public void SurfaceDestroyed(ISurfaceHolder holder)
        {
            try
            {
                if (camera != null)
                {
                    camera.StopPreview();
                    camera.Release();
                    camera = null;
                }
            }
            catch (Java.Lang.Throwable ex)
            {
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Every touch event is consumed; only touch-down starts a focus.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            if (e.Action == MotionEventActions.Down)
                FocusOnTouch(e);

            return true;
        }

        /// <summary>
        /// Toggles the focus mode: "auto" becomes continuous-picture, and anything else, including
        /// the continuous mode RefreshCamera sets, becomes auto. It then sets a focus area at the
        /// tap and starts AutoFocus; OnAutoFocus ignores the result.
        /// </summary>
        private void FocusOnTouch(MotionEvent e)
        {
            if (camera != null)
            {
                try
                {
                    var parameters = camera.GetParameters();

                    if (parameters.MaxNumMeteringAreas >= 0)
                    {
                        Rect focusRect = CalculateFocusArea(e.GetX(), e.GetY());

                        List<Android.Hardware.Camera.Area> meteringAreas = new List<Android.Hardware.Camera.Area>();
                        // Weight 800 within the camera API's 1..1000 range.
                        meteringAreas.Add(new Android.Hardware.Camera.Area(focusRect, 800));

                        if (parameters.FocusMode.Equals("auto"))
                            parameters.FocusMode = Android.Hardware.Camera.Parameters.FocusModeContinuousPicture;
                        else
                            parameters.FocusMode = Android.Hardware.Camera.Parameters.FocusModeAuto;

                        parameters.FocusAreas = meteringAreas;
                        camera.SetParameters(parameters);

                        camera.AutoFocus(this);
                    }
                    else
                    {
                        camera.AutoFocus(this);
                    }
                }
                catch (Java.Lang.Throwable ex)
                {
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Maps screen pixels to the camera's -1000..1000 range; a tap at x 540 on a 1080-pixel
        /// width gives 0. IntValue truncates toward zero.
        /// </summary>
        private Rect CalculateFocusArea(float x, float y)
        {
            int left = Clamp((Java.Lang.Float.ValueOf((x / GetScreenWidth()) * 2000 - 1000)).IntValue(), FOCUS_AREA_SIZE);
            int top = Clamp(((Java.Lang.Float.ValueOf((y / GetScreenHeight()) * 2000 - 1000)).IntValue()), FOCUS_AREA_SIZE);
            return new Rect(left, top, left + FOCUS_AREA_SIZE, top + FOCUS_AREA_SIZE);
        }

        /// <summary>
        /// Turns the center into the left or top edge: 0 becomes -150, giving a square from -150 to
        /// 150. When the square would pass ±1000 the edge is pinned instead, so 851 gives 850 and
        /// -900 gives -850.
        /// </summary>
        private int Clamp(int touchCoordinateInCameraReper, int focusAreaSize)
        {
            int result;
            if (Math.Abs(touchCoordinateInCameraReper) + focusAreaSize / 2 > 1000)
            {
                if (touchCoordinateInCameraReper > 0)
                {
                    result = 1000 - focusAreaSize / 2;
                }
                else
                {
                    result = -1000 + focusAreaSize / 2;
                }
            }
            else
            {
                result = touchCoordinateInCameraReper - focusAreaSize / 2;
            }
            return result;
        }

        /// <summary>
        /// The focus result is not used.
        /// </summary>
        public void OnAutoFocus(bool success, Android.Hardware.Camera camera)
        {

        }

        public void OnBackPressedOnFragment()
        {
            ShowExitOnVerification(GetString(Resource.String.ExitOnVerfication));
        }

        /// <summary>
        /// Rebinds the views from the static viewHolder and restarts the preview, unless a capture
        /// is in progress.
        /// </summary>
        public void OnResumeFragment()
        {
            if (!isProcessingOn)
            {
                try
                {
                    InitUi(viewHolder);
                    RefreshCamera();
                }
                catch (Java.Lang.Throwable ex)
                {
                }
                catch (Exception ex)
                {
                }
            }


        }
    }
}
