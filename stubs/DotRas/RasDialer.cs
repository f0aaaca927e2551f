// Stand-in for DotRas (Windows RAS): the dialer. DialAsync looks the entry up in the phone book, then on a
// background thread goes through the RAS states, finds the server from the entry's phone number and, when it
// lies on this machine, registers an active connection. Nothing is sent anywhere: a server name is looked up
// only in DOTRAS_HOSTS ("name=address;name=address"), and a server outside 127.0.0.0/8 (or ::1) fails as
// unreachable, as does a name that is not listed.
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Threading;

namespace DotRas {

	public sealed class RasHandle {
		private static int _next;
		internal readonly int Value = Interlocked.Increment(ref _next);
	}

	public sealed class StateChangedEventArgs : EventArgs {
		public RasConnectionState State { get; private set; }

		internal StateChangedEventArgs(RasConnectionState state) {
			State = state;
		}
	}

	public sealed class DialCompletedEventArgs : AsyncCompletedEventArgs {
		public bool Connected { get; private set; }
		public bool TimedOut { get; private set; }

		internal DialCompletedEventArgs(RasHandle handle, Exception error, bool cancelled, bool timedOut, bool connected)
			: base(error, cancelled, handle) {
			Connected = connected;
			TimedOut = timedOut;
		}
	}

	public sealed class RasDialer {

		/// <summary>Time each negotiation step takes, so the events come after DialAsync has returned.</summary>
		private const int StepMilliseconds = 50;

		public event EventHandler<StateChangedEventArgs> StateChanged;
		public event EventHandler<DialCompletedEventArgs> DialCompleted;
		public event EventHandler<ErrorEventArgs> Error;

		public string EntryName { get; set; }
		public string PhoneBookPath { get; set; }
		public bool AllowUseStoredCredentials { get; set; }
		public NetworkCredential Credentials { get; set; }

		/// <summary>Starts dialing the entry and returns at once; the outcome comes through the events.</summary>
		public RasHandle DialAsync() {
			string path = String.IsNullOrEmpty(PhoneBookPath) ? RasPhoneBook.GetPhoneBookPath(RasPhoneBookType.User) : PhoneBookPath;
			RasEntry entry;
			using (RasPhoneBook phoneBook = new RasPhoneBook()) {
				phoneBook.Open(path);
				if (!phoneBook.Entries.Contains(EntryName)) {
					throw new Win32Exception(623, "The system could not find the phone book entry for this connection: " + EntryName);
				}
				entry = phoneBook.Entries[EntryName];
			}
			RasHandle handle = new RasHandle();
			Thread thread = new Thread(() => Dial(entry, handle));
			thread.IsBackground = true;
			thread.Start();
			return handle;
		}

		private void Dial(RasEntry entry, RasHandle handle) {
			try {
				RasConnection existing = RasConnection.Find(entry.Name);
				if (existing == null) {
					Step(RasConnectionState.OpenPort);
					Step(RasConnectionState.PortOpened);
					Step(RasConnectionState.ConnectDevice);
					IPAddress server = ResolveServer(entry.PhoneNumber);
					if (server == null) {
						Complete(handle, new Win32Exception(868, "The remote connection was not made because the name of the remote access server did not resolve: " + entry.PhoneNumber), false);
						return;
					}
					if (!IPAddress.IsLoopback(server)) {
						Complete(handle, new Win32Exception(800, "The remote connection was not made because the attempted VPN tunnels failed: " + server + " is not on this machine."), false);
						return;
					}
					Step(RasConnectionState.DeviceConnected);
					Step(RasConnectionState.AllDevicesConnected);
					Step(RasConnectionState.Authenticate);
					Step(RasConnectionState.Authenticated);
					Thread.Sleep(StepMilliseconds);
					RasConnection.Add(entry, server);
				}
				Raise(RasConnectionState.Connected);
				Complete(handle, null, true);
			} catch (Exception ex) {
				EventHandler<ErrorEventArgs> error = Error;
				if (error != null) {
					error(this, new ErrorEventArgs(ex));
				}
			}
		}

		private void Step(RasConnectionState state) {
			Thread.Sleep(StepMilliseconds);
			Raise(state);
		}

		private void Raise(RasConnectionState state) {
			EventHandler<StateChangedEventArgs> handler = StateChanged;
			if (handler != null) {
				handler(this, new StateChangedEventArgs(state));
			}
		}

		private void Complete(RasHandle handle, Exception error, bool connected) {
			EventHandler<DialCompletedEventArgs> handler = DialCompleted;
			if (handler != null) {
				handler(this, new DialCompletedEventArgs(handle, error, false, false, connected));
			}
		}

		/// <summary>The server's address: the phone number itself, or its address in DOTRAS_HOSTS.</summary>
		private static IPAddress ResolveServer(string phoneNumber) {
			IPAddress address;
			if (IPAddress.TryParse(phoneNumber, out address)) {
				return address;
			}
			if (String.Equals(phoneNumber, "localhost", StringComparison.OrdinalIgnoreCase)) {
				return IPAddress.Loopback;
			}
			string hosts = Environment.GetEnvironmentVariable("DOTRAS_HOSTS") ?? "";
			foreach (string pair in hosts.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries)) {
				string[] parts = pair.Split('=');
				if (parts.Length == 2 && String.Equals(parts[0].Trim(), phoneNumber, StringComparison.OrdinalIgnoreCase)
					&& IPAddress.TryParse(parts[1].Trim(), out address)) {
					return address;
				}
			}
			return null;
		}
	}
}
