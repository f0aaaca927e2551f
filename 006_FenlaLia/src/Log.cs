/*
 * Lets any class write to the program's log, or end it through Stop, with a static call on one
 * shared LogFile.
 */
using System.IO;
using CALRIVANDotNetTools;

namespace FenlaLia
{
    /// <summary>
    /// The program's log: FenlaLia_&lt;date&gt;.txt in %TEMP%\FenlaLia\Log, lines "Class.Method\ttext".
    /// </summary>
    static class Log
    {
        private static readonly LogFile _log = new LogFile(Path.Combine(Path.GetTempPath(), "FenlaLia", "Log"), "FenlaLia");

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
