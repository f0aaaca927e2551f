/*
 * Routes string-keyed requests from the Controller to the payment-terminal wrapper matching the
 * static TerminalType: BAXI, PayPoint or VIM. The constructor loads the terminal type, address,
 * connection type, log levels, baud rate and print width from the registry. SetTerminal validates
 * and stores new values, then reopens the connection. Most request methods first call Clear on the
 * active wrapper, dispatch on TerminalType, and return the wrapper's string reply or an error
 * string. Wrappers are created when first needed in OpenConnection and reused. TerminalType,
 * Address and ConnectionType are static, so every instance shares them.
 */
using System;
using System.Collections.Specialized;
using System.Xml;
using System.Linq;
using System.Net;

namespace DraviTo.BBTerm
{
	public class BBTerm
	{
		private Controller _controller;
		private BAXI _BAXI;
		private PayPoint _PayPoint;
		private VIM.VimHelper _VimHelper;

		/// <summary>
		/// Static, so BAXI reads these through the class name rather than through its owner
		/// reference.
		/// </summary>
		public static Enums.TerminalType TerminalType;
		public static string Address; // BAXI: COM port, PayPoint: IP-adresse
		public static string ConnectionType;
		/// <summary>
		/// Read by the wrappers at open time: BAXI uses _baxiLogLevel and _baudRate.
		/// </summary>
		public Int16 _payPointLogLevel;
		public Int16 _baxiLogLevel;
		public Int32 _baudRate;
		public Int16 _printWidth;

		public BBTerm(Controller controller)
		{
			_controller = controller;
			TerminalType = (Enums.TerminalType)(Int32)Registry.GetRegistryValue(Registry.REG_TERMINALTYPE, (Int32)Enums.TerminalType.Unknown);
			Address = (string)Registry.GetRegistryValue(Registry.REG_ADDRESS, "0.0.0.0");
			_payPointLogLevel = Convert.ToInt16(Registry.GetRegistryValue(Registry.REG_PAYPOINTLOGLEVEL, (Int16)3));
			_baxiLogLevel = (Int16)Registry.GetRegistryValue(Registry.REG_BAXILOGLEVEL, (Int16)2);
			ConnectionType = (string)Registry.GetRegistryValue(Registry.REG_CONNECTION_TYPE, "IP");
			_baudRate = (Int32)Registry.GetRegistryValue(Registry.REG_BAUDRATE, 57600);
			_printWidth = (Int16)Registry.GetRegistryValue(Registry.REG_PRINTWIDTH, (Int16)30);

			// The connection opens at construction only for a known terminal type.
			if (TerminalType != Enums.TerminalType.Unknown)
				OpenConnection();
		}
		//
		// Adds an entry to the log
		//
		public void addLogEntry(string logText)
		{
			_controller.addLogEntry(logText, false);
		}
		//
		// Handles all actions - Entry fra Controller.cs
		//
		public string DoAction(NameValueCollection nvc)
		{
			// The first seven characters of the action are dropped and the rest is matched
			// case-insensitively. E.g. a 15-character action ending in "purchase" dispatches to
			// Transaction, and one of seven characters or fewer is rejected.
			string action = nvc.Get("action");
			if (action.Length <= 7)
				return "ERROR: BBTerm.DoAction(): Ukjent action: " + action;

			switch (action.Substring(7).ToUpper())
			{
				case "SETTERMINAL":
					return SetTerminal(nvc);
				case "PURCHASE":
					return Transaction(nvc, Enums.TransactionType.TRANS_PURCHASE);
				case "DEPOSIT":
					return Transaction(nvc, Enums.TransactionType.TRANS_DEPOSIT);
				case "RETURNOFGOODS":
					return Transaction(nvc, Enums.TransactionType.TRANS_RETURN_GOODS);
				case "AUTHORIZATION":
					return Authorization(nvc);
				case "BALANCE":
					return Balance();
				case "RECONCILIATION":
					return Reconciliation();
				case "LISTADMINCODES":
					return ListAdminCodes();
				case "LISTTERMINALS":
					return ListTerminals();
				case "SHOWLASTRECEIPT":
					return ShowLastReceipt();
				case "ADMIN":
					return Admin(nvc);
				case "STATUS":
					return Status();
				case "CLEAR":
					return Clear();
				case "CANCEL":
					return Cancel();
				default:
					return "ERROR: BBTerm.DoAction(): Ukjent kommando: " + action;
			}
		}

		public string SetTerminal(NameValueCollection nvc)
		{
			// Clears results of the current terminal before anything is changed.
			Clear();

			Int32 terminalType;
			if (!Int32.TryParse(nvc.Get("terminaltype"), out terminalType))
				return "ERROR: BBTerm.SetTerminal(): Ugyldig terminaltype spesifisert: " + nvc.Get("terminaltype");

			string address = nvc.Get("address"); // BAXI: COM port || PayPoint: IP-adress
			string connectionType = "IP";
			bool bSkipCheck = false;
			// An empty address gets a default only for BAXI (6001) or VIM (9600), and validation
			// is skipped. Every other type requires an address.
			if (address == null || address.Length < 1)
			{
				bSkipCheck = true;
				switch ((Enums.TerminalType)terminalType)
				{
					case Enums.TerminalType.BAXI:
						address = "6001";
						break;
					case Enums.TerminalType.VIM:
						address = "9600";
						break;
					default:
						return "ERROR: BBTerm.SetTerminal(): Adresse ikke utfylt";
				} 
			}

			// The raw input is compared with the stored string before normalizing. If the type and
			// address are both unchanged, nothing is closed, reopened or written.
			if (terminalType == (int)TerminalType && address.Equals(Address))
				return "OK";	// "Ingenting er endret"

			if (!bSkipCheck)
			{
				// Input containing a dot must parse as an IP address and is stored in
				// IPAddress.ToString form.
				if (address.Contains("."))	//address in e.g. "192.168.0.1"
				{
					System.Net.IPAddress parsedAddress;
					if (!System.Net.IPAddress.TryParse(address, out parsedAddress))
						return "ERROR: BBTerm.SetTerminal(): Ugyldig adresse spesifisert: " + address;
					address = parsedAddress.ToString();
					connectionType = "IP";
				}
				else if (address.ToUpper().Trim()=="USB")
				{
					address = "USB";//do not allow trailing spaces
					connectionType = "USB";
				}
				else //address in e.g. "9001"
				{
					// Numbers above 100 are taken as IP ports and 100 or below as COM ports. E.g.
					// 9001 gives IP and 3 gives COM; non-numeric text is rejected.
					Int32 port;
					if (!Int32.TryParse(address, out port))
						return "ERROR: BBTerm.SetTerminal(): Ugyldig adresse spesifisert: " + address;
					address = port.ToString();

					if (port > 100)
						connectionType = "IP";
					else
						connectionType = "COM";
				}
			}

			// Runs while TerminalType still holds the old type, so the previous terminal's wrapper
			// is the one closed.
			CloseConnection();

			Address = address;
			// Persisted so the constructor loads these values on the next start.
			Registry.SetRegistryValue(Registry.REG_ADDRESS, address);
			ConnectionType = connectionType;
			Registry.SetRegistryValue(Registry.REG_CONNECTION_TYPE, ConnectionType);

			TerminalType = (Enums.TerminalType)terminalType;
			Registry.SetRegistryValue(Registry.REG_TERMINALTYPE, terminalType);

			if (terminalType!= (int)Enums.TerminalType.Unknown) // Unknown = ingen terminaltype
				OpenConnection();

			return "OK";
		}
		public string ShowLastReceipt()
		{
			Clear();

			switch (TerminalType)
			{
				case Enums.TerminalType.BAXI:
					return _BAXI.Admin(BAXI.adminCodes.ADM_PRINT_LAST_FINANCIAL_TRANSACTION_RECEIPT);
				case Enums.TerminalType.PayPoint:
					return _PayPoint.Admin(PayPoint.adminCodes.ADM_PRINT_LAST_RECP);
				case Enums.TerminalType.VIM:
					return _VimHelper.Admin(Verifone.Vim.Api.Common.ServiceIdentificationType.PrintLastReceipt);
				default:
					return "ERROR: BBTerm.ShowLastReceipt(): Ugyldig terminal spesifisert!";
			}
		}
		public string Authorization(NameValueCollection nvc)
		{
			Clear();

			string authorizationType = nvc.Get("authorizationtype");
			string authorizationData = nvc.Get("authorizationdata");
			Int32 amount;
			// A missing or unparsable amount leaves 0 and is sent as is. Unlike Transaction, no
			// minimum is checked here.
			Int32.TryParse(nvc.Get("amount"), out amount);

			if (string.IsNullOrWhiteSpace(authorizationType))
				return "ERROR: BBTerm.Authorization(): Ugyldig authorizationtype [1]";

			Enums.TransactionType type;
			switch (authorizationType.Trim().ToUpper())
			{
				case "START":
					type = Enums.TransactionType.TRANS_AUTHORIZATION;
					break;
				case "REVERSE":
					type = Enums.TransactionType.TRANS_REVERSE_AUTHORIZATION;
					break;
				case "COMPLETE":
					type = Enums.TransactionType.TRANS_COMPLETE_AUTHORIZATION;
					break;
				case "INCREASE":
					type = Enums.TransactionType.TRANS_INCREASE_AUTHORIZATION;
					break;
				default:
					return "ERROR: BBTerm.Authorization(): Ugyldig authorizationtype [2]";
			}

			switch (TerminalType)
			{
				case Enums.TerminalType.BAXI:
					return _BAXI.Authorization(type, amount, authorizationData);
				case Enums.TerminalType.PayPoint:
					return "ERROR: BBTerm.Authorization(): Ikke støttet på denne terminaltypen per i dag.!";
				case Enums.TerminalType.VIM:
					return "ERROR: BBTerm.Authorization(): Ikke støttet på denne terminaltypen per i dag.!";
				default:
					return "ERROR: BBTerm.Authorization(): Ugyldig terminal spesifisert!";
			}
		}
		public string Transaction(NameValueCollection nvc, Enums.TransactionType type)
		{
			Clear();

			Int32 withdrawalAmount, amount;

			// Unparsable values leave 0 from TryParse.
			Int32.TryParse(nvc.Get("amount"), out amount);
			Int32.TryParse(nvc.Get("withdrawalamount"), out withdrawalAmount);

			switch (type)
			{
				case Enums.TransactionType.TRANS_PURCHASE:
					// A purchase becomes a withdrawal when only withdrawalamount is set, and
					// cashback when both are positive. E.g. amount 20000 with withdrawal 5000
					// gives TRANS_CASHBACK.
					if (amount == 0 && withdrawalAmount > 0)
						type = Enums.TransactionType.TRANS_WITHDRAWAL;
					else if (amount > 0 && withdrawalAmount > 0)
						type = Enums.TransactionType.TRANS_CASHBACK;
					break;
				case Enums.TransactionType.TRANS_RETURN_GOODS:
					// Return of goods accepts a negative amount and sends its absolute value.
					if (amount < 0)
						amount = -amount;
					break;
				case Enums.TransactionType.TRANS_DEPOSIT:
					break;
			}
			// Rejected only when both amounts are under 100. E.g. amount 50 with withdrawal 200
			// passes.
			if (amount < 100 && withdrawalAmount < 100)
				return "ERROR: BBTerm.Transaction(): Beløp er for lavt";

			switch (TerminalType)
			{
				case Enums.TerminalType.BAXI:
					return _BAXI.Transaction(amount, withdrawalAmount, type);
				case Enums.TerminalType.PayPoint:
					return _PayPoint.Transaction(amount, withdrawalAmount, type);
				case Enums.TerminalType.VIM:
					return _VimHelper.Transaction(amount, withdrawalAmount, type);
				default:
					return "ERROR: BBTerm.Transaction(): Ugyldig terminal spesifisert!";
			}
		}
		public string Reconciliation()
		{
			Clear();

			switch (TerminalType)
			{
				case Enums.TerminalType.BAXI:
					return _BAXI.Admin(BAXI.adminCodes.ADM_RECONCILIATION);
				case Enums.TerminalType.PayPoint:
					return _PayPoint.Admin(PayPoint.adminCodes.ADM_RECONCILIATION);
				case Enums.TerminalType.VIM:
					return _VimHelper.StartReconcilliation();
				default:
					return "ERROR: BBTerm.Reconciliation(): Ugyldig terminal spesifisert!";
			}
		}
		public string Balance()
		{
			Clear();

			switch (TerminalType)
			{
				case Enums.TerminalType.BAXI:
					return _BAXI.Admin(BAXI.adminCodes.ADM_BALANCE_INQUIRY);
				case Enums.TerminalType.PayPoint:
					return _PayPoint.Admin(PayPoint.adminCodes.ADM_BALANCE);
				case Enums.TerminalType.VIM:
					return _VimHelper.Balance();
				default:
					return "ERROR: BBTerm.Balance(): Ugyldig terminal spesifisert!";
			}
		}
		public string ListAdminCodes()
		{
			Clear();

			switch (TerminalType)
			{
				case Enums.TerminalType.BAXI:
					return _BAXI.ListAdminCodes();
				case Enums.TerminalType.PayPoint:
					return _PayPoint.ListAdminCodes();
				case Enums.TerminalType.VIM:
					return _VimHelper.ListAdminCodes();
				default:
					return "Error: BBTerm.ListAdminCodes(): Ugyldig terminal spesifisert!";
			}
		}
		public string ListTerminals()
		{
			Clear();

			XmlDocument doc = new XmlDocument();
			doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));

			XmlNode calrivan = doc.CreateNode(XmlNodeType.Element, "CALRIVAN", "");
			doc.AppendChild(calrivan);

			foreach (Enums.TerminalType t in Enum.GetValues(typeof(Enums.TerminalType)))
			{
				XmlNode node = doc.CreateNode(XmlNodeType.Element, "Data", "");

				XmlAttribute nameAttribute = doc.CreateAttribute("name");
				XmlAttribute idAttribute = doc.CreateAttribute("id");

				nameAttribute.Value = t.ToString();
				idAttribute.Value = ((Int32)t).ToString();

				node.Attributes.Append(nameAttribute);
				node.Attributes.Append(idAttribute);

				calrivan.AppendChild(node);
			}

			return doc.OuterXml;
		}
		public string Admin(NameValueCollection nvc)
		{
			Clear();

			Int16 code;
			// Non-numeric text or values outside Int16 leave 0 and are rejected. A positive code
			// is cast to the terminal's own code type without checking that it is a defined
			// member.
			Int16.TryParse(nvc.Get("code"), out code);

			if (code <= 0)
				return "ERROR: BBTerm.Admin(): Invalid admin code";

			switch (TerminalType)
			{
				case Enums.TerminalType.BAXI:
					return _BAXI.Admin((BAXI.adminCodes)code);
				case Enums.TerminalType.PayPoint:
					return _PayPoint.Admin((PayPoint.adminCodes)code);
				case Enums.TerminalType.VIM:
					return _VimHelper.Admin((Verifone.Vim.Api.Common.ServiceIdentificationType)code);
				default:
					return "ERROR: BBTerm.Admin(): Ugyldig terminal spesifisert!";
			}
		}
		/// <summary>
		/// Returns an error while the wrapper for the current type is still null. The request
		/// methods ignore this result, and only the CLEAR action returns it.
		/// </summary>
		public string Clear()
		{
			switch (TerminalType)
			{
				case Enums.TerminalType.PayPoint:
					if (_PayPoint == null)
						return "ERROR: BBTerm.Clear(): Kobling med terminal ikke åpen";
					return _PayPoint.Clear();
				case Enums.TerminalType.BAXI:
					if (_BAXI == null)
						return "ERROR: BBTerm.Clear(): Kobling med terminal ikke åpen";
					return _BAXI.Clear();
				case Enums.TerminalType.VIM:
					if (_VimHelper == null)
						return "ERROR: BBTerm.Clear(): Kobling med terminal ikke åpen";
					return _VimHelper.Clear();
				default:
					return "ERROR: BBTerm.Clear(): Ugyldig terminal spesifisert!";
			}
		}
		/// <summary>
		/// Does not clear first, so the results of the last request stay readable.
		/// </summary>
		private string Status()
		{
			switch (TerminalType)
			{
				case Enums.TerminalType.PayPoint:
					if (_PayPoint == null)
						return "ERROR: BBTerm.Status(): Kobling med terminal ikke åpen";
					return _PayPoint.Status();
				case Enums.TerminalType.BAXI:
					if (_BAXI == null)
						return "ERROR: BBTerm.Status(): Kobling med terminal ikke åpen";
					return _BAXI.Status();
				case Enums.TerminalType.VIM:
					if (_VimHelper == null)
						return "ERROR: BBTerm.Status(): Kobling med terminal ikke åpen";
					return _VimHelper.Status();
				default:
					return "ERROR: BBTerm.Status(): Ugyldig terminal spesifisert!";
			}
		}
		private string Cancel()
		{
			Clear();

			switch (TerminalType)
			{
				case Enums.TerminalType.PayPoint:
					return _PayPoint.CancelRequest();
				case Enums.TerminalType.BAXI:
					return _BAXI.CancelRequest();
				case Enums.TerminalType.VIM:
					return _VimHelper.CancelRequest();
				default:
					return "ERROR: BBTerm.Cancel(): Ugyldig terminal spesifisert!";
			}
		}
		/// <summary>
		/// BAXI.OpenConnection is started without awaiting, so true is returned before the terminal
		/// answers. The outcome shows later in the TerminalConnected attribute of Status.
		/// </summary>
		private bool OpenConnection()
		{
			Clear();
			Console.WriteLine("BBTERM.OpenConnection()");
			switch (TerminalType)
			{
				case Enums.TerminalType.PayPoint:
					Console.WriteLine("PayPoint");
					if (_PayPoint == null)
						_PayPoint = new PayPoint(this);
					return _PayPoint.OpenConnection();
				case Enums.TerminalType.BAXI:
					Console.WriteLine("BAXI");
					if (_BAXI == null)
						_BAXI = new BAXI(this);
					_BAXI.OpenConnection();
					return true;
				case Enums.TerminalType.VIM:
					Console.WriteLine("VIM");
					if(_VimHelper==null)
						_VimHelper = new VIM.VimHelper();
					_VimHelper.Initialize();
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Only PayPoint and VIM wrappers are closed, and only if already created. BAXI returns
		/// true directly.
		/// </summary>
		private bool CloseConnection()
		{
			Clear();
			Console.WriteLine("BBTERM.CloseConnection()");
			switch (TerminalType)
			{
				case Enums.TerminalType.PayPoint:
					if (_PayPoint == null)
						return true;
					return _PayPoint.CloseConnection();
				case Enums.TerminalType.BAXI:
					return true;
				case Enums.TerminalType.VIM:
					if (_VimHelper == null)
						return true;
					return _VimHelper.Logout();
				default:
					return false;
			}
		}
	}
}
