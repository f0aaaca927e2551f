using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace MABRDP.Server
{
    /// <summary>
    /// Sends the files found in FromMAB to the client over the virtual channel, one at a time, each
    /// in the channel's file frame: [Int64 length][Int32 name length][name][body]. A sent file stays
    /// in FromMAB until the client's status-9 reply deletes it.
    /// </summary>
    public class FileProcessor
    {
        private readonly BlockingCollection<string> queue = new BlockingCollection<string>();
        private readonly HashSet<string> queued = new HashSet<string>();
        private IntPtr channelHandle;

        public FileProcessor()
        {
            new Thread(SendQueuedFiles) { IsBackground = true, Name = "FileProcessor" }.Start();
        }

        public void SetHandle(IntPtr handle)
        {
            channelHandle = handle;
        }

        //Queue a file for sending, unless it is waiting in the queue already
        public void QueueInput(string fullPath)
        {
            lock (queued)
            {
                if (!queued.Add(fullPath)) return;
            }
            queue.Add(fullPath);
        }

        private void SendQueuedFiles()
        {
            foreach (string path in queue.GetConsumingEnumerable())
            {
                lock (queued)
                {
                    queued.Remove(path);
                }
                try
                {
                    SendFile(path);
                }
                catch (Exception ex)
                {
                    MABRDP_Server_FC.AddLogEntry("\r\n" + "Failed to send " + path + ": " + ex.Message);
                }
                MABRDP_Server_FC.SetStatus(MABRDP_Server_FC.statusListening);
            }
        }

        private void SendFile(string path)
        {
            byte[] body = ReadWhenFree(path);
            if (body == null) return;
            string name = Path.GetFileName(path);
            byte[] nameBytes = Encoding.Default.GetBytes(name);
            MABRDP_Server_FC.SetStatus(MABRDP_Server_FC.statusSending + ": " + name);
            MABRDP_Server_FC.AddLogEntry("\r\n" + "Sending: " + path);

            using (var stream = new MemoryStream())
            {
                stream.Write(BitConverter.GetBytes(body.LongLength), 0, 8);
                stream.Write(BitConverter.GetBytes(nameBytes.Length), 0, 4);
                stream.Write(nameBytes, 0, nameBytes.Length);
                stream.Write(body, 0, body.Length);

                int writtenBytes = 0;
                if (WtsApi32.WTSVirtualChannelWrite(channelHandle, stream.GetBuffer(), (int)stream.Length, ref writtenBytes) && writtenBytes == stream.Length)
                {
                    MABRDP_Server_FC.AddLogEntry("\r\n" + "File sent, kept until the client confirms it: " + name);
                }
                else
                {
                    MABRDP_Server_FC.AddLogEntry("\r\n" + "Failed to send file: " + name + " - " + Marshal.GetLastWin32Error());
                }
            }
        }

        // A new file may still be in use by its writer: try to read it alone, as DeleteFile tries to delete.
        private static byte[] ReadWhenFree(string path)
        {
            for (int tryCounter = 0; tryCounter < 100; tryCounter++)
            {
                if (!File.Exists(path)) return null;
                try
                {
                    using (var file = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None))
                    {
                        var body = new MemoryStream();
                        file.CopyTo(body);
                        return body.ToArray();
                    }
                }
                catch (IOException)
                {
                    Thread.Sleep(50);
                }
            }
            MABRDP_Server_FC.AddLogEntry("\r\n" + "Failed to read file - file in use: " + path);
            return null;
        }
    }
}
