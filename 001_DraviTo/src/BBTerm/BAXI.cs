/*
 * Wraps a BaxiCtrl payment-terminal control for one BBTerm owner. The constructor configures the
 * control, deletes log files older than a month and subscribes to its events. The public methods
 * start connection, transaction and administration requests, and return only whether the control
 * accepted the request. Outcome data arrives later through the event handlers, which gather
 * display, print, error and local-mode fields into string fields and the shared _returnData
 * collection. Status reads that state back as one XML element and Clear resets it; BBTerm calls
 * Clear before each request. OpenConnection is the one method that waits for an outcome, through a
 * TaskCompletionSource that OnLocalMode completes.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Xml;
using System.Threading.Tasks;

using BBS.BAXI;

namespace DraviTo.BBTerm
{
	class BAXI
	{
		private BBTerm _BBTerm;
		private BaxiCtrl _BAXI;

		/// <summary>
		/// A new instance is made on each GetOnLocalMode call. OnLocalMode completes whichever
		/// instance is current, so a local-mode event for any command also completes a pending
		/// OpenConnection wait.
		/// </summary>
		private TaskCompletionSource<object> _onLocalMode;

		private string _displayText { get; set; }
		private string _logPath { get; set; }
		/// <summary>
		/// Grows with every display event, newline-separated, until Clear resets it.
		/// </summary>
		private string _displayTextHistory { get; set; }
		private string _error { get; set; }
		private string _printText { get; set; }
		private bool _isBankMode { get; set; }
		private bool _isOpen { get; set; }

		/// <summary>
		/// Label of the last request. Status reports it, and OnLocalMode tests it for the
		/// "Authorization" prefix.
		/// </summary>
		private string _command { get; set; }
		private string _result { get; set; }
		private string _verification { get; set; }
		private string _status { get; set; }

		/// <summary>
		/// Filled by the event handlers. Set replaces an existing key, so each key holds only its
		/// latest value, and Status emits every key as an XML attribute of the same name.
		/// </summary>
		private NameValueCollection _returnData { get; } = new NameValueCollection();
		private string _localModeData { get; set; }

		public BAXI(BBTerm BBTerm)
		{
			_BBTerm = BBTerm;
			_BAXI = new BaxiCtrl();

			_BAXI.UseExtendedLocalMode = 1;
			string myVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
			// Semicolon-separated fields, with the executing assembly version in the third
			// position and the last two left empty.
			_BAXI.VendorInfoExtended = "IXROTOR;CALRIVAN-SC;" + myVersion + ";;";

			// Plain concatenation, so Controller._logDir must end with a path separator.
			_logPath = Controller._logDir + "BAXI\\";
			Directory.CreateDirectory(_logPath);
			// The cutoff is the same time of day one calendar month earlier; any file in the
			// folder last written before that is deleted.
			foreach (string file in Directory.GetFiles(_logPath))
			{
				FileInfo fi = new FileInfo(file);
				if (fi.LastWriteTime < DateTime.Now.AddMonths(-1))
					fi.Delete();
			}

			// Handlers are attached once per instance. BBTerm creates this wrapper only when its
			// field is null and then reuses it across reconnects.
			_BAXI.OnDisplayText += new DisplayTextEventHandler(OnDisplayText);
			_BAXI.OnLocalMode += new LocalModeEventHandler(OnLocalMode);
			_BAXI.OnError += new BaxiErrorEventHandler(OnError);
			_BAXI.OnPrintText += new PrintTextEventHandler(OnPrinterText);
			_BAXI.OnStdRsp += new StdRspReceivedHandler(OnStdRsp);
		}

		void OnStdRsp(object sender, StdRspReceivedArgs args)
		{
			// Standard responses go only to the console; nothing is stored for Status.
			Console.WriteLine(args.Response);
		}

		/// <summary>
		/// Must run before _BAXI.Open so the completion source exists when OnLocalMode fires. The
		/// task finishes when OnLocalMode calls TrySetResult, and the object result is cast back to
		/// LocalModeEventArgs.
		/// </summary>
		private async Task<LocalModeEventArgs> GetOnLocalMode()
		{
			_onLocalMode = new TaskCompletionSource<object>();
			await _onLocalMode.Task;
			return (LocalModeEventArgs)_onLocalMode.Task.Result;
		}

		public bool IsOpen()
		{
			return _isOpen;
		}

		//
		// Opens connection to BAXI terminal
		//	
		public async Task<bool> OpenConnection()
		{
			Int16 logLevel = _BBTerm._baxiLogLevel;

			_BAXI.LogFilePath = _logPath;
			_BAXI.LogFilePrefix = "baxilog";
			_BAXI.LogAutoDeleteDays = 31;
			_BAXI.TraceLevel = logLevel;

			_BAXI.PrinterWidth = 30;
			_BAXI.DisplayWidth = 30;
			_BAXI.CutterSupport = 0;

			// The initial 6001 is overwritten by TryParse. A non-numeric address leaves 0, records
			// the error and returns false before Open is tried.
			int port = 6001;
			if (!Int32.TryParse(BBTerm.Address, out port))
			{
				_error = "Ugyldig port spesifisert: " + BBTerm.Address;
				return false;
			}

			// Any ConnectionType starting with "IP" makes the control listen on the port as a
			// socket. Every other type uses the number as a COM port at the stored baud rate.
			if (BBTerm.ConnectionType.StartsWith("IP"))
			{
				_BAXI.SocketListener = 1;
				_BAXI.SocketListenerPort = port;
			}
			else
			{
				_BAXI.SocketListener = 0;
				_BAXI.BaudRate = _BBTerm._baudRate;
				_BAXI.ComPort = port;
			}

			_command = "OpenConnection";
			// The wait task is created before Open so that an event raised during Open is not
			// missed.
			Task<LocalModeEventArgs> localModeTask = GetOnLocalMode();

			int rc = _BAXI.Open();

			// A return code of zero or below means Open failed, and no local-mode event is
			// awaited.
			if (rc <= 0)
			{
				RetryConnection();
				return false;
			}

			LocalModeEventArgs eventLocalModeArgs = await localModeTask;

			// Only a local-mode Result of 1 marks the connection open. OnLocalMode has already
			// copied the event fields into _returnData before completing the task.
			if (eventLocalModeArgs.Result == 1)
			{
				_isOpen = true;
				return true;
			}

			RetryConnection();
			return false;
		}
		//
		// Performs an authorization request
		//
		public string Authorization(Enums.TransactionType transactionType, Int32 amount, string authorizationData)
		{
			TransferAmountArgs transferAmountArgs = new TransferAmountArgs();

			transferAmountArgs.OperID = "0000";

			// The enum value is sent as the type code, e.g. TRANS_AUTHORIZATION sends 0x34. The
			// second and third amount slots carry zero.
			transferAmountArgs.Type1 = (Int16)transactionType;
			transferAmountArgs.Amount1 = amount;

			transferAmountArgs.Type2 = 0x30;
			transferAmountArgs.Amount2 = 0;

			transferAmountArgs.Type3 = 0x30;
			transferAmountArgs.Amount3 = 0;

			transferAmountArgs.HostData = "";
			transferAmountArgs.ArticleDetails = "";
			transferAmountArgs.PaymentConditionCode = "";
			transferAmountArgs.AuthCode = "";
			// The caller's authorization data is the only optional payload. The reply's
			// OptionalData is stored as AuthorizationData by OnLocalMode.
			transferAmountArgs.OptionalData = authorizationData;

			int rc = _BAXI.TransferAmount(transferAmountArgs);
			// The "Authorization" prefix is what OnLocalMode checks before storing returned
			// OptionalData.
			_command = "Authorization (" + transactionType.ToString() + ")";
			if (rc <= 0)
			{
				_error = GetError();
				return "ERROR: " + _error;
			}

			// "OK" means only that the control accepted the request. The outcome arrives later in
			// OnLocalMode.
			return _status = "OK";
		}
		//
		// Performs a financial transaction
		//
		public string Transaction(Int32 amount, Int32 withdrawalAmount, Enums.TransactionType transactionType)
		{
			// For cashback, amount is the total and the second slot carries amount minus
			// withdrawal. E.g. amount 50000 and withdrawalAmount 20000 give Amount2 30000.
			Int32 cashbackAmount = 0;
			if (transactionType == Enums.TransactionType.TRANS_CASHBACK)
				cashbackAmount = amount - withdrawalAmount;

			TransferAmountArgs transferAmountArgs = new TransferAmountArgs();

			transferAmountArgs.OperID = "0000";

			transferAmountArgs.Type1 = (Int16)transactionType;
			transferAmountArgs.Amount1 = amount;

			transferAmountArgs.Type2 = 0x30;
			transferAmountArgs.Amount2 = (transactionType == Enums.TransactionType.TRANS_CASHBACK ? cashbackAmount : 0);

			transferAmountArgs.Type3 = 0x30;
			transferAmountArgs.Amount3 = 0;

			transferAmountArgs.HostData = "";
			transferAmountArgs.ArticleDetails = "";
			transferAmountArgs.PaymentConditionCode = "";
			transferAmountArgs.AuthCode = "";

			int rc = _BAXI.TransferAmount(transferAmountArgs);
			_command = "Transaction";
			if (rc <= 0)
			{
				_error = GetError();
				return "ERROR: " + _error;
			}

			return _status = "OK";
		}
		//
		// Executes an administrative function on the BAXI terminal
		//
		public enum adminCodes : Int16
		{
			/// <summary>
			/// Values are passed unchanged as AdmCode. BBTerm.Admin casts any positive Int16 onto
			/// this enum, so unlisted codes also reach the control.
			/// </summary>
			ADM_RECONCILIATION = 0x3130,
			ADM_EMPTY_TERMINAL_PRINT_BUFFER = 0x3131,
			ADM_CANCEL = 0x3132,
			ADM_ANNUL = 0x3134,
			ADM_BALANCE_INQUIRY = 0x3135,
			ADM_X_REPORT = 0x3136,
			ADM_Z_REPORT = 0x3137,
			ADM_SEND_OFFLINE_TRANSACTINOS_TO_HOST = 0x3138,
			ADM_PRINT_STORED_EOT_TRANSACTIONS = 0x313A,
			ADM_FINISH_CURENT_DIALOGUE = 0x313B,
			ADM_PRINT_LAST_FINANCIAL_TRANSACTION_RECEIPT = 0x313C,
			ADM_SEND_LATEST_FINANCIAL_TRANSACTION_RECEIPT = 0x313D,
			ADM_START_SOFTWARE_DOWNLOAD = 0x313E,
			ADM_START_DATASET_DOWNLOAD = 0x313F
		};
		public string Admin(adminCodes adminCode)
		{
			AdministrationArgs administrationArgs = new AdministrationArgs();

			administrationArgs.AdmCode = (Int16)adminCode;
			administrationArgs.OperID = "0000";
			administrationArgs.OptionalData = "";

			int rc = _BAXI.Administration(administrationArgs);

			// ADM_CANCEL leaves _command as it was. When reached through CancelRequest, it is then
			// set to "CancelRequest".
			if (adminCode != adminCodes.ADM_CANCEL)
				_command = "Admin";

			if (rc <= 0)
			{
				_error = GetError();
				return "ERROR: " + _error;
			}

			return _status = "OK";
		}
		//
		// Closes connection to BAXI terminal
		//
		public bool CloseConnection()
		{
			// _isOpen and _command change only when Close returns above zero.
			if (_BAXI.Close() > 0)
			{
				_command = "CloseConnection";
				_isOpen = false;
				return true;
			}

			return false;
		}
		//
		// This function will be called upon connection error to BAXI device
		//
		private void RetryConnection()
		{
		}
		//
		// Cancels the current request
		//
		public string CancelRequest()
		{
			// The Admin reply is discarded and this always returns "OK". A rejection is visible
			// only in the Error attribute of Status.
			Admin(adminCodes.ADM_CANCEL);
			_command = "CancelRequest";
			return "OK";
		}
		//
		// Lists BAXI specific admin codes
		//
		public string ListAdminCodes()
		{
			// Builds a CALRIVAN root with one Admin element per enum member, giving its name and
			// decimal value, e.g. ADM_RECONCILIATION gives 12592.
			XmlDocument doc = new XmlDocument();
			doc.AppendChild(doc.CreateXmlDeclaration("1.0", "Windows-1252", null));

			XmlNode calrivan = doc.CreateNode(XmlNodeType.Element, "CALRIVAN", "");
			doc.AppendChild(calrivan);

			XmlNode node = doc.CreateNode(XmlNodeType.Element, "Data", "");

			foreach (adminCodes a in Enum.GetValues(typeof(adminCodes)))
			{
				XmlAttribute nameAttribute = doc.CreateAttribute("name");
				XmlAttribute idAttribute = doc.CreateAttribute("value");

				node = doc.CreateNode(XmlNodeType.Element, "Admin", "");

				nameAttribute.Value = a.ToString();
				idAttribute.Value = ((Int16)a).ToString();

				node.Attributes.Append(nameAttribute);
				node.Attributes.Append(idAttribute);

				calrivan.AppendChild(node);
			}

			return doc.OuterXml;
		}
		private void OnPrinterText(object sender, PrintTextEventArgs args)
		{
			// Print chunks are joined with newlines and form feeds are removed. The separator is
			// skipped only when _printText is the empty string Clear leaves.
			_printText += ((_printText != "") ? Environment.NewLine : "") + args.PrintText.Replace("\f", "");

			_returnData.Set("PrintText", _printText);
		}
		private void OnError(object sender, BaxiErrorEventArgs args)
		{
			// Error text comes from the control's MethodRejectCode and MethodRejectInfo rather
			// than from args. Each event appends one line.
			_error += ((_error != "") ? Environment.NewLine : "") + GetError();
		}
		private void OnLocalMode(object sender, LocalModeEventArgs args)
		{
			int verification = args.VerificationMethod;

			// Results 0, 1 and 3 map to OK and name the verification method through
			// Enums.Verification, 2 maps to Rejected, and anything else to Unknown. E.g. Result 1
			// with VerificationMethod 0 gives OK and PIN.
			switch (args.Result)
			{
				case 0:
				case 1:
				case 3:
					{
						_result = Enums.Result.OK.ToString();
						_verification = ((Enums.Verification)verification).ToString();
						break;
					}
				case 2:
					{
						_result = Enums.Result.Rejected.ToString();
						break;
					}
				default:
					{
						_result = Enums.Result.Unknown.ToString();
						break;
					}
			}

			_isBankMode = false;

			_localModeData = args.LocalModeResultData;

			// _command must be set by this point. Returned OptionalData is copied to
			// AuthorizationData only for commands beginning with "Authorization".
			if (_command.StartsWith("Authorization") && !string.IsNullOrWhiteSpace(args.OptionalData))
				_returnData.Set("AuthorizationData", args.OptionalData);

			// Every field is overwritten on each event, so _returnData holds only the latest
			// transaction.
			_returnData.Set("Accumulator", args.AccumulatorUpdate.ToString());
			_returnData.Set("IssuerID", args.IssuerId.ToString());
			_returnData.Set("TruncatedPan", args.TruncatedPan);
			_returnData.Set("TimeStamp", args.Timestamp);
			_returnData.Set("SessionNumber", args.SessionNumber);
			_returnData.Set("StanAuth", args.StanAuth);
			_returnData.Set("RejectionSource", args.RejectionSource.ToString());
			_returnData.Set("RejectionReason", args.RejectionReason);
			_returnData.Set("TerminalID", args.TerminalID);
			_returnData.Set("AcquirerMerchantID", args.AcquirerMerchantID);
			_returnData.Set("CardIssuerName", args.CardIssuerName);
			_returnData.Set("ResponseCode", args.ResponseCode);
			_returnData.Set("TCC", args.TCC);
			_returnData.Set("AID", args.AID);
			_returnData.Set("TVR", args.TVR);
			_returnData.Set("TSI", args.TSI);
			_returnData.Set("ATC", args.ATC);
			_returnData.Set("AED", args.AED);
			_returnData.Set("IAC", args.IAC);
			_returnData.Set("OptionalData", args.OptionalData);
			_returnData.Set("LocalModeData", _localModeData);
			_returnData.Set("Result", _result);
			// Verification keeps its previous value on rejected or unknown results, because only
			// the OK branch assigns it.
			_returnData.Set("Verification", _verification);
			_returnData.Set("VerificationCode", verification.ToString());

			// TrySetResult does not throw on an already completed source, so later events leave
			// the first result in place.
			if (_onLocalMode!=null)
				_onLocalMode.TrySetResult(args);
		}
		private void OnDisplayText(object sender, DisplayTextEventArgs e)
		{
			string displayText = e.DisplayText;

			// The separator depends on the previous display text. After Clear, the first line is
			// added without a leading newline.
			_displayTextHistory += ((_displayText != "") ? Environment.NewLine : "") + displayText;

			_displayText = displayText;

			_returnData.Set("DisplayText", _displayText);
			_returnData.Set("DisplayTextHistory", _displayTextHistory);
		}
		//
		// Returns status of terminal
		//	
		public string Status()
		{
			// Fixed attributes come first, then one per _returnData key, then the error, log path
			// and version attributes.
			XmlDocument doc = new XmlDocument();
			doc.AppendChild(doc.CreateXmlDeclaration("1.0", "Windows-1252", null));

			XmlNode calrivan = doc.CreateNode(XmlNodeType.Element, "CALRIVAN", "");
			doc.AppendChild(calrivan);

			XmlNode node = doc.CreateNode(XmlNodeType.Element, "Data", "");

			XmlAttribute attr_TerminalType = doc.CreateAttribute("TerminalType");
			XmlAttribute attr_Connected = doc.CreateAttribute("TerminalConnected");
			XmlAttribute attr_Connection = doc.CreateAttribute("TerminalConnection");
			XmlAttribute attr_TerminalAddress = doc.CreateAttribute("TerminalAddress");
			XmlAttribute attr_BankMode = doc.CreateAttribute("BankMode");
			XmlAttribute attr_Command = doc.CreateAttribute("Command");

			attr_TerminalType.Value = BBTerm.TerminalType.ToString();
			node.Attributes.Append(attr_TerminalType);

			attr_Connected.Value = _isOpen.ToString();
			node.Attributes.Append(attr_Connected);

			attr_Connection.Value = BBTerm.ConnectionType;
			node.Attributes.Append(attr_Connection);

			attr_TerminalAddress.Value = BBTerm.Address;
			node.Attributes.Append(attr_TerminalAddress);

			attr_BankMode.Value = _isBankMode.ToString();
			node.Attributes.Append(attr_BankMode);

			attr_Command.Value = _command;
			node.Attributes.Append(attr_Command);

			XmlAttribute attr;
			// Enumerating a NameValueCollection yields its keys, and each key is then used as an
			// attribute name.
			foreach (string key in _returnData)
			{
				string value = _returnData[key];
				attr = doc.CreateAttribute(key);
				attr.Value = value;
				node.Attributes.Append(attr);
			}

			var attr_error = doc.CreateAttribute("Error");
			attr_error.Value = _error;
			node.Attributes.Append(attr_error);

			XmlAttribute attr_logFilePath = doc.CreateAttribute("LogFilePath");
			attr_logFilePath.Value = _logPath;
			node.Attributes.Append(attr_logFilePath);

			XmlAttribute attr_BAXIversion = doc.CreateAttribute("BAXIversion");
			attr_BAXIversion.Value = _BAXI.Version;
			node.Attributes.Append(attr_BAXIversion);

			XmlAttribute attr_vendorInfoExtended = doc.CreateAttribute("VendorInfoExtended");
			attr_vendorInfoExtended.Value = _BAXI.VendorInfoExtended;
			node.Attributes.Append(attr_vendorInfoExtended);

			XmlAttribute attr_controllerVersion = doc.CreateAttribute("ControllerVersion");
			attr_controllerVersion.Value = Controller._version;
			node.Attributes.Append(attr_controllerVersion);

			calrivan.AppendChild(node);

			return doc.OuterXml;
		}
		/// <summary>
		/// Resets the strings to empty rather than null, which the separator checks in the handlers
		/// rely on. _command, _isOpen, _isBankMode and _localModeData are kept.
		/// </summary>
		public string Clear()
		{
			_status = "";
			_displayText = "";
			_displayTextHistory = "";
			_error = "";
			_result = "";
			_printText = "";
			_verification = "";

			_returnData.Clear();

			return "OK";
		}
		private string GetError()
		{
			// Reads the control's last rejection as "code - info".
			return _BAXI.MethodRejectCode.ToString() + " - " + _BAXI.MethodRejectInfo;
		}
	}
}
