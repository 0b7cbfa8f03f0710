/*
 * Listens for Bluetooth adapter state broadcasts and calls a static callback when the extra state
 * equals 12, the value the existing comment labels as Bluetooth on. Callers set the static Action
 * before the broadcast arrives. OnReceive reads Action at delivery time, so changing it later
 * affects every instance, including one created by the system through the public constructor.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AppCompatActivity = Android.Support.V7.App.AppCompatActivity;

namespace MibeNix.Droid.Fragments.Utils
{
    [BroadcastReceiver(Enabled = true), IntentFilter(new[] { Android.Bluetooth.BluetoothAdapter.ActionStateChanged })]
    public class BleReceiver : BroadcastReceiver
    {
        // The callback read by OnReceive. While it is null, incoming broadcasts are ignored.
        public static Action<int> Action { get; set; }
        private static Action<int> _action;
        private static BleReceiver _receiver;

        // Lazily creates a single shared receiver on first access, passing the current Action to
        // the private constructor.
        public static BleReceiver Receiver
        {
            get
            {
                if (_receiver == null)
                {
                    _receiver = new BleReceiver(Action);
                    return _receiver;
                }

                return _receiver;
            }
            // Only an assignment of null has any effect: it drops the cached receiver so the next
            // get builds a fresh one. Any non-null value is ignored.
            set
            {
                if (value != null) return;
                _receiver = null;
            }
        }

        private BleReceiver(Action<int> action)
        {
            _action = action;
        }

        public BleReceiver() 
        {
        }

        public override void OnReceive(Context context, Intent intent)
        {
            var state = intent.Action;
            // The action is compared again before reading the extra. Equals is called on
            // intent.Action, so the broadcast's action must be non-null.
            if (Action != null && state.Equals(Android.Bluetooth.BluetoothAdapter.ActionStateChanged))
            {
                // int.MinValue is the fallback when the state extra is absent, and that value
                // never matches the check below.
                var stat = intent.GetIntExtra(Android.Bluetooth.BluetoothAdapter.ExtraState, int.MinValue);
                // 12 = Bluetooth on
                if (stat == 12)
                {
                    Action?.Invoke(stat);
                }
            }
        }
    }
}
