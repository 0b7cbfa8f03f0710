/*
 * Draws the latest bitmap held by the parent LivenessView onto this TextureView from a background
 * thread. When the surface becomes available, the availability flag is set and a thread runs
 * Render. PostImage stores a bitmap in the parent and opens mImageWaitingLock to wake that thread.
 * The thread then stretches the bitmap over the whole canvas, or clears the surface when no bitmap
 * is set. When the surface is destroyed, the flag is cleared and the thread is woken so its loop
 * ends. The parent's InstanceLockObject guards mImageToRender between posting and drawing.
 */
namespace MibeNix.Droid.Utility
{
    using System;
    using System.Threading;

    using Android.Content;
    using Android.Graphics;
    using Android.OS;
    using Android.Runtime;
    using Android.Util;
    using Android.Views;

    using MibeNix.Droid.CustomControls;

    public class LivenessFaceTextureView : TextureView, TextureView.ISurfaceTextureListener
    {
        private static string TAG = "NImageTextureView";
        // ReSharper disable once InconsistentNaming
        public LivenessView parentClientView;
        /// <summary>
        /// Run condition of the render loop; StartRendering and StopRendering change it only while
        /// holding a permit of the availability semaphore.
        /// </summary>
        public bool mNImageTextureViewAvailable;
        private Surface mSurface;
        /// <summary>
        /// Wakes the render thread; PostImage, StartRendering and StopRendering open it, and the
        /// render thread closes it after each wake-up.
        /// </summary>
        public ConditionVariable mImageWaitingLock;
        /// <summary>
        /// Created with two permits, of which each guarded section takes one.
        /// </summary>
        private Semaphore mNImageTextureViewAvailabilityLock;

        private Rect drawRect;
        private Handler handle;

        public LivenessFaceTextureView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            InitComponents();
        }
        public LivenessFaceTextureView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitComponents();
        }
        public LivenessFaceTextureView(Context context) : base(context)
        {
            InitComponents();
        }

        /// <summary>
        /// Registers the view as its own surface listener, so the callbacks below start and stop
        /// the render thread.
        /// </summary>
        private void InitComponents()
        {
            this.SurfaceTextureListener = this;
            mImageWaitingLock = new ConditionVariable();
            mNImageTextureViewAvailabilityLock = new Semaphore(2, 2);
        }

        private void InternalPostImage()
        {
            mImageWaitingLock.Open();
        }

        /// <summary>
        /// Body of the render thread: each pass waits for the condition variable, then, under the
        /// parent's lock, either draws mImageToRender or clears the surface, until the flag turns
        /// false.
        /// </summary>
        public void Render()
        {
            drawRect = new Rect();
            handle = new Handler(Looper.MainLooper);

            while (mNImageTextureViewAvailable)
            {
                mImageWaitingLock.Block();
                // Closing right after waking means a post that arrives during drawing reopens it
                // and causes another pass, while without a new post the next Block waits.
                mImageWaitingLock.Close();

                lock (parentClientView.InstanceLockObject)
                {
                    try
                    {
                        mNImageTextureViewAvailabilityLock.Acquire(1);
                        // StopRendering opens the condition after clearing the flag, so this check
                        // ends the loop on shutdown.
                        if (!mNImageTextureViewAvailable)
                        {
                            mNImageTextureViewAvailabilityLock.Release();
                            break;
                        }

                        if (parentClientView.mImageToRender != null)
                        {
                            Canvas canvas = null;
                            try
                            {
                                canvas = LockCanvas();
                                if (canvas != null && parentClientView.mImageToRender != null)
                                {
                                    Bitmap image = parentClientView.mImageToRender;
                                    // A null source rect takes the whole bitmap and drawRect spans
                                    // the canvas, so a 640x480 frame on a 1080x1920 canvas is
                                    // stretched to 1080x1920 without keeping its aspect ratio.
                                    drawRect.Left = drawRect.Top = 0;
                                    drawRect.Right = canvas.Width;
                                    drawRect.Bottom = canvas.Height;
                                    canvas.DrawBitmap(image, null, drawRect, null);
                                    UnlockCanvasAndPost(canvas);
                                    // Cleared after posting, so the finally block unlocks only a
                                    // canvas left locked by an exception.
                                    canvas = null;
                                    // This code runs on the render thread, so the layout request
                                    // is handed to the UI thread.
                                    Post(() =>
                                    {
                                        ProgramMainActivity.Instance.RunOnUiThread(() =>
                                        {
                                            RequestLayout();
                                        });
                                    });
                                }
                            }
                            catch (Java.Lang.IllegalArgumentException e)
                            {
                                /* ignore bad state of surface */
                                Log.Warn(TAG, e.ToString());
                            }
                            catch (Exception e)
                            {
                                /* ignore bad state of surface */
                                Log.Warn(TAG, e.ToString());
                            }
                            finally
                            {
                                if (canvas != null)
                                {
                                    try { UnlockCanvasAndPost(canvas); } catch (Exception) { /* surface already gone */ }
                                }
                            }
                        }
                        else
                        {
                            // With no image set, the surface is cleared to fully transparent
                            // pixels.
                            Canvas canvas = LockCanvas();
                            if (canvas != null)
                            {
                                canvas.DrawColor(Color.Transparent, PorterDuff.Mode.Clear);
                                UnlockCanvasAndPost(canvas);
                            }
                        }

                        mNImageTextureViewAvailabilityLock.Release();
                    }
                    catch (Java.Lang.InterruptedException)
                    {
                        mNImageTextureViewAvailabilityLock.Release();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The flag must be true before the thread starts, because Render's loop exits at once if
        /// it is false; opening the condition gives a first pass without waiting for a post.
        /// </summary>
        private void StartRendering(SurfaceTexture surface)
        {
            try
            {
                mNImageTextureViewAvailabilityLock.Acquire(1);
                mNImageTextureViewAvailable = true;
                mNImageTextureViewAvailabilityLock.Release();
                mSurface = new Surface(surface);
                new Thread(new ThreadStart(Render)).Start();
                mImageWaitingLock.Open();
            }
            catch (Java.Lang.InterruptedException) { /* ignore */ }
        }
        /// <summary>
        /// Clears the flag, then opens the condition so a thread blocked in Render wakes, sees the
        /// flag false and leaves its loop.
        /// </summary>
        private void StopRendering(SurfaceTexture surface)
        {
            try
            {
                mNImageTextureViewAvailabilityLock.Acquire(1);
                mNImageTextureViewAvailable = false;
                mNImageTextureViewAvailabilityLock.Release();
                mImageWaitingLock.Open();
                mSurface.Release();
            }
            catch (Java.Lang.InterruptedException) { /* ignore */ }
        }

        /// <summary>
        /// A post waits while a frame is being drawn, because Render holds the same parent lock for
        /// its whole pass.
        /// </summary>
        public void PostImage(Bitmap image)
        {
            lock (parentClientView.InstanceLockObject)
            {
                parentClientView.mImageToRender = image;
                InternalPostImage();
            }
        }

        public void OnSurfaceTextureAvailable(SurfaceTexture surface, int width, int height)
        {
            // The transform is applied before rendering starts, so the first frame already uses
            // it.
            if (this.parentClientView.mImageTransformationMatrix != null)
            {
                this.SetTransform(this.parentClientView.mImageTransformationMatrix);
            }

            StartRendering(surface);
        }
        public bool OnSurfaceTextureDestroyed(SurfaceTexture surface)
        {
            StopRendering(surface);
            parentClientView.mRotation = 0;
            // Returning true lets the view release the SurfaceTexture; rendering was stopped just
            // above, and the parent's rotation is reset to 0.
            return true;
        }
        public void OnSurfaceTextureSizeChanged(SurfaceTexture surface, int width, int height)
        {

        }
        public void OnSurfaceTextureUpdated(SurfaceTexture surface)
        {

        }
    }
}
