// Stand-in for Plugin.BLE (Xamarin's Bluetooth LE plugin): CrossBluetoothLE.Current and its
// adapter, which scans the radio. The radio is a device: without one (the default) the state is
// Unavailable and a scan finds nothing until its timeout; a test that puts devices in range
// (Radio.InRange, stand-in only) turns the radio on, and a scan reports each of them.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE.Abstractions {

	public enum BluetoothState {
		Unknown,
		Unavailable,
		Unauthorized,
		TurningOn,
		On,
		TurningOff,
		Off,
	}
}

namespace Plugin.BLE.Abstractions.Contracts {

	public interface IDevice {
		string Name { get; }
	}

	public interface IAdapter {
		int ScanTimeout { get; set; }
		bool IsScanning { get; }
		event EventHandler<DeviceEventArgs> DeviceDiscovered;
		event EventHandler ScanTimeoutElapsed;
		Task StartScanningForDevicesAsync ();
		Task StopScanningForDevicesAsync ();
	}

	public interface IBluetoothLE {
		BluetoothState State { get; }
		IAdapter Adapter { get; }
		event EventHandler<BluetoothStateChangedArgs> StateChanged;
	}
}

namespace Plugin.BLE.Abstractions.EventArgs {

	public class DeviceEventArgs : System.EventArgs {
		public IDevice Device { get; set; }
	}

	public class BluetoothStateChangedArgs : System.EventArgs {
		public BluetoothStateChangedArgs (BluetoothState oldState, BluetoothState newState)
		{
			OldState = oldState;
			NewState = newState;
		}

		public BluetoothState OldState { get; }
		public BluetoothState NewState { get; }
	}
}

namespace Plugin.BLE {

	public static class CrossBluetoothLE {
		public static IBluetoothLE Current { get; } = new Radio ();
	}

	// Stand-in only: the device's radio and the devices in its range.
	public sealed class Radio : IBluetoothLE, IAdapter {
		public static List<string> InRange { get; } = new List<string> ();

		bool scanning;

		public BluetoothState State => InRange.Count > 0 ? BluetoothState.On : BluetoothState.Unavailable;
		public IAdapter Adapter => this;
		public int ScanTimeout { get; set; } = 10000;
		public bool IsScanning => scanning;

		public event EventHandler<BluetoothStateChangedArgs> StateChanged;
		public event EventHandler<DeviceEventArgs> DeviceDiscovered;
		public event EventHandler ScanTimeoutElapsed;

		// Reports each device in range, then, unless stopped, waits out the timeout.
		public async Task StartScanningForDevicesAsync ()
		{
			scanning = true;
			foreach (var name in InRange.ToArray ()) {
				if (!scanning)
					return;
				DeviceDiscovered?.Invoke (this, new DeviceEventArgs { Device = new Device (name) });
			}
			if (!scanning)
				return;
			await Task.Delay (ScanTimeout);
			if (!scanning)
				return;
			scanning = false;
			ScanTimeoutElapsed?.Invoke (this, System.EventArgs.Empty);
		}

		public Task StopScanningForDevicesAsync ()
		{
			scanning = false;
			return Task.CompletedTask;
		}

		sealed class Device : IDevice {
			public Device (string name)
			{
				Name = name;
			}

			public string Name { get; }
		}
	}
}
