// Part of the three payment-terminal stand-ins (stubs/BAXI, stubs/PayPoint, stubs/Vim), compiled into each:
// the terminal itself, on this machine. It holds the card that is presented to it, whose limit comes from the
// environment variable <NAME>_LIMIT (in øre; default 1000000 = NOK 10 000.00): a payment over what is left of
// it is declined, a refund or deposit gives it back. It keeps the batch of approved transactions until the
// next reconciliation, prints receipts and writes a log. Each request runs on a background thread after the
// call that started it has returned: the card is presented after CardDelay, unless the request is cancelled
// first.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace PaymentTerminalStandIn {

	/// <summary>A debit is checked against the card's limit; only debits and credits go into the batch.</summary>
	internal enum Kind { Debit, Credit, Reserve, Release }

	internal sealed class Outcome {
		public bool Approved;
		public string Reason = "";
		public string Receipt = "";
		public long Amount;
		public bool Credit;
		public string Stan = "";
		public DateTime Time = DateTime.Now;
	}

	internal sealed class PaymentTerminal {

		public const string CardBrand = "BankAxept";
		public const int CardIssuerId = 3;
		public const string MaskedPan = "************0001";
		public const int CardDelay = 1000;

		private readonly string _name;
		private readonly List<Outcome> _batch = new List<Outcome>();
		private long _used;
		private int _stan;
		private CancellationTokenSource _running;

		public int PrintWidth = 30;
		public string LogDir;
		public string LogPrefix;
		public string LastReceipt = "";

		public PaymentTerminal(string name) {
			_name = name;
		}

		/// <summary>The card's limit from the setting NAME_LIMIT, in øre.</summary>
		public long Limit {
			get {
				long limit;
				return long.TryParse(Environment.GetEnvironmentVariable(_name.ToUpperInvariant() + "_LIMIT"), out limit) ? limit : 1000000;
			}
		}

		public long Available {
			get { return Limit - _used; }
		}

		/// <summary>
		/// Runs prompt, then work on a background thread once the card is presented (after delay ms), or at
		/// once with cancelled = true when Cancel comes first. False when another request is still running.
		/// </summary>
		public bool Start(int delay, Action prompt, Action<bool> work) {
			CancellationTokenSource running;
			lock (_batch) {
				if (_running != null) {
					return false;
				}
				running = _running = new CancellationTokenSource();
			}
			Task.Run(() => {
				prompt?.Invoke();
				bool cancelled = running.Token.WaitHandle.WaitOne(delay);
				lock (_batch) {
					_running = null;
				}
				work(cancelled);
			});
			return true;
		}

		public bool Cancel() {
			lock (_batch) {
				if (_running == null) {
					return false;
				}
				_running.Cancel();
				return true;
			}
		}

		/// <summary>
		/// A card transaction: a debit (purchase, withdrawal) or reservation (authorization) is declined when
		/// it is over what is left of the card's limit; a credit (refund, deposit) or release always goes through.
		/// </summary>
		public Outcome Transact(string title, long amount, long cashback, Kind kind) {
			var outcome = new Outcome { Amount = amount + cashback, Credit = kind == Kind.Credit || kind == Kind.Release };
			lock (_batch) {
				outcome.Stan = (++_stan).ToString("000000");
				if (!outcome.Credit && outcome.Amount > Available) {
					outcome.Reason = "Over kortets grense";
				} else {
					outcome.Approved = true;
					_used += outcome.Credit ? -outcome.Amount : outcome.Amount;
					if (kind == Kind.Debit || kind == Kind.Credit) {
						_batch.Add(outcome);
					}
				}
			}
			var text = new StringBuilder();
			Line(text, title, Money(amount));
			if (cashback != 0) {
				Line(text, "KONTANT", Money(cashback));
			}
			Line(text, CardBrand, MaskedPan);
			Line(text, "STAN " + outcome.Stan, outcome.Time.ToString("yyyy-MM-dd HH:mm"));
			text.Append(outcome.Approved ? "GODKJENT" : "AVVIST: " + outcome.Reason);
			outcome.Receipt = Print(text.ToString());
			Log(title + " " + outcome.Amount + (outcome.Approved ? " approved" : " declined: " + outcome.Reason));
			return outcome;
		}

		/// <summary>Gives a reserved amount back to the card (or takes it again, when negative).</summary>
		public void Release(long amount) {
			lock (_batch) {
				_used -= amount;
			}
		}

		/// <summary>The totals of the batch; a reconciliation sends them and starts a new batch.</summary>
		public string Totals(string title, bool reconcile) {
			var text = new StringBuilder();
			lock (_batch) {
				long sum = 0;
				foreach (Outcome o in _batch) {
					sum += o.Credit ? -o.Amount : o.Amount;
				}
				Line(text, title, DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
				Line(text, "ANTALL " + _batch.Count, Money(sum));
				if (reconcile) {
					_batch.Clear();
				}
			}
			return Print(text + (reconcile ? "AVSTEMMING OK" : "X-RAPPORT"));
		}

		public string Balance() {
			var text = new StringBuilder();
			Line(text, "SALDO", Money(Available));
			Line(text, CardBrand, MaskedPan);
			return Print(text.ToString());
		}

		/// <summary>A receipt: the terminal's name on top, lines cut to PrintWidth. Kept as the last receipt.</summary>
		public string Print(string text) {
			var receipt = new StringBuilder(Center(_name.ToUpperInvariant() + " TERMINAL")).Append('\n');
			foreach (string line in text.Split('\n')) {
				receipt.Append(line.Length > PrintWidth ? line.Substring(0, PrintWidth) : line).Append('\n');
			}
			return LastReceipt = receipt.ToString();
		}

		public void Log(string text) {
			if (LogDir == null) {
				return;
			}
			Directory.CreateDirectory(LogDir);
			File.AppendAllText(Path.Combine(LogDir, LogPrefix + DateTime.Now.ToString("yyyyMMdd") + ".log"),
				DateTime.Now.ToString("HH:mm:ss.fff") + " " + text + Environment.NewLine);
		}

		public static string Money(long ore) {
			return "NOK " + (ore / 100m).ToString("0.00", CultureInfo.InvariantCulture);
		}

		private void Line(StringBuilder text, string left, string right) {
			text.Append(left.PadRight(Math.Max(left.Length + 1, PrintWidth - right.Length))).Append(right).Append('\n');
		}

		private string Center(string text) {
			return text.PadLeft(Math.Min(PrintWidth, (PrintWidth + text.Length) / 2));
		}
	}
}
