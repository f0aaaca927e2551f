using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Threading;
using DotRas;
using DraviTo;
using DraviTo.Network;
using Xunit;

namespace Tests.DraviTo {

	/// <summary>
	/// The VPN_ and RemoteMABVPN_ jobs through the Controller, on the DotRas stand-in with its phone book and
	/// logs in a temp folder. One class, so the tests that share the stand-in's connections run one by one.
	/// </summary>
	public class VpnTests {

		private static readonly string Dir = Path.Combine(Path.GetTempPath(), "DraviToVpnTests");
		private static readonly string PhoneBook = Path.Combine(Dir, "rasphone.pbk");

		static VpnTests() {
			Directory.CreateDirectory(Dir);
			File.Delete(PhoneBook);
			Environment.SetEnvironmentVariable("DOTRAS_PHONEBOOK", PhoneBook);
			Environment.SetEnvironmentVariable("DOTRAS_HOSTS", "vpn.provider.example=127.0.0.9");
			// The Controller hands its log folder to the VPN modules.
			Controller._logDir = Dir + Path.DirectorySeparatorChar;
		}

		private readonly Controller _controller = new Controller();

		private string Run(params string[] pairs) {
			var nvc = new NameValueCollection();
			for (int i = 0; i < pairs.Length; i += 2) {
				nvc.Add(pairs[i], pairs[i + 1]);
			}
			return _controller.DoAction(nvc);
		}

		/// <summary>Asks for STATUS until the answer holds the text, for at most the given seconds.</summary>
		private string WaitStatus(string action, string text, int seconds = 5, string name = null) {
			string status = "";
			for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(100)) {
				status = name == null ? Run("action", action) : Run("action", action, "name", name);
				if (status.Contains(text)) {
					break;
				}
			}
			return status;
		}

		/// <summary>Waits for the connection in STATUS. As with RAS, it is listed just before the dialer's
		/// completion handlers (which start the connection watcher) have run, so give them a moment.</summary>
		private string WaitConnected(string action, string name = null) {
			string status = WaitStatus(action, "RemoteIP", 5, name);
			Thread.Sleep(300);
			return status;
		}

		private static string[] Entry(string name) {
			string[] lines = File.ReadAllLines(PhoneBook);
			int start = Array.IndexOf(lines, "[" + name + "]");
			return start < 0 ? new string[0] : lines.Skip(start + 1).TakeWhile(l => l.Length > 0).ToArray();
		}

		[Fact]
		public void CreateUpdateDelete_KeepThePhoneBookEntry() {
			Assert.Equal("OK", Run("action", "VPN_CREATE", "name", "Office", "PhoneNumber", "127.0.0.5",
				"RasDeviceName", "WAN Miniport (L2TP)", "RasDeviceType", "VPN", "VpnStrategy", "3", "RequirePap", "1"));
			Assert.Contains("PhoneNumber=127.0.0.5", Entry("Office"));
			Assert.Contains("VpnStrategy=3", Entry("Office"));
			Assert.Contains("RequirePap=1", Entry("Office"));

			// UPDATE changes what is given and keeps the rest.
			Assert.Equal("OK", Run("action", "VPN_UPDATE", "name", "Office", "PhoneNumber", "127.0.0.6",
				"RasDeviceName", "WAN Miniport (L2TP)", "RasDeviceType", "VPN", "EncryptionType", "3"));
			Assert.Contains("PhoneNumber=127.0.0.6", Entry("Office"));
			Assert.Contains("EncryptionType=3", Entry("Office"));
			Assert.Contains("RequirePap=1", Entry("Office"));

			// Without a name, CREATE writes the built-in L2TP entry.
			Assert.Equal("OK", Run("action", "VPN_CREATE"));
			Assert.Contains("PhoneNumber=" + VPN._Address, Entry(VPN._VPNConnectionName));
			Assert.Contains("UsePreSharedKey=1", Entry(VPN._VPNConnectionName));

			Assert.Equal("OK", Run("action", "VPN_DELETE", "name", "Office"));
			Assert.Empty(Entry("Office"));
			Assert.Equal("OK", Run("action", "VPN_DELETE", "name", "Office"));
			Assert.Equal("OK", Run("action", "VPN_DELETE"));
		}

		[Fact]
		public void ConnectStatusDisconnect_DialAndHangUp() {
			Assert.Equal("OK", Run("action", "VPN_CREATE", "name", "Lab", "PhoneNumber", "127.0.0.5",
				"RasDeviceName", "WAN Miniport (L2TP)", "RasDeviceType", "VPN", "VpnStrategy", "3"));
			Assert.Equal("OK", Run("action", "VPN_CONNECT", "name", "Lab", "user", "u", "password", "p"));

			string status = WaitConnected("VPN_STATUS", "Lab");
			Assert.Contains("Status=\"Connected\"", status);
			Assert.Contains("Device=\"WAN Miniport (L2TP)\"", status);
			Assert.Contains("RemoteEndPoint=\"127.0.0.5\"", status);
			Assert.Contains("Lab", RasConnection.GetActiveConnections().Select(c => c.EntryName));

			Assert.Equal("OK", Run("action", "VPN_DISCONNECT", "name", "Lab"));
			Assert.DoesNotContain("Lab", RasConnection.GetActiveConnections().Select(c => c.EntryName));
			// The connection watcher reports the hang-up.
			Assert.Contains("Status=\"Disconnected\"", WaitStatus("VPN_STATUS", "Disconnected", name: "Lab"));
			Assert.Equal("OK: Connection not active", Run("action", "VPN_DISCONNECT", "name", "Lab"));
		}

		[Fact]
		public void Vpn_RejectsWhatTheModuleChecks() {
			Assert.StartsWith("ERROR: MABVPN.DoAction(): Ukjent action", Run("action", "VPN_ABC"));
			Assert.StartsWith("ERROR: VPN.DoAction(): Ukjent kommando", Run("action", "VPN_RESTART"));
			Assert.Equal("ERROR: VPN.CreateOrUpdate: PhoneNumber not specified.", Run("action", "VPN_CREATE", "name", "X"));
			Assert.Equal("ERROR: VPN.CreateOrUpdate: RasDeviceName not specified.",
				Run("action", "VPN_CREATE", "name", "X", "PhoneNumber", "127.0.0.5"));
			Assert.Equal("ERROR: VPN.CreateOrUpdate: RasDeviceType not specified.",
				Run("action", "VPN_CREATE", "name", "X", "PhoneNumber", "127.0.0.5", "RasDeviceName", "WAN Miniport (L2TP)"));
			Assert.StartsWith("ERROR: VPN.Connect:", Run("action", "VPN_CONNECT", "name", "Missing"));

			// A server the dial cannot reach shows as an error in STATUS.
			Assert.Equal("OK", Run("action", "VPN_CREATE", "name", "Far", "PhoneNumber", "vpn.unknown.example",
				"RasDeviceName", "WAN Miniport (L2TP)", "RasDeviceType", "VPN"));
			Assert.Equal("OK", Run("action", "VPN_CONNECT", "name", "Far"));
			string status = WaitStatus("VPN_STATUS", "ERROR", name: "Far");
			Assert.Contains("Status=\"ERROR\"", status);
			Assert.Contains("did not resolve", status);
		}

		[Fact]
		public void RemoteMabVpn_ConnectStatusDisconnect() {
			Assert.Equal("ERROR: RemoteMABVPN.Connect: ServerIP not specified.", Run("action", "RemoteMABVPN_CONNECT"));
			Assert.StartsWith("ERROR:", Run("action", "RemoteMABVPN_CONNECT", "ServerIP", "vpn.provider.example"));
			Assert.StartsWith("ERROR: RemoteMABVPN.DoAction(): Ukjent kommando", Run("action", "RemoteMABVPN_RESTART"));
			Assert.StartsWith("ERROR: RemoteMABVPN.DoAction(): Ukjent action", Run("action", "RemoteMABVPN_"));

			Assert.Equal("OK", Run("action", "RemoteMABVPN_CONNECT", "ServerIP", "127.0.0.9", "PingIP", "127.0.0.10"));
			string status = WaitConnected("RemoteMABVPN_STATUS");
			Assert.Contains("PhoneNumber=\"" + RemoteMABVPN._vpnAddress + "\"", status);
			Assert.Contains("RemoteEndPoint=\"127.0.0.9\"", status);
			Assert.Contains("PreSharedKey=" + RemoteMABVPN._vpnPreSharedKey, Entry(RemoteMABVPN._vpnConnectionName));

			Assert.Equal("OK", Run("action", "RemoteMABVPN_DISCONNECT"));
			Assert.Contains("Status=\"Disconnected\"", Run("action", "RemoteMABVPN_STATUS"));
			Assert.Equal("OK: Connection not active", Run("action", "RemoteMABVPN_DISCONNECT"));
		}

		[Fact]
		public void RemoteMabVpn_ReconnectsAfterTheConnectionDrops() {
			Assert.Equal("OK", Run("action", "RemoteMABVPN_CONNECT", "ServerIP", "127.0.0.9", "AutoReconnect", "1"));
			WaitConnected("RemoteMABVPN_STATUS");

			// The line drops outside the service; the watcher sees it and dials again after its wait.
			RasConnection.GetActiveConnections().First(c => c.EntryName == RemoteMABVPN._vpnConnectionName).HangUp();
			Assert.Contains("Status=\"Disconnected\"", WaitStatus("RemoteMABVPN_STATUS", "Disconnected"));
			Assert.Contains("RemoteIP", WaitStatus("RemoteMABVPN_STATUS", "RemoteIP", 30));

			Assert.Equal("OK", Run("action", "RemoteMABVPN_DISCONNECT"));
		}
	}
}
