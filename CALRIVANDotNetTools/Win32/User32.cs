using System;
using System.Runtime.InteropServices;

namespace CALRIVANDotNetTools.Win32
{
	/// <summary>
	/// Window messages from user32.dll.
	/// </summary>
	public static class User32
	{
		/// <summary>
		/// The message a program broadcasts (hWnd 0xFFFF) to bring its running copy to the front.
		/// </summary>
		public static readonly int WM_SHOWME = RegisterMessage("WM_SHOWME");

		[DllImport("user32.dll")]
		public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		private static extern int RegisterWindowMessage(string message);

		/// <summary>
		/// Windows gives every program the same number for the same name. Mono has no
		/// RegisterWindowMessage (its user32 lacks the entry), so there the message keeps the first
		/// number of the registered range (0xC000), which Mono's own messages never use; Mono's
		/// windows get no messages from other processes anyway.
		/// </summary>
		private static int RegisterMessage(string name)
		{
			try
			{
				return RegisterWindowMessage(name);
			}
			catch (DllNotFoundException)
			{
			}
			catch (EntryPointNotFoundException)
			{
			}
			return 0xC000;
		}
	}
}
