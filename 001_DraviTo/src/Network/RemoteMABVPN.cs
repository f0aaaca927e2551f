/*
 * Controls an L2TP VPN connection through the Windows Remote Access Service (RAS) via DotRas, and
 * reports its state to a caller that sends name/value commands. DoAction routes each command to
 * Connect, Disconnect or Status. Connect writes or refreshes a phone book entry, then starts an
 * asynchronous dial whose outcome arrives in _dialer_DialCompleted. That handler fixes routes,
 * starts a watcher for drops, and may schedule a reconnect through a one-shot timer. The handlers
 * and the command methods share _connectStatus, _error and _hasConneted, which Status reads. Every
 * step is written to a daily log file whose stream is held in static fields.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Timers;
using DotRas;
using System.Xml;

namespace DraviTo.Network
{
    /// <summary>
    /// Holds one VPN session per instance. The logging stream and the connection settings are
    /// static, so every instance writes to the same log file and dials the same entry name.
    /// </summary>
    public class RemoteMABVPN
    {
        /// <summary>
        /// Internal progress marker. Status compares the name of RasConnectionState against the
        /// name of Connected, so that member's name must match the DotRas state name.
        /// </summary>
        private enum ConnectionState: int
        {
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

        private Controller _controller = null;
        public static string _vpnConnectionName = "RemoteCALRIVAN VPN";
        public static string _vpnAddress = @"vpn.provider.example";
        public static string _RasDeviceType = @"VPN";
        public static string _RasDeviceName = @"WAN Miniport (L2TP)";
        public static string _vpnPreSharedKey = @"<pre-shared-key>";
        /// <summary>
        /// Delay in milliseconds before a reconnect attempt after a drop or a failed dial (20000 ms
        /// = 20 s).
        /// </summary>
        private static int _reconnectWaitTime = 20000;

        /// <summary>
        /// Last error text. It is cleared by CreateOrUpdate, Disconnect and a successful dial, and
        /// is returned by Connect and Status.
        /// </summary>
        private string _error = null;
        /// <summary>
        /// String returned by IP.FixRemoteMABVPNRoutes after the last successful dial; Status
        /// reports it as FixRoutesResult.
        /// </summary>
        private string _fixRoutesResult = null;

        private string _user          = null;
        private string _password      = null;
        /// <summary>
        /// Set only by Connect. CreateOrUpdate needs it before it can create a new entry.
        /// </summary>
        private IPAddress _serverAddress = null;
        private IPAddress _pingAddress   = null;
        private int _pingTimeout = 0;
        private int _pingWait = 0;

        /// <summary>
        /// Text shown by Status while no RAS connection is active. The dial state names from
        /// StateChanged, the dial outcome handlers and the disconnect paths all write it.
        /// </summary>
        private string _connectStatus = null;
        /// <summary>
        /// Becomes true after the first successful dial and is never set back to false in this
        /// class. It decides whether a failed dial is retried and what Status shows.
        /// </summary>
        private bool _hasConneted = false;

        /// <summary>
        /// Handle returned by DialAsync for the dial in progress.
        /// </summary>
        private RasHandle _handle = null;
        private RasDialer _dialer = null;
        private RasPhoneBook _phoneBook = null;
        /// <summary>
        /// Non-null only between the first successful dial and Disconnect. StartWatcher creates at
        /// most one watcher while this is null.
        /// </summary>
        private RasConnectionWatcher _connWatcher = null;
        /// <summary>
        /// Starts as true. Connect changes it only when an AutoReconnect value is supplied.
        /// </summary>
        private bool _autoReconnect = true;
        public string _phoneBookPath = "";
        private ConnectionState _connectionState;
        private System.Timers.Timer _reconnectTimer = null;

        public static string _logDir = @"C:\Terminal.CALRIVAN\log\DraviTo\";
        private static FileStream _logStream = null;
        private static StreamWriter _logWriter = null;
        private static DateTime _logDate;

        /// <summary>
        /// prepareLogging runs before anything else, because log writes through the static writer
        /// it opens.
        /// </summary>
        public RemoteMABVPN(Controller controller)
        {
            _controller = controller;
            prepareLogging();
            _connectionState = ConnectionState.Unknown;
        }

        /// <summary>
        /// Opens or reopens today's log file. The date is part of the file name, so every calendar
        /// day gets its own file.
        /// </summary>
        private void prepareLogging()
        {
            // Records the date the file was opened, so that log can tell when the day has changed
            // and reopen.
            _logDate = DateTime.Now;

            // _logDir is replaced by the value that Registry.GetRegistryValue returns for
            // REG_LOGPATH, and the current _logDir is passed along with it.
            _logDir = (string)Registry.GetRegistryValue(Registry.REG_LOGPATH, _logDir);

            string logFileName = @"RemoteMABVPN_" + DateTime.Now.ToString("yyyy-MM-dd") + @".txt";
            string logFile = System.IO.Path.Combine(_logDir, logFileName);

            System.IO.Directory.CreateDirectory(_logDir);

            // Append keeps earlier entries from the same day when the file is reopened.
            // FileShare.ReadWrite lets other processes read the file while it is open.
            _logStream = new System.IO.FileStream(logFile, System.IO.FileMode.Append, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);
            _logWriter = new System.IO.StreamWriter(_logStream);
            log("Initialize", Environment.NewLine + Environment.NewLine + "-------------------------" + Environment.NewLine);

            // Cleaning old logs
            foreach (var fileName in Directory.GetFiles(_logDir))
            {
                // Cleanup checks every file in the log directory, not just this class's files. A
                // file last written more than one month ago is deleted each time logging is
                // prepared.
                FileInfo file = new System.IO.FileInfo(fileName);
                if (file.LastWriteTime < DateTime.Now.AddMonths(-1))
                {
                    file.Delete();
                }
            }
        }

        /// <summary>
        /// Writes one entry and flushes it at once, so the file is current even if the process
        /// stops. On the first call after midnight it closes the old stream and reopens under the
        /// new date.
        /// </summary>
        public void log(string type, string input)
        {
            if (_logDate.Date != DateTime.Now.Date)
            {
                if (_logStream != null)
                {
                    _logStream.Close();
                }
                prepareLogging();
            }

            // Each entry starts on a new line: timestamp, tab, type, tab, text. For example,
            // log("Delete", "Connection deleted") writes a new line holding "yyyy-MM-dd -
            // HH:mm:ss", a tab, "Delete", a tab, then "Connection deleted".
            string logString = Environment.NewLine + System.DateTime.Now.ToString("yyyy-MM-dd - HH:mm:ss") + "\t" + type + "\t" + input;
            _logWriter.Write(logString);
            _logWriter.Flush();
        }

        /// <summary>
        /// Called after each successful dial. It only builds a new watcher when none exists, so
        /// repeated successful dials do not stack Disconnected handlers.
        /// </summary>
        private void StartWatcher()
        {
            if (_connWatcher == null)
            {
                log("ConnectionWatcher", "Starting Watcher");
                _connWatcher = new RasConnectionWatcher();
                _connWatcher.EnableRaisingEvents = true;
                // Runs when RAS reports a disconnect. If auto-reconnect is on, it rewrites the
                // phone book entry and waits _reconnectWaitTime before dialing again.
                _connWatcher.Disconnected += (s, args) =>
                {
                    // Detaching here and reattaching in StartConnect keeps exactly one
                    // DialCompleted handler on the dialer.
                    _dialer.DialCompleted -= _dialer_DialCompleted;
                    _connectionState = ConnectionState.Disconnected;
                    _connectStatus = "Disconnected";
                    log("ConnectionWatcher", "Disconnected!");

                    if (_autoReconnect)
                    {
                        log("ConnectionWatcher", "Re-creating VPN-connection");
                        // If the entry cannot be rewritten, no reconnect is scheduled and the
                        // connection stays down. The reason is left in _error.
                        if (!CreateOrUpdate(_vpnConnectionName))
                        {
                            log("ConnectionWatcher", "Failed to re-create VPN-connection");
                            return;
                        }
                        log("ConnectionWatcher", "VPN-connection re-created");

                        StartReconnectTimer(_reconnectWaitTime);
                    }
                };
            }
        }

        /// <summary>
        /// Schedules a single reconnect attempt. The timer's interval is _reconnectWaitTime.
        /// </summary>
        private void StartReconnectTimer(int waitTime)
        {
            log("ConnectionWatcher", "Starting reconnect-timer (" + waitTime + "ms)");
            _reconnectTimer = new System.Timers.Timer(_reconnectWaitTime);
            // AutoReset false makes the timer fire once. The Elapsed handler then stops and
            // disposes it, so each call produces exactly one StartConnect.
            _reconnectTimer.AutoReset = false;
            _reconnectTimer.Elapsed += (timerSender, timerArgs) =>
            {
                ((System.Timers.Timer)timerSender).Stop();
                ((System.Timers.Timer)timerSender).Enabled = false;
                ((System.Timers.Timer)timerSender).Dispose();

                log("ConnectionWatcher", "Attempting to connect");
                // Runs on a timer thread, not on the caller's thread. StartConnect reuses the
                // existing dialer and its settings.
                StartConnect();
            };
            _reconnectTimer.Start();
        }

        /// <summary>
        /// Takes the "action" value, drops its first 13 characters, and upper-cases the rest, so
        /// the command match ignores case. An action of 13 characters or fewer is rejected before
        /// Substring could throw. A missing action makes action null, and reading its Length then
        /// throws.
        /// </summary>
        public string DoAction(System.Collections.Specialized.NameValueCollection nvc)
        {
            string action = nvc.Get("action");
            if (action.Length <= 13)
            {
                return "ERROR: RemoteMABVPN.DoAction(): Ukjent action: " + action;
            }

            switch (action.Substring(13).ToUpper())
            {
                case "CONNECT":
                    return Connect(nvc);
                case "DISCONNECT":
                    return Disconnect(nvc);
                case "STATUS":
                    return Status(nvc);
                default:
                    return "ERROR: RemoteMABVPN.DoAction(): Ukjent kommando: " + action;
            }
        }

        /// <summary>
        /// Each get opens a new RasPhoneBook on the current user's phone book path and also stores
        /// it in _phoneBook. Callers wrap it in using, which disposes that instance when they are
        /// done.
        /// </summary>
        RasPhoneBook RasPhoneBook
        {
            get
            {
                log("RasPhoneBook", "Locating phonebook");

                _phoneBook = new RasPhoneBook();
                _phoneBook.Open(RasPhoneBook.GetPhoneBookPath(RasPhoneBookType.User));

                log("RasPhoneBook", "Phonebook returned");

                return _phoneBook;
            }
            set
            {
                _phoneBook = value;
            }
        }

        /// <summary>
        /// Creates the dialer once and attaches its handlers only at that moment. Later gets return
        /// the same object without adding more handlers.
        /// </summary>
        RasDialer RasDialer
        {
            get
            {
                if (_dialer == null)
                {
                    log("RasDialer", "Creating object");
                    _dialer = new RasDialer();

                    log("RasDialer", "Creating listeners");

                    _dialer.StateChanged += (sender, e) =>
                    {
                        // Records each dial step's state name, which Status reports while no
                        // active connection exists yet.
                        _connectStatus = e.State.ToString();
                        log("Connect", e.State.ToString());
                    };

                    // Handles errors raised during a dial. It sets the state to Error and keeps
                    // the message in _error for Connect and Status.
                    _dialer.Error += (sender, e) =>
                    {
                        _connectionState = ConnectionState.Error;
                        _connectStatus = "ERROR";
                        _error = "RemoteMABVPN.RasDialer.Error: " + e.ToString();
                        log("Connect", "ERROR \t" + e.ToString());
                    };
                }

                log("RasDialer", "Returning object");

                return _dialer;
            }
        }

        /// <summary>
        /// Returns the first RAS device whose name, with hyphens turned into spaces, equals
        /// _RasDeviceName ignoring case, and whose device type is VPN. For example, a device named
        /// "WAN-Miniport (L2TP)" is compared as "WAN Miniport (L2TP)" and matches. If no device
        /// matches, it returns null.
        /// </summary>
        RasDevice GetRasDevice(string name, string type)
        {
            var result = (RasDevice)null;

            foreach (var device in RasDevice.GetDevices())
            {
                log("GetRasDevice", "Listing devices... Name: " + device.Name + " - Type: " + device.DeviceType.ToString());

                if (device.Name.Replace('-', ' ').Equals(_RasDeviceName, StringComparison.CurrentCultureIgnoreCase))
                {
                    if (device.DeviceType.ToString().Equals(@"VPN", StringComparison.CurrentCultureIgnoreCase))
                    {
                        log("GetRasDevice", "Device found - using: " + device.Name);
                        result = device;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Ensures the phone book entry exists and holds this class's fixed L2TP settings. An
        /// existing entry is reused; otherwise a new one is created from _serverAddress. It returns
        /// false and fills _error on any exception. That includes a missing _serverAddress when the
        /// entry has to be created, so Connect must set that address first.
        /// </summary>
        bool CreateOrUpdate(string connectionName)
        {
            _error = "";
            try
            {
                using (RasPhoneBook phoneBook = RasPhoneBook)
                {
                    RasEntry entry;

                    log("CreateOrUpdate", "Checking phonebook...");

                    // The entry name is the lookup key, so an update never creates a second entry
                    // with the same name.
                    if (phoneBook.Entries.Contains(connectionName))
                    {
                        entry = phoneBook.Entries[connectionName];

                        log("CreateOrUpdate", "Entry found... Updating");
                    }
                    else
                    {
                        entry = RasEntry.CreateVpnEntry(
                                    connectionName,
                                    _serverAddress.ToString(),
                                    RasVpnStrategy.L2tpOnly,
                                    GetRasDevice(_RasDeviceName, _RasDeviceType)
                                );
                        phoneBook.Entries.Add(entry);

                        log("CreateOrUpdate", "Entry created... Updating");
                    }

                    // Both paths end here. The dial address is always overwritten with
                    // _vpnAddress, so a new entry created with the server IP leaves this method
                    // holding _vpnAddress instead.
                    entry.PhoneNumber = _vpnAddress;
                    log("CreateOrUpdate", "Address \t" + entry.PhoneNumber);
                    entry.VpnStrategy = RasVpnStrategy.L2tpOnly;
                    log("CreateOrUpdate", "VpnStrategy \t" + entry.VpnStrategy.ToString());
                    // Device can be null when no matching device exists. The log uses ?. so
                    // logging does not throw in that case.
                    entry.Device = GetRasDevice(_RasDeviceName, _RasDeviceType);
                    log("CreateOrUpdate", "Device \t" + entry.Device?.ToString());
                    entry.EncryptionType = RasEncryptionType.Optional;
                    log("CreateOrUpdate", "EncryptionType \t" + entry.EncryptionType.ToString());

                    entry.Options.ReconnectIfDropped = true;
                    log("CreateOrUpdate", "Options.ReconnectIfDropped \t" + entry.Options.ReconnectIfDropped.ToString());
                    entry.Options.UsePreSharedKey = true;
                    log("CreateOrUpdate", "Options.UsePreSharedKey \t" + entry.Options.UsePreSharedKey.ToString());
                    entry.Options.RemoteDefaultGateway = false;
                    log("CreateOrUpdate", "Options.RemoteDefaultGateway \t" + entry.Options.RemoteDefaultGateway.ToString());
                    entry.Options.IPv6RemoteDefaultGateway = false;
                    log("CreateOrUpdate", "Options.IPv6RemoteDefaultGateway \t" + entry.Options.IPv6RemoteDefaultGateway.ToString());
                    entry.Options.RequireEncryptedPassword = false;
                    log("CreateOrUpdate", "Options.RequireEncryptedPassword \t" + entry.Options.RequireEncryptedPassword.ToString());
                    entry.Options.RequirePap = true;
                    log("CreateOrUpdate", "Options.RequirePap \t" + entry.Options.RequirePap.ToString());
                    entry.Options.RequireChap = false;
                    log("CreateOrUpdate", "Options.RequireChap \t" + entry.Options.RequireChap.ToString());
                    entry.Options.RequireMSChap2 = false;
                    log("CreateOrUpdate", "Options.RequireMSChap2 \t" + entry.Options.RequireMSChap2.ToString());
                    entry.Options.UseLogOnCredentials = false;
                    log("CreateOrUpdate", "Options.UseLogOnCredentials \t" + entry.Options.UseLogOnCredentials.ToString());
                    entry.Options.DoNotUseRasCredentials = false;
                    log("CreateOrUpdate", "Options.DoNotUseRasCredentials \t" + entry.Options.DoNotUseRasCredentials.ToString());
                    entry.Options.PreviewDomain = false;
                    log("CreateOrUpdate", "Options.PreviewDomain \t" + entry.Options.PreviewDomain.ToString());
                    entry.Options.PreviewUserPassword = false;
                    log("CreateOrUpdate", "Options.PreviewUserPassword \t" + entry.Options.PreviewUserPassword.ToString());
                    entry.Options.PreviewPhoneNumber = false;
                    log("CreateOrUpdate", "Options.PreviewPhoneNumber \t" + entry.Options.PreviewPhoneNumber.ToString());

                    entry.NetworkProtocols.IPv6 = false;
                    log("CreateOrUpdate", "NetworkProtocols.IPv6 \t" + entry.NetworkProtocols.IPv6.ToString());

                    // Stores the client pre-shared key on the entry. The following log line writes
                    // a fixed label, not the key itself.
                    entry.UpdateCredentials(RasPreSharedKey.Client, _vpnPreSharedKey);
                    log("CreateOrUpdate", "UpdateCredentials \t_vpnPreSharedKey-value");
                    entry.CustomAuthKey = 0;
                    log("CreateOrUpdate", "CustomAuthKey \t" + entry.CustomAuthKey.ToString());

                    // Writes all the property changes above back to the phone book. Without this
                    // call they stay only on the in-memory entry.
                    entry.Update();
                    log("CreateOrUpdate", "Entry updated!");
                }

                return true;
            }
            catch (Exception ex)
            {
                log("CreateOrUpdate", "Exception \t" + ex.ToString());
                _error = "RemoteMABVPN.CreateOrUpdate: " + ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Removes the named entry if it exists. It returns true whether or not an entry was found,
        /// and false only if an exception occurs.
        /// </summary>
        bool Delete(string connectionName)
        {
            try
            {
                using (RasPhoneBook phoneBook = RasPhoneBook)
                {
                    if (phoneBook.Entries.Contains(connectionName))
                    {
                        RasEntry entry = phoneBook.Entries[connectionName];

                        log("Delete", "Attempting to delete connection");
                        entry.Remove();
                        log("Delete", "Connection deleted");
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                log("Delete", "Exception \t" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Starts an asynchronous dial of the phone book entry. Returning true only means the dial
        /// was started; the result arrives later in _dialer_DialCompleted. On an exception it sets
        /// state to Unknown, fills _error, and returns false.
        /// </summary>
        bool StartConnect()
        {
            try
            {
                _dialer = this.RasDialer;

                log("Connect", "Setting up connection...");
                _dialer.EntryName = _vpnConnectionName;
                log("Connect", "ConnectionName \t" + _dialer.EntryName);
                _dialer.PhoneBookPath = RasPhoneBook.GetPhoneBookPath(RasPhoneBookType.User);
                log("Connect", "PhoneBookPath \t" + _dialer.PhoneBookPath);

                // If no user and password were supplied, the dial falls back on credentials stored
                // with the entry.
                _dialer.AllowUseStoredCredentials = true;
                log("Connect", "AllowUseStoredCredentials \t" + _dialer.AllowUseStoredCredentials.ToString());

                // Credentials are set only when both user and password are non-null. A user given
                // without a password is dialed as if neither were given.
                if (_user != null && _password != null)
                {
                    _dialer.Credentials = new NetworkCredential(_user, _password);
                    log("Connect", "Credentials \t" + _dialer.Credentials.UserName + " - ***");
                }
                else
                {
                    log("Connect", "Credentials \tNone");
                }

                // Removing before adding makes repeated calls, such as reconnects from the timer,
                // leave a single subscription.
                _dialer.DialCompleted -= _dialer_DialCompleted;
                _dialer.DialCompleted += _dialer_DialCompleted;

                log("Connect", "DialAsync()");
                // State is set to Connecting before DialAsync, so a fast completion handler can
                // overwrite it with the final outcome.
                _connectionState = ConnectionState.Connecting;
                _handle = _dialer.DialAsync();

                return true;
            }
            catch (Exception ex)
            {
                _error = "RemoteMABVPN.StartConnect: " + ex.ToString();
                _connectionState = ConnectionState.Unknown;
                log("Connect", "Exception \t" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Receives the outcome of each dial and checks the results in order: connected, cancelled,
        /// timed out, then any other error. Only a success or a later error after an earlier
        /// success leads to further work; cancellation and timeout are just recorded.
        /// </summary>
        void _dialer_DialCompleted(object sender, DialCompletedEventArgs e)
        {
            if (e.Connected)
            {
                // The server address and the ping address, whichever were set by Connect, are
                // passed on for route adjustment.
                List<IPAddress> routeMetricIPsList = new List<IPAddress>();
                if (_serverAddress != null)
                {
                    routeMetricIPsList.Add(_serverAddress);
                }
                if (_pingAddress != null)
                {
                    routeMetricIPsList.Add(_pingAddress);
                }

                // Routes are fixed before _hasConneted becomes true. Until this returns, Status
                // shows an active Connected link as "Attempting to fix routes".
                _fixRoutesResult = IP.FixRemoteMABVPNRoutes(this, routeMetricIPsList);

                _connectionState = ConnectionState.Connected;
                
                _connectStatus = "Connected";
                _hasConneted = true;

                _error = "";
                log("DialCompleted", "Connected");

                // Starts watching for drops only after the first success, so a dial that never
                // connects has no watcher.
                StartWatcher();
            }
            else if (e.Cancelled)
            {
                _connectionState = ConnectionState.Cancelled;
                _connectStatus = "Cancelled";
                _error = "RemoteMABVPN.RasDialer.DialCompleted: " + e.Error.ToString();
                log("DialCompleted", "Cancelled");
            }
            else if (e.TimedOut)
            {
                _connectionState = ConnectionState.TimedOut;
                _connectStatus = "TimedOut";
                _error = "RemoteMABVPN.RasDialer.DialCompleted: " + e.Error.ToString();
                log("DialCompleted", "TimedOut");
            }
            else
            {
                _connectionState = ConnectionState.Error;
                _connectStatus = "ERROR";
                log("DialCompleted", "ERROR \t" + e.Error.ToString());
                _error = "RemoteMABVPN.RasDialer.DialCompleted: " + e.Error.ToString();

                // Attempt to reconnect
                if (_hasConneted)
                {
                    // Detached so the handler is not attached twice; StartConnect adds it back
                    // when the timer fires.
                    _dialer.DialCompleted -= _dialer_DialCompleted;
                    if (_autoReconnect)
                    {
                        log("DialCompleted", "Re-creating VPN-connection");
                        if (!CreateOrUpdate(_vpnConnectionName))
                        {
                            log("DialCompleted", "Failed to re-create VPN-connection");
                            return;
                        }
                        log("DialCompleted", "VPN-connection re-created");

                        StartReconnectTimer(_reconnectWaitTime);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the parameters, writes the phone book entry, and starts the dial. It returns "OK"
        /// or "ERROR: " plus _error. "OK" means the dial has begun, so callers poll Status for the
        /// outcome. An IP value that cannot be parsed makes IPAddress.Parse throw, and that
        /// exception leaves this method uncaught.
        /// </summary>
        public string Connect(NameValueCollection nvc)
        {
            if (nvc.Get("ServerIP") == null)
            {
                return "ERROR: RemoteMABVPN.Connect: ServerIP not specified.";
            }
            else
            {
                _serverAddress = IPAddress.Parse(nvc.Get("ServerIp"));
            }

            if (nvc.Get("PingIP") != null)
            {
                _pingAddress = IPAddress.Parse(nvc.Get("PingIP"));
            }

            if (nvc.Get("PingTimeout") != null)
            {
                // When TryParse fails it still assigns its out value, so _pingTimeout becomes 0
                // for text that is not a number.
                Int32.TryParse(nvc.Get("PingTimeout"), out _pingTimeout);
            }

            // PingWait defaults to 20. A value given but not numeric makes TryParse set it to 0,
            // not keep the 20.
            _pingWait = 20;
            if (nvc.Get("PingWait") != null)
            {
                Int32.TryParse(nvc.Get("PingWait"), out _pingWait);
            }

            // Only changed when the parameter is present; otherwise the setting from the last
            // call, or the initial true, is kept.
            if (nvc.Get("AutoReconnect") != null)
            {
                _autoReconnect = Functions.IsTrue(nvc.Get("AutoReconnect"));
            }

            _pingTimeout = 5;

            // Either value may be null. StartConnect then dials without explicit credentials.
            _user = nvc.Get("user");
            _password = nvc.Get("password");

            if (!CreateOrUpdate(_vpnConnectionName))
            {
                if (String.IsNullOrEmpty(_error))
                {
                    return "ERROR: Unknown error";
                }
                else
                {
                    return "ERROR: " + _error;
                }
            }

            if (StartConnect())
            {
                return "OK";
            }
            if (String.IsNullOrEmpty(_error))
            {
                return "ERROR: Unknown error";
            }
            else
            {
                return "ERROR: " + _error;
            }
        }

        /// <summary>
        /// Finds the active RAS connection by entry name and hangs it up. If none is active it
        /// returns "OK: Connection not active" without changing state.
        /// </summary>
        public string Disconnect(NameValueCollection nvc)
        {
            _error = "";
            try
            {
                var activeConnection = RasConnection.GetActiveConnections().Where(
                    o => o.EntryName == _vpnConnectionName
                ).FirstOrDefault();

                if (activeConnection == null)
                {
                    log("Disconnect", "Connection not active!");
                    return "OK: Connection not active";
                }

                // The watcher is turned off and dropped before HangUp. Otherwise the Disconnected
                // event caused by this hang-up would trigger the auto-reconnect path.
                log("Disconnect", "Attempting to stop connection-watcher...");
                if (_connWatcher != null)
                {
                    _connWatcher.EnableRaisingEvents = false;
                    _connWatcher = null;
                }
                log("Disconnect", "Connection-watcher stopped");

                log("Disconnect", "Attempting to disconnect...");
                _connectionState = ConnectionState.Disconnecting;
                // State moves from Disconnecting to Disconnected once HangUp returns. If HangUp
                // throws, the catch sets Unknown instead.
                activeConnection.HangUp();
                _connectionState = ConnectionState.Disconnected;
                _connectStatus = "Disconnected";
                log("Disconnect", "Disconnected!");
                return "OK";
            }
            catch (Exception ex)
            {
                _error = ex.ToString();
                _connectionState = ConnectionState.Unknown;
                log("Disconnect", "Exception \t" + ex.ToString());
                return "ERROR: RemoteMABVPN.Disconnect: " + ex.ToString();
            }
        }

        /// <summary>
        /// Static, so callers without an instance can read the connection's local IP by entry name.
        /// It returns null when that entry has no active connection.
        /// </summary>
        public static IPAddress GetLocalEndPoint(string connectionName)
        {
            var activeConnection = RasConnection.GetActiveConnections().Where(
                        o => o.EntryName == connectionName
                    ).FirstOrDefault();

            if (activeConnection == null)
            {
                return null;
            }
            return activeConnection.GetConnectionStatus().LocalEndPoint;
        }

        /// <summary>
        /// Builds an XML document with a CALRIVAN root element and a single Status element, whose
        /// attributes describe the connection. With no active connection, only Status and Error are
        /// written; otherwise live RAS details are added. On an exception it returns "ERROR: " plus
        /// the message instead of XML. Example with nothing active and _error empty: an XML
        /// declaration followed by &lt;CALRIVAN&gt;&lt;Status Status="Disconnected" Error=""
        /// /&gt;&lt;/CALRIVAN&gt;.
        /// </summary>
        public string Status(NameValueCollection nvc)
        {
            XmlDocument resultXml = new System.Xml.XmlDocument();
            // The declaration names Windows-1252, but OuterXml returns a .NET string, so any byte
            // encoding is applied by whoever sends that string.
            resultXml.AppendChild(resultXml.CreateXmlDeclaration("1.0", "Windows-1252", null));

            XmlNode macNode = resultXml.CreateElement("CALRIVAN");
            resultXml.AppendChild(macNode);

            XmlNode statusNode = resultXml.CreateElement("Status");

            try
            {
                var activeConnection = RasConnection.GetActiveConnections().Where(
                    o => o.EntryName == _vpnConnectionName
                ).FirstOrDefault();

                if (activeConnection == null)
                {
                    // Before any dial, _connectStatus is empty, so "Disconnected" is reported and
                    // also kept.
                    if (String.IsNullOrEmpty(_connectStatus))
                    {
                        _connectStatus = "Disconnected";
                    }
                    XmlAttribute stateAttribute = resultXml.CreateAttribute("Status");
                    stateAttribute.Value = this._connectStatus;
                    statusNode.Attributes.Append(stateAttribute);
                    log("Status", _connectStatus);

                    XmlAttribute errorAttribute = resultXml.CreateAttribute("Error");
                    errorAttribute.Value = _error;
                    statusNode.Attributes.Append(errorAttribute);
                    if (!String.IsNullOrEmpty(_error))
                    {
                        log("Status", "ERROR \t" + _error);
                    }
                }
                else
                {
                    XmlAttribute errorAttribute = resultXml.CreateAttribute("Error");
                    errorAttribute.Value = this._error;
                    statusNode.Attributes.Append(errorAttribute);
                    if (!String.IsNullOrEmpty(_error))
                    {
                        log("Status", "ERROR \t" + _error);
                    }

                    XmlAttribute stateAttribute = resultXml.CreateAttribute("Status");
                    // RAS may already report Connected while _dialer_DialCompleted is still fixing
                    // routes. Because _hasConneted is set only after that step, this reports
                    // "Attempting to fix routes" until the first dial completes.
                    if (activeConnection.GetConnectionStatus().ConnectionState.ToString().Equals(ConnectionState.Connected.ToString()) && !_hasConneted)
                    {
                        stateAttribute.Value = "Attempting to fix routes";
                    }
                    else
                    {
                        stateAttribute.Value = activeConnection.GetConnectionStatus().ConnectionState.ToString();
                    }
                    statusNode.Attributes.Append(stateAttribute);
                    log("Status", "ConnectionState \t" + stateAttribute.Value);

                    XmlAttribute fixRoutesResultAttribute = resultXml.CreateAttribute("FixRoutesResult");
                    fixRoutesResultAttribute.Value = _fixRoutesResult;
                    statusNode.Attributes.Append(fixRoutesResultAttribute);
                    if (!String.IsNullOrEmpty(_fixRoutesResult))
                    {
                        log("Status", "FixRoutesResult \t" + _fixRoutesResult);
                    }

                    XmlAttribute deviceAttribute = resultXml.CreateAttribute("Device");
                    deviceAttribute.Value = activeConnection.GetConnectionStatus().Device.Name;
                    statusNode.Attributes.Append(deviceAttribute);
                    log("Status", "Device \t" + activeConnection.GetConnectionStatus().Device.Name);

                    XmlAttribute errorCodeAttribute = resultXml.CreateAttribute("ErrorCode");
                    errorCodeAttribute.Value = activeConnection.GetConnectionStatus().ErrorCode.ToString();
                    statusNode.Attributes.Append(errorCodeAttribute);
                    log("Status", "ErrorCode \t" + activeConnection.GetConnectionStatus().ErrorCode.ToString());

                    XmlAttribute localEndPointAttribute = resultXml.CreateAttribute("LocalEndPoint");
                    localEndPointAttribute.Value = activeConnection.GetConnectionStatus().LocalEndPoint?.ToString();
                    statusNode.Attributes.Append(localEndPointAttribute);
                    log("Status", "LocalEndPoint \t" + activeConnection.GetConnectionStatus().LocalEndPoint?.ToString());

                    XmlAttribute phoneNumberAttribute = resultXml.CreateAttribute("PhoneNumber");
                    phoneNumberAttribute.Value = activeConnection.GetConnectionStatus().PhoneNumber;
                    statusNode.Attributes.Append(phoneNumberAttribute);
                    log("Status", "PhoneNumber \t" + activeConnection.GetConnectionStatus().PhoneNumber);

                    XmlAttribute remoteEndPointAttribute = resultXml.CreateAttribute("RemoteEndPoint");
                    remoteEndPointAttribute.Value = activeConnection.GetConnectionStatus().RemoteEndPoint?.ToString();
                    statusNode.Attributes.Append(remoteEndPointAttribute);
                    log("Status", "RemoteEndPoint \t" + activeConnection.GetConnectionStatus().RemoteEndPoint?.ToString());

                    // The IP projection may be null, for example before IP negotiation has
                    // finished, so RemoteIP is written only when it exists.
                    RasIPInfo ipInfo = (RasIPInfo)activeConnection.GetProjectionInfo(RasProjectionType.IP);
                    if (ipInfo != null)
                    {
                        XmlAttribute remoteIPAttribute = resultXml.CreateAttribute("RemoteIP");
                        remoteIPAttribute.Value = ipInfo.IPAddress.ToString();
                        statusNode.Attributes.Append(remoteIPAttribute);
                        log("Status", "RemoteIP \t" + ipInfo.IPAddress?.ToString());
                    }
                }
            }
            catch (Exception e)
            {
                _error = e.ToString();
                _connectionState = ConnectionState.Unknown;
                log("Status", "Exception \t" + e.ToString());
                return "ERROR: " + e.ToString();
            }

            // The Status element is attached only on the normal path; the catch returns before
            // this line.
            macNode.AppendChild(statusNode);

            return resultXml.OuterXml;
        }
    }
}
