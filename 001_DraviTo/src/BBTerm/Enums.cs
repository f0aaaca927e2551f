/*
 * Shared code sets: terminal kinds, the Int16 transaction type codes sent to terminals, and the
 * result and verification values that BAXI.OnLocalMode turns into text.
 */
using System;

namespace DraviTo.BBTerm
{
	public class Enums
	{
		public enum TerminalType
		{
			/// <summary>
			/// These ids are what ListTerminals reports and SetTerminal's terminaltype expects,
			/// e.g. 2 selects BAXI.
			/// </summary>
			Unknown = 0,
			PayPoint,
			BAXI,
			VIM
		};

		public enum TransactionType : Int16
		{
			TRANS_NONE = 0x00,
			TRANS_PURCHASE = 0x30,
			TRANS_RETURN_GOODS = 0x31,
			TRANS_REVERSAL = 0x32,
			TRANS_CASHBACK = 0x33,
			TRANS_AUTHORIZATION = 0x34,
			TRANS_DEPOSIT = 0x38,
			TRANS_WITHDRAWAL = 0x39,
			TRANS_INCREASE_AUTHORIZATION = 0x41,
			TRANS_REVERSE_AUTHORIZATION = 0x42,
			TRANS_COMPLETE_AUTHORIZATION = 0x43,
			TRANS_LOYALTY = 0x73
		};

		public enum Result
		{
			Unknown = 0,
			OK,
			Rejected
		};

		public enum Verification
		{
			PIN = 0,
			Signature,
			None,
			Loyality
		}

	}
}
