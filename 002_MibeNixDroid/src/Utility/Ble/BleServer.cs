using System;
using Android.Bluetooth;
using Android.Bluetooth.LE;
using Android.Content;

namespace MibeNix.Droid.Utility.Ble
{
    /// <summary>
    /// Advertises this device over Bluetooth LE under the wallet's BLE name (CurrentUser.BleName, as
    /// GetBle gives it), which a payer's scan looks up (GetBleByName); the name handed in is the
    /// caller's name for its server and is not sent.
    /// The callback tells whether advertising started: false on a device without Bluetooth, with
    /// Bluetooth off, or when the radio refuses. Stop ends it.
    /// </summary>
    public class BleServer
    {
        private readonly BluetoothLeAdvertiser advertiser;
        private readonly Callback callback;

        public BleServer(Context context, string name, Action<bool> started)
        {
            callback = new Callback(started);
            BluetoothAdapter adapter = BluetoothAdapter.DefaultAdapter;
            if (adapter == null || !adapter.IsEnabled || adapter.BluetoothLeAdvertiser == null)
            {
                started(false);
                return;
            }
            adapter.SetName(CurrentUser.BleName);
            advertiser = adapter.BluetoothLeAdvertiser;

            var settings = new AdvertiseSettings.Builder()
                .SetAdvertiseMode(AdvertiseMode.LowLatency)
                .SetTxPowerLevel(AdvertiseTx.PowerHigh)
                .SetConnectable(true)
                .Build();
            var data = new AdvertiseData.Builder()
                .SetIncludeDeviceName(true)
                .Build();
            advertiser.StartAdvertising(settings, data, callback);
        }

        public void Stop()
        {
            advertiser?.StopAdvertising(callback);
        }

        private class Callback : AdvertiseCallback
        {
            private readonly Action<bool> started;

            public Callback(Action<bool> started)
            {
                this.started = started;
            }

            public override void OnStartSuccess(AdvertiseSettings settingsInEffect)
            {
                started(true);
            }

            public override void OnStartFailure(AdvertiseFailure errorCode)
            {
                started(false);
            }
        }
    }
}
