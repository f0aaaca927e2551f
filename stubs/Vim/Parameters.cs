// Stand-in for Verifone's VIM payment-terminal SDK (Verifone.Vim.Api): the request parameters and their
// builders. Build() throws ArgumentException for a request the terminal cannot take (no ECR id, an amount that
// is not positive). Only the members that DraviTo calls are here.
using System;
using System.Collections.Generic;
using Verifone.Vim.Api.Common;
using Verifone.Vim.Api.Common.Token;

namespace Verifone.Vim.Api.Parameters {

	public abstract class RequestParameters {
		public string EcrId;
		internal void Check() {
			if (String.IsNullOrEmpty(EcrId)) {
				throw new ArgumentException("EcrId is required");
			}
		}
		public override string ToString() { return GetType().Name + " " + EcrId; }
	}

	/// <summary>Builder for parameters P: EcrId and Build are common to all.</summary>
	public abstract class Builder<P, B> where P : RequestParameters, new() where B : Builder<P, B> {
		protected readonly P Parameters = new P();
		public B EcrId(string ecrId) { Parameters.EcrId = ecrId; return (B)this; }
		public virtual P Build() { Parameters.Check(); return Parameters; }
	}

	public sealed class LoginParameters : RequestParameters {
		public string EcrSerial, SoftwareName, SoftwareManufacturer, SoftwareVersion;
		public List<EcrCapabilitiesType> EcrCapabilities = new List<EcrCapabilitiesType>();
		public LanguageType EcrLanguage;
		public int EcrPrinterLineLength;
		public bool PrintMerchantInformation;

		public sealed class Builder : Builder<LoginParameters, Builder> {
			public Builder EcrSerial(string serial) { Parameters.EcrSerial = serial; return this; }
			public Builder SoftwareName(string name) { Parameters.SoftwareName = name; return this; }
			public Builder SoftwareManufacturer(string name) { Parameters.SoftwareManufacturer = name; return this; }
			public Builder SoftwareVersion(string version) { Parameters.SoftwareVersion = version; return this; }
			public Builder AddEcrCapability(EcrCapabilitiesType capability) { Parameters.EcrCapabilities.Add(capability); return this; }
			public Builder EcrLanguage(LanguageType language) { Parameters.EcrLanguage = language; return this; }
			public Builder EcrPrinterLineLength(int length) { Parameters.EcrPrinterLineLength = length; return this; }
			public Builder PrintMerchantInformationFlag(bool print) { Parameters.PrintMerchantInformation = print; return this; }
		}
	}

	public sealed class LogoutParameters : RequestParameters {
		public sealed class Builder : Builder<LogoutParameters, Builder> { }
	}

	public sealed class AbortParameters : RequestParameters {
		public sealed class Builder : Builder<AbortParameters, Builder> { }
	}

	public sealed class BalanceInquiryParameters : RequestParameters {
		public sealed class Builder : Builder<BalanceInquiryParameters, Builder> { }
	}

	public sealed class ReconciliationParameters : RequestParameters {
		public ReconciliationType ReconciliationType;
		public sealed class Builder : Builder<ReconciliationParameters, Builder> {
			public Builder ReconciliationType(ReconciliationType type) { Parameters.ReconciliationType = type; return this; }
		}
	}

	public sealed class AdminParameters : RequestParameters {
		public ServiceIdentificationType ServiceIdentification;
		public sealed class Builder : Builder<AdminParameters, Builder> {
			public Builder ServiceIdentification(ServiceIdentificationType type) { Parameters.ServiceIdentification = type; return this; }
		}
	}

	public sealed class TransactionParameters : RequestParameters {
		public TransactionType TransactionType;
		public TransactionId EcrTransactionId;
		public decimal Amount, CashbackAmount;
		public CurrencyType Currency;
		public List<TokenRequest> TokenRequests = new List<TokenRequest>();
		public override string ToString() { return TransactionType + " " + Amount + " " + Currency; }

		public abstract class TransactionBuilder<B> : Builder<TransactionParameters, B> where B : TransactionBuilder<B> {
			public B EcrTransactionId(TransactionId id) { Parameters.EcrTransactionId = id; return (B)this; }
			public B Amount(decimal amount) { Parameters.Amount = amount; return (B)this; }
			public B Currency(CurrencyType currency) { Parameters.Currency = currency; return (B)this; }
			public B AddTokenRequest(TokenRequest request) { Parameters.TokenRequests.Add(request); return (B)this; }
			public override TransactionParameters Build() {
				if (Parameters.Amount <= 0 || Parameters.CashbackAmount < 0) {
					throw new ArgumentException("Amount must be positive");
				}
				if (Parameters.EcrTransactionId == null) {
					throw new ArgumentException("EcrTransactionId is required");
				}
				return base.Build();
			}
		}

		public sealed class PurchaseBuilder : TransactionBuilder<PurchaseBuilder> {
			public PurchaseBuilder CashbackAmount(decimal amount) { Parameters.CashbackAmount = amount; return this; }
		}

		public sealed class RefundBuilder : TransactionBuilder<RefundBuilder> {
			public RefundBuilder() { Parameters.TransactionType = TransactionType.Refund; }
		}
	}
}
