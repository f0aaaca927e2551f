using System;

namespace CALRIVANDotNetTools
{
	/// <summary>
	/// Small helpers shared by the programs: display formats and lenient parsing.
	/// </summary>
	public static class Functions
	{
		/// <summary>
		/// Date and time as shown in the programs' lists, e.g. "01.01.2020 12:00:00".
		/// </summary>
		public static string GetDefaultTimeFormat(DateTime dateTime)
		{
			return dateTime.ToString("dd.MM.yyyy HH:mm:ss");
		}

		/// <summary>
		/// A processor share in percent, e.g. 6.25 gives "6.25%" and 0 gives "0%".
		/// </summary>
		public static string GetCpuUsageAsString(double cpu)
		{
			return cpu.ToString("0.##") + "%";
		}

		/// <summary>
		/// A memory size in bytes as megabytes, e.g. 0 gives "0 MB" and 1572864 gives "1.5 MB".
		/// </summary>
		public static string GetMemoryUsageAsString(long bytes)
		{
			return (bytes / 1024.0 / 1024.0).ToString("0.#") + " MB";
		}

		/// <summary>
		/// The number in the text, or 0 when the text is no whole number.
		/// </summary>
		public static int TryParseInt(string text)
		{
			int value;
			return int.TryParse(text, out value) ? value : 0;
		}
	}
}
