// Stand-in for Mono.Android: the Android.Hardware sensor types the app uses, and the motion
// sensor device. The device has an accelerometer that stays still: it reports a reading only when
// a test moves it (SensorDevice.Report), and every listener registered for that sensor in the
// running app hears that reading on the UI thread, as on a device.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Hardware {

	/// <summary>
	/// The motion sensors of this stand-in (not an Android API).
	/// </summary>
	public static class SensorDevice {
		/// <summary>
		/// The sensor of that type reads values (for the accelerometer: x, y, z in m/s²).
		/// </summary>
		public static void Report (SensorType type, params float [] values) => SensorManager.Report (type, values);
	}

	public enum SensorType {
		Accelerometer = 1,
	}

	public enum SensorStatus {
		Unreliable = 0,
		AccuracyLow = 1,
		AccuracyMedium = 2,
		AccuracyHigh = 3,
	}

	[Register ("android/hardware/Sensor", DoNotGenerateAcw = true)]
	public sealed class Sensor : Java.Lang.Object {
		internal Sensor (SensorType type)
		{
			Type = type;
		}

		public SensorType Type { get; }
	}

	[Register ("android/hardware/SensorEvent", DoNotGenerateAcw = true)]
	public class SensorEvent : Java.Lang.Object {
		internal SensorEvent (Sensor sensor, float [] values)
		{
			Sensor = sensor;
			Values = values;
			Timestamp = Environment.TickCount64 * 1000000;
		}

		public Sensor Sensor { get; }
		public IList<float> Values { get; }
		public long Timestamp { get; }
	}

	[Register ("android/hardware/SensorEventListener", DoNotGenerateAcw = true)]
	public interface ISensorEventListener : IJavaObject {
		void OnAccuracyChanged (Sensor sensor, SensorStatus accuracy);
		void OnSensorChanged (SensorEvent e);
	}

	[Register ("android/hardware/SensorManager", DoNotGenerateAcw = true)]
	public class SensorManager : Java.Lang.Object {
		public const float GravityEarth = 9.80665f;

		static readonly List<(ActivityThread thread, ISensorEventListener listener, Sensor sensor)> listeners = new List<(ActivityThread, ISensorEventListener, Sensor)> ();
		static readonly Sensor accelerometer = new Sensor (SensorType.Accelerometer);

		internal SensorManager ()
		{
		}

		public Sensor GetDefaultSensor (SensorType type) => type == SensorType.Accelerometer ? accelerometer : null;

		public bool RegisterListener (ISensorEventListener listener, Sensor sensor, SensorDelay rate)
		{
			if (listener == null || sensor == null)
				return false;
			lock (listeners)
				listeners.Add ((ActivityThread.Current, listener, sensor));
			return true;
		}

		public void UnregisterListener (ISensorEventListener listener)
		{
			lock (listeners)
				listeners.RemoveAll (l => l.listener == listener);
		}

		internal static void Report (SensorType type, float [] values)
		{
			List<(ISensorEventListener listener, Sensor sensor)> hearing;
			lock (listeners)
				hearing = listeners.Where (l => l.thread == ActivityThread.Current && l.sensor.Type == type).Select (l => (l.listener, l.sensor)).ToList ();
			Looper.MainLooper.Queue.Enqueue (() => {
				foreach (var (listener, sensor) in hearing)
					listener.OnSensorChanged (new SensorEvent (sensor, values));
			}, 0);
		}
	}
}
