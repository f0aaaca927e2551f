/*
 * Drives a PayPoint card-terminal component for the controller: it opens a serial or IP link on
 * demand, starts financial and admin requests, and reports state as XML strings. Transaction and
 * Admin open the link first through OpenIfNotOpened, then return "OK" or an "ERROR: " text that
 * GetError builds from the component's numeric code. The component's statusEvent and returnEvent
 * feed OnStatus and OnReturn. These store display text, receipt text, result and verification in
 * _returnData, and Status later writes each entry of it as an attribute of one Data element under
 * a CALRIVAN root. Clear resets most of this shared state between requests, and _command records
 * the last call for Status.
 */
using System;
using System.Collections.Specialized;
using System.Xml;
using System.Xml.Linq;
using PAYPOINTAPILib;
using DraviTo.BBTerm;

namespace DraviTo.BBTerm
{
    /// <summary>
    /// Holds one component instance and the state of the last request; the event handlers and the
    /// controller methods read and write the same fields.
    /// </summary>
    class PayPoint
    {
        #region IntegraterAPIFunctions

        /// <summary>
        /// Sets up the PayPoint component with its log folder and hooks its status and return
        /// events; OpenConnection opens it.
        /// </summary>
        public PayPoint(BBTerm BBTerm)
        {
            _BBTerm = BBTerm;
            _PayPoint = new PAYPOINTAPILib.paypoint();
            _returnData = new NameValueCollection();

            // _logDir is joined by plain concatenation, so it has to end with a path separator: a
            // _logDir of "D:\\logs\\" gives "D:\\logs\\PayPoint\\". CreateDirectory does nothing
            // if the folder already exists.
            _logPath = Controller._logDir + "PayPoint\\";
            System.IO.Directory.CreateDirectory(_logPath);

            // The handlers are attached before any open, so status and return events from the
            // first request already reach OnStatus and OnReturn.
            _PayPoint.statusEvent += OnStatus;
            _PayPoint.returnEvent += OnReturn;
        }

        // API Functions
        private PAYPOINTAPILib.paypoint _PayPoint { get; set; } // c# PayPoint.API object
        private BBTerm _BBTerm { get; set; }                    // c# BBTerm object
        private string _logPath { get; set; }                   // Filepath to store log files

        // API Variables
        private String _displayText { get; set; }               // Store UI text from OnStatus
        /// <summary>
        /// Every display text seen since the last Clear, trimmed and joined by newlines.
        /// </summary>
        private String _displayTextHistory { get; set; }
        private String _error { get; set; }                     // Stored Error for BBTerm
        /// <summary>
        /// Normal receipt text from the last return, with bare \n widened to Environment.NewLine.
        /// </summary>
        private String _printText { get; set; }
        private String _command { get; set; }                   // Stored last PayPoint Command
        private String _result { get; set; }                    // Store Result
        private String _verification { get; set; }              // Store Verification
        /// <summary>
        /// Set to "OK" when Transaction or Admin starts without error; emptied by Clear.
        /// </summary>
        private String _status { get; set; }
        /// <summary>
        /// Semicolon-separated local mode string from the last return; OnReturn reads its third
        /// field as the verification number.
        /// </summary>
        private String _localModeData { get; set; }
        /// <summary>
        /// OnStatus and OnReturn write these keys with Set, so each key holds one value that the
        /// next event overwrites; Status turns every key into an XML attribute.
        /// </summary>
        private NameValueCollection _returnData { get; set; }   // Stored API result values

        /// <summary>
        /// Runs on each statusEvent and reads the current text from the component's display
        /// property rather than from the event argument.
        /// </summary>
        void OnStatus(Int16 statusType)
        {
            string _bankModeDisplayText = _PayPoint.display;
            // DisplayText keeps the text untrimmed, while the history below gets the trimmed form.
            _displayText = _bankModeDisplayText;
            _displayTextHistory += (_displayTextHistory != "" ? Environment.NewLine : "") + _bankModeDisplayText.Trim();

            _returnData.Set("DisplayText", _displayText);
            _returnData.Set("DisplayTextHistory", _displayTextHistory);
        }

        /// <summary>
        /// Reads the finished request's result, receipts and local mode data from the component,
        /// then stores them in _returnData and maps the numeric result to an Enums.Result name.
        /// </summary>
        void OnReturn()
        {
            Int16 transactionResult = _PayPoint.result;                             // Get result from PAYPOINT API
            // Bare \n line breaks become Environment.NewLine, so on Windows "a\nb" becomes
            // "a\r\nb".
            _localModeData = _PayPoint.localModeData.Trim().Replace("\n", Environment.NewLine);
            string[] lm_arr;
            int verifyNumber = 0;
            // For example "x;y;5;z" splits into four parts, so verifyNumber becomes 5. With three
            // or fewer parts, or a non-numeric third field, it stays 0 because TryParse writes 0
            // on failure.
            lm_arr = _localModeData.Split(';');
            if (lm_arr.Length > 3)                                                  // Has verification 
                int.TryParse(lm_arr[2], out verifyNumber);
            _printText = _PayPoint.printNormal.Trim().Replace("\n", Environment.NewLine);

            _returnData.Set("Accumulator", _PayPoint.accumulator.ToString());
            _returnData.Set("IssuerID", _PayPoint.issuerId.ToString());
            _returnData.Set("CardIssuerName", _PayPoint.issuerName);
            _returnData.Set("PrintText", _printText);
            _returnData.Set("PrintSignature", _PayPoint.printSignature.Trim().Replace("\n", Environment.NewLine));
            _returnData.Set("LocalModeData", _localModeData);

            // Only codes 32 and 33 are recognised; any other result is reported as Unknown, and
            // Verification is recomputed only for 32.
            switch (transactionResult)
            {
                case 32:                                                       // Transaction OK
                    _result = Enums.Result.OK.ToString();
                    // Casting an int to an enum does not throw; a number without a matching
                    // Enums.Verification member prints as its digits.
                    _verification = ((Enums.Verification)verifyNumber).ToString();
                    break;
                case 33:                                                       // Transaction rejected
                    _result = Enums.Result.Rejected.ToString();
                    break;
                default:
                    _result = Enums.Result.Unknown.ToString();
                    break;
            }

            _returnData.Set("Result", _result);
            _returnData.Set("Verification", _verification);
            // VerificationCode carries the raw parsed number, which is 0 when nothing was parsed.
            _returnData.Set("VerificationCode", verifyNumber.ToString());
        }
        #endregion

        #region ControllerFunctions

        public Boolean IsOpen()
        {
            // The component reports openness as a number; any value above 0 counts as open.
            return ((_PayPoint.isOpen > 0));
        }

        public bool OpenConnection()
        {
            Int16 logLevel = _BBTerm._payPointLogLevel;
            string address = BBTerm.Address;
            Int32 baudRate = _BBTerm._baudRate;
            // Equals is case-sensitive, so only exactly "IP" selects IP; "ip" or any other value
            // falls back to serial.
            string commPortOrIp = (BBTerm.ConnectionType.Equals("IP") ? "IP" : "COM");
            if (commPortOrIp == "COM")
            {
                // For serial, the configured address is a port number that gets the COM prefix, so
                // Address "3" opens "COM3". For IP the address is passed unchanged.
                address = "COM" + BBTerm.Address;
            }

            // The home directory and print width are set on every open, before the open call.
            _PayPoint.setHomeDirectory(_logPath);
            _PayPoint.setPrintWidth(_BBTerm._printWidth);

            // The same commPortOrIp choice also selects COMM_IP or COMM_SERIAL as the connection
            // type passed to open.
            Int32 pptRes = _PayPoint.open(address, baudRate, "CALRIVAN001", (short)(((commPortOrIp == "IP") ? PAYPOINTAPILib.tagCOMM_TYPE.COMM_IP : PAYPOINTAPILib.tagCOMM_TYPE.COMM_SERIAL)), logLevel);
            _command = "OpenConnection";

            // open returns 0 on success. Any other code is turned into text by GetError and kept
            // in _error for the caller.
            if (pptRes == 0)
            {
                _result = "OK";
                return true;
            }

            _error = GetError(pptRes);
            return false;
        }

        /// <summary>
        /// Returns true when the link is already open or OpenConnection succeeds. On false, _error
        /// already holds the open-failure text, which Transaction and Admin prefix with "ERROR: ".
        /// </summary>
        private Boolean OpenIfNotOpened()
        {
            if (!IsOpen())
                if (!OpenConnection())
                    return false;

            return true;
        }

        public string Transaction(int amount, int withdrawalAmount, Enums.TransactionType transactionType)
        {
            if (!OpenIfNotOpened()) return "ERROR: " + _error;

            // A new request is refused while the component reports bank mode, before anything is
            // sent.
            if (_PayPoint.isInBankMode > 0) return "ERROR: Terminalen er allerede i bank-mode. Vennligst vent";

            Int32 cashbackAmount = 0;
            // Only purchase with cashback sends a cashback part, equal to amount minus
            // withdrawalAmount. Amount 500 with withdrawalAmount 400 passes 500 and cashback 100;
            // other types ignore withdrawalAmount.
            if (transactionType == Enums.TransactionType.TRANS_CASHBACK)
                cashbackAmount = amount - withdrawalAmount;

            // The Enums.TransactionType value is passed as its numeric code, in normal transaction
            // mode.
            Int32 pptStartRes = _PayPoint.startTransaction((short)transactionType, amount, cashbackAmount, (short)transModes.MODE_NORMAL, 0, 0);
            _command = "Transaction";

            // A zero start result gives "OK". Result, Verification and receipt text are filled
            // into _returnData by OnReturn, not here.
            if (pptStartRes == 0)
            {
                return _status = "OK";
            }

            _error = GetError(pptStartRes);
            return "ERROR: " + _error;
        }

        public string Admin(adminCodes adminCode)
        {
            if (!OpenIfNotOpened()) return "ERROR: " + _error;

            // As in Transaction, a zero start result returns "OK" and sets _status; the admin
            // outcome arrives through the same OnStatus and OnReturn handlers.
            Int32 pptStartRes = _PayPoint.startAdmin((short)adminCode);
            _command = "Admin";

            if (pptStartRes == 0)
            {
                return _status = "OK";
            }

            _error = GetError(pptStartRes);
            return "ERROR: " + _error;
        }

        /// <summary>
        /// Lists every adminCodes member as &lt;Admin name value/&gt; under CALRIVAN; value is the
        /// decimal form of the code, so 0x3130 is written as 12592.
        /// </summary>
        public string ListAdminCodes()
        {

            XmlDocument xmlDoc = new XmlDocument();
            // OuterXml returns a string, so Windows-1252 appears only in the declaration text; no
            // bytes are encoded here.
            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "Windows-1252", null));

            XmlNode calrivanNode = xmlDoc.CreateElement("CALRIVAN");
            xmlDoc.AppendChild(calrivanNode);
            XmlNode dataNode = xmlDoc.CreateElement("Data");

            // Enum.GetValues orders members by value, and all values here are non-negative, so the
            // elements come out from ADM_NONE up to ADM_CUSTOM.
            foreach (adminCodes _code in Enum.GetValues(typeof(adminCodes)))
            {
                XmlAttribute aName = xmlDoc.CreateAttribute("name");
                XmlAttribute aValue = xmlDoc.CreateAttribute("value");

                dataNode = xmlDoc.CreateElement("Admin");

                aName.Value = _code.ToString();
                aValue.Value = ((Int16)_code).ToString();

                dataNode.Attributes.Append(aName);
                dataNode.Attributes.Append(aValue);

                calrivanNode.AppendChild(dataNode);
            }

            return xmlDoc.OuterXml;
        }

        public Boolean CloseConnection()
        {
            // An already closed link counts as success and leaves _command and _error untouched.
            if (!IsOpen()) return true;
            Int32 pptCloseRes = _PayPoint.close();
            _command = "CloseConnection";
            if (pptCloseRes == 0)
            {
                return true;
            }

            _error = GetError(pptCloseRes);
            return false;
        }

        public string CancelRequest()
        {
            // _command is set before the component call here, so it reads CancelRequest even if
            // cancelRequest throws.
            _command = "CancelRequest";
            Int32 pptCancelRes = _PayPoint.cancelRequest();

            if (pptCancelRes != 0)
            {
                _error = GetError(pptCancelRes);
                return "ERROR: " + _error;
            }

            return "OK";
        }

        public string Clear()
        {
            // Only display, status, error, result and print state is reset. _command,
            // _verification and _localModeData keep their last values, so Status still shows the
            // last Command after Clear. The history becomes "", so the next OnStatus starts it
            // without a leading newline.
            _returnData.Clear();
            _status = "";
            _displayText = "";
            _displayTextHistory = "";
            _error = "";
            _result = "";
            _printText = "";

            return "OK";
        }

        public string Status()
        {
            // Builds a CALRIVAN root holding one Data element. The fixed terminal attributes come
            // first, then one attribute per _returnData key, then Error, LogFilePath and the two
            // version attributes.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "Windows-1252", null));

            XmlNode calrivanNode = xmlDoc.CreateElement("CALRIVAN");
            xmlDoc.AppendChild(calrivanNode);
            XmlNode dataNode = xmlDoc.CreateElement("Data");

            XmlAttribute aTerminalType = xmlDoc.CreateAttribute("TerminalType");
            aTerminalType.Value = BBTerm.TerminalType.ToString();
            dataNode.Attributes.Append(aTerminalType);

            XmlAttribute aTerminalConnected = xmlDoc.CreateAttribute("TerminalConnected");
            // Connection and bank-mode state are read live from the component, not from stored
            // fields.
            aTerminalConnected.Value = IsOpen().ToString();
            dataNode.Attributes.Append(aTerminalConnected);

            XmlAttribute aTerminalConnection = xmlDoc.CreateAttribute("TerminalConnection");
            aTerminalConnection.Value = BBTerm.ConnectionType;
            dataNode.Attributes.Append(aTerminalConnection);

            XmlAttribute aTerminalAddress = xmlDoc.CreateAttribute("TerminalAddress");
            aTerminalAddress.Value = BBTerm.Address;
            dataNode.Attributes.Append(aTerminalAddress);

            XmlAttribute aBankMode = xmlDoc.CreateAttribute("BankMode");
            aBankMode.Value = (_PayPoint.isInBankMode > 0).ToString();
            dataNode.Attributes.Append(aBankMode);

            XmlAttribute aCommand = xmlDoc.CreateAttribute("Command");
            aCommand.Value = _command;
            dataNode.Attributes.Append(aCommand);

            // Keys come from OnStatus and OnReturn, so which attributes appear depends on which
            // events have fired since the last Clear; before any event only the fixed attributes
            // are written.
            foreach (String key in _returnData)
            {
                string returnValue = _returnData[key];
                XmlAttribute att = xmlDoc.CreateAttribute(key);
                att.Value = returnValue;
                dataNode.Attributes.Append(att);
            }

            XmlAttribute aError = xmlDoc.CreateAttribute("Error");
            aError.Value = _error;
            dataNode.Attributes.Append(aError);

            XmlAttribute aLogFilePath = xmlDoc.CreateAttribute("LogFilePath");
            aLogFilePath.Value = _logPath;
            dataNode.Attributes.Append(aLogFilePath);

            XmlAttribute aPPTVersion = xmlDoc.CreateAttribute("PAYPOINTversion");
            aPPTVersion.Value = _PayPoint.ver;
            dataNode.Attributes.Append(aPPTVersion);

            XmlAttribute aControllerVersion = xmlDoc.CreateAttribute("ControllerVersion");
            aControllerVersion.Value = Controller._version;
            dataNode.Attributes.Append(aControllerVersion);

            calrivanNode.AppendChild(dataNode);

            return xmlDoc.OuterXml;
        }

        #endregion

        #region Enums
        public enum adminCodes : short
        {
            ADM_NONE = (short)0x0000,           // = none
            ADM_STORED_PRINT = (short)0x3030,           // = 00: Print stored transaction receipts (normally transaction is printed immediately, but not in bank mode)
            ADM_HOST_COM_TEST = 0x3031,         // = 01: Host communication test
            ADM_CPY_LAST_RECON = 0x3032,        // = 02: Print last successful reconciliation total
            ADM_RECONCILIATION = 0x3130,        // = 10: Reconciliation
            ADM_BALANCE = 0x3135,               // = 15: Balance
            ADM_PRINT_X_REPORT = 0x3136,        // = 16: Print X report (period totals)
            ADM_PRINT_Z_REPORT = 0x3137,        // = 17: Print Z report (final totals)
            ADM_START_OFFL_SEND = 0x3138,               // ! OBSOLETE !
            ADM_PRINT_TURNOVER = 0x3139,        // = 19: Print period journal
            ADM_PRINT_LAST_RECP = (short)0x3830,        // = 80: Print last receipt
            ADM_PRINT_ERRORLOG = 0x3831,        // = 81: Print payment terminal errorlog
            ADM_PRINT_PARAMLIST = 0x3832,       // = 82: Print parameterlist
            ADM_PRINT_PROG_INFO = 0x3833,       // = 83: Print program revision info
            ADM_PRINT_ACT_CARDS = 0x3834,       // = 84: Print active card list
            ADM_PRINT_OFFL_INFO = 0x3835,               // ! OBSOLETE !
            ADM_PRINT_COMSTATUS = 0x3836,       // = 86: Print communication status
            ADM_PRINT_ECRSTATUS = 0x3837,       // = 87: Print ECR status
            ADM_SENDLOGS = 0x3930,              // = 90: Send logs
            ADM_STARTSWLOAD = 0x3931,           // = 91: Start software download
            AMD_START_PPREP_SND = 0x3938,               // ! OBSOLETE !
            ADM_CUSTOM = 0x7FFF                 // = Custom admin code (allows any value)
        }

        private enum transModes : Int16
        {
            MODE_NORMAL = 0x30,         // = 0: Normal transaction mode 
            MODE_REQ_PREV = 0x31        // = 1: Request a previous transaction
        }

        private enum transTypes : Int16
        {
            TRANS_NONE = 0x00,          // = 0: None
            TRANS_PURCHASE = 0x30,      // = 0: Purchase
            TRANS_RETURN_GOODS = 0x31,  // = 1: Return of goods
            TRANS_REVERSAL = 0x32,      // = 2: Reversal
            TRANS_CASHBACK = 0x33,      // = 3: Purchase with cashback
            TRANS_DEPOSIT = 0x38,       // = 8: Deposit
            TRANS_WITHDRAWAL = 0x39,    // = 9: Withdrawal
            TRANS_LOYALTY = 0x73        // = s: Loyalty
        }
        private enum ecrLanguages : Int16
        {
            LANG_NORWEGIAN = 0,
            LANG_ENGLISH = 1,
            LANG_SWEDISH = 4
        }

        private enum functionType : int
        {
            FUNC_FINANCIAL = 0x0000,
            FUNC_ADMIN = 0x0001
        }

        /// <summary>
        /// Read-only entry of the error table: numeric code, symbolic name and description.
        /// </summary>
        private struct PayPointError
        {
            int errorCode;
            string errorCodeStr;
            string errorDescription;

            public PayPointError(int errorCode, string errorCodeStr, string errorDescription)
            {
                this.errorCode = errorCode;
                this.errorCodeStr = errorCodeStr;
                this.errorDescription = errorDescription;
            }

            public int getErrorCode()
            {
                return errorCode;
            }

            public string getErrorCodeStr()
            {
                return errorCodeStr;
            }
            public string getErrorDescription()
            {
                return errorDescription;
            }

        }
        #endregion
        /// <summary>
        /// Maps a component return code to its table entry. A code not listed, for example 999,
        /// falls to the default entry, whose code is 0.
        /// </summary>
        private static PayPointError GetPayPointError(int errorCode)
        {
            PayPointError error;

            switch (errorCode)
            {
                case 0: error = new PayPointError(0, "OK", "OK"); break;
                case 100: error = new PayPointError(100, "ERR_COM_NOT_FOUND", "Com port not found"); break;
                case 101: error = new PayPointError(101, "ERR_COM_OPEN", "Error during open of com port"); break;
                case 102: error = new PayPointError(102, "ERR_COM_SETUP", "Error during setup of com port"); break;
                case 103: error = new PayPointError(103, "ERR_COM_DCB", "Error during setting up config parameters"); break;
                case 104: error = new PayPointError(104, "ERR_COM_STATE", "Error during setting config parameters"); break;
                case 105: error = new PayPointError(105, "ERR_COM_MASK", "Error during setting event mask to be monitored by communication device"); break;
                case 106: error = new PayPointError(106, "ERR_COM_THREAD", "Startup of communicatin thread failed"); break;
                case 107: error = new PayPointError(107, "ERR_COM_NOT_INITED", "Com port not initialised"); break;
                case 108: error = new PayPointError(108, "ERR_APP_VERSION", "Illegal application version (must be 6 characters"); break;
                case 109: error = new PayPointError(109, "ERR_COM_INIT_BEFORE", "Com port initialised before"); break;
                case 110: error = new PayPointError(110, "ERR_CLOSE_IN_BANK_MODE", "Close called when in bank mode"); break;
                case 111: error = new PayPointError(111, "ERR_ILLEGAL_TRANS_TYPE", "Illegal transaction type"); break;
                case 112: error = new PayPointError(112, "ERR_ILLEGAL_MODE", "Illegal mode value"); break;
                case 113: error = new PayPointError(113, "ERR_ILLEGAL_AMOUNT", "Illegal amount"); break;
                case 114: error = new PayPointError(114, "ERR_IN_BANK_MODE", "Trying to start new transaction in bank mode"); break;
                case 115: error = new PayPointError(115, "ERR_ILLEGAL_ADMIN_CODE", "Illegal administration code"); break;
                case 116: error = new PayPointError(116, "ERR_CANCEL_SENT_BEFORE", "Cancel called before this transaction"); break;
                case 117: error = new PayPointError(117, "ERR_NO_RESP_ON_PREVIOUS", "No responce received on previous request"); break;
                case 118: error = new PayPointError(118, "ERR_ILLEGAL_COM_PORT", "Illegal com port"); break;
                case 119: error = new PayPointError(119, "ERR_PROT_NOT_INITED", "Protocol is not running"); break;
                case 120: error = new PayPointError(120, "ERR_COM_SEND", "Error during sending of data"); break;
                case 121: error = new PayPointError(121, "ERR_COM_OVERL_RES", "Error during receiving of data"); break;
                case 122: error = new PayPointError(122, "ERR_COM_READ", "Error during reading of data"); break;
                case 123: error = new PayPointError(123, "ERR_COM_BREAK", "Communication with payment terminal is lost"); break;
                case 124: error = new PayPointError(124, "ERR_ACK_TIMEOUT", "Timoeut waiting for ACK from payment terminal"); break;
                case 125: error = new PayPointError(125, "ERR_NACK_MAX_RETRIES", "NACK received from terminal, maximum number of retries reached"); break;
                case 126: error = new PayPointError(126, "ERR_TECH_ERROR", "General error"); break;
                case 127: error = new PayPointError(127, "ERR_IO_ERROR", "Communication error (f.ex. parity error, framing error etc."); break;
                case 128: error = new PayPointError(128, "ERR_NOT_IN_BANK_MODE", "Cancel called when not in bank mode"); break;
                case 129: error = new PayPointError(129, "ERR_COM_HOST_THREAD", "Error starting Ethernet protocol thread"); break;
                case 130: error = new PayPointError(130, "ERR_HOST_NOT_INITED", "Ethernet protocol not running"); break;
                case 144: error = new PayPointError(144, "ERR_TERMINAL_BUSY", "For communication via ECR: an IP connection is open in the component (i.e. the terminal is communicating with host), so the terminal is not ready for a new transaction"); break;
                case 147: error = new PayPointError(147, "ERR_IP_ADDRESS", "Illegal IP address (wrong format) provided"); break;
                case 150: error = new PayPointError(150, "ERR_ADD_TRANS_DATA", "The character in additional transaction data are not in the legal range"); break;
                case 151: error = new PayPointError(151, "ERR_DELAUTH_ADD_TRDATA", "Data for delete authorisation is not set"); break;
                case 152: error = new PayPointError(152, "ERR_MAN_CARD_DATA", "Error in manual card data"); break;
                case 153: error = new PayPointError(153, "ERR_ILLEGA_INPUT_FORMAT", "Input format has illegal format"); break;
                case 155: error = new PayPointError(155, "ERR_USB_COM_NOT_FOUND", "Search for USB connected terminal failed"); break;
                case 156: error = new PayPointError(156, "ERR_COMPONENT_IS_OPEN", "Function fails because component is open (i.e. open function has been called)"); break;
                case 157: error = new PayPointError(157, "ERR_PROT_NOT_SUPPORTED", "Protocol not supported"); break;
                case 158: error = new PayPointError(158, "ERR_NO_TOKENS_IN_LM", "No tokens in LocalModeData"); break;
                case 159: error = new PayPointError(159, "ERR_TOKEN_NOT_FOUND", "Token not found"); break;
                case 160: error = new PayPointError(160, "ERR_COM_TIMEOUT", "Error setting communication timeouts"); break;
                default: error = new PayPointError(0, "0", "ERROR NOT FOUND IN ERROR LIST.......!?"); break;
            }
            return error;
        }

        /// <summary>
        /// Returns PayPoint Error based on errorCode
        /// </summary>
        /// <param name="errorCode">PAYPOINTAPI.errorCode</param>
        /// <returns>Formatted string with code, code string and description.</returns>
        private string GetError(int errorCode)
        {
            // Code 114, for example, gives "114 - ERR_IN_BANK_MODE - Trying to start new
            // transaction in bank mode".
            PayPointError errorObj = GetPayPointError(errorCode);
            return errorObj.getErrorCode().ToString() + " - " + errorObj.getErrorCodeStr() + " - " + errorObj.getErrorDescription();
        }

    }
}
