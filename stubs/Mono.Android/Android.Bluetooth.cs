// Stand-in for Mono.Android: the Android.Bluetooth types the app uses. The BLE radio is a device:
// without one (the default) BluetoothAdapter.DefaultAdapter is null, as on a device without
// Bluetooth; a test that gives the device a radio (BluetoothAdapter.HasRadio, stand-in only) gets
// an enabled adapter whose advertiser starts at once (Advertising, stand-in only, tells what it
// sends).
using Android.Bluetooth.LE;
using Android.OS;
using Android.Runtime;

namespace Android.Bluetooth {

	[Register ("android/bluetooth/BluetoothAdapter", DoNotGenerateAcw = true)]
	public sealed class BluetoothAdapter : Java.Lang.Object {
		public const string ActionStateChanged = "android.bluetooth.adapter.action.STATE_CHANGED";
		public const string ExtraState = "android.bluetooth.adapter.extra.STATE";

		static readonly BluetoothAdapter radio = new BluetoothAdapter ();

		BluetoothAdapter ()
		{
		}

		public static bool HasRadio { get; set; }

		public static BluetoothAdapter DefaultAdapter => HasRadio ? radio : null;

		public bool IsEnabled => true;

		public string Name { get; private set; } = "Android";

		public bool SetName (string name)
		{
			Name = name;
			return true;
		}

		public BluetoothLeAdvertiser BluetoothLeAdvertiser { get; } = new BluetoothLeAdvertiser ();
	}
}

namespace Android.Bluetooth.LE {

	public enum AdvertiseMode {
		LowPower = 0,
		Balanced = 1,
		LowLatency = 2,
	}

	public enum AdvertiseTx {
		PowerUltraLow = 0,
		PowerLow = 1,
		PowerMedium = 2,
		PowerHigh = 3,
	}

	public enum AdvertiseFailure {
		DataTooLarge = 1,
		TooManyAdvertisers = 2,
		AlreadyStarted = 3,
		InternalError = 4,
		FeatureUnsupported = 5,
	}

	[Register ("android/bluetooth/le/AdvertiseSettings", DoNotGenerateAcw = true)]
	public sealed class AdvertiseSettings : Java.Lang.Object {
		AdvertiseSettings ()
		{
		}

		public sealed class Builder : Java.Lang.Object {
			public Builder SetAdvertiseMode (AdvertiseMode advertiseMode) => this;
			public Builder SetTxPowerLevel (AdvertiseTx txPowerLevel) => this;
			public Builder SetConnectable (bool connectable) => this;
			public AdvertiseSettings Build () => new AdvertiseSettings ();
		}
	}

	[Register ("android/bluetooth/le/AdvertiseData", DoNotGenerateAcw = true)]
	public sealed class AdvertiseData : Java.Lang.Object {
		AdvertiseData ()
		{
		}

		public bool IncludeDeviceName { get; private set; }

		public sealed class Builder : Java.Lang.Object {
			bool includeDeviceName;

			public Builder SetIncludeDeviceName (bool includeDeviceName)
			{
				this.includeDeviceName = includeDeviceName;
				return this;
			}

			public AdvertiseData Build () => new AdvertiseData { IncludeDeviceName = includeDeviceName };
		}
	}

	[Register ("android/bluetooth/le/AdvertiseCallback", DoNotGenerateAcw = true)]
	public abstract class AdvertiseCallback : Java.Lang.Object {
		public virtual void OnStartSuccess (AdvertiseSettings settingsInEffect) { }
		public virtual void OnStartFailure (AdvertiseFailure errorCode) { }
	}

	[Register ("android/bluetooth/le/BluetoothLeAdvertiser", DoNotGenerateAcw = true)]
	public sealed class BluetoothLeAdvertiser : Java.Lang.Object {
		internal BluetoothLeAdvertiser ()
		{
		}

		// Stand-in only: the name sent while advertising, null when not advertising.
		public string Advertising { get; private set; }

		// The start is told to the callback on the UI thread's next turn, as on a device.
		public void StartAdvertising (AdvertiseSettings settings, AdvertiseData advertiseData, AdvertiseCallback callback)
		{
			if (Advertising != null) {
				new Handler (Looper.MainLooper).Post (() => callback.OnStartFailure (AdvertiseFailure.AlreadyStarted));
				return;
			}
			Advertising = BluetoothAdapter.DefaultAdapter?.Name ?? "";
			new Handler (Looper.MainLooper).Post (() => callback.OnStartSuccess (settings));
		}

		public void StopAdvertising (AdvertiseCallback callback) => Advertising = null;
	}
}
