/*
 * Runs the Controller's shop jobs in-process against a local server process that serves a sample
 * shop over HTTP. SmartWebShop is an xUnit class fixture. Its constructor starts the server under
 * mono and writes the URL setting, and Dispose removes that setting and ends the process. Every
 * test in SmartWebTests therefore sees the same running shop, including data changed by earlier
 * tests. Run builds the request collection that each test hands to Controller.DoAction.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using DraviTo;
using Xunit;

namespace Tests.DraviTo {

	/// <summary>
	/// The shop stand-in (stubs/SmartWebServer) with its sample shop, started for the SmartWeb tests; the
	/// setting SmartWebUrl points DraviTo at it while they run.
	/// </summary>
	public sealed class SmartWebShop : IDisposable {

		/// <summary>
		/// The port is passed to the server and also built into the URL setting, so the two always
		/// agree.
		/// </summary>
		public const int Port = 18124;
		private readonly Process _server;

		public SmartWebShop() {
			string app = AppDomain.CurrentDomain.BaseDirectory;
			_server = Process.Start(new ProcessStartInfo("mono", "SmartWebServer.exe shop.xml " + Port) { WorkingDirectory = app, UseShellExecute = false, RedirectStandardOutput = true });
			// Blocks until the server writes its first line, which is taken as the sign that it is
			// listening.
			_server.StandardOutput.ReadLine();
			// This is the Registry class from the DraviTo namespace, not Microsoft.Win32.Registry.
			Registry.SetRegistryValue(Registry.REG_SMARTWEB_URL, "http://127.0.0.1:" + Port + "/service.php");
		}

		public void Dispose() {
			// The key is opened writable so the value can be deleted; with false, DeleteValue does
			// nothing when the value is already gone.
			using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Registry.REG_KEY, true)) {
				key.DeleteValue(Registry.REG_SMARTWEB_URL, false);
			}
			// The setting is removed first, then the server is killed and waited on.
			_server.Kill();
			_server.WaitForExit();
		}
	}

	/// <summary>The SmartWeb_ jobs through the Controller against the shop stand-in (login api/secret).</summary>
	public class SmartWebTests : IClassFixture<SmartWebShop> {

		private readonly Controller _controller = new Controller();

		private string Run(string action, params string[] pairs) {
			// Set replaces any existing key, so the pairs can override apiuser or apipass.
			var nvc = new NameValueCollection { { "action", "SmartWeb_" + action }, { "apiuser", "api" }, { "apipass", "secret" } };
			// Pairs are read as key then value, so an odd count makes pairs[i + 1] run past the
			// end and throw.
			for (int i = 0; i < pairs.Length; i += 2) {
				nvc.Set(pairs[i], pairs[i + 1]);
			}
			return _controller.DoAction(nvc);
		}

		[Fact]
		public void GetBrands_ListsTheUsersOfTheBrandGroup() {
			// Rows are id;name, and a name containing a semicolon is quoted. StartsWith allows for
			// brands that other tests add later in the list.
			Assert.StartsWith("3;Nordic Tools\n4;\"Berg; Co\"", Run("GETBRANDS"));
		}

		[Fact]
		public void UpdateBrands_UpdatesKnownBrands_AndCreatesNewOnes() {
			// A known name keeps its id and a new name gets the id the shop assigns; with no
			// brands parameter the job answers OK:EMPTY.
			string[] lines = Run("UPDATEBRANDS", "brands", "Nordic Tools\nTest Brand").Split('\n');
			Assert.Equal("3;Nordic Tools", lines[0]);
			Assert.EndsWith(";Test Brand", lines[1]);
			Assert.Contains(lines[1], Run("GETBRANDS"));
			Assert.Equal("OK:EMPTY", Run("UPDATEBRANDS"));
		}

		[Fact]
		public void GetCategories_ListsTheCategoryIds() {
			Assert.Equal("<?xml version=\"1.0\" encoding=\"Windows-1252\"?><Categories><Category Id=\"10\" /><Category Id=\"11\" /><Category Id=\"12\" /></Categories>", Run("GETCATEGORIES"));
		}

		[Fact]
		public void GetProducts_ListsTheProductIds() {
			// Each id is followed by a newline, the last one included.
			Assert.Equal("100\n101\n102\n103\n", Run("GETPRODUCTS"));
		}

		[Fact]
		public void GetProductDiscounts_WritesTheDiscountsForAllCustomers() {
			TextWriter console = Console.Out;
			var output = new StringWriter();
			Console.SetOut(output);
			// The job writes its lines to Console, so output is captured here, and finally
			// restores Console.Out even when the assert fails.
			try {
				Assert.Equal("OK", Run("GETPRODUCTDISCOUNTS"));
			}
			finally {
				Console.SetOut(console);
			}
			Assert.Equal("product: 100 -10%\nproduct: 102 -12.5%\n", output.ToString());
		}

		[Fact]
		public void SetProductTaxRate_SetsTheVatGroupOfEachProduct() {
			// Each csv line id;rate is handled on its own. A good line reports its rate and group,
			// while an unknown id, a non-numeric id or rate, or a missing rate is echoed as given
			// in a failure line.
			Assert.Equal("SetTaxRate: 100 - 15% (VatGroupID: 2)\nSetTaxRate: 103 - 0% (VatGroupID: 1)\n"
				+ "SetTaxRate failed for: 999;25\nSetTaxRate failed for: x;25\nSetTaxRate failed for: 101;x\nSetTaxRate failed for: 101",
				Run("SETPRODUCTTAXRATE", "csv", "100;15\n103;0\n999;25\nx;25\n101;x\n101"));
		}

		[Fact]
		public void OrderUpdateStatus_IsOkForAKnownOrder() {
			Assert.Equal("OK", Run("ORDERUPDATESTATUS", "id", "5001", "status", "3"));
			Assert.Equal("ERROR", Run("ORDERUPDATESTATUS", "id", "9999", "status", "3"));
		}

		[Fact]
		public void OrderUpdateTracking_IsOkForAKnownOrder() {
			Assert.Equal("OK", Run("ORDERUPDATETRACKING", "id", "5002", "tracking", "TRK123"));
			Assert.Equal("ERROR", Run("ORDERUPDATETRACKING", "id", "9999", "tracking", "TRK123"));
		}

		[Fact]
		public void GetCustomerCategories_ListsTheUserGroups_WithDecodedTitles() {
			// The title comes out decoded, so its ampersand is escaped only once in the XML.
			Assert.Contains("<CustomerCategory Id=\"3\" Title=\"Forhandlere &amp; partnere\" />", Run("GETCUSTOMERCATEGORIES"));
		}

		[Fact]
		public void GetCustomers_WritesCsvRows_SinceLastSyncWhenGiven() {
			string all = Run("GETCUSTOMERS");
			// Fields are separated by semicolons; a field containing a semicolon or a quote is
			// quoted, with inner quotes doubled.
			Assert.StartsWith("1;Private;kari@example.no;;1;1;0;Kari;Nordmann;;Storgata 1;0155;Oslo;Norge;NO;NOK;22000000;90000000;;"
				+ "kari@example.no;\"Fast kunde; betaler kontant\";T;google;0\n2;Company;post@fjordbygg.example;;3;1;4;Ola;Hansen;"
				+ "\"Fjord \"\"Bygg\"\" AS\";Kaiveien 7;5003;Bergen;Norge;NO;NOK;55000000;;fjordbygg.example;post@fjordbygg.example;;F;;0\n", all);

			// lastsync keeps only the customers changed since that time. A value that cannot be
			// parsed comes back from the shop as a fault, which is reported with an ERROR prefix.
			string since = Run("GETCUSTOMERS", "lastsync", "2024-06-01");
			Assert.StartsWith("2;Company;", since);
			Assert.DoesNotContain("\n1;", since);
			Assert.StartsWith("ERROR: System.ServiceModel.FaultException", Run("GETCUSTOMERS", "lastsync", "someday"));
		}

		[Fact]
		public void DoAction_ChecksCredentialsAndParameters() {
			Assert.Equal("ERROR: Invalid apiuser: ", Run("GETBRANDS", "apiuser", ""));
			// A blank apipass is rejected and echoed as given, here a single space.
			Assert.Equal("ERROR: Invalid apipass:  ", Run("GETBRANDS", "apipass", " "));
			// A wrong password fails at the shop's login.
			Assert.StartsWith("ERROR: Controller.DoAction: SmartWeb_GETBRANDS: Login failed", Run("GETBRANDS", "apipass", "wrong"));
			Assert.Equal("ERROR: Invalid ID: x", Run("ORDERUPDATESTATUS", "id", "x", "status", "3"));
			Assert.Equal("ERROR: Invalid status: ", Run("ORDERUPDATESTATUS", "id", "5001"));
			Assert.Equal("ERROR: Invalid ID: ", Run("ORDERUPDATETRACKING", "tracking", "TRK1"));
			Assert.Equal("ERROR: Invalid tracking: ", Run("ORDERUPDATETRACKING", "id", "5001", "tracking", ""));
			// An unknown action that carries the SmartWeb_ prefix still reaches the module, which
			// names itself in the error.
			Assert.Equal("ERROR: SmartWeb.DoAction(): Ukjent kommando: SmartWeb_REFUND", Run("REFUND"));
		}
	}
}
