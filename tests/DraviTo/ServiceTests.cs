/*
 * Drives the running service through HTTP query strings and checks two things: its text or XML
 * answers, and, through the fixture's ip commands, the routing state those answers leave in the
 * network namespace. xUnit builds one NetnsService for the whole class and passes it to the
 * constructor, so routes added by one test stay in place for later ones. Each test therefore works
 * in its own address range and searches tables with Contains or by destination instead of matching
 * whole tables. Routes and Route parse IP_GETROUTE answers, and Index reads the kernel's interface
 * index so that reported indices can be compared with it.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace Tests.DraviTo
{
	/// <summary>
	/// The IP_ jobs and the Controller's routing, sent over HTTP to the DraviTo service running in a
	/// network namespace of its own.
	/// </summary>
	public class ServiceTests : IClassFixture<NetnsService>
	{
		/// <summary>
		/// The shared fixture instance; only the first test makes a service of its own.
		/// </summary>
		private readonly NetnsService _service;

		public ServiceTests(NetnsService service)
		{
			_service = service;
		}

		private string Get(string query)
		{
			return(_service.Get(query));
		}

		private XElement[] Routes()
		{
			// An answer that is not XML, such as an ERROR line, makes XDocument.Parse throw here.
			return(XDocument.Parse(Get("action=IP_GETROUTE")).Root.Elements("Route").ToArray());
		}

		private XElement Route(string destination)
		{
			// SingleOrDefault gives null when no route has that Destination attribute and throws
			// when two do, so each destination looked up must appear exactly once.
			return(Routes().SingleOrDefault(r => (string)r.Attribute("Destination") == destination));
		}

		private int Index(string device)
		{
			// ip -o prints each link on one line that starts with its index and a colon, such as
			// "4: vd0: ...", so the text before the first colon parses to 4.
			return(int.Parse(_service.Ip("-o link show " + device).Split(':')[0]));
		}

		[Fact]
		public void Service_TakesRequestsOnItsPort_LogsToItsLogFolder_StopsOnSigterm()
		{
			// A second service, separate from the fixture, so it can be stopped here without
			// affecting the other tests; using disposes it even if an assert fails.
			using(NetnsService service = new NetnsService())
			{
				// A form body is read like a query string.
				Assert.Contains("<Interface Id=\"vd0\"", service.Post("action=IP_GETINTERFACES"));
				// The log file name carries the local date at the moment of the check, in
				// yyyy-MM-dd form.
				string log = Path.Combine(service.LogDir, "DraviTo_" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
				Assert.Contains("listening on port " + NetnsService.Port, File.ReadAllText(log));
				// The VPN modules the Controller owns log to the same folder.
				Assert.True(File.Exists(Path.Combine(service.LogDir, "VPN_" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt")));
				Assert.True(File.Exists(Path.Combine(service.LogDir, "RemoteMABVPN_" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt")));

				// Stop must report success before the closing line is looked for in the log.
				Assert.True(service.Stop());
				Assert.Contains("DraviTo stopped", File.ReadAllText(log));
			}
		}

		[Fact]
		public void Controller_AnswersErrorsForActionsNoModuleTakes()
		{
			Assert.Equal("ERROR: Controller.DoAction: Unknown action: BOGUS_PING", Get("action=BOGUS_PING"));
			// With no action key at all, the Controller still answers and echoes an empty action
			// name.
			Assert.Equal("ERROR: Controller.DoAction: Unknown action: ", Get("address=127.0.0.1"));
			Assert.Equal("ERROR: IP.DoAction: Unknown action: IP_", Get("action=IP_"));
			// Lowercase ip_ still reaches the IP module, so the prefix match ignores case, while
			// the action is echoed exactly as sent.
			Assert.Equal("ERROR: IP.DoAction: Ukjent kommando: ip_nothing", Get("action=ip_nothing"));
			// VPN_ and RemoteMABVPN_ reach their own modules.
			Assert.Equal("ERROR: VPN.DoAction(): Ukjent kommando: VPN_NOTHING", Get("action=VPN_NOTHING"));
			Assert.Equal("ERROR: RemoteMABVPN.DoAction(): Ukjent kommando: RemoteMABVPN_NOTHING", Get("action=RemoteMABVPN_NOTHING"));
		}

		[Fact]
		public void GetInterfaces_ListsTheAdaptersWithTheirIndex()
		{
			XElement vd0 = XDocument.Parse(Get("action=IP_GETINTERFACES")).Root.Elements("Interface")
				.Single(i => (string)i.Attribute("Name") == "vd0");
			Assert.Equal(Index("vd0").ToString(), (string)vd0.Attribute("index"));
			Assert.Equal("Up", (string)vd0.Attribute("status"));
		}

		[Fact]
		public void Ping_SendsCountPings_AndReportsTheAddressOfOnesUnanswered()
		{
			// With count=2 there are two Ping elements whose count attributes read 1 and 2, and
			// each reports success and a 32-byte buffer.
			XElement[] pings = XDocument.Parse(Get("action=IP_PING&address=127.0.0.1&count=2&sleep=100")).Root.Elements("Ping").ToArray();
			Assert.Equal(new[] { "1", "2" }, pings.Select(p => (string)p.Attribute("count")));
			Assert.All(pings, p => Assert.Equal("Success", (string)p.Attribute("status")));
			Assert.All(pings, p => Assert.Equal("32", (string)p.Attribute("buffer")));

			// No host answers at 10.9.0.77 on vd0.
			XElement lost = XDocument.Parse(Get("action=IP_PING&address=10.9.0.77&timeout=300")).Root.Element("Ping");
			// An unanswered ping still yields an element carrying the address, but without an RTT
			// attribute.
			Assert.NotEqual("Success", (string)lost.Attribute("status"));
			Assert.Equal("10.9.0.77", (string)lost.Attribute("address"));
			Assert.Null(lost.Attribute("RTT"));

			Assert.Equal("ERROR: IP.Ping: Address not specified", Get("action=IP_PING"));
		}

		[Fact]
		public void AddRoute_WritesTheRouteToTheKernel_WithMetric100WhenNoneParses()
		{
			// The first route keeps its metric of 7. The second has the metric x, which does not
			// parse, so 100 is used, and its all-ones mask makes it a host route, which ip prints
			// without a prefix length.
			Assert.Equal("OK", Get("action=IP_ADDROUTE&interface=vd0&destination=198.51.100.0&subnet=255.255.255.0&gateway=10.9.0.254&metric=7"));
			Assert.Equal("OK", Get("action=IP_ADDROUTE&interface=vd0&destination=198.51.100.200&subnet=255.255.255.255&gateway=10.9.0.254&metric=x"));

			string table = _service.Ip("route show dev vd0");
			Assert.Contains("198.51.100.0/24 via 10.9.0.254 metric 7", table);
			Assert.Contains("198.51.100.200 via 10.9.0.254 metric 100", table);

			// The same route twice is refused by the table.
			Assert.StartsWith("ERROR: IPHelper.CreateIpForwardEntry: (5010)", Get("action=IP_ADDROUTE&interface=vd0&destination=198.51.100.0&subnet=255.255.255.0&gateway=10.9.0.254&metric=7"));
		}

		[Fact]
		public void AddRoute_And_DeleteRoute_RejectMissingOrBadParameters()
		{
			const string route = "&destination=203.0.113.0&subnet=255.255.255.0&gateway=10.9.0.254";
			// The interface is checked first, then the subnet, then the gateway. Only the first
			// missing parameter is reported: the second call lacks both subnet and gateway but
			// names only the subnet.
			Assert.Equal("ERROR: Interface not specified", Get("action=IP_ADDROUTE" + route));
			Assert.Equal("ERROR: Subnet not specified", Get("action=IP_ADDROUTE&interface=vd0&destination=203.0.113.0"));
			Assert.Equal("ERROR: Gateway not specified", Get("action=IP_DELETEROUTE&interface=vd0&destination=203.0.113.0&subnet=255.255.255.0"));
			// An interface name that cannot be found gives each operation its own message.
			Assert.Equal("ERROR: IP.AddRoute: Couldn't find interface!", Get("action=IP_ADDROUTE&interface=eth9" + route));
			Assert.Equal("ERROR: IP.DeleteRoute: Couldn't find interface!", Get("action=IP_DELETEROUTE&interface=eth9" + route));
			// A destination that is not an address makes the action throw; the Controller catches
			// it and prefixes the action name.
			Assert.StartsWith("ERROR: Controller.DoAction: IP_ADDROUTE: ", Get("action=IP_ADDROUTE&interface=vd0&destination=203.0.113.x&subnet=255.255.255.0&gateway=10.9.0.254"));
			// A gateway off every attached network, and a destination with host bits outside the mask.
			Assert.StartsWith("ERROR: IPHelper.CreateIpForwardEntry: ", Get("action=IP_ADDROUTE&interface=vd0&destination=203.0.113.0&subnet=255.255.255.0&gateway=192.0.2.1"));
			Assert.StartsWith("ERROR: IPHelper.CreateIpForwardEntry: ", Get("action=IP_ADDROUTE&interface=vd0&destination=203.0.113.9&subnet=255.255.255.0&gateway=10.9.0.254"));
			// None of the refused calls left a route behind.
			Assert.DoesNotContain("203.0.113", _service.Ip("route show dev vd0"));
		}

		[Fact]
		public void DeleteRoute_RemovesTheRoute_AndCountsAMissingOneAsDeleted()
		{
			// The route is added straight through ip, so only the delete goes through the service.
			_service.Ip("route add 198.18.0.0/16 via 10.9.0.254 dev vd0 metric 3");
			const string query = "action=IP_DELETEROUTE&interface=vd0&destination=198.18.0.0&subnet=255.255.0.0&gateway=10.9.0.254";
			Assert.Equal("OK", Get(query));
			Assert.DoesNotContain("198.18.", _service.Ip("route"));
			// Deleting the now missing route again still answers OK.
			Assert.Equal("OK", Get(query));
		}

		[Fact]
		public void GetRoute_And_GetRouteCmd_ShowTheRoutingTable()
		{
			_service.Ip("route add 192.0.2.128/25 via 10.9.0.254 dev vd0 metric 5");

			XElement route = Route("192.0.2.128");
			// A /25 route is reported with its dotted mask, its gateway, vd0's kernel index and
			// name, and the metric given to ip.
			Assert.Equal("255.255.255.128", (string)route.Attribute("SubnetMask"));
			Assert.Equal("10.9.0.254", (string)route.Attribute("Gateway"));
			Assert.Equal(Index("vd0").ToString(), (string)route.Attribute("InterfaceIndex"));
			Assert.Equal("vd0", (string)route.Attribute("InterfaceName"));
			Assert.Equal("5", (string)route.Attribute("Metric"));
			// The interface's own network is on-link.
			Assert.Equal("0.0.0.0", (string)Route("10.9.0.0").Attribute("Gateway"));

			string print = Get("action=IP_GETROUTECMD");
			Assert.Contains("IPv4 Route Table", print);
			// Each printed row is destination, mask, gateway, interface address and metric;
			// Multiline lets ^ and $ match at every row.
			Assert.Matches(new Regex(@"^\s*192\.0\.2\.128\s+255\.255\.255\.128\s+10\.9\.0\.254\s+10\.9\.0\.1\s+5$", RegexOptions.Multiline), print);
			// The interface's own network prints On-link in place of a gateway, with metric 0.
			Assert.Matches(new Regex(@"^\s*10\.9\.0\.0\s+255\.255\.255\.0\s+On-link\s+10\.9\.0\.1\s+0$", RegexOptions.Multiline), print);
		}

		[Fact]
		public void FixRemoteMabVpnRoutes_RebuildsTheRoutesOfTheVpnAdapter()
		{
			// There is no RAS adapter "RemoteCALRIVAN VPN" here.
			Assert.Equal("ERROR: Interface not found", Get("action=IP_FIXREMOTEMABVPNROUTES&destination=10.20.0.0"));

			// With vd1 standing for that adapter, its routes are dropped and one on-link route a
			// given address is added: /32 for a host, /24 when the last octet is 0, /16 when the last two are.
			_service.Ip("addr add 10.9.1.1/24 dev vd1");
			_service.Ip("route add 10.77.0.0/16 via 10.9.1.254 dev vd1");
			_service.Ip("route add 192.0.2.0/26 dev vd1");
			// fix has the fixture run a C# snippet that sets the static VPN connection name to vd1
			// and calls Controller.DoAction directly, so the adapter lookup finds vd1.
			Func<string, string> fix = destination => _service.CSharp(
				"DraviTo.Network.VPN._VPNConnectionName = \"vd1\";"
				+ "var nvc = new System.Collections.Specialized.NameValueCollection { { \"action\", \"IP_FIXREMOTEMABVPNROUTES\" },"
				+ " { \"destination\", \"" + destination + "\" }, { \"ServerIP\", \"203.0.113.10\" }, { \"PingIP\", \"10.30.5.0\" } };"
				+ "Console.Write(new DraviTo.Controller().DoAction(nvc));");
			// The lines are trimmed and sorted, so the comparison does not depend on the order in
			// which ip prints the routes.
			Func<string[]> table = () => _service.Ip("route show dev vd1").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).OrderBy(l => l).ToArray();
			Assert.Equal("OK", fix("10.20.0.0"));
			// The destination ends in two zero octets, giving /16; the ping address ends in one,
			// giving /24; the server address ends in neither, giving a host route. None of vd1's
			// earlier routes is left, not even the one the kernel made for vd1's own address, and
			// all three new routes carry metric 100.
			Assert.Equal(new[] { "10.20.0.0/16 scope link metric 100", "10.30.5.0/24 scope link metric 100", "203.0.113.10 scope link metric 100" }, table());
			// vd0's routes are left untouched.
			Assert.Contains("10.9.0.0/24", _service.Ip("route show dev vd0"));

			// A destination that is no address is reported; the other routes still come back.
			Assert.Equal("ERROR: Failed to parse IP: vpn.example\n", fix("vpn.example"));
			// Only the failed destination's route is missing, and the error text ends in a
			// newline.
			Assert.Equal(new[] { "10.30.5.0/24 scope link metric 100", "203.0.113.10 scope link metric 100" }, table());
		}
	}
}
