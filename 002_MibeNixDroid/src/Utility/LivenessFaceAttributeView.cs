/*
 * Draws a transparent overlay over a live face preview. The overlay holds a face outline that
 * leans with head yaw, a liveness prompt with a target marker and an arrow or blink icon on a
 * horizontal scale, an instruction banner, and the text of the first ICAO warning. A background
 * thread runs Render, which sleeps on a ConditionVariable until postAttributesAndEvent stores a
 * new EventPropertiesHolder on the parent LivenessView. It then redraws from that stored event.
 * Surface callbacks start and stop that thread, and a one-permit semaphore serializes the
 * availability flag with each frame. SetProperties must run before the surface becomes available,
 * because every drawing step reads the parent's fields.
 */
namespace MibeNix.Droid.Utility
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using Android.Content;
    using Android.Graphics;
    using Android.Media;
    using Android.OS;
    using Android.Util;
    using Android.Views;
    using Com.Neurotec.Face.Verification.Client;
    using MibeNix.Droid.CustomControls;
    using MibeNix.Droid.Fragments;
    using static MibeNix.Droid.CustomControls.Constants;
    using InterruptedException = Java.Lang.InterruptedException;
    using Math = Java.Lang.Math;

    public class LivenessFaceAttributeView : TextureView, TextureView.ISurfaceTextureListener
    {
        /// <summary>
        /// Source of all drawing state: the event to render, matrices, paints, flags, warning map
        /// and icon paths. It stays null until SetProperties, and the render thread dereferences it
        /// on its first pass.
        /// </summary>
        public LivenessView parentClientView;
        private static String TAG = "NFaceAttributesView";
        /// <summary>
        /// Thread running Render. StartRendering replaces it once it has already been started.
        /// </summary>
        private Thread renderThread;

        /// <summary>
        /// True while the surface exists. The render loop continues only while it holds, and it is
        /// written only while the availability semaphore is held.
        /// </summary>
        private Boolean mAttributesTextureViewAvailable;
        /// <summary>
        /// Wake-up signal for the render loop, opened by each post, by start and by stop. The loop
        /// closes it after waking, so it sleeps again until the next signal.
        /// </summary>
        private ConditionVariable mAttributesWaitingLock;

        /// <summary>
        /// One permit, shared by the render loop and the start/stop callbacks. StopRendering
        /// therefore waits for a frame in progress before clearing the flag, so no frame starts
        /// drawing after the surface is reported destroyed.
        /// </summary>
        private Semaphore mTextureViewAvailabilityLock;

        public LivenessFaceAttributeView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            initComponents();
        }

        public LivenessFaceAttributeView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            initComponents();
        }

        public LivenessFaceAttributeView(Context context)
            : base(context)
        {
            initComponents();
        }

        public void SetProperties(LivenessView parent)
        {
            this.parentClientView = parent;
        }

        private void initComponents()
        {
            // Registers for surface callbacks, which start the render thread on creation and stop
            // it on destruction.
            SurfaceTextureListener = this;

            mAttributesWaitingLock = new ConditionVariable();
            // Initial count 1 and maximum 1: every acquire must be matched by exactly one release,
            // or a second Release throws SemaphoreFullException.
            mTextureViewAvailabilityLock = new Semaphore(1, 1);
        }

        /// <summary>
        /// Only the newest event is kept. If several posts arrive before the loop wakes, the
        /// earlier ones are overwritten and never drawn. Opening the condition wakes Render, which
        /// reads the event from the parent.
        /// </summary>
        private void internalPostImageAndEvent(EventPropertiesHolder eventProperties)
        {
            parentClientView.mEventPropertiesToRender = eventProperties;
            mAttributesWaitingLock.Open();
        }

        /// <summary>
        /// Runs on the render thread. Each pass waits for a signal, takes the semaphore, rechecks
        /// the flag, clears the canvas, draws the latest event if there is one, posts the frame and
        /// releases. The loop ends when the flag is false or the acquire is interrupted.
        /// </summary>
        public void Render()
        {
            while (mAttributesTextureViewAvailable)
            {
                mAttributesWaitingLock.Block();
                // Closing right after waking re-arms the wait. A post that arrives while this
                // frame draws reopens the condition, so the next pass runs at once with the newest
                // event.
                mAttributesWaitingLock.Close();
                try
                {
                    SemaforExtention.Acquire(mTextureViewAvailabilityLock, 1);
                    // StopRendering clears the flag and then opens the condition. The woken loop
                    // sees false here, releases and exits without touching the surface.
                    if (!mAttributesTextureViewAvailable)
                    {
                        mTextureViewAvailabilityLock.Release();
                        break;
                    }

                    // LockCanvas returns null when the surface is not ready. In that case nothing
                    // is drawn, but the semaphore is still released below.
                    Canvas canvas = LockCanvas();
                    if (canvas != null)
                    {
                        // Clear mode resets every pixel to fully transparent, so the previous
                        // frame vanishes and the preview beneath shows through.
                        canvas.DrawColor(Color.Transparent, PorterDuff.Mode.Clear);
                        if (parentClientView.mEventPropertiesToRender != null)
                        {
                            int checkpoint = canvas.Save();
                            // Only the face outline is drawn under the parent's attribute matrix.
                            // The canvas is restored before the liveness prompt and warning text,
                            // which are laid out from this view's own size.
                            canvas.Concat(parentClientView.mAttributeMatrix);
                            Rect boundingRect = parentClientView.mEventPropertiesToRender.GetBoundingRect();
                            Matrix rotationMatrix = new Matrix();
                            // The pivot is the box centre: (2·Left+Width)/2 = Left+Width/2. The
                            // int sum is cast before dividing, so odd sums keep the .5. For
                            // example, Left 101 and Width 200 give 402/2 = 201.0.
                            rotationMatrix.PostRotate(parentClientView.mEventPropertiesToRender.GetRoll(),
                                                      (float)(2 * boundingRect.Left + boundingRect.Width()) / 2,
                                                      (float)(2 * boundingRect.Top + boundingRect.Height()) / 2);
                            // The roll rotation takes effect only when the parent enables rotating
                            // the face rectangle.
                            drawFaceRectangle(canvas, parentClientView.mEventPropertiesToRender, rotationMatrix);

                            canvas.RestoreToCount(checkpoint);

                            drawLivenessComponent(canvas, parentClientView.mEventPropertiesToRender);
                            drawIcaoText(canvas, parentClientView.mEventPropertiesToRender);
                        }
                        UnlockCanvasAndPost(canvas);
                    }

                    // Released only after the frame is posted, so StopRendering cannot clear the
                    // flag mid-frame.
                    mTextureViewAvailabilityLock.Release();
                }
                catch (InterruptedException e)
                {
                    Log.Error(TAG, e.Message, e);
                    mTextureViewAvailabilityLock.Release();
                    break;
                }
            }
        }

        /// <summary>
        /// Sets the flag under the semaphore and then starts a render thread. The final Open runs
        /// the first pass immediately, which clears the canvas and draws any event already stored,
        /// without waiting for a post.
        /// </summary>
        private void StartRendering(SurfaceTexture surface)
        {
            try
            {
                SemaforExtention.Acquire(mTextureViewAvailabilityLock, 1);
                mAttributesTextureViewAvailable = true;
                mTextureViewAvailabilityLock.Release();

                if (renderThread == null)
                {
                    renderThread = new Thread(new ThreadStart(Render));
                    renderThread.Start();
                }
                else
                {
                    try
                    {
                        // A Thread can be started only once, so calling Start on a previously
                        // started thread throws ThreadStateException. The catch then replaces it
                        // with a fresh thread.
                        renderThread.Start();

                    }
                    catch (ThreadStateException e)
                    {
                        renderThread = new Thread(new ThreadStart(Render));
                        renderThread.Start();
                    }
                }

                mAttributesWaitingLock.Open();
            }
            catch (InterruptedException e)
            {
                Log.Error(TAG, e.StackTrace);
            }
        }

        /// <summary>
        /// Acquiring the semaphore blocks until any frame in progress has been posted. Opening the
        /// condition afterwards wakes a loop parked in Block, so it can observe the cleared flag
        /// and end.
        /// </summary>
        private void StopRendering(SurfaceTexture surface)
        {
            try
            {
                SemaforExtention.Acquire(mTextureViewAvailabilityLock, 1);
                mAttributesTextureViewAvailable = false;
                mTextureViewAvailabilityLock.Release();

                mAttributesWaitingLock.Open();
            }
            catch (InterruptedException e)
            {
                Log.Error(TAG, e.StackTrace);
            }
        }

        /// <summary>
        /// Callable from any thread. It only stores the event and signals; drawing happens later on
        /// the render thread.
        /// </summary>
        public void postAttributesAndEvent(EventPropertiesHolder eventProperties)
        {
            internalPostImageAndEvent(eventProperties);
        }

        private MediaPlayer LeftPlayer;
        private MediaPlayer RightPlayer;
        private MediaPlayer CenterPlayer;
        private MediaPlayer UpPlayer;
        private MediaPlayer BotPlayer;
        private List<MediaPlayer> playerList;
        private string currentMessage;
        private bool ProccessingSame;
        private bool FreeToPlay = true;

        /// <summary>
        /// Closed outline of the bounding box. Yaw bends one vertical side into a point at
        /// mid-height, offset by Width/5·yaw/45 (Width/5 is integer division). For example, with
        /// Width 200 and yaw −45 the right side peaks at Right+40. With yaw 22.5 the left side
        /// peaks at Left−20. With yaw 0 it is a plain rectangle.
        /// </summary>
        private void drawFaceRectangle(Canvas canvas, EventPropertiesHolder properties, Matrix rotationMatrix)
        {
            if (parentClientView.mShowFaceRectangle)
            {
                int checkpoint = canvas.Save();
                if (parentClientView.mRotateFaceRectangle)
                {
                    canvas.Concat(rotationMatrix);
                }

                Rect boundingRect = properties.GetBoundingRect();
                Path rectangle = new Path();
                rectangle.MoveTo(boundingRect.Left, boundingRect.Top);
                rectangle.LineTo(boundingRect.Right, boundingRect.Top);
                if (properties.GetYaw() < 0)
                {
                    rectangle.LineTo(boundingRect.Right - boundingRect.Width() / 5 * properties.GetYaw() / 45f,
                                     boundingRect.Top + boundingRect.Height() / 2);
                }

                rectangle.LineTo(boundingRect.Right, boundingRect.Bottom);
                rectangle.LineTo(boundingRect.Left, boundingRect.Bottom);
                if (properties.GetYaw() > 0)
                {
                    rectangle.LineTo(boundingRect.Left - boundingRect.Width() / 5 * properties.GetYaw() / 45f,
                                     boundingRect.Top + boundingRect.Height() / 2);
                }

                rectangle.LineTo(boundingRect.Left, boundingRect.Top);
                rectangle.LineTo(boundingRect.Right, boundingRect.Top);
                canvas.DrawPath(rectangle, parentClientView.mLinePaint);

                canvas.RestoreToCount(checkpoint);
            }
        }

        /// <summary>
        /// Draws arrow hints for ICAO warnings around the face box. It returns before saving the
        /// canvas when there are no warnings or arrows are disabled. The roll, yaw, move and pitch
        /// groups are handled in turn, and the shared matrices are reset between groups so no
        /// transform leaks into the next one.
        /// </summary>
        private void drawIcaoArrows(Canvas canvas, EventPropertiesHolder properties, Matrix rotationMatrix)
        {
            if (properties.GetIcaoWarnings().Count() <= 0 || !parentClientView.IsShowIcaoArrows())
            {
                return;
            }

            int checkpoint = canvas.Save();

            if (parentClientView.mRotateFaceRectangle)
            {
                canvas.Concat(rotationMatrix);
            }

            IEnumerable<NIcaoWarnings> warnings = properties.GetIcaoWarnings();
            Paint p = new Paint();
            p.Color = parentClientView.mIcaoArrowsColor;
            p.SetStyle(Paint.Style.Stroke);
            p.StrokeWidth = parentClientView.mIcaoArrowsWidth;

            Matrix translateMatrix = new Matrix();
            Matrix scaleMatrix = new Matrix();
            Rect boundingRect = properties.GetBoundingRect();
            if (warnings.Contains(NIcaoWarnings.RollLeft) || warnings.Contains(NIcaoWarnings.RollRight))
            {
                RectF originalBounds = new RectF();
                Path rollPath = LivenessView.GetRollPath();
                rollPath.ComputeBounds(originalBounds, true);
                // Scales each template so its width is a fifth of the box width. The box width is
                // divided by 5 as an int first. For example, a 200-px box and a 50-unit template
                // give 40/50 = 0.8.
                float scale = boundingRect.Width() / 5 / originalBounds.Width();
                scaleMatrix.PostScale(scale, scale);
                rollPath.Transform(scaleMatrix);

                translateMatrix.PostTranslate(boundingRect.Left, boundingRect.Top);
                // The XOR mirrors the roll arrow when exactly one of the image Y-flip and RollLeft
                // holds. With both or neither, the unmirrored arrow stays at the box's top-left
                // corner.
                if (parentClientView.IsFlipY(parentClientView.mImageRotateFlipType) ^ warnings.Contains(NIcaoWarnings.RollLeft))
                {
                    rollPath.Transform(parentClientView.GetMirrorMatrix());
                    // Moves the mirrored arrow across by the box width plus the scaled arrow
                    // width.
                    translateMatrix.PostTranslate(boundingRect.Width() + originalBounds.Width() * scale, 0);
                }

                // Shifts by half the scaled size, so the arrow is centred on its anchor point
                // rather than hanging from it.
                translateMatrix.PostTranslate(-originalBounds.Width() * scale / 2, -originalBounds.Height() * scale / 2);

                int checkpointRoll = canvas.Save();
                canvas.Concat(translateMatrix);
                canvas.DrawPath(rollPath, p);
                canvas.RestoreToCount(checkpointRoll);
            }

            translateMatrix.Reset();
            scaleMatrix.Reset();

            if (warnings.Contains(NIcaoWarnings.YawLeft) || warnings.Contains(NIcaoWarnings.YawRight))
            {
                // No yaw arrow is drawn when YawLeft comes with TooEast, or YawRight with TooWest,
                // unless TooNear is also set. The move arrow below handles those cases.
                if (warnings.Contains(NIcaoWarnings.YawLeft) && !warnings.Contains(NIcaoWarnings.TooEast) ||
                    warnings.Contains(NIcaoWarnings.YawRight) && !warnings.Contains(NIcaoWarnings.TooWest) ||
                    warnings.Contains(NIcaoWarnings.TooNear))
                {
                    RectF originalBounds = new RectF();
                    Path yawPath = LivenessView.GetYawPath();
                    yawPath.ComputeBounds(originalBounds, true);

                    float scale = boundingRect.Width() / 5 / originalBounds.Width();
                    // The negative x scale mirrors the template about x = 0, and the translate by
                    // its scaled width brings it back into positive x.
                    scaleMatrix.PostScale(-scale, scale);
                    scaleMatrix.PostTranslate(originalBounds.Width() * scale, 0);
                    yawPath.Transform(scaleMatrix);

                    float originalCenterX = (originalBounds.Left + originalBounds.Width()) / 2 * scale;
                    float originalCenterY = (originalBounds.Top + originalBounds.Height()) / 2 * scale;
                    // Horizontal shift follows yaw with the same Width/5·yaw/45 formula that bends
                    // the face outline.
                    float x = boundingRect.Width() / 5 * properties.GetYaw() / 45;

                    translateMatrix.PostTranslate(boundingRect.Left, boundingRect.Top);
                    if (parentClientView.IsFlipY(parentClientView.mImageRotateFlipType) ^ warnings.Contains(NIcaoWarnings.YawLeft))
                    {
                        yawPath.Transform(parentClientView.GetMirrorMatrix());
                        translateMatrix.PostTranslate(boundingRect.Width() + originalBounds.Width() * scale, 0);
                    }

                    translateMatrix.PostTranslate(x - originalCenterX, boundingRect.Height() / 2 - originalCenterY);

                    int checkpointYaw = canvas.Save();
                    canvas.Concat(translateMatrix);
                    canvas.DrawPath(yawPath, p);
                    canvas.RestoreToCount(checkpointYaw);
                }
            }

            translateMatrix.Reset();
            scaleMatrix.Reset();

            if (warnings.Contains(NIcaoWarnings.TooSouth) ||
                warnings.Contains(NIcaoWarnings.TooNorth) ||
                warnings.Contains(NIcaoWarnings.TooEast) ||
                warnings.Contains(NIcaoWarnings.TooWest))
            {
                Paint pc = new Paint { Color = Android.Graphics.Color.Red };
                pc.SetStyle(Paint.Style.Fill);
                pc.StrokeWidth = 5;

                RectF originalBounds = new RectF();
                Path movePath = LivenessView.GetMovePath();
                movePath.ComputeBounds(originalBounds, true);
                float scale = boundingRect.Width() / 5 / originalBounds.Width();
                scaleMatrix.PostScale(-scale, scale);
                movePath.Transform(scaleMatrix);
                float originalCenterX = originalBounds.Width() / 2;
                float originalCenterY = originalBounds.Height() / 2 * scale;

                int checkpointMove = canvas.Save();
                float centerX = boundingRect.Width() / 2;
                float centerY = boundingRect.Height() / 2;
                translateMatrix.PostTranslate(boundingRect.Left, boundingRect.Top);
                // Pulls the move arrows 10 dp to the left of the box. marginY centres them
                // vertically on the box.
                float marginX = parentClientView.DipToPx(10);
                float marginY = centerY - originalCenterY;
                translateMatrix.PostTranslate(-marginX, marginY);
                canvas.Concat(translateMatrix);

                // The image Y-flip swaps which of TooEast and TooWest produces the left-hand
                // arrow.
                if (warnings.Contains(parentClientView.IsFlipY(parentClientView.mImageRotateFlipType) ?
                                          NIcaoWarnings.TooEast : NIcaoWarnings.TooWest))
                {
                    int checkpointLeft = canvas.Save();
                    // The left arrow moves with yaw only when YawLeft is also present. Otherwise
                    // it stays at the box edge.
                    float tx = warnings.Contains(NIcaoWarnings.YawLeft) ? boundingRect.Width() / 5 * properties.GetYaw() / 45 : 0;
                    translateMatrix.Reset();
                    translateMatrix.PostTranslate(tx, 0);
                    canvas.Concat(translateMatrix);

                    canvas.DrawPath(movePath, p);
                    canvas.RestoreToCount(checkpointLeft);
                }

                if (warnings.Contains(parentClientView.IsFlipY(parentClientView.mImageRotateFlipType) ?
                                          NIcaoWarnings.TooWest : NIcaoWarnings.TooEast))
                {
                    int checkpointRight = canvas.Save();
                    float tx = warnings.Contains(NIcaoWarnings.YawRight) ? boundingRect.Width() / 5 * properties.GetYaw() / 45 : 0;
                    translateMatrix.Reset();
                    // The right, north and south arrows reuse the same path, rotated 180, 270 and
                    // 90 degrees about (marginX+centerX, originalCenterY).
                    translateMatrix.PostRotate(180, marginX + centerX, originalCenterY);
                    translateMatrix.PostTranslate(tx, 0);
                    canvas.Concat(translateMatrix);

                    canvas.DrawPath(movePath, p);
                    canvas.RestoreToCount(checkpointRight);
                }

                if (warnings.Contains(NIcaoWarnings.TooNorth))
                {
                    int checkpointNorth = canvas.Save();

                    translateMatrix.Reset();
                    translateMatrix.PostRotate(270, marginX + centerX, originalCenterY);
                    canvas.Concat(translateMatrix);

                    canvas.DrawPath(movePath, p);
                    canvas.RestoreToCount(checkpointNorth);
                }

                if (warnings.Contains(NIcaoWarnings.TooSouth))
                {
                    int checkpointSouth = canvas.Save();
                    translateMatrix.Reset();
                    translateMatrix.PostRotate(90, marginX + centerX, originalCenterY);
                    canvas.Concat(translateMatrix);

                    canvas.DrawPath(movePath, p);
                    canvas.RestoreToCount(checkpointSouth);
                }

                canvas.RestoreToCount(checkpointMove);
            }

            translateMatrix.Reset();
            scaleMatrix.Reset();
            if (warnings.Contains(NIcaoWarnings.PitchDown) || warnings.Contains(NIcaoWarnings.PitchUp))
            {
                // Mirrors the yaw rule: no pitch arrow for PitchDown with TooSouth or PitchUp with
                // TooNorth, unless TooNear is set.
                if (warnings.Contains(NIcaoWarnings.PitchDown) && !warnings.Contains(NIcaoWarnings.TooSouth) ||
                    warnings.Contains(NIcaoWarnings.PitchUp) && !warnings.Contains(NIcaoWarnings.TooNorth) ||
                    warnings.Contains(NIcaoWarnings.TooNear))
                {
                    int checkpointPitch = canvas.Save();
                    Path pitchPath = LivenessView.GetPitchPath();
                    RectF originalBounds = new RectF();
                    pitchPath.ComputeBounds(originalBounds, true);

                    float scale = boundingRect.Width() / 5 / originalBounds.Width();
                    // The negative y scale mirrors the template vertically, and the translate by
                    // its scaled height returns it to positive y.
                    scaleMatrix.PostScale(scale, -scale);
                    scaleMatrix.PostTranslate(0, originalBounds.Height() * scale);
                    pitchPath.Transform(scaleMatrix);

                    translateMatrix.PostTranslate(boundingRect.Left, boundingRect.Top);
                    float originalCenterX = (originalBounds.Left + originalBounds.Width()) / 2 * scale;
                    float originalCenterY = (originalBounds.Top + originalBounds.Height()) / 2 * scale;

                    // For PitchDown the path is flipped back and anchored at the box's bottom edge
                    // instead of its top.
                    if (warnings.Contains(NIcaoWarnings.PitchDown))
                    {
                        Matrix flipMatrix = new Matrix();
                        flipMatrix.PostScale(1, -1);
                        flipMatrix.PostTranslate(0, originalBounds.Height() * scale);
                        pitchPath.Transform(flipMatrix);

                        translateMatrix.PostTranslate(0, boundingRect.Height());
                    }
                    // Centres the pitch arrow horizontally on the box and lifts it by half its
                    // scaled height.
                    translateMatrix.PostTranslate(boundingRect.Width() / 2 - originalCenterX, -originalCenterY);

                    canvas.Concat(translateMatrix);
                    canvas.DrawPath(pitchPath, p);
                    canvas.RestoreToCount(checkpointPitch);
                }
            }

            canvas.RestoreToCount(checkpoint);
        }

        /// <summary>
        /// Only the first warning's text is drawn, as a centred StaticLayout at the canvas origin.
        /// The layout width is the text's desired width plus 1, so text without line breaks fits on
        /// one line. The text size is converted from dp.
        /// </summary>
        private void drawIcaoText(Canvas canvas, EventPropertiesHolder properties)
        {
            if (parentClientView.mShowIcaoText)
            {
                Paint p = new Paint();
                p.Color = parentClientView.mIcaoTextColor;
                p.SetStyle(Paint.Style.Fill);
                p.TextSize = parentClientView.DipToPx(parentClientView.mIcaoTextSize);

                string text = getIcaoWarningText(properties.GetIcaoWarnings());
                if (text != null)
                {
                    Android.Text.StaticLayout layout = new Android.Text.StaticLayout(text, new Android.Text.TextPaint(p),
                                                                                     (int)(Android.Text.Layout.GetDesiredWidth(text,
                                                                                                                               new Android.Text.TextPaint(p)) + 1),
                                                                                     Android.Text.Layout.Alignment.AlignCenter, 1f, 0f, false);
                    layout.Draw(canvas);
                }
            }
        }

        /// <summary>
        /// Returns the mapped string for the first warning only. It returns null when the sequence
        /// is empty, the first warning has no entry in the map, or enumeration throws, and null
        /// makes drawIcaoText skip drawing.
        /// </summary>
        private String getIcaoWarningText(IEnumerable<NIcaoWarnings> warnings)
        {
            try
            {
                IEnumerator<NIcaoWarnings> enumerator = warnings.GetEnumerator();
                if (enumerator.MoveNext() && parentClientView.mIcaoWarningMap.ContainsKey(enumerator.Current))
                {
                    return parentClientView.mIcaoWarningMap[enumerator.Current];
                }

                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Runs only when the event carries at least one liveness action. It rotates the canvas to
        /// match the display, then picks a status text in priority order: KeepStill, RotateYaw,
        /// Blink, KeepRotatingYaw. It draws the icons on the yaw scale, then raises the event and
        /// draws the banner for the first turn action.
        /// </summary>
        private void drawLivenessComponent(Canvas canvas, EventPropertiesHolder properties)
        {
            if (properties.GetLivenessAction().Count() > 0)
            {
                int checkpoint = canvas.Save();

                // The display rotation angle plus the parent's orientation. Under a Y-flip it is
                // mirrored, for example 90 becomes 270, while 0 stays 0 because (360−0)%360 = 0.
                int angle = parentClientView.DisplayRotationToAngle(parentClientView.mDisplay.Rotation) + parentClientView.mOrientation;

                if (parentClientView.IsFlipY(parentClientView.mImageRotateFlipType))
                {
                    angle = (360 - angle) % 360;
                }

                if (angle != 0)
                {
                    Matrix matrix = new Matrix();
                    matrix.PostRotate(angle, (float)(Width / 2), (float)(Height / 2));
                    // Rotates about the view centre, then shifts x by sin(angle)·(Height−Width)/2.
                    // On a 1080×1920 view at 90° that shift is 420 px. At 180° sin is about 0, so
                    // there is effectively no shift.
                    matrix.PostTranslate((float)(Math.Sin(Math.ToRadians(angle)) * (Height - Width) / 2), 0);
                    canvas.Concat(matrix);
                }

                bool blink = properties.GetLivenessAction().Contains(NLivenessAction.Blink);
                bool rotateYaw = properties.GetLivenessAction().Contains(NLivenessAction.RotateYaw);
                bool stayStill = properties.GetLivenessAction().Contains(NLivenessAction.KeepStill);
                bool keepRotatingYaw = properties.GetLivenessAction().Contains(NLivenessAction.KeepRotatingYaw);

                bool tapForCenter = properties.GetLivenessAction().Contains(NLivenessAction.TurnToCenter);
                // tapForLeft is set from TurnRight and tapForRight from TurnLeft. The instruction
                // index and the event follow the variable, not the action name.
                bool tapForLeft = properties.GetLivenessAction().Contains(NLivenessAction.TurnRight);
                bool tapForRight = properties.GetLivenessAction().Contains(NLivenessAction.TurnLeft);
                bool tapForUp = properties.GetLivenessAction().Contains(NLivenessAction.TurnUp);
                bool tapForDown = properties.GetLivenessAction().Contains(NLivenessAction.TurnDown);

                // Scores up to 100 select the texts that include a score. Anything above, up to
                // the sbyte maximum of 127, selects the plain text.
                sbyte livenessScore = properties.GetLivenessScore();

                string instructionText = "";
                string livenessStatusText;
                int arrowRadius = 35;
                // Both yaws are negated before being placed on the scale, so a positive yaw moves
                // the marker left of centre.
                float yaw = properties.GetYaw() * -1;
                float targetYaw = properties.GetLivenessTarGetYaw() * -1;
                int width = Width / 10;
                int rectWidth = width * 8;
                int arrowMargin = width;
                // The scale spans 1/10 to 9/10 of the view width, in a band one tenth of the width
                // tall, sitting one tenth above the bottom. With Width 1080 that is (108, H−216,
                // 972, H−108).
                Rect arrowArea = new Rect(width, Height - arrowMargin * 2, width + rectWidth, Height - arrowMargin);

                if (stayStill)
                {
                    if (livenessScore <= 100)
                    {
                        livenessStatusText = KEY_LIVENESS_TEXT_KEEP_STILL_WITH_SCORE;
                    }
                    else
                    {
                        livenessStatusText = KEY_LIVENESS_TEXT_KEEP_STILL;
                    }
                }
                else if (rotateYaw)
                {
                    if (!blink)
                    {
                        livenessStatusText = KEY_LIVENESS_TEXT_TURN_TO_TARGET;

                        //Draw target
                        int targetOffset = (int)(targetYaw / arrowRadius * (rectWidth / 2));
                        Rect targetArea = new Rect(arrowArea.CenterX() - arrowMargin / 2 + targetOffset,
                                                    arrowArea.Top,
                                                    arrowArea.CenterX() - arrowMargin / 2 + targetOffset + arrowMargin,
                                                    arrowArea.Top + arrowMargin);
                        canvas.DrawPath(parentClientView.PreparePath(parentClientView.GetTargetPath(), targetArea, (targetYaw < yaw)),
                                        parentClientView.mLivenessAreaPaint);

                        // The arrow for the current yaw uses the same mapping as the target, so
                        // the two meet when the head reaches the target angle.
                        int arrowOffset = (int)(yaw / arrowRadius * (rectWidth / 2));
                        int originArrowCenterX = arrowArea.CenterX() - arrowMargin / 2;
                        Rect arrowPos = new Rect(originArrowCenterX + arrowOffset,
                                                  arrowArea.Top,
                                                  originArrowCenterX + arrowOffset + arrowMargin,
                                                  arrowArea.Top + arrowMargin);
                        canvas.DrawPath(parentClientView.PreparePath(parentClientView.GetArrowPath(), arrowPos, (targetYaw < yaw)),
                                        parentClientView.mLivenessAreaPaint);
                    }
                    else
                    {
                        livenessStatusText = KEY_LIVENESS_TEXT_BLINK;

                        // Draw blink icon
                        int arrowOffset = (int)(yaw / arrowRadius * (rectWidth / 2));
                        int originArrowCenterX = arrowArea.CenterX() - arrowMargin / 2;
                        Rect arrowPos = new Rect(originArrowCenterX + arrowOffset,
                                                  arrowArea.Top,
                                                  originArrowCenterX + arrowOffset + arrowMargin,
                                                  arrowArea.Top + arrowMargin);
                        canvas.DrawPath(parentClientView.PreparePath(parentClientView.GetBlinkPath(), arrowPos, (targetYaw < yaw)),
                                        parentClientView.mLivenessAreaPaint);
                    }
                }
                else if (blink)
                {
                    livenessStatusText = KEY_LIVENESS_TEXT_BLINK;
                }
                else if (keepRotatingYaw)
                {
                    if (livenessScore <= 100)
                    {
                        livenessStatusText = KEY_LIVENESS_TEXT_KEEP_ROTATING_WITH_SCORE;
                    }
                    else
                    {
                        livenessStatusText = KEY_LIVENESS_TEXT_KEEP_ROTATING;
                    }
                }

                // Only the first turn action present is used, in the order centre, left, right,
                // up, down. The matching event fires on every rendered frame while that action
                // remains. With no turn action the text stays empty, yet the yellow background is
                // still drawn.
                if (tapForCenter)
                {
                    // Indexes 0 through 4 are read, so Actions must hold at least five entries.
                    instructionText = FragmentLivness.Actions[0];
                    // The events are static and raised on the render thread, so handlers run there
                    // and receive calls from every instance of this view.
                    OnSayCenterEvent();
                }
                else if (tapForLeft)
                {
                    instructionText = FragmentLivness.Actions[1];
                    OnSayLeftEvent();
                }
                else if (tapForRight)
                {
                    instructionText = FragmentLivness.Actions[2];
                    OnSayRightEvent();
                }
                else if (tapForUp)
                {
                    instructionText = FragmentLivness.Actions[3];
                    OnSayUpEvent();
                }
                else if (tapForDown)
                {
                    instructionText = FragmentLivness.Actions[4];
                    OnSayDownEvent();
                }

                // Render instruction text
                Rect bounds = new Rect();

                parentClientView.mLivenessTextPaint.GetTextBounds(instructionText, 0, instructionText.Length, bounds);
                // Mutates the parent's shared text paint, so it stays black for any later drawing
                // that uses it.
                parentClientView.mLivenessTextPaint.Color = Color.Black;

                Paint textBackgroundPaint = new Paint();
                Paint.FontMetrics fontMetrics = new Paint.FontMetrics();
                textBackgroundPaint.Color = Color.Yellow;
                // A fresh Paint with default text size, so its TextSize, not that of the liveness
                // text paint, sets the banner's height.
                textBackgroundPaint.GetFontMetrics(fontMetrics);

                int textMargin = 10;

                // The banner reaches from 10 px left of the text, and from twice the default text
                // size plus 20 px above the baseline to twice the default text size below it.
                canvas.DrawRect(arrowArea.CenterX() - bounds.Width() / 2 - textMargin,
                                arrowArea.Top - parentClientView.DipToPx(DEFAULT_LIVENESS_STATUS_SPACE) - textBackgroundPaint.TextSize * 2 - (textMargin * 2),
                                arrowArea.Right / 2 + textBackgroundPaint.MeasureText(instructionText) * Resources.DisplayMetrics.ScaledDensity - textMargin * Resources.DisplayMetrics.ScaledDensity / 2,
                                arrowArea.Top - parentClientView.DipToPx(DEFAULT_LIVENESS_STATUS_SPACE) + textBackgroundPaint.TextSize * 2,
                                textBackgroundPaint);

                // The baseline sits DEFAULT_LIVENESS_STATUS_SPACE dp above the scale, and the text
                // is centred on the scale using its measured bounds.
                canvas.DrawText(instructionText,
                                arrowArea.CenterX() - bounds.Width() / 2,
                                arrowArea.Top - parentClientView.DipToPx(DEFAULT_LIVENESS_STATUS_SPACE),
                                parentClientView.mLivenessTextPaint);

                // Undoes the display rotation, so later drawing returns to unrotated view
                // coordinates.
                canvas.RestoreToCount(checkpoint);
            }
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
        }

        private void drawText(Canvas canvas, Rect area, string text)
        {
            Rect bounds = new Rect();

            // Centres the text on the area, with its baseline 15 dp higher than the instruction
            // text's offset.
            parentClientView.mLivenessTextPaint.GetTextBounds(text.ToString(), 0, text.Length, bounds);
            canvas.DrawText(text.ToString(),
                            area.CenterX() - bounds.Width() / 2,
                            area.Top - parentClientView.DipToPx(DEFAULT_LIVENESS_STATUS_SPACE + 15),
                            parentClientView.mLivenessTextPaint);
        }

        private bool isCenter(float angle)
        {
            // True for angles strictly within ±9, so exactly 9 or −9 counts as off-centre.
            return (Math.Abs(angle) < 9.0f);
        }

        // Events
        public delegate void OnSayLeftDelegate();
        /// <summary>
        /// Each starts with an empty handler, so the render code can raise it without a null check
        /// even with no subscribers. Being static, subscriptions outlive any single view.
        /// </summary>
        public static event OnSayLeftDelegate OnSayLeftEvent = new OnSayLeftDelegate(() => { });
        public static event OnSayLeftDelegate OnSayRightEvent = new OnSayLeftDelegate(() => { });
        public static event OnSayLeftDelegate OnSayUpEvent = new OnSayLeftDelegate(() => { });
        public static event OnSayLeftDelegate OnSayDownEvent = new OnSayLeftDelegate(() => { });
        public static event OnSayLeftDelegate OnSayCenterEvent = new OnSayLeftDelegate(() => { });

        // Surface Interface
        public void OnSurfaceTextureAvailable(SurfaceTexture surface, int width, int height)
        {
            StartRendering(surface);
        }

        /// <summary>
        /// Returning true lets the framework release the SurfaceTexture itself. StopRendering has
        /// already waited for any frame in progress.
        /// </summary>
        public bool OnSurfaceTextureDestroyed(SurfaceTexture surface)
        {
            StopRendering(surface);
            return true;
        }

        /// <summary>
        /// Size changes need no work here, because each liveness frame reads Width and Height
        /// afresh.
        /// </summary>
        public void OnSurfaceTextureSizeChanged(SurfaceTexture surface, int width, int height)
        {
        }

        public void OnSurfaceTextureUpdated(SurfaceTexture surface)
        {
        }
    }
}
