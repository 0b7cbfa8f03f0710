using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Hardware;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Neurotec.Face.Verification.Client;
using MibeNix.Droid.Utility;

namespace MibeNix.Droid.CustomControls
{
    /// <summary>
    /// Shows what the face-verification client reports during the liveness check: the camera
    /// frame, drawn by a LivenessFaceTextureView, and over it the face rectangle, the liveness
    /// prompts and the ICAO warning text, drawn by a LivenessFaceAttributeView. Both children
    /// read the frame and the drawing settings from this view's fields.
    /// </summary>
    public class LivenessView : FrameLayout
    {
        /// <summary>
        /// A bit of mImageRotateFlipType.
        /// </summary>
        public const int FlipY = 2;

        public readonly object InstanceLockObject = new object();
        public EventPropertiesHolder mEventPropertiesToRender;
        public Bitmap mImageToRender;
        public int mRotation;
        public Display mDisplay;
        public int mOrientation;

        /// <summary>
        /// Maps the client's image coordinates (the face rectangle) onto this view.
        /// </summary>
        public Matrix mAttributeMatrix = new Matrix();
        public Matrix mImageTransformationMatrix;
        public int mImageRotateFlipType;
        public bool mRotateFaceRectangle = true;
        public bool mShowFaceRectangle = true;
        public bool mShowIcaoText = true;
        public bool mShowIcaoArrows = true;

        /// <summary>
        /// The text shown for an ICAO warning; a warning without an entry shows no text.
        /// </summary>
        public Dictionary<NIcaoWarnings, string> mIcaoWarningMap = new Dictionary<NIcaoWarnings, string>();
        public Color mIcaoArrowsColor = Color.Red;
        public float mIcaoArrowsWidth;
        public Color mIcaoTextColor = Color.Red;
        public int mIcaoTextSize = 16;
        public Paint mLinePaint;
        public Paint mLivenessAreaPaint;
        public Paint mLivenessTextPaint;

        private LivenessFaceTextureView mFaceTextureView;
        private LivenessFaceAttributeView mAttributesView;
        private CustomOrientationEventListener mOrientationListener;

        public LivenessView(Context context) : base(context)
        {
            Init(context);
        }

        public LivenessView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init(context);
        }

        private void Init(Context context)
        {
            mDisplay = ProgramMainActivity.Instance.WindowManager.DefaultDisplay;
            mIcaoArrowsWidth = DipToPx(3);

            mLinePaint = new Paint { AntiAlias = true, Color = Color.Green, StrokeWidth = DipToPx(2) };
            mLinePaint.SetStyle(Paint.Style.Stroke);
            mLivenessAreaPaint = new Paint { AntiAlias = true, Color = Color.White, StrokeWidth = DipToPx(2) };
            mLivenessAreaPaint.SetStyle(Paint.Style.Stroke);
            mLivenessTextPaint = new Paint { AntiAlias = true, Color = Color.White, TextSize = DipToPx(18) };
            mLivenessTextPaint.SetStyle(Paint.Style.Fill);

            mFaceTextureView = new LivenessFaceTextureView(context);
            mFaceTextureView.parentClientView = this;
            mAttributesView = new LivenessFaceAttributeView(context);
            mAttributesView.SetProperties(this);
            AddView(mFaceTextureView);
            AddView(mAttributesView);

            // The prompts are turned with the device, in steps of 90 degrees.
            mOrientationListener = new CustomOrientationEventListener(context, orientation =>
            {
                if (orientation != OrientationEventListener.OrientationUnknown)
                {
                    mOrientation = (orientation + 45) / 90 % 4 * 90;
                }
            }, SensorDelay.Normal);
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            mOrientationListener.Enable();
        }

        protected override void OnDetachedFromWindow()
        {
            mOrientationListener.Disable();
            base.OnDetachedFromWindow();
        }

        /// <summary>
        /// A preview frame of the running check: its image and what the client found in it.
        /// </summary>
        public void SetEvent(NCapturePreviewEvent ent)
        {
            Show(ent.CapturePreview);
        }

        /// <summary>
        /// The result of the check: its image and the last face attributes.
        /// </summary>
        public void SetEventInfo(NOperationResult result)
        {
            Show(result);
        }

        private void Show(NCapturePreview preview)
        {
            Bitmap image = preview.Image;
            if (image != null && image.Width > 0 && image.Height > 0 && Width > 0 && Height > 0)
            {
                mAttributeMatrix.SetScale((float)Width / image.Width, (float)Height / image.Height);
            }
            mFaceTextureView.PostImage(image);
            mAttributesView.postAttributesAndEvent(new EventPropertiesHolder(preview));
        }

        public int DipToPx(int dip)
        {
            return (int)(dip * Resources.DisplayMetrics.Density + 0.5f);
        }

        public bool IsFlipY(int rotateFlipType)
        {
            return (rotateFlipType & FlipY) != 0;
        }

        public bool IsShowIcaoArrows()
        {
            return mShowIcaoArrows;
        }

        public int DisplayRotationToAngle(SurfaceOrientation rotation)
        {
            switch (rotation)
            {
                case SurfaceOrientation.Rotation90:
                    return 90;
                case SurfaceOrientation.Rotation180:
                    return 180;
                case SurfaceOrientation.Rotation270:
                    return 270;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Mirrors a path about the vertical axis.
        /// </summary>
        public Matrix GetMirrorMatrix()
        {
            Matrix matrix = new Matrix();
            matrix.PostScale(-1, 1);
            return matrix;
        }

        /// <summary>
        /// An arrow pointing right, in a 100 x 100 box.
        /// </summary>
        public Path GetArrowPath()
        {
            Path path = new Path();
            path.MoveTo(0, 35);
            path.LineTo(60, 35);
            path.LineTo(60, 10);
            path.LineTo(100, 50);
            path.LineTo(60, 90);
            path.LineTo(60, 65);
            path.LineTo(0, 65);
            path.Close();
            return path;
        }

        /// <summary>
        /// A closed eye, in a 100 x 100 box.
        /// </summary>
        public Path GetBlinkPath()
        {
            Path path = new Path();
            path.MoveTo(0, 50);
            path.QuadTo(50, 90, 100, 50);
            path.MoveTo(20, 62);
            path.LineTo(10, 80);
            path.MoveTo(50, 70);
            path.LineTo(50, 90);
            path.MoveTo(80, 62);
            path.LineTo(90, 80);
            return path;
        }

        /// <summary>
        /// A target circle with a cross, in a 100 x 100 box.
        /// </summary>
        public Path GetTargetPath()
        {
            Path path = new Path();
            path.AddCircle(50, 50, 40, Path.Direction.Cw);
            path.MoveTo(50, 0);
            path.LineTo(50, 100);
            path.MoveTo(0, 50);
            path.LineTo(100, 50);
            return path;
        }

        /// <summary>
        /// Fits a path of a 100 x 100 box into area, mirrored when mirror is set.
        /// </summary>
        public Path PreparePath(Path path, Rect area, bool mirror)
        {
            Path result = new Path(path);
            Matrix matrix = new Matrix();
            if (mirror)
            {
                matrix.PostScale(-1, 1, 50, 50);
            }
            matrix.PostScale(area.Width() / 100f, area.Height() / 100f);
            matrix.PostTranslate(area.Left, area.Top);
            result.Transform(matrix);
            return result;
        }

        /// <summary>
        /// An arrow pointing left: move the face that way.
        /// </summary>
        public static Path GetMovePath()
        {
            Path path = new Path();
            path.MoveTo(100, 35);
            path.LineTo(40, 35);
            path.LineTo(40, 10);
            path.LineTo(0, 50);
            path.LineTo(40, 90);
            path.LineTo(40, 65);
            path.LineTo(100, 65);
            path.Close();
            return path;
        }

        /// <summary>
        /// A curved arrow over the head: tilt it up or down.
        /// </summary>
        public static Path GetPitchPath()
        {
            Path path = new Path();
            path.MoveTo(0, 100);
            path.QuadTo(50, 0, 100, 100);
            path.MoveTo(80, 70);
            path.LineTo(100, 100);
            path.LineTo(100, 65);
            return path;
        }

        /// <summary>
        /// A curved arrow at the side of the head: straighten its roll.
        /// </summary>
        public static Path GetRollPath()
        {
            Path path = new Path();
            path.MoveTo(0, 0);
            path.QuadTo(100, 50, 0, 100);
            path.MoveTo(30, 80);
            path.LineTo(0, 100);
            path.LineTo(35, 100);
            return path;
        }

        /// <summary>
        /// A flat curved arrow across the face: turn it left or right.
        /// </summary>
        public static Path GetYawPath()
        {
            Path path = new Path();
            path.MoveTo(0, 100);
            path.QuadTo(50, 60, 100, 100);
            path.MoveTo(70, 80);
            path.LineTo(100, 100);
            path.LineTo(65, 100);
            return path;
        }
    }
}
