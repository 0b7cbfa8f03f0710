// Stand-in for Mono.Android: drawing surfaces (SurfaceView, TextureView) and the display. There is
// no display and no GPU here. A SurfaceView gets its surface when it is attached to the window: the
// holder's callbacks hear SurfaceCreated and SurfaceChanged (at the screen size) on the UI thread,
// and SurfaceDestroyed when it is detached; LockCanvas gives a canvas that draws nowhere. A
// TextureView needs a hardware-accelerated window, which there is none of, so its SurfaceTexture
// never becomes available and its listener is never called.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Views {

	public enum SurfaceOrientation {
		Rotation0 = 0,
		Rotation90 = 1,
		Rotation180 = 2,
		Rotation270 = 3,
	}

	[Register ("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
	public class WindowManagerLayoutParams : ViewGroup.LayoutParams {
		public WindowManagerLayoutParams ()
			: base (MatchParent, MatchParent)
		{
		}

		public float HorizontalMargin { get; set; }
	}

	[Register ("android/view/Display", DoNotGenerateAcw = true)]
	public class Display : Java.Lang.Object {
		/// <summary>
		/// Always Rotation0 in this stub, unlike Android, where it gives the display's current
		/// rotation.
		/// </summary>
		public SurfaceOrientation Rotation => SurfaceOrientation.Rotation0;
	}

	public interface IWindowManager : IJavaObject {
		Display DefaultDisplay { get; }
	}

	// The window manager of the one screen.
	sealed class WindowManager : Java.Lang.Object, IWindowManager {
		public Display DefaultDisplay { get; } = new Display ();
	}

	public interface ISurfaceHolderCallback : IJavaObject {
		void SurfaceChanged (ISurfaceHolder holder, [GeneratedEnum] Format format, int width, int height);
		void SurfaceCreated (ISurfaceHolder holder);
		void SurfaceDestroyed (ISurfaceHolder holder);
	}

	public interface ISurfaceHolder : IJavaObject {
		Surface Surface { get; }
		void AddCallback (ISurfaceHolderCallback callback);
		void RemoveCallback (ISurfaceHolderCallback callback);
		void SetFormat (Format format);
		Canvas LockCanvas ();
		Canvas LockCanvas (Rect dirty);
		void UnlockCanvasAndPost (Canvas canvas);
	}

	[Register ("android/view/Surface", DoNotGenerateAcw = true)]
	public class Surface : Java.Lang.Object {
		public Surface (SurfaceTexture surfaceTexture)
		{
		}

		internal Surface ()
		{
		}

		public bool IsValid { get; private set; } = true;

		public void Release () => IsValid = false;
	}

	[Register ("android/view/SurfaceView", DoNotGenerateAcw = true)]
	public class SurfaceView : View {
		readonly SurfaceHolder holder;

		public SurfaceView (Context context) : base (context)
		{
			holder = new SurfaceHolder (this);
		}

		public SurfaceView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			holder = new SurfaceHolder (this);
		}

		public ISurfaceHolder Holder => holder;

		/// <summary>
		/// Ignored in this stub; on Android it layers this surface over another SurfaceView of the
		/// window.
		/// </summary>
		public void SetZOrderMediaOverlay (bool isMediaOverlay)
		{
		}

		protected override void OnAttachedToWindow ()
		{
			base.OnAttachedToWindow ();
			Post (() => holder.Create ());
		}

		protected override void OnDetachedFromWindow ()
		{
			holder.Destroy ();
			base.OnDetachedFromWindow ();
		}

		class SurfaceHolder : Java.Lang.Object, ISurfaceHolder {
			readonly SurfaceView view;
			readonly List<ISurfaceHolderCallback> callbacks = new List<ISurfaceHolderCallback> ();
			Format format = Format.Opaque;

			public SurfaceHolder (SurfaceView view)
			{
				this.view = view;
			}

			public Surface Surface { get; private set; }

			public void AddCallback (ISurfaceHolderCallback callback) => callbacks.Add (callback);

			public void RemoveCallback (ISurfaceHolderCallback callback) => callbacks.Remove (callback);

			public void SetFormat (Format format) => this.format = format;

			public Canvas LockCanvas () => LockCanvas (null);

			/// <summary>
			/// The dirty rectangle is ignored in this stub, unlike Android, which clips the canvas
			/// to it; here the canvas takes the screen size.
			/// </summary>
			public Canvas LockCanvas (Rect dirty)
			{
				var metrics = view.Context.Resources.DisplayMetrics;
				return Surface == null ? null : new Canvas (metrics.WidthPixels, metrics.HeightPixels);
			}

			public void UnlockCanvasAndPost (Canvas canvas)
			{
			}

			internal void Create ()
			{
				if (Surface != null)
					return;
				Surface = new Surface ();
				var metrics = view.Context.Resources.DisplayMetrics;
				foreach (var callback in callbacks.ToArray ())
					callback.SurfaceCreated (this);
				foreach (var callback in callbacks.ToArray ())
					callback.SurfaceChanged (this, format, metrics.WidthPixels, metrics.HeightPixels);
			}

			internal void Destroy ()
			{
				if (Surface == null)
					return;
				foreach (var callback in callbacks.ToArray ())
					callback.SurfaceDestroyed (this);
				Surface.Release ();
				Surface = null;
			}
		}
	}

	[Register ("android/view/TextureView", DoNotGenerateAcw = true)]
	public class TextureView : View {
		public TextureView (Context context) : base (context)
		{
		}

		public TextureView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public TextureView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		public ISurfaceTextureListener SurfaceTextureListener { get; set; }

		public Canvas LockCanvas () => null;

		public void UnlockCanvasAndPost (Canvas canvas)
		{
		}

		/// <summary>
		/// Ignored in this stub; on Android the matrix transforms how the texture is drawn.
		/// </summary>
		public void SetTransform (Matrix transform)
		{
		}

		public interface ISurfaceTextureListener : IJavaObject {
			void OnSurfaceTextureAvailable (SurfaceTexture surface, int width, int height);
			bool OnSurfaceTextureDestroyed (SurfaceTexture surface);
			void OnSurfaceTextureSizeChanged (SurfaceTexture surface, int width, int height);
			void OnSurfaceTextureUpdated (SurfaceTexture surface);
		}
	}
}

namespace Android.Graphics {

	[Register ("android/graphics/SurfaceTexture", DoNotGenerateAcw = true)]
	public class SurfaceTexture : Java.Lang.Object {
		/// <summary>
		/// The texture name is ignored in this stub; on Android it names the OpenGL ES texture the
		/// stream feeds.
		/// </summary>
		public SurfaceTexture (int texName)
		{
		}
	}
}
