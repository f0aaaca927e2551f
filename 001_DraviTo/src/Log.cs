/*
 * Appends one timestamped line per call to a file named by the current day inside
 * Controller._logDir, creating that folder first; the shared lock serializes writes from
 * concurrent threads.
 */
using System;
using System.IO;

namespace DraviTo
{
	/// <summary>
	/// DraviTo's own log: one file a day, DraviTo_yyyy-MM-dd.txt in Controller._logDir.
	/// </summary>
	public static class Log
	{
		private static readonly object _lock = new object();

		public static void AddLogEntry(string text)
		{
			lock(_lock)
			{
				Directory.CreateDirectory(Controller._logDir);
				string logFile = Path.Combine(Controller._logDir, "DraviTo_" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
				File.AppendAllText(logFile, DateTime.Now.ToString("yyyy-MM-dd - HH:mm:ss") + "\t" + text + Environment.NewLine);
			}
		}

		public static void AddLogEntry(Exception e)
		{
			AddLogEntry(e.ToString());
		}
	}
}
