// Stand-in for Verifone's VIM payment-terminal SDK (Verifone.Vim.Api): the data its requests carry and its
// results, receipts, tokens and device requests (display, input, print) return. Only the members that
// DraviTo reads or sets are here; the terminal itself is in Vim.cs.
using System;
using System.Collections.Generic;
using Verifone.Vim.Api.Common;
using Verifone.Vim.Api.Common.BalanceInquiry;
using Verifone.Vim.Api.Common.Receipt;
using Verifone.Vim.Api.Common.Token;
using Verifone.Vim.Api.DeviceRequests.Display;

namespace Verifone.Vim.Api.Common {
	public enum TerminalCapabilitiesType { }
	/// <summary>Ready is the zero member: the terminal takes requests.</summary>
	public enum TerminalGlobalStatusType { Ready, Busy }
	public enum ServiceIdentificationType { PrintLastReceipt = 1, PrintXReport = 2 }
	public enum EcrCapabilitiesType { TerminalReplication, PrinterReceipt, PrinterDocument }
	public enum LanguageType { Norwegian }
	public enum FailureErrorType { NotFound, Refusal, Aborted, Busy, NotAllowed, NotSupported, WrongPassword }
	public enum CurrencyType { NOK }
	public enum ReconciliationType { AcquirerReconciliation }
	public enum TransactionType { Payment, Refund }
	public enum PaymentInstrumentType { Card, AlternativePayment }
	public enum AuthenticationMethodType { OfflinePin, NoVerification }

	public sealed class TimeoutReason {
		public string Reason;
		public override string ToString() { return Reason; }
	}

	public sealed class TransactionId {
		public string Id { get; private set; }
		public DateTime Timestamp { get; private set; }
		public TransactionId(string id, DateTime timestamp) { Id = id; Timestamp = timestamp; }
	}

	/// <summary>SUCCESS, or the error a request failed with.</summary>
	public struct OperationResult {
		private readonly string _name;
		private OperationResult(string name) { _name = name; }
		public static readonly OperationResult SUCCESS = new OperationResult("SUCCESS");
		public static implicit operator OperationResult(FailureErrorType error) { return new OperationResult(error.ToString()); }
		public static bool operator ==(OperationResult a, OperationResult b) { return a._name == b._name; }
		public static bool operator !=(OperationResult a, OperationResult b) { return a._name != b._name; }
		public override bool Equals(object o) { return o is OperationResult && (OperationResult)o == this; }
		public override int GetHashCode() { return (_name ?? "").GetHashCode(); }
		public override string ToString() { return _name; }
	}

	public sealed class TextContent {
		public string PlainText;
	}
}

namespace Verifone.Vim.Api.Common.Receipt {
	public enum ReceiptFormatType { Text }
	public enum ReceiptDocumentType { CustomerReceipt }
	public sealed class ReceiptContent {
		public ReceiptFormatType Format;
		public TextContent Text;
	}
	public sealed class Receipt {
		public ReceiptDocumentType DocumentType;
		public bool? SignatureRequired;
		public ReceiptContent Content;
	}
}

namespace Verifone.Vim.Api.Common.Token {
	public enum TokenType { Customer }
	public enum EnrolmentStatus { Enrolled }
	public sealed class Token {
		public TokenType Type;
		public string Value, Expiry, SchemeId;
		public EnrolmentStatus EnrolmentStatus;
	}
	public sealed class TokenRequest {
		public TokenType Type;
		public string SchemeId = "";
		public sealed class Builder {
			private readonly TokenRequest _request = new TokenRequest();
			public Builder Type(TokenType type) { _request.Type = type; return this; }
			public TokenRequest Build() { return _request; }
		}
	}
	public sealed class TokenResponse {
		public TokenRequest TokenRequest;
		public OperationResult Result, Error;
		public string Token, AdditionalReason;
	}
}

namespace Verifone.Vim.Api.Common.PaymentInstrumentData {
	public enum CardEntryMode { Chip }
	public enum AlternativePaymentEntryMode { }
	public sealed class CardData {
		public CardEntryMode EntryMode;
		public string PaymentBrand, MaskedPan;
	}
	public sealed class AlternativePaymentData {
		public string AlternativePaymentBrand, ProviderTransactionId;
		public AlternativePaymentEntryMode EntryMode;
	}
	public sealed class PaymentInstrumentData {
		public PaymentInstrumentType PaymentInstrumentType;
		public CardData CardData;
		public AlternativePaymentData AlternativePaymentData;
	}
}

namespace Verifone.Vim.Api.Common.BalanceInquiry {
	public sealed class PaymentAccountStatus {
		public Common.PaymentInstrumentData.PaymentInstrumentData PaymentInstrumentData;
		public long CurrentBalance;
		public CurrencyType CurrencyType;
	}
}

namespace Verifone.Vim.Api.DeviceRequests.Display {
	public enum DeviceType { CustomerDisplay, CashierDisplay }
	public enum DisplayFormatType { Text }
	public sealed class DisplayContent {
		public DisplayFormatType Format;
		public TextContent Text;
	}
	public sealed class DisplayOutput {
		public DeviceType DeviceType;
		public DisplayContent Content;
	}
	public sealed class DisplayRequestData {
		public List<DisplayOutput> DisplayOutput = new List<DisplayOutput>();
		public override string ToString() { return DisplayOutput.Count == 0 ? "" : DisplayOutput[DisplayOutput.Count - 1].Content.Text.PlainText; }
	}
}

namespace Verifone.Vim.Api.DeviceRequests.Input {
	public enum InputRequestType { Text, Confirmation, Password }
	public enum ConfirmType { Yes }
	public interface IInputReceiver {
		void InputText(string text);
		void InputConfirmation(ConfirmType confirm);
		void InputCancel();
	}
	public sealed class InputRequestData {
		public InputRequestType InputType;
		public DeviceType DeviceType;
		public string DefaultInputString = "";
		public int? TimeoutInSeconds, MinLength, MaxLength;
		public DisplayOutput DisplayOutput;
		public override string ToString() { return InputType + ": " + DisplayOutput.Content.Text.PlainText; }
	}
	public sealed class InputRequestAbortedData {
		public string Reason;
		public override string ToString() { return Reason; }
	}
}

namespace Verifone.Vim.Api.DeviceRequests.Print {
	public enum PrintFormatType { Text }
	public enum PrintDocumentType { Receipt, Report }
	public interface IPrintReceiver {
		void PrintSuccess();
	}
	public sealed class PrintContent {
		public PrintFormatType Format;
		public TextContent Text;
	}
	public sealed class PrintRequestData {
		public PrintDocumentType DocumentType;
		public PrintContent Content;
		public override string ToString() { return DocumentType.ToString(); }
	}
}

namespace Verifone.Vim.Api.Results {
	public abstract class Result {
		public string EcrId;
		public override string ToString() { return GetType().Name + " " + EcrId; }
	}
	public abstract class FailureResult : Result {
		public FailureErrorType Error;
		public string AdditionalReason;
		public override string ToString() { return GetType().Name + " " + Error + ": " + AdditionalReason; }
	}
	public sealed class LoginResult : Result { }
	public sealed class LoginFailureResult : FailureResult { }
	public sealed class LogoutResult : Result { }
	public sealed class LogoutFailureResult : FailureResult { }
	public sealed class AdminResult : Result { }
	public sealed class AdminFailureResult : FailureResult { }
	public sealed class ReconciliationResult : Result { }
	public sealed class ReconciliationFailureResult : FailureResult { }
	public sealed class BalanceInquiryResult : Result {
		public string TerminalId;
		public PaymentAccountStatus PaymentAccountStatus;
	}
	public sealed class BalanceInquiryFailureResult : FailureResult { }

	public sealed class TransactionResult : Result {
		public TransactionType TransactionType;
		public decimal AuthorizedAmount, CashbackAmount;
		public TransactionId EcrTransactionId, TerminalTransactionId;
		public string ApprovalCode;
		public AuthenticationMethodType AuthenticationMethod;
		public Common.PaymentInstrumentData.PaymentInstrumentData PaymentInstrumentData;
		public List<Receipt> Receipts = new List<Receipt>();
		public List<Token> Tokens = new List<Token>();
		public List<TokenResponse> TokenResponses = new List<TokenResponse>();
		public override string ToString() { return TransactionType + ";" + AuthorizedAmount + ";" + CashbackAmount + ";" + ApprovalCode + ";" + TerminalTransactionId.Id; }
	}
	public sealed class TransactionFailureResult : FailureResult {
		public TransactionType TransactionType;
		public TransactionId EcrTransactionId, TerminalTransactionId;
		public List<Receipt> Receipts = new List<Receipt>();
		public List<Token> Tokens = new List<Token>();
		public List<TokenResponse> TokenResponses = new List<TokenResponse>();
	}
}
