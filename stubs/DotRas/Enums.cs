// Stand-in for DotRas (Windows RAS): the enumerations its callers use. Numbers follow the Windows RAS API.
namespace DotRas {

	public enum RasPhoneBookType {
		User = 1
	}

	public enum RasDeviceType {
		Vpn
	}

	public enum RasVpnStrategy {
		Default = 0,
		PptpOnly = 1,
		PptpFirst = 2,
		L2tpOnly = 3,
		L2tpFirst = 4,
		SstpOnly = 5,
		SstpFirst = 6,
		IkeV2Only = 7,
		IkeV2First = 8
	}

	public enum RasEncryptionType {
		None = 0,
		Require = 1,
		RequireMax = 2,
		Optional = 3
	}

	public enum RasPreSharedKey {
		Client = 1
	}

	public enum RasProjectionType {
		IP = 0x8021
	}

	public enum RasConnectionState {
		OpenPort = 0,
		PortOpened = 1,
		ConnectDevice = 2,
		DeviceConnected = 3,
		AllDevicesConnected = 4,
		Authenticate = 5,
		Authenticated = 14,
		Connected = 0x2000,
		Disconnected = 0x2001
	}
}
