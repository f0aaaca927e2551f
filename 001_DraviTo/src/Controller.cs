using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using DraviTo.Network;

namespace DraviTo
{
	/// <summary>
	/// Takes the requests of this machine over a local HTTP listener and hands each to the module
	/// whose prefix its action carries. The query string (and a form body) is the request.
	/// </summary>
	public class Controller
	{
		/// <summary>
		/// The log folder (ending with a separator): the setting REG_LOGPATH, else log/DraviTo/
		/// beside DraviTo.exe.
		/// </summary>
		public static string _logDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log", "DraviTo") + Path.DirectorySeparatorChar;
		public static string _version = typeof(Controller).Assembly.GetName().Version.ToString();

		/// <summary>The port taken when the setting REG_PORT holds none.</summary>
		public const int DefaultPort = 18001;

		private VPN _vpn;
		private RemoteMABVPN _remoteMabVpn;
		private BBTerm.BBTerm _bbTerm;
		private HttpListener _listener;
		private Thread _listenerThread;

		public Controller()
		{
			_logDir = (string)Registry.GetRegistryValue(Registry.REG_LOGPATH, _logDir);
			if(!_logDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
				_logDir += Path.DirectorySeparatorChar;
			// The VPN modules read REG_LOGPATH themselves, with their own folder as the default.
			VPN._logDir = _logDir;
			RemoteMABVPN._logDir = _logDir;

			_vpn = new VPN(this);
			_remoteMabVpn = new RemoteMABVPN(this);
			_bbTerm = new BBTerm.BBTerm(this);
		}

		public void addLogEntry(string text, bool isError)
		{
			Log.AddLogEntry(isError ? "ERROR: " + text : text);
		}

		/// <summary>
		/// Starts taking requests on http://127.0.0.1:port/ (and localhost), port from REG_PORT.
		/// </summary>
		public void Start()
		{
			int port = (int)Registry.GetRegistryValue(Registry.REG_PORT, DefaultPort);
			_listener = new HttpListener();
			_listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			_listener.Prefixes.Add("http://localhost:" + port + "/");
			_listener.Start();

			_listenerThread = new Thread(Listen);
			_listenerThread.IsBackground = true;
			_listenerThread.Start();
			addLogEntry("DraviTo " + _version + " started, listening on port " + port, false);
		}

		public void Stop()
		{
			if(_listener != null)
			{
				_listener.Close();
				_listenerThread.Join(5000);
			}
			addLogEntry("DraviTo stopped", false);
		}

		/// <summary>
		/// Answers one request at a time: the modules keep their state in the one instance each.
		/// </summary>
		private void Listen()
		{
			while(true)
			{
				HttpListenerContext context;
				try
				{
					context = _listener.GetContext();
				}
				catch(Exception)
				{
					// The listener was closed by Stop.
					return;
				}

				try
				{
					NameValueCollection nvc = new NameValueCollection(context.Request.QueryString);
					if(context.Request.HasEntityBody)
					{
						using(StreamReader reader = new StreamReader(context.Request.InputStream, context.Request.ContentEncoding))
						{
							nvc.Add(HttpUtility.ParseQueryString(reader.ReadToEnd()));
						}
					}

					string reply = DoAction(nvc);

					// The XML replies declare Windows-1252, so the reply is sent in it.
					byte[] data = Encoding.GetEncoding(1252).GetBytes(reply);
					context.Response.ContentType = (reply.StartsWith("<") ? "text/xml" : "text/plain") + "; charset=windows-1252";
					context.Response.ContentLength64 = data.Length;
					context.Response.OutputStream.Write(data, 0, data.Length);
					context.Response.Close();
				}
				catch(Exception e)
				{
					Log.AddLogEntry(e);
					context.Response.Abort();
				}
			}
		}

		/// <summary>
		/// Hands the request to the module whose prefix its action carries and returns its answer.
		/// </summary>
		public string DoAction(NameValueCollection nvc)
		{
			string action = nvc.Get("action");
			try
			{
				if(action != null)
				{
					if(action.StartsWith("IP_", StringComparison.OrdinalIgnoreCase))
						return(IP.DoAction(this, nvc));

					if(action.StartsWith("VPN_", StringComparison.OrdinalIgnoreCase))
						return(_vpn.DoAction(nvc));

					if(action.StartsWith("RemoteMABVPN_", StringComparison.OrdinalIgnoreCase))
						return(_remoteMabVpn.DoAction(nvc));

					if(action.StartsWith("SmartWeb_", StringComparison.OrdinalIgnoreCase))
						return(SmartWeb.SmartWeb.DoAction(this, nvc));

					if(action.StartsWith("BBTerm_", StringComparison.OrdinalIgnoreCase))
						return(_bbTerm.DoAction(nvc));
				}
				return("ERROR: Controller.DoAction: Unknown action: " + action);
			}
			catch(Exception e)
			{
				addLogEntry("Controller.DoAction(" + action + "): " + e.ToString(), true);
				return("ERROR: Controller.DoAction: " + action + ": " + e.Message);
			}
		}
	}
}
