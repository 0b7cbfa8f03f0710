// Stand-in for Mono.Android: the Android.Hardware types the app uses, and the camera device.
// The device has a back camera only while a test has handed it a picture (CameraDevice.Picture):
// without one it is a device without a camera, where Camera.Open() gives null and
// Camera.GetCameraInfo throws. With one, Camera.TakePicture delivers that picture, as JPEG data,
// to the picture callback on the main looper. There is no orientation sensor: an
// OrientationEventListener cannot detect the orientation and never reports one.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Hardware {

	/// <summary>
	/// The camera device of this stand-in (not an Android API): what its lens sees.
	/// </summary>
	public static class CameraDevice {
		/// <summary>
		/// The JPEG picture the back camera takes; null: the device has no camera.
		/// </summary>
		public static byte [] Picture { get; set; }
	}

	public enum CameraFacing {
		Back = 0,
		Front = 1,
	}

	public enum SensorDelay {
		Fastest = 0,
		Game = 1,
		Ui = 2,
		Normal = 3,
	}

	[Register ("android/hardware/Camera", DoNotGenerateAcw = true)]
	public class Camera : Java.Lang.Object {
		Parameters parameters;
		bool previewing;
		bool released;

		Camera ()
		{
			parameters = new Parameters ();
			var size = BitmapFactory.DecodeByteArray (CameraDevice.Picture, 0, CameraDevice.Picture.Length);
			parameters.SupportedPictureSizes = new List<Size> { new Size (size?.Width ?? 0, size?.Height ?? 0) };
		}

		public static int NumberOfCameras => CameraDevice.Picture == null ? 0 : 1;

		public static Camera Open () => NumberOfCameras == 0 ? null : new Camera ();

		public static Camera Open (int cameraId)
		{
			if (cameraId < 0 || cameraId >= NumberOfCameras)
				throw new Java.Lang.RuntimeException ("Fail to connect to camera service");
			return new Camera ();
		}

		public static void GetCameraInfo (int cameraId, CameraInfo cameraInfo)
		{
			if (cameraId < 0 || cameraId >= NumberOfCameras)
				throw new Java.Lang.RuntimeException ("Fail to get camera info");
			cameraInfo.Facing = CameraFacing.Back;
			cameraInfo.Orientation = 90;
		}

		public Parameters GetParameters () => parameters;

		public void SetParameters (Parameters @params) => parameters = @params;

		public void SetPreviewDisplay (ISurfaceHolder holder)
		{
		}

		public void SetPreviewCallback (IPreviewCallback cb)
		{
		}

		public void SetDisplayOrientation (int degrees)
		{
		}

		public void StartPreview () => previewing = true;

		public void StopPreview () => previewing = false;

		public void StopSmoothZoom ()
		{
		}

		public void Release () => released = true;

		public void AutoFocus (IAutoFocusCallback cb)
		{
			new Handler (Looper.MainLooper).Post (() => cb?.OnAutoFocus (true, this));
		}

		public void TakePicture (IShutterCallback shutter, IPictureCallback raw, IPictureCallback jpeg)
		{
			if (released || !previewing)
				throw new Java.Lang.RuntimeException ("takePicture failed");
			previewing = false;
			var picture = CameraDevice.Picture;
			new Handler (Looper.MainLooper).Post (() => {
				shutter?.OnShutter ();
				raw?.OnPictureTaken (null, this);
				jpeg?.OnPictureTaken (picture, this);
			});
		}

		public class CameraInfo : Java.Lang.Object {
			public CameraFacing Facing;
			public int Orientation;
		}

		public class Size : Java.Lang.Object {
			public Size (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}

		public class Area : Java.Lang.Object {
			public Area (Rect rect, int weight)
			{
				Rect = rect;
				Weight = weight;
			}

			public Rect Rect { get; set; }
			public int Weight { get; set; }
		}

		public class Parameters : Java.Lang.Object {
			public static string FocusModeAuto => "auto";
			public static string FocusModeContinuousPicture => "continuous-picture";
			public static string FlashModeAuto => "auto";

			public IList<Size> SupportedPreviewSizes { get; internal set; } = new List<Size> { new Size (1920, 1080), new Size (1280, 720) };
			public IList<Size> SupportedPictureSizes { get; internal set; }
			public string FocusMode { get; set; } = "auto";
			public string FlashMode { get; set; } = "off";
			public int Zoom { get; set; }
			public int JpegQuality { get; set; } = 85;
			public ImageFormatType PictureFormat { get; set; } = ImageFormatType.Jpeg;
			public int MaxNumMeteringAreas => 1;
			public IList<Area> FocusAreas { get; set; }

			public void SetPreviewSize (int width, int height)
			{
			}

			public void SetPictureSize (int width, int height)
			{
			}
		}

		public interface IPictureCallback : IJavaObject {
			void OnPictureTaken (byte [] data, Camera camera);
		}

		public interface IShutterCallback : IJavaObject {
			void OnShutter ();
		}

		public interface IAutoFocusCallback : IJavaObject {
			void OnAutoFocus (bool success, Camera camera);
		}

		public interface IPreviewCallback : IJavaObject {
			void OnPreviewFrame (byte [] data, Camera camera);
		}
	}
}

namespace Android.Views {

	/// <summary>
	/// There is no orientation sensor: CanDetectOrientation() is false and no orientation is
	/// ever reported.
	/// </summary>
	[Register ("android/view/OrientationEventListener", DoNotGenerateAcw = true)]
	public abstract class OrientationEventListener : Java.Lang.Object {
		public const int OrientationUnknown = -1;

		protected OrientationEventListener (Context context)
		{
		}

		protected OrientationEventListener (Context context, Android.Hardware.SensorDelay rate)
		{
		}

		public bool CanDetectOrientation () => false;

		public void Enable ()
		{
		}

		public void Disable ()
		{
		}

		public abstract void OnOrientationChanged (int orientation);
	}
}
