using System;
using System.Net;
using System.Xml;
using System.Collections.Specialized;
using System.Net.NetworkInformation;
using System.Text;
using System.Collections.Generic;
using System.Diagnostics;

namespace DraviTo.Network
{
	static class IP
	{
		public class Interface
		{
			public string name;
			public string description;

			public Interface()
			{
			}

			public int index;
		} // public class Interface

		public static string AddRoute(NameValueCollection nvc)
		{
			// Eventuelle feilmeldinger vil returneres som feiltekst
			// Hvis ingen feil, returneres strengen 'OK' (hvis ikke annet er spesifisert nedenfor)

			string interfaceName = nvc.Get("interface");
			// Each required parameter is checked in turn, and the first missing one decides the
			// error text. Malformed address strings are not checked here; IPAddress.Parse throws
			// for them below.
			if(interfaceName == null)
				return("ERROR: Interface not specified");

			string destination = nvc.Get("destination");
			if(destination == null)
				return("ERROR: Destination not specified");
			
			string subnet = nvc.Get("subnet");
			if(subnet == null)
				return("ERROR: Subnet not specified");

			string gateway = nvc.Get("gateway");
			if(gateway == null)
				return("ERROR: Gateway not specified");

			int metric = 100;
			// A missing or non-numeric metric falls back to 100.
			if(!int.TryParse(nvc.Get("metric"), out metric))
				metric = 100;

			// The interface may be given by either its adapter name or its description.
			int interfaceIndex = IPHelper.GetAdapterIndex(interfaceName);
			if(interfaceIndex <= 0)
				return("ERROR: IP.AddRoute: Couldn't find interface!");

			else
				return(IPHelper.CreateIpForwardEntry(IPAddress.Parse(destination), IPAddress.Parse(subnet), IPAddress.Parse(gateway), interfaceIndex, metric));
		}

		public static string DeleteRoute(NameValueCollection nvc)
		{
			// Eventuelle feilmeldinger vil returneres som feiltekst
			// Hvis ingen feil, returneres strengen 'OK' (hvis ikke annet er spesifisert nedenfor)

			string interfaceName = nvc.Get("interface");
			if(interfaceName == null)
				return("ERROR: Interface not specified");

			string destination = nvc.Get("destination");
			if(destination == null)
				return("ERROR: Destination not specified");
			
			string subnet = nvc.Get("subnet");
			if(subnet == null)
				return("ERROR: Subnet not specified");

			string gateway = nvc.Get("gateway");
			if(gateway == null)
				return("ERROR: Gateway not specified");

			// Delete takes no metric. Route identity here is destination, mask, gateway and
			// interface index.
			int interfaceIndex = IPHelper.GetAdapterIndex(interfaceName);
			if(interfaceIndex <= 0)
				return("ERROR: IP.DeleteRoute: Couldn't find interface!");

			else
				return(IPHelper.DeleteIpForwardEntry(IPAddress.Parse(destination), IPAddress.Parse(subnet), IPAddress.Parse(gateway), interfaceIndex));
		}

		/// <summary>
		/// Returns the output of 'route print -4' (IP V4 routes only).
		/// </summary>
		/// <returns></returns>
		public static string GetRouteCmd()
		{
			// Only standard output is read and returned. Text written to standard error is not
			// part of the result.
			Process p = new Process();
			p.StartInfo.UseShellExecute = false;
			p.StartInfo.FileName = "route";
			p.StartInfo.Arguments = "print -4";
			p.StartInfo.RedirectStandardOutput = true;
			p.StartInfo.RedirectStandardError = true;
			p.StartInfo.StandardErrorEncoding = System.Text.Encoding.ASCII;
			p.Start();
			return(p.StandardOutput.ReadToEnd());
		}

		public static string GetRoute()
		{
			// Eventuelle feilmeldinger vil returneres som feiltekst
			IPHelper.IPForwardTable routeTable = IPHelper.GetIpForwardTable();
			// Equality with a default table means the native read failed; see
			// IPHelper.GetIpForwardTable.
			if(routeTable.Equals(new IPHelper.IPForwardTable()))
			{
				return("ERROR: IP.GetRoute: IPHelper.GetIpForwardTable: returned null." + System.Environment.NewLine + IPHelper.GetLastError().ToString());
			}

			// Hent aktive adaptere
			NetworkInterface[] interfaces = IPHelper.GetInterfaces();
			// Adapters are keyed by IPv4 interface index, so each route row can be matched to its
			// adapter through dwForwardIfIndex.
			Dictionary<int, IP.Interface> adapters = new Dictionary<int, IP.Interface>();
			foreach(NetworkInterface adapter in interfaces)
			{
				if(adapter.Supports(NetworkInterfaceComponent.IPv4) == true)
				{
					IP.Interface iVPN = new IP.Interface();
					iVPN.description = adapter.Description;
					iVPN.name = adapter.Name;
					int nadapterIndex = adapter.GetIPProperties().GetIPv4Properties().Index;
					iVPN.index = nadapterIndex;
					adapters.Add(nadapterIndex, iVPN);
				}
			}

			XmlDocument XmlDoc = new XmlDocument();
			// The declaration only labels the encoding. OuterXml returns a .NET string, so no
			// bytes are encoded here.
			XmlDoc.AppendChild(XmlDoc.CreateXmlDeclaration("1.0", "Windows-1252", null));

			XmlNode XmlCALRIVAN = XmlDoc.CreateElement("CALRIVAN");
			XmlDoc.AppendChild(XmlCALRIVAN);

			for(int i = 0; i < routeTable.Table.Length; i++)
			{
				XmlNode route = XmlDoc.CreateElement("Route");

				XmlAttribute Destination = XmlDoc.CreateAttribute("Destination");
				Destination.Value = new IPAddress(routeTable.Table[i].dwForwardDest).ToString();

				route.Attributes.Append(Destination);

				XmlAttribute SubnetMask = XmlDoc.CreateAttribute("SubnetMask");
				SubnetMask.Value = new IPAddress(routeTable.Table[i].dwForwardMask).ToString();

				route.Attributes.Append(SubnetMask);

				XmlAttribute Gateway = XmlDoc.CreateAttribute("Gateway");
				Gateway.Value = new IPAddress(routeTable.Table[i].dwForwardNextHop).ToString();

				route.Attributes.Append(Gateway);

				XmlAttribute InterfaceIndex = XmlDoc.CreateAttribute("InterfaceIndex");
				int tmpIndex = routeTable.Table[i].dwForwardIfIndex;
				InterfaceIndex.Value = tmpIndex.ToString();

				route.Attributes.Append(InterfaceIndex);

				IP.Interface iAdapter = new IP.Interface();
				// Routes whose index matches no IPv4 adapter get no InterfaceName or
				// InterfaceDescription attributes.
				if(adapters.TryGetValue(tmpIndex, out iAdapter))
				{
					XmlAttribute InterfaceName = XmlDoc.CreateAttribute("InterfaceName");
					InterfaceName.Value = iAdapter.name;

					route.Attributes.Append(InterfaceName);

					XmlAttribute InterfaceDescription = XmlDoc.CreateAttribute("InterfaceDescription");
					InterfaceDescription.Value = iAdapter.description;

					route.Attributes.Append(InterfaceDescription);
				}

				XmlAttribute Metric = XmlDoc.CreateAttribute("Metric");
				Metric.Value = routeTable.Table[i].dwForwardMetric1.ToString();

				route.Attributes.Append(Metric);

				XmlAttribute Order = XmlDoc.CreateAttribute("Order");
				// Order is the row's position in the sorted native table.
				Order.Value = i.ToString();

				route.Attributes.Append(Order);

				XmlCALRIVAN.AppendChild(route);
			}

			return(XmlDoc.OuterXml);
		}

		public static string GetInterfaces()
		{
			NetworkInterface[] interfaces = IPHelper.GetInterfaces();

			XmlDocument XmlDoc = new XmlDocument();
			XmlDoc.AppendChild(XmlDoc.CreateXmlDeclaration("1.0", "Windows-1252", null));

			XmlNode XmlCALRIVAN = XmlDoc.CreateElement("CALRIVAN");
			XmlDoc.AppendChild(XmlCALRIVAN);

			foreach(NetworkInterface adapter in interfaces)
			{
				if(adapter.Supports(NetworkInterfaceComponent.IPv4) == true)
				{
					XmlNode XmlInterface = XmlDoc.CreateElement("Interface");

					XmlAttribute Id = XmlDoc.CreateAttribute("Id");
					Id.Value = adapter.Id;
					XmlInterface.Attributes.Append(Id);

					XmlAttribute Name = XmlDoc.CreateAttribute("Name");
					Name.Value = adapter.Name;
					XmlInterface.Attributes.Append(Name);

					XmlAttribute Description = XmlDoc.CreateAttribute("Description");
					Description.Value = adapter.Description;
					XmlInterface.Attributes.Append(Description);

					XmlAttribute t = XmlDoc.CreateAttribute("type");
					t.Value = adapter.NetworkInterfaceType.ToString();
					XmlInterface.Attributes.Append(t);

					XmlAttribute s = XmlDoc.CreateAttribute("status");
					s.Value = adapter.OperationalStatus.ToString();
					XmlInterface.Attributes.Append(s);

					XmlAttribute speed = XmlDoc.CreateAttribute("speed");
					speed.Value = adapter.Speed.ToString();
					XmlInterface.Attributes.Append(speed);

					IPv4InterfaceProperties p = adapter.GetIPProperties().GetIPv4Properties();

					XmlAttribute i = XmlDoc.CreateAttribute("index");
					i.Value = p.Index.ToString();
					XmlInterface.Attributes.Append(i);

					XmlCALRIVAN.AppendChild(XmlInterface);
				}
			}

			return(XmlDoc.OuterXml);
		}

		public static string Ping(NameValueCollection nvc)
		{
			// Eventuelle feilmeldinger vil returneres som feiltekst
			// Hvis ingen feil, returneres strengen 'OK' (hvis ikke annet er spesifisert nedenfor)

			string address = nvc.Get("address");
			if(string.IsNullOrEmpty(address) == true)
				return("ERROR: IP.Ping: Address not specified");

			int count = 0;
			int.TryParse(nvc.Get("count"), out count);

			int sleep = 0;
			int.TryParse(nvc.Get("sleep"), out sleep);

			int timeout = 0;
			int.TryParse(nvc.Get("timeout"), out timeout);

			int buffer = 0;
			int.TryParse(nvc.Get("buffer"), out buffer);

			Ping pinger = new Ping();
			try
			{
				XmlDocument XmlDoc = new XmlDocument();
				XmlDoc.AppendChild(XmlDoc.CreateXmlDeclaration("1.0", "Windows-1252", null));

				XmlNode XmlCALRIVAN = XmlDoc.CreateElement("CALRIVAN");
				XmlDoc.AppendChild(XmlCALRIVAN);

				// Defaults: at least 1 ping, a 5000 ms timeout and a 32-byte payload. Zero,
				// negative or unparsable values all fall back to these defaults.
				if(count < 1)
					count = 1;

				if(timeout < 1)
					timeout = 5000;

				if(buffer < 1)
					buffer = 32;

				//create buffer with buffer length
				byte[] b = new byte[buffer];
				// The payload is filled with random bytes, and the same buffer is reused for every
				// ping in the loop.
				Random r = new Random();
				r.NextBytes(b);						// fylle på random data

				for (int i = 0; i < count; i++)
				{
					XmlNode pingResult = XmlDoc.CreateElement("Ping");

					//ping with sent message and timeout
					PingReply reply = pinger.Send(address, timeout, b);

					XmlAttribute pcount = XmlDoc.CreateAttribute("count");
					pcount.Value = (i + 1).ToString();
					pingResult.Attributes.Append(pcount);

					// Only a successful reply carries address, TTL, echoed buffer length and
					// round-trip time. Other statuses report the requested address instead.
					if(reply.Status == IPStatus.Success)
					{
						XmlAttribute paddress = XmlDoc.CreateAttribute("address");
						paddress.Value = reply.Address.ToString();
						pingResult.Attributes.Append(paddress);

						XmlAttribute TTL = XmlDoc.CreateAttribute("TTL");
						TTL.Value = (reply.Options != null) ? reply.Options.Ttl.ToString() : "";
						pingResult.Attributes.Append(TTL);

						XmlAttribute pbuffer = XmlDoc.CreateAttribute("buffer");
						pbuffer.Value = reply.Buffer.Length.ToString();
						pingResult.Attributes.Append(pbuffer);

						XmlAttribute prtt = XmlDoc.CreateAttribute("RTT");
						prtt.Value = reply.RoundtripTime.ToString();
						pingResult.Attributes.Append(prtt);
					} // if(reply.Status == IPStatus.Success)
					else
					{
						XmlAttribute paddress = XmlDoc.CreateAttribute("address");
						paddress.Value = address;
						pingResult.Attributes.Append(paddress);
					}

					XmlAttribute pstatus = XmlDoc.CreateAttribute("status");
					pstatus.Value = reply.Status.ToString();
					pingResult.Attributes.Append(pstatus);

					XmlCALRIVAN.AppendChild(pingResult);
					// The delay applies only between pings, never after the last one. With count 3
					// and sleep 500, the total waiting is 1000 ms.
					if((i + 1) < count)
					{
						if(sleep > 0)
							System.Threading.Thread.Sleep(sleep);
					}
				}
				return(XmlDoc.OuterXml);
			}
			catch(System.Net.NetworkInformation.PingException e)
			{
				return("ERROR: IP.Ping: " + e.ToString());
			}
		}

		// Die Metric-Nummer 100 steht für hohe Priorität, die geschrieben werden.
		public static string FixRemoteMABVPNRoutes(Controller controller, NameValueCollection nvc)
		{
			int metric = 100;
			string sDest = nvc.Get("destination");
			string sServerIp = nvc.Get("ServerIP");
			string sPingIp = nvc.Get("PingIP");

			// Fehlermeldungen müssen temporär (hier) gespeichert werden, damit
			// mit dem restliche Routen weitergearbeitet werden kann.
			string sReturn = "";

			// Die Ziel-IP Adresse, die SERVER-IP Adresse und die PING-IP Adresse werden hier gespeichert.
			List<string> getIPList = new List<string>();
			// Absent parameters are skipped. If all three are absent, the VPN routes are only
			// deleted and none are re-added.
			if(sDest != null)
				getIPList.Add(sDest);
			if(sServerIp != null)
				getIPList.Add(sServerIp);
			if(sPingIp != null)
				getIPList.Add(sPingIp);

			// Hole interne Vpn-Routen-Tabelle, die interne Vpn-Verbindung wird in der Tabelle gefunden.
			IPHelper.IPForwardTable routeTable = IPHelper.GetIpForwardTable();
			if (routeTable.Equals(new IPHelper.IPForwardTable()))
			{
				return("ERROR: IP.FixRemoteMABVPNRoutes: IPHelper.GetIpForwardTable: returned null." + System.Environment.NewLine + IPHelper.GetLastError().ToString());
			}

			// Hole VPN-Schnittstelle von VPN-Routen-Tabelle wodurch die Routen laufen müsssen
			NetworkInterface[] interfaces = IPHelper.GetInterfaces();

			IP.Interface iVPN = new Interface();

			foreach (NetworkInterface adapter in interfaces)
			{
				if (adapter.Supports(NetworkInterfaceComponent.IPv4) == true)
				{
					if ((String.Compare(adapter.Name, VPN._VPNConnectionName, true) == 0) ||
					   (String.Compare(adapter.Description, VPN._VPNConnectionName, true) == 0))
					{
						iVPN.description = adapter.Description;
						iVPN.name = adapter.Name;
						int nadapterIndex = adapter.GetIPProperties().GetIPv4Properties().Index;
						iVPN.index = nadapterIndex;
						break;
					}
				}
			}

			// Wenn die VPN-Schnittstelle nicht gefunden wird, dann wird die Fehlermeldung zurückgegeben.
			if(iVPN == null || iVPN.name == null)
			{
				return "ERROR: Interface not found";
			}

			// Log-Eintrag
			controller.addLogEntry(Environment.NewLine, false);

			// Löschen von VPN-Routen, die an VPN-Schnittstelle die bestimmten Destination haben
			for (int i = 0; i < routeTable.Table.Length; i++)
			{
				// Auf die übereinstimmende VPN-Schnittstelle ...
				if (routeTable.Table[i].dwForwardIfIndex == iVPN.index)
				{
					// IP Adressen als System.Net.IPAddress
					System.Net.IPAddress IPDestAdress = new System.Net.IPAddress(routeTable.Table[i].dwForwardDest);
					System.Net.IPAddress IPSubnetAdress = new System.Net.IPAddress(routeTable.Table[i].dwForwardMask);
					System.Net.IPAddress IPGatewayAdress = new System.Net.IPAddress(routeTable.Table[i].dwForwardNextHop);

					// Log-Eintrag
					controller.addLogEntry("Attempting to delete route", false);
					controller.addLogEntry("Destination: " + IPDestAdress.ToString(), false);
					controller.addLogEntry("Subnet: " + IPSubnetAdress.ToString(), false);
					controller.addLogEntry("Gateway: " + IPGatewayAdress.ToString(), false);

					// Ergebnis des Löschverfahrens von VPN-Route als String speichern
					string stringErrDel = IPHelper.DeleteIpForwardEntry(IPDestAdress, IPSubnetAdress, IPGatewayAdress, iVPN.index);

					// Prüfen, im Erfolgsfall kleine Zeichenketten ignorieren
					if (String.Compare(stringErrDel, "OK", true) != 0)
					{
						// Log-Eintrag
						controller.addLogEntry("Error deleting route: " + stringErrDel, false);
						sReturn += stringErrDel + System.Environment.NewLine;
					}
					else
					{
						// Log-Eintrag
						controller.addLogEntry("Route deleted", false);
					}
				} // if(routeTable.Table[i].dwForwardIfIndex == iVPN.index)
			}

			// Wenn IP-Liste von Destination, ServerIP und PingIP nicht leer ist,
			// dann werden die Routen hinzufügen.
			if (getIPList.Count > 0)
			{
				VPN.GetLocalEndPoint(null);

				foreach (string s in getIPList)
				{
					// The mask is derived from the text of s, not from the parsed address. Input
					// that does not split into at least four dot-separated parts adds no route and
					// no error.
					System.Net.IPAddress IPAdress = null;
					if (!System.Net.IPAddress.TryParse(s, out IPAdress))
					{
						sReturn += "ERROR: Failed to parse IP: " + s + System.Environment.NewLine;
						continue;
					}

					System.Net.IPAddress ipSubnetMask = null;
					string[] octets = s.Split(new char[] { '.' });
					if (octets.Length > 3)
					{
						int nTest = 0;
						if (!int.TryParse(octets[3], out nTest))
						{
							sReturn += "ERROR: Failed to parse subnet from IP (" + octets[3] + "): " + s + System.Environment.NewLine;
						}
						else if (nTest > 0)
						{
							ipSubnetMask = System.Net.IPAddress.Parse(@"255.255.255.255");
						}
						else
						{
							if (!int.TryParse(octets[2], out nTest))
							{
								sReturn += "ERROR: Failed to parse subnet from IP (" + octets[2] + "): " + s + System.Environment.NewLine;
							}
							else if (nTest > 0)
							{
								ipSubnetMask = System.Net.IPAddress.Parse(@"255.255.255.0");
							}
							else
							{
								ipSubnetMask = System.Net.IPAddress.Parse(@"255.255.0.0");
							}
						}

						if (IPAdress != null && ipSubnetMask != null)
						{
							// Log-Eintrag
							controller.addLogEntry("Attempting to add route", false);
							controller.addLogEntry("Destination: " + IPAdress.ToString(), false);
							controller.addLogEntry("Subnet: " + ipSubnetMask.ToString(), false);
							controller.addLogEntry("Gateway: On-Link (null)", false);
							controller.addLogEntry("Metric: " + metric.ToString(), false);
							controller.addLogEntry("Interface index:" + iVPN.index.ToString(), false);

							// Directly Connected Route ("On-Link" Prefix)
							string stringErrAdd = IPHelper.CreateIpForwardEntry(IPAdress, ipSubnetMask, null, iVPN.index, metric);

							// Prüfen, im Erfolgsfall kleine Zeichenketten ignorieren
							if (String.Compare(stringErrAdd, "OK", true) != 0)
							{
								// Log-Eintrag
								controller.addLogEntry("Error adding route: " + stringErrAdd, false);
								sReturn += stringErrAdd + System.Environment.NewLine;
							}
							else
							{
								// Log-Eintrag
								controller.addLogEntry("Route added", false);
							}
						} // if (IPAdress != null && ipSubnetMask != null)
						else
						{
							sReturn += "ERROR: Destination, Subnet or Gateway is null" + System.Environment.NewLine;
						}
					} // if (octets.Length > 3)
				} // foreach (string s in getIPList)
			} // if (getIPList.Count > 0)

			// Wenn " sReturn " nicht leer ist, dann Fehlermeldung zurückgeben
			// andernfalls ist Rückgabe O.K!
			if(string.IsNullOrEmpty(sReturn) == false)
			{
				return(sReturn);
			}
			return("OK");
		}

		/// <summary>
		/// This overload does the same rebuild as the one above. It takes parsed addresses and logs
		/// through the VPN object instead of the controller.
		/// </summary>
		public static string FixRemoteMABVPNRoutes(RemoteMABVPN vpn, List<IPAddress> ipList)
		{
			// Die Metric-Nummer 100 steht für hohe Priorität, die geschrieben werden.
			int metric = 100;

			// Fehlermeldungen müssen temporär (hier) gespeichert werden, damit
			// mit dem restliche Routen weitergearbeitet werden kann.
			string sReturn = "";

			// Hole interne Vpn-Routen-Tabelle, die interne Vpn-Verbindung wird in der Tabelle gefunden.
			IPHelper.IPForwardTable routeTable = IPHelper.GetIpForwardTable();
			if (routeTable.Equals(new IPHelper.IPForwardTable()))
			{
				return("ERROR: IP.FixRemoteMABVPNRoutes: IPHelper.GetIpForwardTable: returned null." + System.Environment.NewLine + IPHelper.GetLastError().ToString());
			}

			// Hole VPN-Schnittstelle von VPN-Routen-Tabelle wodurch die Routen laufen müsssen
			NetworkInterface[] interfaces = IPHelper.GetInterfaces();

			IP.Interface iVPN = new Interface();

			foreach (NetworkInterface adapter in interfaces)
			{
				if (adapter.Supports(NetworkInterfaceComponent.IPv4) == true)
				{
					if(String.Compare(adapter.Name, RemoteMABVPN._vpnConnectionName, true) == 0 ||
					   String.Compare(adapter.Description, RemoteMABVPN._vpnConnectionName, true) == 0)
					{
						iVPN.description = adapter.Description;
						iVPN.name = adapter.Name;
						int nadapterIndex = adapter.GetIPProperties().GetIPv4Properties().Index;
						iVPN.index = nadapterIndex;
						break;
					}
				}
			}

			// Wenn die VPN-Schnittstelle nicht gefunden wird, dann wird der Vorgang abgebrochen.
			if(iVPN == null || iVPN.name == null)
			{
				return("ERROR: Interface not found");
			}

			// Löschen von VPN-Routen, die an VPN-Schnittstelle die bestimmten Destination haben
			for(int i = 0; i < routeTable.Table.Length; i++)
			{
				// Auf die übereinstimmende VPN-Schnittstelle ...
				if (routeTable.Table[i].dwForwardIfIndex == iVPN.index)
				{
					// IP Adressen als System.Net.IPAddress
					System.Net.IPAddress IPDestAdress = new System.Net.IPAddress(routeTable.Table[i].dwForwardDest);
					System.Net.IPAddress IPSubnetAdress = new System.Net.IPAddress(routeTable.Table[i].dwForwardMask);
					System.Net.IPAddress IPGatewayAdress = new System.Net.IPAddress(routeTable.Table[i].dwForwardNextHop);

					// Log-Eintrag
					vpn.log("IP", "Attempting to delete route");
					vpn.log("IP", "Destination: " + IPDestAdress.ToString());
					vpn.log("IP", "Subnet: " + IPSubnetAdress.ToString());
					vpn.log("IP", "Gateway: " + IPGatewayAdress.ToString());

					// Ergebnis des Löschverfahrens von VPN-Route als String speichern
					string stringErrDel = IPHelper.DeleteIpForwardEntry(IPDestAdress, IPSubnetAdress, IPGatewayAdress, iVPN.index);

					// Prüfen, im Erfolgsfall kleine Zeichenketten ignorieren
					if (String.Compare(stringErrDel, "OK", true) != 0)
					{
						// Log-Eintrag
						vpn.log("IP", "Error deleting route: " + stringErrDel);
						sReturn += stringErrDel + System.Environment.NewLine;
					}
					else
					{
						// Log-Eintrag
						vpn.log("IP", "Route deleted");
					}
				} // if (routeTable.Table[i].dwForwardIfIndex == iVPN.index)
			}

			//Hier sind die hinzufügenden Name von VPN-Routen,
			//wenn IP-Liste nicht leerer ist
			if (ipList.Count > 0)
			{
				RemoteMABVPN.GetLocalEndPoint(null);
				foreach (System.Net.IPAddress IPAdress in ipList)
				{
					// Null entries in the list are skipped without adding an error.
					if (IPAdress != null)
					{
						System.Net.IPAddress ipSubnetMask = null;
						// The octets come from the dotted text of the parsed address. The same
						// mask rule as above applies.
						string[] octets = IPAdress.ToString().Split(new char[] { '.' });
						if (octets.Length > 3)
						{
							int nTest = 0;
							if (!int.TryParse(octets[3], out nTest))
							{
								sReturn += "ERROR: Failed to parse subnet from IP (" + octets[3] + "): " + IPAdress.ToString() + System.Environment.NewLine;
							}
							else if (nTest > 0)
							{
								ipSubnetMask = System.Net.IPAddress.Parse(@"255.255.255.255");
							}
							else
							{
								if (!int.TryParse(octets[2], out nTest))
								{
									sReturn += "ERROR: Failed to parse subnet from IP (" + octets[2] + "): " + IPAdress.ToString() + System.Environment.NewLine;
								}
								else if (nTest > 0)
								{
									ipSubnetMask = System.Net.IPAddress.Parse(@"255.255.255.0");
								}
								else
								{
									ipSubnetMask = System.Net.IPAddress.Parse(@"255.255.0.0");
								}
							}

							if (IPAdress != null && ipSubnetMask != null)
							{
								// Log-Eintrag
								vpn.log("IP", "Attempting to add route");
								vpn.log("IP", "Destination: " + IPAdress.ToString());
								vpn.log("IP", "Subnet: " + ipSubnetMask.ToString());
								vpn.log("IP", "Gateway: On-Link (null)");
								vpn.log("IP", "Metric: " + metric.ToString());
								vpn.log("IP", "Interface index:" + iVPN.index.ToString());

								// Directly Connected Route ("On-Link" Prefix)
								string stringErrAdd = IPHelper.CreateIpForwardEntry(IPAdress, ipSubnetMask, null, iVPN.index, metric);

								// Prüfen, im Erfolgsfall kleine Zeichenketten ignorieren
								if (String.Compare(stringErrAdd, "OK", true) != 0)
								{
									// Log-Eintrag
									vpn.log("IP", "Error adding route: " + stringErrAdd);
									sReturn += stringErrAdd + System.Environment.NewLine;
								}
								else
								{
									// Log-Eintrag
									vpn.log("IP", "Route added");
								}
							} // if (IPAdress != null && ipSubnetMask != null)
							else
							{
								sReturn += "ERROR: Destination, Subnet or Gateway is null" + System.Environment.NewLine;
							}
						} // if (octets.Length > 3)
					} // if (IPAdress != null)
				} // foreach (IPAddress IPAdress in ipList)
			} // if (ipList.Count > 0)

			// Sollte ein Fehler aufgetreten sein, wird die FehlerMeldung ausgegeben.
			// Andernfalls wird "OK" zurückgegegen.
			if(string.IsNullOrEmpty(sReturn) == false)
			{
				return(sReturn);
			}
			return("OK");
		}

		/// <summary>Dispatch IP actions</summary>
		/// <remarks>'action' comes in as 'IPoooo'</remarks>
		/// <param name="nvc">The NameValueCollection that contains the passed parameters</param>
		public static string DoAction(Controller controller, NameValueCollection nvc)
		{
			// '_action' comes in as IPoooo
			string sAction = nvc.Get("action");
			// Actions carry a three-character prefix that is stripped, and the rest is matched
			// case-insensitively. For example, "IPPing" becomes "PING".
			if(sAction.Length > 3)
			{
				switch(sAction.Substring(3).ToUpper())
				{
					case "ADDROUTE":
					{
						return(AddRoute(nvc));
					}

					case "DELETEROUTE":
					{
						return(DeleteRoute(nvc));
					}

					case "GETROUTE":
					{
						return(GetRoute());
					}

					case "GETROUTECMD":
					{
						return(GetRouteCmd());
					}

					case "GETINTERFACES":
					{
						return(GetInterfaces());
					}

					case "PING":
					{
						return(Ping(nvc));
					}

					case "FIXREMOTEMABVPNROUTES":
					{
						return(FixRemoteMABVPNRoutes(controller, nvc));
					}
				}
				// Reached when the prefix is present but the command is not one of the cases
				// above.
				return("ERROR: IP.DoAction: Ukjent kommando: " + sAction);
			}
			else
			{
				return("ERROR: IP.DoAction: Unknown action: " + sAction);
			}// if(sAction.Length > 3)
		} // public static string DoAction(Controller controller, NameValueCollection nvc)
	} // static public class IP
} // namespace DraviTo.Network
