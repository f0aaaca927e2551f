using System;
using Microsoft.Win32;

namespace DraviTo
{
	/// <summary>
	/// DraviTo's settings: values under HKEY_LOCAL_MACHINE\SOFTWARE\CALRIVAN\DraviTo. (Mono keeps
	/// this hive in files, in /etc/mono/registry or the folder MONO_REGISTRY_PATH names.)
	/// </summary>
	public static class Registry
	{
		public const string REG_KEY = @"SOFTWARE\CALRIVAN\DraviTo";

		public const string REG_TERMINALTYPE = "TerminalType";
		public const string REG_ADDRESS = "Address";
		public const string REG_PAYPOINTLOGLEVEL = "PayPointLogLevel";
		public const string REG_BAXILOGLEVEL = "BaxiLogLevel";
		public const string REG_CONNECTION_TYPE = "ConnectionType";
		public const string REG_BAUDRATE = "BaudRate";
		public const string REG_PRINTWIDTH = "PrintWidth";
		public const string REG_ECR_SERIAL = "EcrSerial";
		public const string REG_LOGPATH = "LogPath";
		/// <summary>The local port the Controller takes requests on.</summary>
		public const string REG_PORT = "Port";
		/// <summary>The web shop's SOAP address that SmartWeb calls (default the shop's own).</summary>
		public const string REG_SMARTWEB_URL = "SmartWebUrl";
		/// <summary>The merchant password DraviTo answers a VIM terminal's password prompt with.</summary>
		public const string REG_VIM_PASSWORD = "VimPassword";

		/// <summary>
		/// The stored value, or null when there is none.
		/// </summary>
		public static object GetRegistryValue(string name)
		{
			using(RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(REG_KEY))
			{
				return(key == null ? null : key.GetValue(name));
			}
		}

		/// <summary>
		/// The stored value in the type of defaultValue (callers unbox it straight away), or
		/// defaultValue when there is none.
		/// </summary>
		public static object GetRegistryValue(string name, object defaultValue)
		{
			object value = GetRegistryValue(name);
			if(value == null)
				return(defaultValue);
			if(defaultValue == null)
				return(value);
			return(Convert.ChangeType(value, defaultValue.GetType()));
		}

		public static void SetRegistryValue(string name, object value)
		{
			using(RegistryKey key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(REG_KEY))
			{
				key.SetValue(name, value);
			}
		}
	}
}
