// Stand-in for DotRas (Windows RAS): the active connections of this process, their status and IP projection,
// and the watcher that reports hang-ups. A connection's own address in the tunnel comes from a loopback pool
// that starts at DOTRAS_IPPOOL (default 127.0.100.1).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DotRas {

	public sealed class RasConnection {

		private static readonly List<RasConnection> _active = new List<RasConnection>();

		private RasDevice _device;
		private string _phoneNumber;
		private IPAddress _localEndPoint;
		private IPAddress _remoteEndPoint;
		private IPAddress _ipAddress;

		public string EntryName { get; private set; }

		public static ReadOnlyCollection<RasConnection> GetActiveConnections() {
			lock (_active) {
				return new ReadOnlyCollection<RasConnection>(_active.ToArray());
			}
		}

		/// <summary>Ends the connection; every watcher that raises events is told.</summary>
		public void HangUp() {
			lock (_active) {
				if (!_active.Remove(this)) {
					return;
				}
			}
			RasConnectionWatcher.OnDisconnected();
		}

		public RasConnectionStatus GetConnectionStatus() {
			bool active;
			lock (_active) {
				active = _active.Contains(this);
			}
			return new RasConnectionStatus {
				ConnectionState = active ? RasConnectionState.Connected : RasConnectionState.Disconnected,
				Device = _device,
				ErrorCode = 0,
				PhoneNumber = _phoneNumber,
				LocalEndPoint = _localEndPoint,
				RemoteEndPoint = _remoteEndPoint
			};
		}

		public object GetProjectionInfo(RasProjectionType projectionType) {
			lock (_active) {
				if (projectionType != RasProjectionType.IP || !_active.Contains(this)) {
					return null;
				}
			}
			return new RasIPInfo { IPAddress = _ipAddress };
		}

		internal static RasConnection Find(string entryName) {
			lock (_active) {
				return _active.Find(c => String.Equals(c.EntryName, entryName, StringComparison.OrdinalIgnoreCase));
			}
		}

		/// <summary>Registers the connection the dialer made to a server on this machine.</summary>
		internal static RasConnection Add(RasEntry entry, IPAddress server) {
			RasConnection connection = new RasConnection {
				EntryName = entry.Name,
				_device = entry.Device,
				_phoneNumber = entry.PhoneNumber,
				_remoteEndPoint = server,
				_localEndPoint = LocalAddressFor(server)
			};
			lock (_active) {
				connection._ipAddress = FreePoolAddress();
				_active.Add(connection);
			}
			return connection;
		}

		/// <summary>The address this machine sends from to reach the server (L2TP's UDP port); a UDP connect sends nothing.</summary>
		private static IPAddress LocalAddressFor(IPAddress server) {
			using (Socket socket = new Socket(server.AddressFamily, SocketType.Dgram, ProtocolType.Udp)) {
				socket.Connect(new IPEndPoint(server, 1701));
				return ((IPEndPoint)socket.LocalEndPoint).Address;
			}
		}

		private static IPAddress FreePoolAddress() {
			string setting = Environment.GetEnvironmentVariable("DOTRAS_IPPOOL");
			byte[] bytes = IPAddress.Parse(String.IsNullOrEmpty(setting) ? "127.0.100.1" : setting).GetAddressBytes();
			while (true) {
				IPAddress candidate = new IPAddress(bytes);
				if (!_active.Exists(c => c._ipAddress.Equals(candidate))) {
					return candidate;
				}
				for (int i = bytes.Length - 1; i >= 0 && ++bytes[i] == 0; i--) {
				}
			}
		}
	}

	public sealed class RasConnectionStatus {
		public RasConnectionState ConnectionState { get; internal set; }
		public RasDevice Device { get; internal set; }
		public int ErrorCode { get; internal set; }
		public IPAddress LocalEndPoint { get; internal set; }
		public string PhoneNumber { get; internal set; }
		public IPAddress RemoteEndPoint { get; internal set; }
	}

	public sealed class RasIPInfo {
		public IPAddress IPAddress { get; internal set; }
	}

	public sealed class RasConnectionEventArgs : EventArgs {
	}

	public sealed class RasConnectionWatcher {

		private static readonly List<RasConnectionWatcher> _watching = new List<RasConnectionWatcher>();

		public event EventHandler<RasConnectionEventArgs> Disconnected;

		public bool EnableRaisingEvents {
			get {
				lock (_watching) {
					return _watching.Contains(this);
				}
			}
			set {
				lock (_watching) {
					_watching.Remove(this);
					if (value) {
						_watching.Add(this);
					}
				}
			}
		}

		/// <summary>Raises Disconnected on a pool thread for each watcher that is still raising events then.</summary>
		internal static void OnDisconnected() {
			ThreadPool.QueueUserWorkItem(state => {
				RasConnectionWatcher[] watchers;
				lock (_watching) {
					watchers = _watching.ToArray();
				}
				foreach (RasConnectionWatcher watcher in watchers) {
					EventHandler<RasConnectionEventArgs> handler = watcher.Disconnected;
					if (handler != null && watcher.EnableRaisingEvents) {
						handler(watcher, new RasConnectionEventArgs());
					}
				}
			});
		}
	}
}
