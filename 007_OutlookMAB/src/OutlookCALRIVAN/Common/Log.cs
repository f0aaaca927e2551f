/*
 * Gives the add-in one shared LogFile, made on first use of Log, which clears month-old files and
 * starts its writer thread. Stop blocks until queued lines are written, and entries added
 * afterwards are dropped.
 */
using System;
using System.IO;
using CALRIVANDotNetTools;

namespace OutlookCALRIVAN.Common
{
    /// <summary>
    /// The add-in's log: OutlookMAB_&lt;date&gt;.txt in %LOCALAPPDATA%\OutlookMAB\log, lines
    /// "Class.Method&lt;tab&gt;text".
    /// </summary>
    public static class Log
    {
        private static readonly LogFile _log = new LogFile(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "OutlookMAB", "log"), "OutlookMAB");

        public static void AddLogEntry(string text)
        {
            _log.AddLogEntry(text);
        }

        public static void Stop()
        {
            _log.Stop();
        }
    }
}
