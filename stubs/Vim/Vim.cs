// Stand-in for Verifone's VIM payment-terminal SDK (Verifone.Vim.Api), with which the till waits for a
// terminal to connect, logs in to it and sends it requests. Here the terminal is on this machine
// (stubs/PaymentTerminal): after Initialise it connects, once accepted it is ready, and each request's
// display, input and print requests and its result reach the request's listener after the call has
// returned; what a listener throws is reported to the VIM listener (OnVimError). A refund asks for the
// merchant password (VIM_PASSWORD, default 1234). Requests are refused while not logged in or while another
// one runs; an admin function the terminal does not know fails. Only the members that DraviTo calls are here.
using System;
using System.Threading.Tasks;
using PaymentTerminalStandIn;
using Verifone.Vim.Api.Common;
using Verifone.Vim.Api.Common.BalanceInquiry;
using Verifone.Vim.Api.Common.PaymentInstrumentData;
using Verifone.Vim.Api.Common.Receipt;
using Verifone.Vim.Api.Common.Token;
using Verifone.Vim.Api.Configuration;
using Verifone.Vim.Api.DeviceRequests.Display;
using Verifone.Vim.Api.DeviceRequests.Input;
using Verifone.Vim.Api.DeviceRequests.Print;
using Verifone.Vim.Api.Events;
using Verifone.Vim.Api.Listeners;
using Verifone.Vim.Api.Parameters;
using Verifone.Vim.Api.Results;

namespace Verifone.Vim.Api.Configuration {
	public enum VimLogLevel { DEBUG }

	public sealed class VimConfig {
		public string LogLocation;
		public VimLogLevel LogLevel;
		public CurrencyType DefaultCurrency;
		public int TerminalListeningPort = 9600;

		public sealed class Builder {
			private readonly VimConfig _config = new VimConfig();
			public Builder LogLocation(string location) { _config.LogLocation = location; return this; }
			public Builder LogLevel(VimLogLevel level) { _config.LogLevel = level; return this; }
			public Builder DefaultCurrency(CurrencyType currency) { _config.DefaultCurrency = currency; return this; }
			public Builder TerminalListeningPort(int port) { _config.TerminalListeningPort = port; return this; }
			public VimConfig Build() { return _config; }
		}
	}
}

// Namespaces that DraviTo names in using lines only.
namespace Verifone.Vim.Api.EventData.TerminalProperties {
	internal static class NamespaceMarker { }
}

namespace Verifone.Vim.Api.HostEquipment {
	internal static class NamespaceMarker { }
}

namespace Verifone.Vim.Api.CustomerInterface {
	internal static class NamespaceMarker { }
}

namespace Verifone.Vim.Api.Events {
	public enum ConnectionChangedEventType { Lost, Reestablished }

	public sealed class TerminalConnectEvent {
		private readonly Vim _vim;
		internal TerminalConnectEvent(Vim vim) { _vim = vim; }
		/// <summary>Accepts the terminal; it is ready (OnTerminalReady) before this returns.</summary>
		public void AcceptTerminal() { _vim.Accept(); }
		public override string ToString() { return "Terminal on port " + _vim.Config.TerminalListeningPort; }
	}

	public sealed class Terminal {
		private readonly Vim _vim;
		internal Terminal(Vim vim) { _vim = vim; }
		public IVimApi GetVimApi(IVimApiListener listener) { return _vim.Api; }
	}

	public sealed class TerminalReadyEvent {
		public Terminal Terminal { get; internal set; }
		public override string ToString() { return "Terminal ready"; }
	}

	public sealed class ConnectionChangedEvent {
		public ConnectionChangedEventType Type;
	}

	public sealed class VimErrorEvent {
		public Exception Exception;
	}

	public sealed class CommunicationErrorEvent { }
	public sealed class CardEvent { }
	public sealed class MaintenanceEvent { }
	public sealed class BarcodeScanEvent { }
	public sealed class AccountSearchEvent { }
}

namespace Verifone.Vim.Api.Listeners {
	public interface IResultListener { }
	public interface ITimeoutListener {
		void OnTimeout(TimeoutReason reason);
	}
	public interface ITerminalConnectListener {
		void OnTerminalConnect(TerminalConnectEvent connectEvent);
		void OnTerminalReady(TerminalReadyEvent readyEvent);
	}
	public interface IVimListener {
		void OnVimError(VimErrorEvent evnt);
	}
	public interface IVimApiListener { }
	public interface ILoginResultListener {
		void OnSuccess(LoginResult result);
		void OnFailure(LoginFailureResult result);
	}
	public interface ILogoutResultListener {
		void OnSuccess(LogoutResult result);
		void OnFailure(LogoutFailureResult result);
	}
	public interface ITransactionResultListener {
		void OnSuccess(TransactionResult result);
		void OnFailure(TransactionFailureResult result);
	}
	public interface IAdminResultListener {
		void OnSuccess(AdminResult result);
		void OnFailure(AdminFailureResult result);
	}
	public interface IBalanceInquiryResultListener {
		void OnSuccess(BalanceInquiryResult result);
		void OnFailure(BalanceInquiryFailureResult result);
	}
	public interface IReconciliationResultListener {
		void OnSuccess(ReconciliationResult result);
		void OnFailure(ReconciliationFailureResult result);
	}
	public interface IDisplayRequestListener {
		void OnDisplayRequest(DisplayRequestData displayRequestData);
	}
	public interface IInputRequestListener {
		void OnInputRequest(InputRequestData requestData, IInputReceiver inputReceiver);
		void OnInputRequestAborted(InputRequestAbortedData inputRequestAbortedData);
	}
	public interface IPrintRequestListener {
		void OnPrintRequest(PrintRequestData requestData, IPrintReceiver printReceiver);
	}
}

namespace Verifone.Vim.Api {

	public interface IVim {
		void SetTerminalConnectListener(ITerminalConnectListener listener);
		void AddVimListener(IVimListener listener);
		void RemoveVimListener(IVimListener listener);
		void Initialise();
	}

	public interface IVimApi {
		void Login(LoginParameters parameters, ILoginResultListener listener);
		void Logout(LogoutParameters parameters, ILogoutResultListener listener);
		void Abort(AbortParameters parameters);
		void StartTransaction(TransactionParameters parameters, ITransactionResultListener listener);
		void StartAdmin(AdminParameters parameters, IAdminResultListener listener);
		void StartBalanceInquiry(BalanceInquiryParameters parameters, IBalanceInquiryResultListener listener);
		void StartReconciliation(ReconciliationParameters parameters, IReconciliationResultListener listener);
	}

	public static class VimFactory {
		public static IVim CreateVim(VimConfig config) {
			return new Vim(config);
		}
	}

	internal sealed class Vim : IVim, IVimApi {

		private static readonly PaymentTerminal Device = new PaymentTerminal("VIM");

		internal readonly VimConfig Config;
		private ITerminalConnectListener _connectListener;
		private IVimListener _vimListener;
		private bool _initialised;
		private string _loggedIn;

		internal Vim(VimConfig config) {
			Config = config;
			Device.LogDir = config.LogLocation;
			Device.LogPrefix = "vim";
		}

		internal IVimApi Api {
			get { return this; }
		}

		public void SetTerminalConnectListener(ITerminalConnectListener listener) { _connectListener = listener; }
		public void AddVimListener(IVimListener listener) { _vimListener = listener; }
		public void RemoveVimListener(IVimListener listener) { if (_vimListener == listener) _vimListener = null; }

		/// <summary>Waits for the terminal; it connects to the listening port once this has returned.</summary>
		public void Initialise() {
			if (_initialised) {
				throw new InvalidOperationException("VIM is already initialised");
			}
			_initialised = true;
			Later(() => _connectListener?.OnTerminalConnect(new TerminalConnectEvent(this)));
		}

		internal void Accept() {
			Device.Log("Terminal accepted on port " + Config.TerminalListeningPort);
			_connectListener?.OnTerminalReady(new TerminalReadyEvent { Terminal = new Terminal(this) });
		}

		public void Login(LoginParameters parameters, ILoginResultListener listener) {
			Device.PrintWidth = parameters.EcrPrinterLineLength > 0 ? parameters.EcrPrinterLineLength : 40;
			Later(() => {
				_loggedIn = parameters.EcrId;
				Device.Log("Login " + parameters.EcrId + " " + parameters.SoftwareName + " " + parameters.SoftwareVersion);
				listener.OnSuccess(new LoginResult { EcrId = parameters.EcrId });
			});
		}

		public void Logout(LogoutParameters parameters, ILogoutResultListener listener) {
			Later(() => {
				if (_loggedIn != parameters.EcrId) {
					listener.OnFailure(new LogoutFailureResult { EcrId = parameters.EcrId, Error = FailureErrorType.NotAllowed, AdditionalReason = "Ikke logget inn" });
					return;
				}
				_loggedIn = null;
				listener.OnSuccess(new LogoutResult { EcrId = parameters.EcrId });
			});
		}

		public void Abort(AbortParameters parameters) {
			Device.Log("Abort " + parameters.EcrId + (Device.Cancel() ? "" : ": nothing runs"));
		}

		public void StartTransaction(TransactionParameters p, ITransactionResultListener listener) {
			bool refund = p.TransactionType == TransactionType.Refund;
			string title = refund ? "RETUR" : "KJØP";
			Func<FailureErrorType, string, TransactionFailureResult> failure = (error, reason) => new TransactionFailureResult {
				EcrId = p.EcrId, Error = error, AdditionalReason = reason, TransactionType = p.TransactionType,
				EcrTransactionId = p.EcrTransactionId, TerminalTransactionId = new TransactionId("", DateTime.Now)
			};
			Run(p, listener, title + " " + PaymentTerminal.Money(Ore(p.Amount + p.CashbackAmount)), PaymentTerminal.CardDelay,
				(error, reason) => listener.OnFailure(failure(error, reason)), () => {
				if (refund && Input(listener, "Passord") != (Environment.GetEnvironmentVariable("VIM_PASSWORD") ?? "1234")) {
					listener.OnFailure(failure(FailureErrorType.WrongPassword, "Feil passord"));
					return;
				}
				Outcome outcome = Device.Transact(title, Ore(p.Amount), Ore(p.CashbackAmount), refund ? Kind.Credit : Kind.Debit);
				var receipt = new Receipt { DocumentType = ReceiptDocumentType.CustomerReceipt, SignatureRequired = false,
					Content = new ReceiptContent { Format = ReceiptFormatType.Text, Text = new TextContent { PlainText = outcome.Receipt } } };
				Print(listener, PrintDocumentType.Receipt, outcome.Receipt);
				Display(listener, title, outcome.Approved ? "GODKJENT" : "AVVIST: " + outcome.Reason);
				if (!outcome.Approved) {
					TransactionFailureResult result = failure(FailureErrorType.Refusal, outcome.Reason);
					result.TerminalTransactionId = new TransactionId(outcome.Stan, outcome.Time);
					result.Receipts.Add(receipt);
					listener.OnFailure(result);
					return;
				}
				var success = new TransactionResult {
					EcrId = p.EcrId, TransactionType = p.TransactionType, AuthorizedAmount = p.Amount + p.CashbackAmount,
					CashbackAmount = p.CashbackAmount, EcrTransactionId = p.EcrTransactionId,
					TerminalTransactionId = new TransactionId(outcome.Stan, outcome.Time), ApprovalCode = "A" + outcome.Stan,
					AuthenticationMethod = refund ? AuthenticationMethodType.NoVerification : AuthenticationMethodType.OfflinePin,
					PaymentInstrumentData = Card()
				};
				success.Receipts.Add(receipt);
				foreach (TokenRequest request in p.TokenRequests) {
					string token = (PaymentTerminal.MaskedPan + p.EcrId).GetHashCode().ToString("X8");
					success.Tokens.Add(new Token { Type = request.Type, Value = token, SchemeId = request.SchemeId, EnrolmentStatus = EnrolmentStatus.Enrolled });
					success.TokenResponses.Add(new TokenResponse { TokenRequest = request, Result = OperationResult.SUCCESS, Token = token });
				}
				listener.OnSuccess(success);
			});
		}

		public void StartAdmin(AdminParameters p, IAdminResultListener listener) {
			Func<FailureErrorType, string, AdminFailureResult> failure = (error, reason) => new AdminFailureResult { EcrId = p.EcrId, Error = error, AdditionalReason = reason };
			if (!Enum.IsDefined(typeof(ServiceIdentificationType), p.ServiceIdentification)) {
				Later(() => listener.OnFailure(failure(FailureErrorType.NotSupported, "Ukjent admin-kode " + (int)p.ServiceIdentification)));
				return;
			}
			Run(p, listener, p.ServiceIdentification.ToString(), 100, (error, reason) => listener.OnFailure(failure(error, reason)), () => {
				Print(listener, PrintDocumentType.Report, p.ServiceIdentification == ServiceIdentificationType.PrintLastReceipt ? Device.LastReceipt : Device.Totals("X-RAPPORT", false));
				listener.OnSuccess(new AdminResult { EcrId = p.EcrId });
			});
		}

		public void StartBalanceInquiry(BalanceInquiryParameters p, IBalanceInquiryResultListener listener) {
			Run(p, listener, "SALDO", PaymentTerminal.CardDelay,
				(error, reason) => listener.OnFailure(new BalanceInquiryFailureResult { EcrId = p.EcrId, Error = error, AdditionalReason = reason }), () => {
				Print(listener, PrintDocumentType.Receipt, Device.Balance());
				Display(listener, "SALDO", PaymentTerminal.Money(Device.Available));
				listener.OnSuccess(new BalanceInquiryResult { EcrId = p.EcrId, TerminalId = "VIM" + Config.TerminalListeningPort,
					PaymentAccountStatus = new PaymentAccountStatus { PaymentInstrumentData = Card(), CurrentBalance = Device.Available, CurrencyType = Config.DefaultCurrency } });
			});
		}

		public void StartReconciliation(ReconciliationParameters p, IReconciliationResultListener listener) {
			Run(p, listener, "AVSTEMMING", 100,
				(error, reason) => listener.OnFailure(new ReconciliationFailureResult { EcrId = p.EcrId, Error = error, AdditionalReason = reason }), () => {
				Print(listener, PrintDocumentType.Report, Device.Totals("AVSTEMMING", true));
				listener.OnSuccess(new ReconciliationResult { EcrId = p.EcrId });
			});
		}

		/// <summary>
		/// Runs a request on the terminal once the call has returned: refused (fail) when not logged in or
		/// busy, else the prompt on the display, then work when the card is presented, or fail on an abort.
		/// </summary>
		private void Run(RequestParameters p, object listener, string title, int delay, Action<FailureErrorType, string> fail, Action work) {
			if (_loggedIn != p.EcrId) {
				Later(() => fail(FailureErrorType.NotAllowed, "Ikke logget inn"));
			} else if (!Device.Start(delay, () => Report(() => Display(listener, title, delay > 100 ? "SETT INN KORT" : "")), cancelled => Report(() => {
				if (cancelled) {
					fail(FailureErrorType.Aborted, "Avbrutt");
				} else {
					work();
				}
			}))) {
				Later(() => fail(FailureErrorType.Busy, "Terminalen er opptatt"));
			}
		}

		/// <summary>Asks the till for input; null when it cancels or does not answer (a timeout).</summary>
		private static string Input(object listener, string prompt) {
			var receiver = new InputReceiver();
			var data = new InputRequestData { InputType = InputRequestType.Password, DeviceType = DeviceType.CashierDisplay, MinLength = 4, MaxLength = 8,
				DisplayOutput = Output(DeviceType.CashierDisplay, prompt) };
			(listener as IInputRequestListener)?.OnInputRequest(data, receiver);
			if (!receiver.Answered) {
				(listener as ITimeoutListener)?.OnTimeout(new TimeoutReason { Reason = "No input: " + prompt });
			}
			return receiver.Text;
		}

		private static void Display(object listener, string title, string text) {
			var data = new DisplayRequestData();
			data.DisplayOutput.Add(Output(DeviceType.CashierDisplay, title));
			if (text != "") {
				data.DisplayOutput.Add(Output(DeviceType.CustomerDisplay, text));
			}
			(listener as IDisplayRequestListener)?.OnDisplayRequest(data);
		}

		private static void Print(object listener, PrintDocumentType type, string text) {
			var data = new PrintRequestData { DocumentType = type, Content = new PrintContent { Format = PrintFormatType.Text, Text = new TextContent { PlainText = text } } };
			var receiver = new PrintReceiver();
			(listener as IPrintRequestListener)?.OnPrintRequest(data, receiver);
			Device.Log("Print " + type + (receiver.Printed ? " printed" : " not confirmed"));
		}

		private static DisplayOutput Output(DeviceType device, string text) {
			return new DisplayOutput { DeviceType = device, Content = new DisplayContent { Format = DisplayFormatType.Text, Text = new TextContent { PlainText = text } } };
		}

		private static PaymentInstrumentData Card() {
			return new PaymentInstrumentData { PaymentInstrumentType = PaymentInstrumentType.Card,
				CardData = new CardData { EntryMode = CardEntryMode.Chip, PaymentBrand = PaymentTerminal.CardBrand, MaskedPan = PaymentTerminal.MaskedPan } };
		}

		private static long Ore(decimal amount) {
			return (long)Math.Round(amount * 100);
		}

		/// <summary>Calls the till back once the call that asked has returned.</summary>
		private void Later(Action action) {
			Task.Run(async () => {
				await Task.Delay(50);
				Report(action);
			});
		}

		/// <summary>Runs a call back into the till; what it throws is reported with OnVimError.</summary>
		private void Report(Action action) {
			try {
				action();
			} catch (Exception e) {
				_vimListener?.OnVimError(new VimErrorEvent { Exception = e });
			}
		}

		private sealed class InputReceiver : IInputReceiver {
			public string Text;
			public bool Answered;
			public void InputText(string text) { Text = text; Answered = true; }
			public void InputConfirmation(ConfirmType confirm) { Text = confirm.ToString(); Answered = true; }
			public void InputCancel() { Answered = true; }
		}

		private sealed class PrintReceiver : IPrintReceiver {
			public bool Printed;
			public void PrintSuccess() { Printed = true; }
		}
	}
}
