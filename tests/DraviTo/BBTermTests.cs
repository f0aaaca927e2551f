/*
 * Drives the Controller's BBTerm_ actions the way a query string would, as name=value pairs. Each
 * test gets a new Controller. A transaction call answers OK at once, and its outcome is read by
 * polling STATUS until Result is filled in. Dispose deletes the registry values that SETTERMINAL
 * and the VIM test write, so a terminal chosen by one test does not carry over into the next.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Threading;
using System.Xml.Linq;
using DraviTo;
using Xunit;

namespace Tests.DraviTo {

	/// <summary>
	/// The BBTerm_ jobs through the Controller, on the BAXI, PayPoint and VIM terminal stand-ins. The terminal
	/// settings the jobs store are removed again after each test.
	/// </summary>
	public class BBTermTests : IDisposable {

		/// <summary>
		/// Set once for the class, before any Controller is built. The static field is shared by
		/// every test in the process.
		/// </summary>
		static BBTermTests() {
			Controller._logDir = Path.Combine(Path.GetTempPath(), "DraviToBBTermTests") + Path.DirectorySeparatorChar;
		}

		private readonly Controller _controller = new Controller();

		public void Dispose() {
			using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Registry.REG_KEY, true)) {
				// DeleteValue with false ignores a name that is not there, and key?. covers a key
				// that was never created.
				foreach (string name in new[] { Registry.REG_TERMINALTYPE, Registry.REG_ADDRESS, Registry.REG_CONNECTION_TYPE, "VimPassword" }) {
					key?.DeleteValue(name, false);
				}
			}
		}

		/// <summary>
		/// Each pair must contain '=', otherwise [1] throws. For example,
		/// "action=BBTerm_PURCHASE&amp;amount=12550" gives action and amount. An "address=" pair
		/// gives an empty value, and no URL decoding is done.
		/// </summary>
		private string Run(string query) {
			var nvc = new NameValueCollection();
			foreach (string pair in query.Split('&')) {
				nvc.Add(pair.Split('=')[0], pair.Split('=')[1]);
			}
			return _controller.DoAction(nvc);
		}

		/// <summary>
		/// The STATUS attributes once the condition holds (at most 5 s). A poll that meets the terminal's event
		/// thread writing the results can answer "ERROR: ... Collection was modified"; like a till, poll again.
		/// </summary>
		private XElement WaitStatus(Func<XElement, bool> condition) {
			XElement data = null;
			// Returns the last parsed Data even if the condition never held within 5 s. It returns
			// null if no poll got past the enumeration error.
			for (DateTime end = DateTime.Now.AddSeconds(5); DateTime.Now < end; Thread.Sleep(100)) {
				string answer = Run("action=BBTerm_STATUS");
				if (answer.EndsWith("Collection was modified; enumeration operation may not execute.")) {
					continue;
				}
				data = XDocument.Parse(answer).Root.Element("Data");
				if (condition(data)) {
					break;
				}
			}
			return data;
		}

		private XElement WaitResult() {
			return WaitStatus(d => !String.IsNullOrEmpty((string)d.Attribute("Result")));
		}

		[Theory]
		[InlineData("1", "127.0.0.1")]
		[InlineData("2", "6001")]
		[InlineData("3", "")]
		public void Purchase_IsPaidOnTheTerminal_AndOneOverTheCardsLimitDeclined(string terminalType, string address) {
			// Each terminal type takes its own address form: an IP address, a number, or nothing.
			Assert.Equal("OK", Run("action=BBTerm_SETTERMINAL&terminaltype=" + terminalType + "&address=" + address));
			Assert.Equal("True", (string)WaitStatus(d => (string)d.Attribute("TerminalConnected") == "True").Attribute("TerminalConnected"));

			// Amounts are in hundredths of a krone, so 12550 becomes the printed NOK 125.50.
			Assert.Equal("OK", Run("action=BBTerm_PURCHASE&amount=12550"));
			XElement status = WaitResult();
			Assert.Equal("OK", (string)status.Attribute("Result"));
			Assert.Equal("BankAxept", (string)status.Attribute("CardIssuerName"));
			Assert.Contains("NOK 125.50", (string)status.Attribute("PrintText"));
			Assert.Equal("GODKJENT", (string)status.Attribute("DisplayText"));

			// The stand-in card's limit is NOK 10 000.00.
			Assert.Equal("OK", Run("action=BBTerm_PURCHASE&amount=1000001"));
			status = WaitResult();
			// Compared upper-cased, so REJECTED passes in any letter case.
			Assert.Equal("REJECTED", ((string)status.Attribute("Result")).ToUpperInvariant());
			Assert.Contains("AVVIST: Over kortets grense", (string)status.Attribute("PrintText"));
		}

		[Fact]
		public void VimRefund_AnswersTheTerminalsPasswordPromptWithTheSetting() {
			// The environment variable is cleared in finally, and the registry value by Dispose.
			Registry.SetRegistryValue("VimPassword", "4321");
			Environment.SetEnvironmentVariable("VIM_PASSWORD", "4321");
			try {
				Assert.Equal("OK", Run("action=BBTerm_SETTERMINAL&terminaltype=3&address="));
				WaitStatus(d => (string)d.Attribute("TerminalConnected") == "True");
				Assert.Equal("OK", Run("action=BBTerm_RETURNOFGOODS&amount=2000"));
				Assert.Equal("OK", (string)WaitResult().Attribute("Result"));
			} finally {
				Environment.SetEnvironmentVariable("VIM_PASSWORD", null);
			}
		}

		[Fact]
		public void Actions_WithoutATerminalType_AreRefused() {
			// Type 0 is stored without complaint, yet later actions refuse it. A non-numeric type
			// is refused at once.
			Assert.Equal("OK", Run("action=BBTerm_SETTERMINAL&terminaltype=0&address=1"));
			Assert.Equal("ERROR: BBTerm.Transaction(): Ugyldig terminal spesifisert!", Run("action=BBTerm_PURCHASE&amount=500"));
			Assert.Equal("ERROR: BBTerm.Status(): Ugyldig terminal spesifisert!", Run("action=BBTerm_STATUS"));
			Assert.Equal("ERROR: BBTerm.SetTerminal(): Ugyldig terminaltype spesifisert: x", Run("action=BBTerm_SETTERMINAL&terminaltype=x&address=1"));
		}

		[Fact]
		public void SetTerminal_RefusesABadAddress_AndAPayPointWithoutOne() {
			Assert.Equal("ERROR: BBTerm.SetTerminal(): Ugyldig adresse spesifisert: 10.0.0.x", Run("action=BBTerm_SETTERMINAL&terminaltype=1&address=10.0.0.x"));
			Assert.Equal("ERROR: BBTerm.SetTerminal(): Ugyldig adresse spesifisert: COM1", Run("action=BBTerm_SETTERMINAL&terminaltype=2&address=COM1"));
			Assert.Equal("ERROR: BBTerm.SetTerminal(): Adresse ikke utfylt", Run("action=BBTerm_SETTERMINAL&terminaltype=1"));
		}

		[Fact]
		public void Transaction_RefusesAmountsUnderTheMinimum() {
			Assert.Equal("OK", Run("action=BBTerm_SETTERMINAL&terminaltype=2&address=6001"));
			// An amount of 99 is under the minimum. A negative amount and a missing amount get the
			// same answer.
			Assert.Equal("ERROR: BBTerm.Transaction(): Beløp er for lavt", Run("action=BBTerm_PURCHASE&amount=99&withdrawalamount=99"));
			Assert.Equal("ERROR: BBTerm.Transaction(): Beløp er for lavt", Run("action=BBTerm_RETURNOFGOODS&amount=-99"));
			Assert.Equal("ERROR: BBTerm.Transaction(): Beløp er for lavt", Run("action=BBTerm_DEPOSIT"));
		}

		[Fact]
		public void DoAction_RefusesShortActionsAndUnknownCommands() {
			// Nothing after BBTerm_ gives "Ukjent action". A word that is not a command gives
			// "Ukjent kommando".
			Assert.Equal("ERROR: BBTerm.DoAction(): Ukjent action: BBTerm_", Run("action=BBTerm_"));
			Assert.Equal("ERROR: BBTerm.DoAction(): Ukjent kommando: BBTerm_REFUND", Run("action=BBTerm_REFUND"));
			Assert.Equal("ERROR: BBTerm.Admin(): Invalid admin code", Run("action=BBTerm_ADMIN&code=x"));
		}
	}
}
