using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace CALRIVANDotNetTools.Win32
{
	/// <summary>
	/// Terminal services (wtsapi32.dll) queries.
	/// </summary>
	public static class Wtsapi32
	{
		private const int WTSUserName = 5;

		[DllImport("wtsapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		private static extern bool WTSQuerySessionInformation(IntPtr hServer, int sessionId, int infoClass, out IntPtr buffer, out int bytesReturned);

		[DllImport("wtsapi32.dll")]
		private static extern void WTSFreeMemory(IntPtr memory);

		/// <summary>
		/// The user the process runs for: on Windows the user of its session, on Linux and other
		/// Unix systems the owner (real uid) of the process, named from /etc/passwd.
		/// </summary>
		public static string GetUsernameForProcess(Process process)
		{
			if (Environment.OSVersion.Platform == PlatformID.Unix)
			{
				string uid = File.ReadAllLines("/proc/" + process.Id + "/status")
					.First(l => l.StartsWith("Uid:")).Split(new[] { '\t', ' ' }, StringSplitOptions.RemoveEmptyEntries)[1];
				string[] user = File.ReadAllLines("/etc/passwd").Select(l => l.Split(':')).FirstOrDefault(f => f.Length > 2 && f[2] == uid);
				return user != null ? user[0] : uid;
			}

			IntPtr buffer;
			int bytes;
			if (!WTSQuerySessionInformation(IntPtr.Zero, process.SessionId, WTSUserName, out buffer, out bytes))
				throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
			try
			{
				return Marshal.PtrToStringUni(buffer);
			}
			finally
			{
				WTSFreeMemory(buffer);
			}
		}
	}
}
