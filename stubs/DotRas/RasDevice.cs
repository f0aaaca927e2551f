// Stand-in for DotRas (Windows RAS): the RAS devices of this machine, the WAN miniports of Windows' VPN client.
using System;
using System.Collections.ObjectModel;

namespace DotRas {

	/// <summary>
	/// GetDevices returns a fixed list of four VPN miniports, where DotRas asks Windows for the
	/// installed devices.
	/// </summary>
	public sealed class RasDevice {

		private static readonly ReadOnlyCollection<RasDevice> _devices = new ReadOnlyCollection<RasDevice>(new[] {
			new RasDevice("WAN Miniport (L2TP)", RasDeviceType.Vpn),
			new RasDevice("WAN Miniport (PPTP)", RasDeviceType.Vpn),
			new RasDevice("WAN Miniport (SSTP)", RasDeviceType.Vpn),
			new RasDevice("WAN Miniport (IKEv2)", RasDeviceType.Vpn)
		});

		public string Name { get; private set; }
		public RasDeviceType DeviceType { get; private set; }

		private RasDevice(string name, RasDeviceType deviceType) {
			Name = name;
			DeviceType = deviceType;
		}

		public static ReadOnlyCollection<RasDevice> GetDevices() {
			return _devices;
		}

		internal static RasDevice Find(string name) {
			foreach (RasDevice device in _devices) {
				if (String.Equals(device.Name, name, StringComparison.OrdinalIgnoreCase)) {
					return device;
				}
			}
			return null;
		}

		public override string ToString() {
			return Name;
		}
	}
}
