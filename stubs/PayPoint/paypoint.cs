// Stand-in for the PayPoint payment-terminal COM component (PAYPOINTAPILib), which drives a terminal over IP
// or a serial port. Here the terminal is on this machine (stubs/PaymentTerminal): it answers only at an IP
// address of this machine (127.0.0.0/8, ::1, else error 123, the link is lost) or on a serial port. The
// methods return 0 or a PayPoint error code at once; a started transaction or admin function puts the
// component in bank mode, then raises statusEvent for each display text and returnEvent with the result
// (32 = OK, 33 = rejected), the receipt and the local mode data after the call has returned. Only the
// members that DraviTo calls are here.
using System;
using System.Net;
using PaymentTerminalStandIn;

namespace PAYPOINTAPILib {

	public enum tagCOMM_TYPE : short {
		COMM_SERIAL = 0,
		COMM_IP = 1
	}

	public delegate void StatusEventHandler(short statusType);
	public delegate void ReturnEventHandler();

	public class paypoint {

		private static readonly PaymentTerminal Terminal = new PaymentTerminal("PayPoint");

		public string display = "";
		public string localModeData = "";
		public string printNormal = "";
		public string printSignature = "";
		public string issuerName = "";
		public string ver = "PayPoint stand-in 1.0";
		public short result;
		public int accumulator;
		public int issuerId;
		public int isOpen;
		public int isInBankMode;

		public event StatusEventHandler statusEvent;
		public event ReturnEventHandler returnEvent;

		public void setHomeDirectory(string directory) {
			Terminal.LogDir = directory;
		}

		public void setPrintWidth(short width) {
			Terminal.PrintWidth = width;
		}

		public int open(string address, int baudRate, string appVersion, short commType, short logLevel) {
			if (isOpen > 0) {
				return 109;
			}
			if (commType == (short)tagCOMM_TYPE.COMM_IP) {
				IPAddress ip;
				if (!IPAddress.TryParse(address, out ip)) {
					return 147;
				}
				if (!IPAddress.IsLoopback(ip)) {
					return 123;
				}
			} else if (!address.StartsWith("COM")) {
				return 118;
			}
			Terminal.LogPrefix = "paypoint";
			if (logLevel == 0) {
				Terminal.LogDir = null;
			}
			Terminal.Log("open " + address + " " + appVersion);
			isOpen = 1;
			return 0;
		}

		public int close() {
			if (isOpen == 0) {
				return 107;
			}
			if (isInBankMode > 0) {
				return 110;
			}
			isOpen = 0;
			return 0;
		}

		public int startTransaction(short transType, int amount, int cashbackAmount, short mode, int reserved1, int reserved2) {
			string title;
			switch (transType) {
				case 0x30: title = "KJØP"; break;
				case 0x31: title = "RETUR"; break;
				case 0x33: title = "KJØP M/KONTANT"; break;
				case 0x38: title = "INNSKUDD"; break;
				case 0x39: title = "UTTAK"; break;
				default: return 111;
			}
			if (mode != 0x30) {
				return 112;
			}
			if (amount <= 0 || cashbackAmount < 0) {
				return 113;
			}
			bool credit = transType == 0x31 || transType == 0x38;
			return Start(title, PaymentTerminal.CardDelay, () => {
				Outcome outcome = Terminal.Transact(title, amount, cashbackAmount, credit ? Kind.Credit : Kind.Debit);
				return Result(outcome.Approved, outcome.Approved ? "GODKJENT" : "AVVIST: " + outcome.Reason, outcome.Receipt,
					outcome.Approved + ";" + outcome.Stan + ";" + (credit ? 2 : 0) + ";" + outcome.Amount + ";" + outcome.Time.ToString("yyyyMMddHHmmss"));
			});
		}

		public int startAdmin(short adminCode) {
			switch ((ushort)adminCode) {
				case 0x3130:
				case 0x3137:
					return Start("AVSTEMMING", 100, () => Result(true, "AVSTEMMING OK", Terminal.Totals("AVSTEMMING", true), ""));
				case 0x3136:
					return Start("X-RAPPORT", 100, () => Result(true, "X-RAPPORT", Terminal.Totals("X-RAPPORT", false), ""));
				case 0x3135:
					return Start("SALDO", PaymentTerminal.CardDelay, () => Result(true, "SALDO", Terminal.Balance(), ""));
				case 0x3830:
					return Start("SISTE KVITTERING", 100, () => Result(true, "KOPI", Terminal.LastReceipt, ""));
				default:
					return 115;
			}
		}

		public int cancelRequest() {
			return Terminal.Cancel() ? 0 : 128;
		}

		/// <summary>Puts the terminal in bank mode and runs the request there; its result comes with returnEvent.</summary>
		private int Start(string title, int delay, Func<bool> work) {
			if (isOpen == 0) {
				return 107;
			}
			if (!Terminal.Start(delay, () => Status(title + (delay > 100 ? ": SETT INN KORT" : "")), cancelled => {
				if (cancelled) {
					Result(false, "AVBRUTT", "", "");
				} else {
					work();
				}
				Status(display);
				isInBankMode = 0;
				returnEvent?.Invoke();
			})) {
				return 114;
			}
			isInBankMode = 1;
			return 0;
		}

		private bool Result(bool approved, string text, string receipt, string data) {
			result = (short)(approved ? 32 : 33);
			display = text;
			printNormal = receipt;
			printSignature = "";
			localModeData = data;
			issuerName = data.Length > 0 ? PaymentTerminal.CardBrand : "";
			issuerId = data.Length > 0 ? PaymentTerminal.CardIssuerId : 0;
			return approved;
		}

		private void Status(string text) {
			display = text;
			statusEvent?.Invoke(1);
		}
	}
}
