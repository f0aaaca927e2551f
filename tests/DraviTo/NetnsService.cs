using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Tests.DraviTo
{
	/// <summary>
	/// The DraviTo service as mono-service runs it, inside a network namespace of its own (so the
	/// route jobs change that namespace's table only). The namespace holds lo and a veth pair
	/// vd0 (10.9.0.1/24) - vd1. Settings live in a registry folder of the test's own
	/// (MONO_REGISTRY_PATH): the port and a log folder. Needs root and iproute2.
	/// </summary>
	public sealed class NetnsService : IDisposable
	{
		public static readonly string App = AppDomain.CurrentDomain.BaseDirectory;
		public const int Port = 18123;

		public readonly string Name = "dravito-" + Guid.NewGuid().ToString("N").Substring(0, 8);
		public readonly string Root = Path.Combine(Path.GetTempPath(), "dravito-" + Guid.NewGuid().ToString("N"));
		public string LogDir => Path.Combine(Root, "log") + "/";
		public readonly int Pid;

		public NetnsService()
		{
			Directory.CreateDirectory(Root);
			Run("ip", "netns add " + Name);
			Ip("link set lo up");
			Ip("link add vd0 type veth peer name vd1");
			Ip("addr add 10.9.0.1/24 dev vd0");
			Ip("link set vd0 up");
			Ip("link set vd1 up");
			CSharp("Microsoft.Win32.Registry.SetValue(@\"HKEY_LOCAL_MACHINE\\SOFTWARE\\CALRIVAN\\DraviTo\", \"Port\", " + Port + ");"
				+ "Microsoft.Win32.Registry.SetValue(@\"HKEY_LOCAL_MACHINE\\SOFTWARE\\CALRIVAN\\DraviTo\", \"LogPath\", \"" + LogDir + "\");");

			string lockFile = Path.Combine(Root, "DraviTo.lock");
			Run("ip", "netns exec " + Name + " mono-service -l:" + lockFile + " -n:DraviTo -d:" + App + " " + Path.Combine(App, "DraviTo.exe"));
			for(DateTime end = DateTime.Now.AddSeconds(30); Pid == 0 || !Listening(); Thread.Sleep(200))
			{
				if(DateTime.Now > end)
					throw new TimeoutException("DraviTo did not start in namespace " + Name);
				if(Pid == 0 && File.Exists(lockFile))
					int.TryParse(File.ReadAllText(lockFile).Trim(), out Pid);
			}
		}

		/// <summary>Stops the service as the service manager does (SIGTERM); true once it has exited.</summary>
		public bool Stop()
		{
			Run("kill", "-TERM " + Pid);
			for(DateTime end = DateTime.Now.AddSeconds(15); DateTime.Now < end; Thread.Sleep(200))
				if(!Directory.Exists("/proc/" + Pid))
					return(true);
			return(false);
		}

		public void Dispose()
		{
			if(Directory.Exists("/proc/" + Pid) && !Stop())
				Run("kill", "-KILL " + Pid);
			Run("ip", "netns del " + Name);
			Directory.Delete(Root, true);
		}

		public string Get(string query)
		{
			return(Http("GET /?" + query + " HTTP/1.0\r\nHost: 127.0.0.1:" + Port + "\r\n\r\n"));
		}

		public string Post(string body)
		{
			return(Http("POST / HTTP/1.0\r\nHost: 127.0.0.1:" + Port + "\r\nContent-Type: application/x-www-form-urlencoded\r\n"
				+ "Content-Length: " + body.Length + "\r\n\r\n" + body));
		}

		/// <summary>ip -n NAME args: the namespace as the kernel sees it.</summary>
		public string Ip(string args)
		{
			return(Run("ip", "-n " + Name + " " + args));
		}

		/// <summary>Runs C# statements with DraviTo.exe in the namespace, from the service's folder and settings.</summary>
		public string CSharp(string code)
		{
			string script = Path.Combine(Root, Guid.NewGuid().ToString("N") + ".cs");
			File.WriteAllText(script, code);
			return(Run("ip", "netns exec " + Name + " csharp -r:" + Path.Combine(App, "DraviTo.exe") + " " + script));
		}

		public string Run(string file, string args)
		{
			ProcessStartInfo psi = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = App };
			psi.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(Root, "registry");
			using(Process p = Process.Start(psi))
			{
				string output = p.StandardOutput.ReadToEnd();
				string error = p.StandardError.ReadToEnd();
				p.WaitForExit();
				if(p.ExitCode != 0)
					throw new InvalidOperationException(file + " " + args + ": " + error + output);
				return(output);
			}
		}

		private bool Listening()
		{
			try
			{
				using(Socket socket = Connect())
					return(true);
			}
			catch(SocketException)
			{
				return(false);
			}
		}

		private string Http(string request)
		{
			using(Socket socket = Connect())
			using(NetworkStream stream = new NetworkStream(socket))
			{
				byte[] data = Encoding.ASCII.GetBytes(request);
				stream.Write(data, 0, data.Length);
				string reply = new StreamReader(stream, Encoding.GetEncoding(1252)).ReadToEnd();
				return(reply.Substring(reply.IndexOf("\r\n\r\n") + 4));
			}
		}

		[DllImport("libc", SetLastError = true)]
		private static extern int open(string path, int flags);
		[DllImport("libc")]
		private static extern int close(int fd);
		[DllImport("libc", SetLastError = true)]
		private static extern int setns(int fd, int nstype);
		private const int CLONE_NEWNET = 0x40000000;

		/// <summary>
		/// A socket to the service's loopback port: made while this thread is in the namespace (a
		/// socket stays in the namespace it was made in), then the thread goes back.
		/// </summary>
		private Socket Connect()
		{
			Socket socket;
			int own = open("/proc/thread-self/ns/net", 0), ns = open("/run/netns/" + Name, 0);
			try
			{
				if(setns(ns, CLONE_NEWNET) != 0)
					throw new InvalidOperationException("setns: " + Marshal.GetLastWin32Error());
				socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			}
			finally
			{
				setns(own, CLONE_NEWNET);
				close(own);
				close(ns);
			}
			try
			{
				socket.Connect(IPAddress.Loopback, Port);
			}
			catch
			{
				socket.Close();
				throw;
			}
			return(socket);
		}
	}
}
