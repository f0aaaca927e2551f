using System.IO;
using System;
using System.Collections.Specialized;
using System.Net;
using System.Xml;
using DotRas;
using System.Linq;

namespace DraviTo.Network {

	public class VPN {

		#region HardCoded Values

		public static string _VPNConnectionName = "RemoteCALRIVAN VPN";
		public static string _Address = "vpn.example";
		public static string _RasDeviceType = "VPN";
		public static string _RasDeviceName = "WAN Miniport (L2TP)";
		public static string _VPNPreSharedKey = "PRESHARED_KEY_PLACEHOLDER";
		public static string _logDir = @"C:\Terminal.CALRIVAN\log\DraviTo\";

		#endregion

		#region Private globals

		/// <summary>
		/// Global connection controller
		/// </summary>
		private Controller _controller;
		/// <summary>
		/// Global variable for storing output from connection events
		/// </summary>
		private string _connectStatus;
		/// <summary>
		/// Global reference to the current RAS connection
		/// </summary>
		private RasHandle _handle;
		/// <summary>
		/// A global RasDialer to store the object in for later references
		/// and to determine a connection error from an event.
		/// </summary>
		private RasDialer _dialer;
		/// <summary>
		/// Global phonebook for connection settings
		/// </summary>
		private RasPhoneBook _phoneBook;
		/// <summary>
		/// A global RasConnectionWatcher to store the object in for later
		/// references
		/// </summary>
		private RasConnectionWatcher _connWatcher;
		/// <summary>
		/// A global ConnectionState object to store the connection status
		/// </summary>
		private ConnectionState _connectionState = ConnectionState.Unknown;
		/// <summary>
		/// Global PhoneBook path for the phone book used
		/// </summary>
		public string _phoneBookPath = "";
		/// <summary>
		/// Global error message, stored to be able to write the value out in the Status method
		/// </summary>
		private string _error = "";
		#endregion

		#region Enumerators
		/// <summary>
		/// Enumerator for easing the tracking of VPN connections
		/// </summary>
		private enum ConnectionState {
			None = 0,
			Connecting = 1,
			Cancelled = 2,
			TimedOut = 3,
			Error = 4,
			Disconnecting = 5,
			Disconnected = 6,
			Unknown = 8,
			Connected = 9
		}
		#endregion

		#region Logging variables

		private static FileStream _logStream;
		private static StreamWriter _logWriter;
		private static DateTime _logDate;

		#endregion

		/// <summary>
		/// VPN object that handles VPN connections
		/// </summary>
		/// <param name="controller">Global object controller for reading/writing configurations during this service cycle</param>
		public VPN(Controller controller) {
			_controller = controller;
			prepareLogging();
			_connectionState = ConnectionState.Unknown;
		}
		/// <summary>
		/// VPN connection logging will be handled in a per-day basis. The log is prepared
		/// before any write operations happen and is also used for initializing and setting up
		/// the desired structures.
		/// </summary>
		private void prepareLogging() {
            _logDate = DateTime.Now;
			// The registry value overrides the static log directory and is written back into the
			// shared static field. Every later instance, and every day rollover, reads the
			// registry again with the last stored value as the default.
			_logDir = (string)Registry.GetRegistryValue(Registry.REG_LOGPATH, _logDir);
			string logPath = Path.Combine(_logDir, @"VPN_" + DateTime.Now.ToString("yyyy-MM-dd") + @".txt");

			System.IO.Directory.CreateDirectory(_logDir);
			// FileMode.Append with FileShare.ReadWrite lets several instances, or a reopen after a
			// day change, add to the same day's file without a sharing violation.
			_logStream = new FileStream(logPath, System.IO.FileMode.Append, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);
			_logWriter = new StreamWriter(_logStream);
			// The separator marks each new session or day rollover inside the day's file. It calls
			// log() while _logDate is already today, so it does not recurse into prepareLogging.
			log("Initialize", Environment.NewLine + Environment.NewLine + "-------------------------" + Environment.NewLine);
			// remove log
			foreach (string currentFile in Directory.GetFiles(_logDir)) {
				FileInfo fi = new FileInfo(currentFile);
				if (fi.LastWriteTime < DateTime.Now.AddMonths(-1)) {
					fi.Delete();
				}
			}
		}


		/// <summary>
		/// General log method. Writes a message to the log file with timestamp.
		/// </summary>
		/// <param name="type">Log type</param>
		/// <param name="input">Message</param>
		private void log(string type, string input) {

			// Rolls over to a new file the first time a message is logged on a new calendar day.
			// Example: _logDate is 23:59 on day N and the next call comes at 00:01 on day N+1, so
			// the old stream is closed and VPN_<day N+1>.txt is opened. The stream, writer and
			// date are static, so one instance rolling over switches the file for all instances.
			if (_logDate.Date != DateTime.Now.Date) {
				// shift logdate.
				if (_logStream != null) {
					_logStream.Close();
				}
				prepareLogging();
			}

			string input2 = Environment.NewLine + DateTime.Now.ToString("yyyy-MM-dd - HH:mm:ss") + "\t" + type + "\t" + input;
			_logWriter.Write(input2);
			// Flushing after every write keeps the file complete if the process stops without
			// disposing the writer.
			_logWriter.Flush();
		}
		/// <summary>
		/// Starts the connection watcher to catch connection issues
		/// </summary>
		private void StartWatcher() {
			// Only one watcher is ever created per instance. Its Disconnected handler records the
			// drop so that Status can report it after the connection has gone from the active
			// list.
			if (_connWatcher == null) {
				log("Connect", "Starting Watcher");
				_connWatcher = new RasConnectionWatcher();
				_connWatcher.EnableRaisingEvents = true;
				_connWatcher.Disconnected += delegate (object s, RasConnectionEventArgs args) {
					_connectionState = ConnectionState.Disconnected;
					_connectStatus = "Disconnected";
					log("Watcher", "Disconnected!");
				};
			}
		}
		/// <summary>
		/// Method that performs the actions specified in the request.
		/// </summary>
		/// <param name="nvc">Request NameCollectionValue containing the action and all required fields to complete the action</param>
		/// <returns>The returned data from the method as a string</returns>
		public string DoAction(NameValueCollection nvc) {
			string action = nvc.Get("action");
			// DoAction requires an action of at least 8 characters and dispatches on everything
			// after the first four, compared case-insensitively. A prefixed action such as
			// "vpn_connect" maps to CONNECT. A missing "action" key makes action null, so the
			// Length check throws instead of returning an error string.
			if (action.Length <= 7) {
				return "ERROR: MABVPN.DoAction(): Ukjent action: " + action;
			}
			// Substring(4) skips a fixed four-character prefix without checking what it is. Any
			// four characters followed by a known command are accepted.
			switch (action.Substring(4).ToUpper()) {
				case "CREATE":
				case "UPDATE":
					return CreateOrUpdate(nvc);
				case "DELETE":
					return Delete(nvc);
				case "CONNECT":
					return Connect(nvc);
				case "DISCONNECT":
					return Disconnect(nvc);
				case "STATUS":
					return Status(nvc);
				default:
					return "ERROR: VPN.DoAction(): Ukjent kommando: " + action;
			}
		}
		/// <summary>
		/// Variable containing the phonebook object with the VPN settings
		/// </summary>
		private RasPhoneBook RasPhoneBook {
			// Every read opens a new user phonebook and replaces _phoneBook. Callers wrap it in
			// using, so the returned object is disposed after each operation and must not be kept.
			get {
				log("RasPhoneBook", "Locating phonebook");
				_phoneBook = new RasPhoneBook();
				_phoneBook.Open(RasPhoneBook.GetPhoneBookPath(RasPhoneBookType.User));
				log("RasPhoneBook", "Phonebook returned");
				return _phoneBook;
			}
			set {
				_phoneBook = value;
			}
		}
		/// <summary>
		/// Variable containing the RasDialer for connecting to the RAS
		/// </summary>
		private RasDialer RasDialer {
			get {
				// The dialer and its three handlers are created once and reused, so the handlers
				// are never attached twice through this getter.
				if (_dialer == null) {
					log("RasDialer", "Creating object");
					_dialer = new RasDialer();
					// subscribe events
					log("RasDialer", "Creating listeners");
					_dialer.StateChanged += delegate (object sender, StateChangedEventArgs e) {
						_connectStatus = e.State.ToString();
						log("Connect", e.State.ToString());
					};
					_dialer.DialCompleted += delegate (object sender, DialCompletedEventArgs e) {
						if (e.Connected) {
							_connectionState = ConnectionState.Connected;
							_connectStatus = "Connected";
							_error = "";
							log("Connect", "Connected");
						} else if (e.Cancelled) {
							_connectionState = ConnectionState.Cancelled;
							_connectStatus = "Cancelled";
							// On cancel or time-out e.Error may be null, and then ToString()
							// throws inside the event handler.
							_error = e.Error.ToString();
							log("Connect", "Cancelled");
						} else if (e.TimedOut) {
							_connectionState = ConnectionState.TimedOut;
							_connectStatus = "TimedOut";
							_error = e.Error.ToString();
							log("Connect", "TimedOut");
						} else {
							_connectionState = ConnectionState.Error;
							_connectStatus = "ERROR";
							_error = e.Error.ToString();
							log("Connect", e.Error.ToString());
						}
					};
					_dialer.Error += delegate (object sender, ErrorEventArgs e) {
						_connectionState = ConnectionState.Error;
						_connectStatus = "ERROR";
						// Stores the event args' ToString(), not the exception text. Only the log
						// line gets the exception detail.
						_error = e.ToString();
						log("Connect", e.GetException().ToString());
					};
				}
				log("RasDialer", "Returning object");
				return _dialer;
			}
		}
		/// <summary>
		/// Method for getting the local RasDevice reference
		/// </summary>
		/// <param name="name">RasDeviceName</param>
		/// <param name="type">RasDeviceType</param>
		/// <returns>RasDevice containing the settings of the device</returns>
		private RasDevice GetRasDevice(string name, string type) {
			RasDevice ret = null;
			foreach (RasDevice rd in RasDevice.GetDevices()) {
				// The lookup compares against the literal device name and type rather than the
				// name and type parameters, so the device is always the L2TP miniport of VPN type.
				// Returns null when no such device exists.
				if (String.Compare(rd.Name,@"WAN Miniport (L2TP)",true) == 0) {
					if (String.Compare(rd.DeviceType.ToString(),@"VPN",true) == 0) {
						log("GetRasDevice", "Device found - using: " + rd.Name);
						ret = rd;
						break;
					}  
				} 
			}
			return ret;
		}
		/// <summary>
		/// VPN.CreateOrUpdate
		/// Method for either creating a new VPN connection or updating it
		/// depending on already existing connections and the desired approach.
		/// Methods are chainable but may introduce unknown errors due to lack
		/// of exception handling.
		/// </summary>
		/// <param name="nvc">Incoming request data containing the values to be entered</param>
		/// <returns>OK on completion. Else error in the format of ERROR: Error message.</returns>
		public string CreateOrUpdate(NameValueCollection nvc) {
			bool defaultSettings = false;

			// An empty or missing "name" switches to the built-in defaults. In that case the phone
			// number, device and strategy in the request are ignored, and so are all the other
			// fields.
			if (String.IsNullOrEmpty(nvc.Get("name"))) {
				defaultSettings = true;
			}
			// configuration is required to be set
			if (!defaultSettings) {
				// The check reads "phonenumber" while the value is later read as "PhoneNumber".
				// NameValueCollection is case-insensitive by default, so both names find the same
				// key unless the collection was built case-sensitive.
				if (String.IsNullOrEmpty(nvc.Get("phonenumber"))) {
					return "ERROR: VPN.CreateOrUpdate: PhoneNumber not specified.";
				}
				if (String.IsNullOrEmpty(nvc.Get("RasDeviceName"))) {
					return "ERROR: VPN.CreateOrUpdate: RasDeviceName not specified.";
				}
				if (String.IsNullOrEmpty(nvc.Get("RasDeviceType"))) {
					return "ERROR: VPN.CreateOrUpdate: RasDeviceType not specified.";
				}
			}

			#region Default Variables for L2TP

			string connectionName = _VPNConnectionName;
			string phoneNumber = _Address;
			string rasDeviceName = _RasDeviceName;
			string rasDeviceType = _RasDeviceType;

			// This value is cast directly to RasVpnStrategy and RasEncryptionType. The numbers
			// have to match those enums' underlying values.
			int vpnStrategy = (int)RasVpnStrategy.L2tpOnly;
			int encryptionType = (int)RasEncryptionType.Optional;
			Boolean reconnect = true;
			bool UsePreSharedKey = true;
			bool RemoteDefaultGateway = false;
			bool IPv6RemoteDefaultGateway = false;
			bool RequireEncryptedPassword = false;
			bool RequirePap = true;
			bool RequireChap = false;
			bool RequireMSChap2 = false;
			bool IPv6 = false;
			int CustomAuthKey = 0;
			bool UseLogOnCredentials = false;
			bool DoNotUseRasCredentials = false;
			bool PreviewDomain = false;
			bool PreviewUserPassword = false;
			bool PreviewPhoneNumber = false;
			string preSharedKey = _VPNPreSharedKey;
			#endregion

			if (defaultSettings) {
				phoneNumber = _Address;
				vpnStrategy = (int)RasVpnStrategy.L2tpOnly;
			} else {
				connectionName = nvc.Get("name");
				phoneNumber = nvc.Get("PhoneNumber");
				rasDeviceName = nvc.Get("RasDeviceName");
				rasDeviceType = nvc.Get("RasDeviceType");
				// With a custom name, the strategy defaults to 0 when "VpnStrategy" is absent. A
				// value that does not parse also becomes 0, because TryParse writes 0 on failure.
				vpnStrategy = 0;
				if (nvc.Get("VpnStrategy") != null) {
					Int32.TryParse(nvc.Get("VpnStrategy"), out vpnStrategy);
				}
			}			

			_error = "";
			try {
				RasEntry phonebookEntry;
				using (RasPhoneBook ras = RasPhoneBook) {
					// An entry that already exists keeps its current settings. Only fields that
					// are supplied, or the full default set, are overwritten below.
					if (ras.Entries.Contains(connectionName)) {
						phonebookEntry = ras.Entries[connectionName];
						log("CreateOrUpdate", "Connection found... Updating");
					} else {
						log("CreateOrUpdate", "Connection not found... Creating");
						// returns the object in a state ready for setting the
						// properties needed.
						phonebookEntry = RasEntry.CreateVpnEntry(connectionName, phoneNumber, (RasVpnStrategy)vpnStrategy, GetRasDevice(rasDeviceName, rasDeviceType));
                        ras.Entries.Add(phonebookEntry);
						log("CreateOrUpdate", "Connection created... Updating");
					}

					phonebookEntry.PhoneNumber = phoneNumber;
					log("CreateOrUpdate","PhoneNumber \t" + phonebookEntry.PhoneNumber);
					phonebookEntry.Device = GetRasDevice(rasDeviceName, rasDeviceType);
					log("CreateOrUpdate","Device \t" + phonebookEntry.Device.Name);
					phonebookEntry.VpnStrategy = (RasVpnStrategy)vpnStrategy;
					log("CreateOrUpdate","VpnStrategy \t" + phonebookEntry.VpnStrategy.ToString());
					// With custom settings, any option missing from the request keeps its existing
					// value, or the value CreateVpnEntry gave it for a new entry. A value that
					// does not parse as an integer becomes 0, and strings go through
					// Functions.IsTrue.
					if (defaultSettings) {
						phonebookEntry.EncryptionType = (RasEncryptionType)encryptionType;
					} else if (nvc.Get("EncryptionType") != null) {
						Int32.TryParse(nvc.Get("EncryptionType"), out encryptionType);
						phonebookEntry.EncryptionType = (RasEncryptionType)encryptionType;
					}
					log("CreateOrUpdate","EncryptionType \t" + phonebookEntry.EncryptionType.ToString());
					if (defaultSettings) {
						phonebookEntry.Options.ReconnectIfDropped = reconnect;
					} else if (nvc.Get("ReconnectIfDropped") != null) {
						phonebookEntry.Options.ReconnectIfDropped = Functions.IsTrue(nvc.Get("ReconnectIfDropped"));
					}
					log("CreateOrUpdate","ReconnectIfDropped \t" + phonebookEntry.Options.ReconnectIfDropped.ToString());
					if (defaultSettings) {
						phonebookEntry.Options.UsePreSharedKey = UsePreSharedKey;
					} else if (nvc.Get("UsePreSharedKey") != null) {
						phonebookEntry.Options.UsePreSharedKey = Functions.IsTrue(nvc.Get("UsePreSharedKey"));
					}
					log("CreateOrUpdate","UsePreSharedKey \t" + phonebookEntry.Options.UsePreSharedKey.ToString());
					if (defaultSettings) {
						phonebookEntry.Options.RemoteDefaultGateway = RemoteDefaultGateway;
					} else if ( nvc.Get("RemoteDefaultGateway") != null) {
						phonebookEntry.Options.RemoteDefaultGateway = Functions.IsTrue(nvc.Get("RemoteDefaultGateway"));
					}
					log("CreateOrUpdate","RemoteDefaultGateway \t" + phonebookEntry.Options.RemoteDefaultGateway.ToString());
					if (defaultSettings) {
						phonebookEntry.Options.IPv6RemoteDefaultGateway = IPv6RemoteDefaultGateway;
					} else if (nvc.Get("IPv6RemoteDefaultGateway") != null) {
						phonebookEntry.Options.IPv6RemoteDefaultGateway = Functions.IsTrue(nvc.Get("IPv6RemoteDefaultGateway"));
					}
					log("CreateOrUpdate","IPv6RemoteDefaultGateway \t" + phonebookEntry.Options.IPv6RemoteDefaultGateway.ToString());
					if (defaultSettings) {
						phonebookEntry.Options.RequireEncryptedPassword = RequireEncryptedPassword;
					} else if (nvc.Get("RequireEncryptedPassword") != null) {
						phonebookEntry.Options.RequireEncryptedPassword = Functions.IsTrue(nvc.Get("RequireEncryptedPassword"));
					}
					log("CreateOrUpdate","RequireEncryptedPassword \t" + phonebookEntry.Options.RequireEncryptedPassword.ToString());
					if (defaultSettings) {
						phonebookEntry.Options.RequirePap = RequirePap;
					} else if (nvc.Get("RequirePap") != null) {
						phonebookEntry.Options.RequirePap = Functions.IsTrue(nvc.Get("RequirePap"));
					}
					log("CreateOrUpdate","RequirePap \t" + phonebookEntry.Options.RequirePap.ToString());
					if (defaultSettings) {
						phonebookEntry.Options.RequireChap = RequireChap;
					} else if (nvc.Get("RequireChap") != null) {
						phonebookEntry.Options.RequireChap = Functions.IsTrue(nvc.Get("RequireChap"));
					}
					log("CreateOrUpdate","RequireChap \t" + phonebookEntry.Options.RequireChap.ToString());
					if (defaultSettings) {
						phonebookEntry.Options.RequireMSChap2 = RequireMSChap2;
					} else if (nvc.Get("RequireMSChap2") != null) {
						phonebookEntry.Options.RequireMSChap2 = Functions.IsTrue(nvc.Get("RequireMSChap2"));
					}
					log("CreateOrUpdate","RequireMSChap2 \t" + phonebookEntry.Options.RequireMSChap2.ToString());
					if (defaultSettings) {
						phonebookEntry.NetworkProtocols.IPv6 = IPv6;
					} else if (nvc.Get("IPv6") != null) {
						phonebookEntry.NetworkProtocols.IPv6 = Functions.IsTrue(nvc.Get("IPv6"));
					}
					log("CreateOrUpdate","IPv6 \t" + phonebookEntry.NetworkProtocols.IPv6.ToString());
					if (defaultSettings) {
						phonebookEntry.CustomAuthKey = CustomAuthKey;
					} else if (nvc.Get("CustomAuthKey") != null) {
						Int32.TryParse(nvc.Get("CustomAuthKey"), out CustomAuthKey);
						phonebookEntry.CustomAuthKey = CustomAuthKey;
					}
					log("CreateOrUpdate","CustomAuthKey \t" + phonebookEntry.CustomAuthKey.ToString());
					if (defaultSettings) {
						phonebookEntry.Options.UseLogOnCredentials = UseLogOnCredentials;
					} else if (nvc.Get("UseLogOnCredentials") != null) {
						phonebookEntry.Options.UseLogOnCredentials = Functions.IsTrue(nvc.Get("UseLogOnCredentials"));
					}
					log("CreateOrUpdate","UseLogOnCredentials \t" + phonebookEntry.Options.UseLogOnCredentials.ToString());
					if (defaultSettings) {
						phonebookEntry.Options.DoNotUseRasCredentials = DoNotUseRasCredentials;
					} else if (nvc.Get("DoNotUseRasCredentials") != null) {
						phonebookEntry.Options.DoNotUseRasCredentials = Functions.IsTrue(nvc.Get("DoNotUseRasCredentials"));
					}
					log("CreateOrUpdate","DoNotUseRasCredentials \t" + phonebookEntry.Options.DoNotUseRasCredentials.ToString());
					if (defaultSettings) {
						phonebookEntry.Options.PreviewDomain = PreviewDomain;
					} else if (nvc.Get("PreviewDomain") != null) {
						phonebookEntry.Options.PreviewDomain = Functions.IsTrue(nvc.Get("PreviewDomain"));
					}
					log("CreateOrUpdate","PreviewDomain \t" + phonebookEntry.Options.PreviewDomain.ToString());
					if (defaultSettings) {
						phonebookEntry.Options.PreviewUserPassword = PreviewUserPassword;
					} else if (nvc.Get("PreviewUserPassword") != null) {
						phonebookEntry.Options.PreviewUserPassword = Functions.IsTrue(nvc.Get("PreviewUserPassword"));
					}
					log("CreateOrUpdate","PreviewUserPassword \t" + phonebookEntry.Options.PreviewUserPassword.ToString());
					if (defaultSettings) {
						phonebookEntry.Options.PreviewPhoneNumber = PreviewPhoneNumber;
					} else if (nvc.Get("PreviewPhoneNumber") != null) {
						phonebookEntry.Options.PreviewPhoneNumber = Functions.IsTrue(nvc.Get("PreviewPhoneNumber"));
					}
					log("CreateOrUpdate","PreviewPhoneNumber \t" + phonebookEntry.Options.PreviewPhoneNumber.ToString());
					// The pre-shared key is stored through UpdateCredentials and only written to
					// the phonebook entry; it is never logged. In custom mode, leaving out
					// "PreSharedKey" keeps the stored key.
					if (defaultSettings) {
						phonebookEntry.UpdateCredentials(RasPreSharedKey.Client, preSharedKey);
					} else if (nvc.Get("PreSharedKey") != null) {
						phonebookEntry.UpdateCredentials(RasPreSharedKey.Client, nvc.Get("PreSharedKey"));
					}
					// The changes are saved only by Update(). An exception in any setter before
					// this point leaves the entry unsaved, but a newly created entry has already
					// been added.
					phonebookEntry.Update();
					log("CreateOrUpdate", "Update()");
					log("CreateOrUpdate", "Connection updated");
					return "OK";
				}
			} catch (Exception ex) {
				_error = ex.ToString();
				log("CreateOrUpdate", "Exception \t" + ex.ToString());
				return "ERROR: " + ex.ToString();
			}
		}
		/// <summary>
		/// VPN.Delete
		/// Method for deleting the VPN connection created.
		/// </summary>
		/// <param name="nvc">Data request containing the VPN connection name to be deleted if required.</param>
		/// <returns>OK on completion. Exception message on error</returns>
		public string Delete(NameValueCollection nvc) {
			_error = "";
			string connectionName = nvc.Get("name");
			// Only a missing name falls back to the default entry. An empty string is passed on as
			// the entry name.
			if (connectionName == null) {
				connectionName = _VPNConnectionName;
			}
			try {
				using (RasPhoneBook ras = RasPhoneBook) {
					if (ras.Entries.Contains(connectionName)) {
						RasEntry rasEntry = ras.Entries[connectionName];
						log("Delete", "Attempting to delete connection");
						rasEntry.Remove();
						log("Delete", "Connection deleted");
					}
					// Deleting an entry that does not exist still returns OK, so repeated deletes
					// are harmless.
					return "OK";
				}
			} catch (Exception ex) {
				_error = ex.ToString();
				log("Delete", "Exception \t" + ex.ToString());
				return "ERROR: VPN.Delete: " + ex.ToString();
			}
		}
		/// <summary>
		/// Connects to a RAS entry.
		/// </summary>
		/// <param name="nvc">Incoming request data containing the RAS entry to connect to and credentials or zero credentials.</param>
		/// <returns>OK if initiation went fine.</returns>
		public string Connect(NameValueCollection nvc) {
			_error = "";
			string connectionName = nvc.Get("name");
			if (connectionName == null) {
				connectionName = _VPNConnectionName;
			}
			string username = nvc.Get("user");
			string password = nvc.Get("password");
			try {
				_dialer = RasDialer;
				log("Connect", "Attempting to connect...");
				_dialer.EntryName = connectionName;
				log("Connect", "ConnectionName \t" + _dialer.EntryName);
				// MSDN: Gets or sets the path to the phone book file that is used to retrieve the information for the entry that is used to create the connection.
				_dialer.PhoneBookPath = RasPhoneBook.GetPhoneBookPath(RasPhoneBookType.User);
				log("Connect", "PhoneBookPath \t" + _dialer.PhoneBookPath);
				// MSDN: Gets or sets a value indicating whether to use the credentials of the currently logged on user to connect to a remote access server.
				_dialer.AllowUseStoredCredentials = true;
				log("Connect", "AllowUseStoredCredentials \t" + _dialer.AllowUseStoredCredentials.ToString());
				if (username != null && password != null) {
					_dialer.Credentials = new NetworkCredential(username, password);
					log("Connect", "Credentials \t" + _dialer.Credentials.UserName + " - ***");
				} else {
					log("Connect", "Credentials \tNone");
				}
				// A new handler is added on every Connect call, so they pile up on the shared
				// dialer and every earlier handler runs for each dial completion. StartWatcher
				// tolerates this because it creates the watcher only once.
				_dialer.DialCompleted += new EventHandler<DialCompletedEventArgs>(
					delegate (object sender, DialCompletedEventArgs e) {
						// handle the connection
						if (e.Connected) {
							_connectionState = ConnectionState.Connected;
							StartWatcher();
						} else {
							if (e.Error != null) {
								_error = e.Error.ToString();
								_connectionState = ConnectionState.Error;
							}
							// This runs after the error branch, so the final state for any failed
							// dial is None. The Error value set just above is always overwritten.
							_connectionState = ConnectionState.None;
						}
					}
				);
				log("Connect", "DialAsync()");
				// Begin to make the connection to the remote HRASConn.
				_connectionState = ConnectionState.Connecting;
				// DialAsync returns right away. "OK" only means the dial started; the outcome
				// arrives later through the handlers and shows up in Status.
				_handle = _dialer.DialAsync();
				return "OK";
			} catch (Exception e) {
				_error = e.ToString();
				_connectionState = ConnectionState.Unknown;
				log("Connect", "Exception \t" + e.ToString());
				return "ERROR: VPN.Connect: " + e.ToString();
			}
		}
		/// <summary>
		/// Disconnects from a given RasConnection by name.
		/// </summary>
		/// <param name="nvc">Incoming configuration containing the name of the RasConnection to terminate/hangup</param>
		/// <returns>OK on success else exception error message on fail.</returns>		
		public string Disconnect(NameValueCollection nvc) {
			_error = "";
			string name = nvc.Get("name");
			if (name == null) {
				name = _VPNConnectionName;
			}
			try {
				// Matches the entry name exactly, case-sensitively. If no connection matches, the
				// call reports success with a note instead of an error.
				RasConnection conn = RasConnection.GetActiveConnections()
									.Where(o => o.EntryName == name).FirstOrDefault();
				if (conn == null) {
					log("Disconnect", "Connection not active!");
					return "OK: Connection not active";
				}
				log("Disconnect", "Attempting to disconnect...");
				_connectionState = ConnectionState.Disconnecting;
				// HangUp runs synchronously here, so the state is set to Disconnected as soon as
				// it returns.
				conn.HangUp();
				_connectionState = ConnectionState.Disconnected;
				log("Disconnect", "Disconnected!");
				return "OK";
			} catch (Exception ex) {
				_error = ex.ToString();
				_connectionState = ConnectionState.Unknown;
				log("Disconnect", "Exception \t" + ex.ToString());
				return "ERROR: VPN.Disconnect: " + ex.ToString();
			}
		}
		/// <summary>
		/// Get the LocalEndpoint from a ConnectionStatus from a active connection
		/// </summary>
		/// <param name="nvc">Incoming configuration containing name of the VPN connection</param>
		/// <returns>LocalEndpoint if found, else null</returns>
		public static IPAddress GetLocalEndPoint(NameValueCollection nvc) {
			string name = _VPNConnectionName;
			if (nvc != null && nvc.Get("name") != null) {
				name = nvc.Get("name");
			}
			RasConnection conn = RasConnection.GetActiveConnections()
									.Where(o => o.EntryName == name).FirstOrDefault();
			if (conn == null) {
				return null;
			}
			// Static, so it can be called without an instance. A null collection falls back to the
			// default entry name.
			return conn.GetConnectionStatus().LocalEndPoint;
		}
		/// <summary>
		/// Returns the status of a VPN connection
		/// </summary>
		/// <param name="nvc">Incoming request containing the entry name </param>
		/// <returns>Status of the vpn connection</returns>
		public string Status(NameValueCollection nvc) {
			string name = nvc.Get("name");
			if (name == null) {
				name = _VPNConnectionName;
			}
			XmlDocument xmlDoc = new XmlDocument();
			// The declaration names Windows-1252, but OuterXml returns a .NET string. The declared
			// encoding only matters if the caller writes that string with a matching encoding.
			xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "Windows-1252", null));
			XmlNode o = xmlDoc.CreateElement("CALRIVAN");
			xmlDoc.AppendChild(o);
			XmlNode stat = xmlDoc.CreateElement("Status");
			XmlAttribute error = xmlDoc.CreateAttribute("Error");
			// The last stored error is reported on every Status call until a later create, delete,
			// connect or disconnect clears it. Status itself never clears it.
			error.Value = _error;
			stat.Attributes.Append(error);
			if (!String.IsNullOrEmpty(_error)) {
				log("Status", "ERROR\t" + _error);
			}
			try {
				RasConnection conn = RasConnection.GetActiveConnections()
									.Where(c => c.EntryName == name).FirstOrDefault();
				if (conn == null) {
					// With no active connection, the last dialer or watcher state is reported. The
					// fallback text is stored only when nothing has been recorded yet, and once
					// stored it stays until an event overwrites it.
					if (String.IsNullOrEmpty(_connectStatus)) {
						_connectStatus = "Connection not active!";
					}
					XmlAttribute connStatus = xmlDoc.CreateAttribute("Status");
					connStatus.Value = _connectStatus;
					stat.Attributes.Append(connStatus);
					log("Status", _connectStatus);
				} else {
					XmlAttribute connStatus = xmlDoc.CreateAttribute("Status");
					// GetConnectionStatus() is called again for each attribute, so each value can
					// come from a slightly different moment in time.
					connStatus.Value = conn.GetConnectionStatus().ConnectionState.ToString();
					stat.Attributes.Append(connStatus);
					log("Status", "ConnectionState \t" + conn.GetConnectionStatus().ConnectionState.ToString());
					XmlAttribute device = xmlDoc.CreateAttribute("Device");
					device.Value = conn.GetConnectionStatus().Device.Name;
					stat.Attributes.Append(device);
					log("Status", "Device \t" + conn.GetConnectionStatus().Device.Name);
					XmlAttribute error1 = xmlDoc.CreateAttribute("ErrorCode");
					error1.Value = conn.GetConnectionStatus().ErrorCode.ToString();
					stat.Attributes.Append(error1);
					log("Status", "ErrorCode \t" + conn.GetConnectionStatus().ErrorCode.ToString());
					XmlAttribute localep = xmlDoc.CreateAttribute("LocalEndPoint");
					// LocalEndPoint and RemoteEndPoint may be null; a null endpoint is reported
					// as an empty attribute value.
					localep.Value = conn.GetConnectionStatus().LocalEndPoint?.ToString() ?? "";
					stat.Attributes.Append(localep);
					log("Status", "LocalEndPoint \t" + conn.GetConnectionStatus().LocalEndPoint?.ToString());
					XmlAttribute phone = xmlDoc.CreateAttribute("PhoneNumber");
					phone.Value = conn.GetConnectionStatus().PhoneNumber;
					stat.Attributes.Append(phone);
					log("Status", "PhoneNumber \t" + conn.GetConnectionStatus().PhoneNumber);
					XmlAttribute remoteep = xmlDoc.CreateAttribute("RemoteEndPoint");
					remoteep.Value = conn.GetConnectionStatus().RemoteEndPoint?.ToString() ?? "";
					stat.Attributes.Append(remoteep);
					log("Status", "RemoteEndPoint \t" + conn.GetConnectionStatus().RemoteEndPoint?.ToString());
					// IP projection information is available only once the IP layer has been
					// negotiated. A null result just leaves out the RemoteIP attribute.
					RasIPInfo projection = (RasIPInfo)conn.GetProjectionInfo(RasProjectionType.IP);

					if (projection != null) {
						XmlAttribute remoteip = xmlDoc.CreateAttribute("RemoteIP");
						remoteip.Value = projection.IPAddress.ToString();
						stat.Attributes.Append(remoteip);
						log("Status", "RemoteIP \t" + projection.IPAddress?.ToString());
					}
				}
			} catch (Exception ex) {
				_error = ex.ToString();
				_connectionState = ConnectionState.Unknown;
				log("Status", "Exception \t" + ex.ToString());
				return "ERROR: " + ex.ToString();
			}
			// The Status element is attached only on success. If an exception occurs, an error
			// string is returned and the document is discarded.
			o.AppendChild(stat);
			return xmlDoc.OuterXml;
		}
	}
}
