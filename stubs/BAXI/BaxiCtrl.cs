// Stand-in for the BAXI payment-terminal SDK (BBS.BAXI), whose BaxiCtrl drives a terminal over a socket or
// a serial port. Here the terminal is on this machine (stubs/PaymentTerminal): Open, TransferAmount and
// Administration answer at once (1 = taken, 0 = rejected, with MethodRejectCode and MethodRejectInfo), and the
// terminal's display texts, receipt and LocalMode result follow as events after the call has returned.
// Authorizations are kept by the reference the terminal hands out in OptionalData. Only the members that
// DraviTo calls are here.
using System;
using System.Collections.Generic;
using PaymentTerminalStandIn;

namespace BBS.BAXI {

	public delegate void DisplayTextEventHandler(object sender, DisplayTextEventArgs e);
	public delegate void LocalModeEventHandler(object sender, LocalModeEventArgs e);
	public delegate void BaxiErrorEventHandler(object sender, BaxiErrorEventArgs e);
	public delegate void PrintTextEventHandler(object sender, PrintTextEventArgs e);
	public delegate void StdRspReceivedHandler(object sender, StdRspReceivedArgs e);

	public class DisplayTextEventArgs : EventArgs {
		public string DisplayText = "";
	}

	public class PrintTextEventArgs : EventArgs {
		public string PrintText = "";
	}

	public class BaxiErrorEventArgs : EventArgs { }

	public class StdRspReceivedArgs : EventArgs {
		public string Response = "";
	}

	/// <summary>The result of a request: Result 1 = OK, 2 = rejected.</summary>
	public class LocalModeEventArgs : EventArgs {
		public int Result;
		public int VerificationMethod;
		public int AccumulatorUpdate;
		public int IssuerId;
		public int RejectionSource;
		public string LocalModeResultData = "", OptionalData = "", TruncatedPan = "", Timestamp = "", SessionNumber = "",
			StanAuth = "", RejectionReason = "", TerminalID = "", AcquirerMerchantID = "", CardIssuerName = "",
			ResponseCode = "", TCC = "", AID = "", TVR = "", TSI = "", ATC = "", AED = "", IAC = "";
	}

	public class TransferAmountArgs {
		public string OperID, HostData, ArticleDetails, PaymentConditionCode, AuthCode, OptionalData;
		public short Type1, Type2, Type3;
		public int Amount1, Amount2, Amount3;
	}

	public class AdministrationArgs {
		public short AdmCode;
		public string OperID, OptionalData;
	}

	public class BaxiCtrl {

		private static readonly PaymentTerminal Terminal = new PaymentTerminal("BAXI");
		private static readonly Dictionary<string, long> Authorizations = new Dictionary<string, long>();

		private bool _open;

		public int UseExtendedLocalMode, LogAutoDeleteDays, TraceLevel, PrinterWidth, DisplayWidth, CutterSupport,
			SocketListener, SocketListenerPort, BaudRate, ComPort;
		public string VendorInfoExtended, LogFilePath, LogFilePrefix;
		public string Version = "BAXI stand-in 1.0";
		public int MethodRejectCode;
		public string MethodRejectInfo = "";

		public event DisplayTextEventHandler OnDisplayText;
		public event LocalModeEventHandler OnLocalMode;
		public event BaxiErrorEventHandler OnError;
		public event PrintTextEventHandler OnPrintText;
		public event StdRspReceivedHandler OnStdRsp;

		/// <summary>Connects to the terminal on the socket listener port or the serial port.</summary>
		public int Open() {
			Terminal.LogDir = TraceLevel > 0 ? LogFilePath : null;
			Terminal.LogPrefix = LogFilePrefix;
			Terminal.PrintWidth = PrinterWidth > 0 ? PrinterWidth : 30;
			// In this stub the socket and serial settings only name the link in the log and in
			// TerminalID, and no port is opened; the real control connects to the terminal through
			// them.
			string link = SocketListener == 1 ? "socket port " + SocketListenerPort : "COM" + ComPort + " at " + BaudRate + " baud";
			if (!Terminal.Start(100, null, cancelled => LocalMode(true, "", "", null))) {
				return Reject(2, "Terminalen er opptatt");
			}
			Terminal.Log("Open " + link);
			_open = true;
			return 1;
		}

		public int Close() {
			_open = false;
			return 1;
		}

		public int TransferAmount(TransferAmountArgs args) {
			string reference = args.OptionalData ?? "";
			string title;
			switch (args.Type1) {
				case 0x30: title = "KJØP"; break;
				case 0x31: title = "RETUR"; break;
				case 0x33: title = "KJØP M/KONTANT"; break;
				case 0x34: title = "AUTORISASJON"; break;
				case 0x38: title = "INNSKUDD"; break;
				case 0x39: title = "UTTAK"; break;
				case 0x41: title = "ØKT AUT."; break;
				case 0x42: title = "REVERSERT AUT."; break;
				case 0x43: title = "FULLFØRT AUT."; break;
				default: return Reject(3, "Ukjent transaksjonstype " + args.Type1);
			}
			if (args.Type1 != 0x42 && args.Amount1 <= 0) {
				return Reject(5, "Ugyldig beløp");
			}
			Kind kind = args.Type1 == 0x31 || args.Type1 == 0x38 ? Kind.Credit : args.Type1 == 0x34 || args.Type1 == 0x41 ? Kind.Reserve : Kind.Debit;
			return Request(title, cancelled => {
				if (cancelled) {
					LocalMode(false, "Avbrutt", "", null);
					return;
				}
				Outcome outcome;
				string optionalData = "";
				lock (Authorizations) {
					long reserved = 0;
					if (args.Type1 >= 0x41 && !Authorizations.TryGetValue(reference, out reserved)) {
						outcome = new Outcome { Reason = "Ukjent autorisasjon" };
					} else if (args.Type1 == 0x42) {
						outcome = Terminal.Transact(title, reserved, 0, Kind.Release);
						Authorizations.Remove(reference);
					} else if (args.Type1 == 0x43) {
						// Completing charges the amount in place of what was reserved.
						Terminal.Release(reserved);
						outcome = Terminal.Transact(title, args.Amount1, 0, Kind.Debit);
						if (outcome.Approved) {
							Authorizations.Remove(reference);
						} else {
							Terminal.Release(-reserved);
						}
					} else {
						outcome = Terminal.Transact(title, args.Amount1, 0, kind);
						if (outcome.Approved && args.Type1 == 0x34) {
							reference = "AUTH" + outcome.Stan;
							Authorizations[reference] = args.Amount1;
						} else if (outcome.Approved && args.Type1 == 0x41) {
							Authorizations[reference] += args.Amount1;
						}
					}
					if (outcome.Approved && args.Type1 >= 0x34 && args.Type1 != 0x38 && args.Type1 != 0x39) {
						optionalData = reference;
					}
				}
				Display(outcome.Approved ? "GODKJENT" : "AVVIST");
				Print(outcome.Receipt);
				LocalMode(outcome.Approved, outcome.Reason, optionalData, outcome);
			});
		}

		public int Administration(AdministrationArgs args) {
			switch ((ushort)args.AdmCode) {
				case 0x3132:
					return Terminal.Cancel() ? 1 : Reject(6, "Ingen forespørsel å avbryte");
				case 0x3130:
				case 0x3137:
					return Admin("AVSTEMMING", 100, () => Terminal.Totals("AVSTEMMING", true));
				case 0x3136:
					return Admin("X-RAPPORT", 100, () => Terminal.Totals("X-RAPPORT", false));
				case 0x3135:
					return Admin("SALDO", PaymentTerminal.CardDelay, Terminal.Balance);
				case 0x313C:
					return Admin("SISTE KVITTERING", 100, () => Terminal.LastReceipt);
				default:
					return Reject(4, "Ukjent admin-kode " + args.AdmCode);
			}
		}

		private int Admin(string title, int delay, Func<string> print) {
			return Request(title, delay, cancelled => {
				if (cancelled) {
					LocalMode(false, "Avbrutt", "", null);
					return;
				}
				Print(print());
				LocalMode(true, "", "", null);
			});
		}

		private int Request(string title, Action<bool> work) {
			return Request(title, PaymentTerminal.CardDelay, work);
		}

		/// <summary>Hands the request to the terminal: taken (1) unless the link is closed or the terminal busy.</summary>
		private int Request(string title, int delay, Action<bool> work) {
			if (!_open) {
				return Reject(1, "Ikke tilkoblet terminalen");
			}
			if (!Terminal.Start(delay, () => Display(delay > 100 ? title + ": SETT INN KORT" : title), work)) {
				return Reject(2, "Terminalen er opptatt");
			}
			MethodRejectCode = 0;
			MethodRejectInfo = "";
			return 1;
		}

		private int Reject(int code, string info) {
			MethodRejectCode = code;
			MethodRejectInfo = info;
			Terminal.Log("Rejected: " + info);
			return 0;
		}

		private void Display(string text) {
			OnDisplayText?.Invoke(this, new DisplayTextEventArgs { DisplayText = text });
		}

		private void Print(string text) {
			OnPrintText?.Invoke(this, new PrintTextEventArgs { PrintText = text + "\f" });
		}

		private void LocalMode(bool approved, string reason, string optionalData, Outcome outcome) {
			var args = new LocalModeEventArgs {
				Result = approved ? 1 : 2,
				VerificationMethod = approved && outcome != null && !outcome.Credit ? 0 : 2,
				RejectionReason = reason,
				RejectionSource = approved ? 0 : 1,
				ResponseCode = approved ? "00" : "05",
				OptionalData = optionalData,
				TerminalID = SocketListener == 1 ? "IP" + SocketListenerPort : "COM" + ComPort
			};
			if (outcome != null) {
				args.IssuerId = PaymentTerminal.CardIssuerId;
				args.CardIssuerName = PaymentTerminal.CardBrand;
				args.TruncatedPan = PaymentTerminal.MaskedPan;
				args.StanAuth = outcome.Stan;
				args.Timestamp = outcome.Time.ToString("yyyyMMddHHmmss");
				args.LocalModeResultData = args.Result + ";" + outcome.Stan + ";" + outcome.Amount + ";" + args.Timestamp;
			}
			OnLocalMode?.Invoke(this, args);
		}
	}
}
