using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;

namespace CALRIVANDotNetTools
{
	/// <summary>
	/// A program's log: one file a day, "prefix_yyyy-MM-dd.txt" in its folder, with lines
	/// "yyyy-MM-dd HH:mm:ss&lt;tab&gt;text". Entries are written by a background thread, so a caller on a
	/// window's thread does not wait for the disk; Stop writes what is left and ends it. Files of the
	/// prefix older than a month are deleted when the log starts.
	/// </summary>
	public class LogFile
	{
		private readonly string _folder;
		private readonly string _prefix;
		private readonly BlockingCollection<string> _entries = new BlockingCollection<string>();
		private readonly Thread _writer;

		public LogFile(string folder, string prefix)
		{
			_folder = folder;
			_prefix = prefix;
			Directory.CreateDirectory(folder);
			foreach (string file in Directory.GetFiles(folder, prefix + "_*.txt"))
			{
				if (File.GetLastWriteTime(file) < DateTime.Now.AddMonths(-1))
					File.Delete(file);
			}

			_writer = new Thread(Write) { IsBackground = true, Name = prefix + " log" };
			_writer.Start();
		}

		public void AddLogEntry(string text)
		{
			if (!_entries.IsAddingCompleted)
				_entries.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + text);
		}

		/// <summary>
		/// Writes the entries still waiting and ends the log; later entries are not written.
		/// </summary>
		public void Stop()
		{
			_entries.CompleteAdding();
			_writer.Join();
		}

		private void Write()
		{
			foreach (string entry in _entries.GetConsumingEnumerable())
			{
				try
				{
					string file = Path.Combine(_folder, _prefix + "_" + entry.Substring(0, 10) + ".txt");
					File.AppendAllText(file, entry + Environment.NewLine);
				}
				catch (IOException)
				{
					// A log that can't be written must not end the program.
				}
			}
		}
	}
}
