/*
 * Runs a tray-hosted Windows Forms server for the "MABRDP" remote desktop virtual channel,
 * exchanging files with the client at the other end of the channel. Incoming frames are read by a
 * chain of asynchronous reads in CallBack: each frame carries an 8-byte length, a 4-byte name
 * length, the name and then the body, and is saved under the temp ToMAB folder. Files appearing in
 * the FromMAB folder are handed to a FileProcessor for sending. Session-change messages close the
 * channel on remote disconnect and reopen it on reconnect, and every step is appended to a daily
 * log file that must be open before any logging call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Messaging;
using System.Security;

namespace MABRDP.Server
{
    public class MABRDP_Server_FC : Form
    {
        /// <summary>
        /// Folder where received file bodies are written; set by CreateTempDirectories under the
        /// user's temp path.
        /// </summary>
        private static string dirToMAB;
        /// <summary>
        /// Folder scanned at startup and watched for new files, each of which is queued on the
        /// processor; status-9 delete requests from the client also resolve their names inside it.
        /// </summary>
        private static string dirFromMAB;
        private static string dirLogs;
        /// <summary>
        /// Directory of the running executable; tmrQuit_Tick looks for quit.mab here.
        /// </summary>
        private static string dirMAB;
        private static string channelName = "MABRDP";
        /// <summary>
        /// Shared by the UI thread, the read task and the static CallBack, which writes receipts
        /// directly to it; GetHandle replaces it on every reopen.
        /// </summary>
        public static IntPtr channelHandle;
        /// <summary>
        /// Stream over the channel's file handle, created on a pool thread in StartVirtualChannel
        /// and closed on disconnect or form close.
        /// </summary>
        private static FileStream fileStream;
        private static FileStream logStream;
        private static StreamWriter logWriter;
        private FileSystemWatcher fileWatcher;
        /// <summary>
        /// Held open with FileShare.None for the whole run, so a second open of the same lock file
        /// fails until FormClosed releases it.
        /// </summary>
        private FileStream fileLock;
        private IAsyncResult sendAsyncResult;
        private static MessageQueue _msmq;
        /// <summary>
        /// Queue path is local and private, built from the user name with every non-alphanumeric
        /// character removed and the rest uppercased, so a user named "ab-c" gets ABC_MABqueue.
        /// </summary>
        private static String _msmqName = @".\private$\" + Regex.Replace(Environment.UserName, @"[^A-Za-z0-9]", "").ToUpper() + "_MABqueue";
        public static string statusReceiving = "Receiving data";
        public static string statusSending = "Sending data";
        public static string statusDeleting = "Deleting";
        public static string statusError = "Error";
        public static string statusListening = "Listening";
        private const int WTS_CURRENT_SESSION = -1;
        /// <summary>
        /// Session-change message and reason codes compared against WParam in WndProc; only the
        /// remote connect and disconnect reasons are acted on.
        /// </summary>
        private const int WM_WTSSESSION_CHANGE = 0x02B1;
        private const int NOTIFY_FOR_THIS_SESSION = 0;
        private const int NOTIFY_FOR_ALL_SESSIONS = 1;
        private const int WTS_CONSOLE_CONNECT = 0x1;
        private const int WTS_CONSOLE_DISCONNECT = 0x2;
        private const int WTS_REMOTE_CONNECT = 0x3;
        private const int WTS_REMOTE_DISCONNECT = 0x4;
        private const int WTS_SESSION_LOGON = 0x5;
        private const int WTS_SESSION_LOGOFF = 0x6;
        private const int WTS_SESSION_LOCK = 0x7;
        private const int WTS_SESSION_UNLOCK = 0x8;
        private const int WTS_SESSION_REMOTE_CONTROL = 0x9;
        /// <summary>
        /// Compared against IOException.HResult in CallBack to recognise a channel read that
        /// returned a partial message.
        /// </summary>
        private const int ERROR_MORE_DATA = unchecked((int)0x800700EA);
        /// <summary>
        /// One processor for the whole run; the reconnect path only gives it the new handle instead
        /// of creating another.
        /// </summary>
        private static FileProcessor processor;
        /// <summary>
        /// Static alias of lblStatus so the static CallBack, SetStatus and DeleteFile can update
        /// the status line.
        /// </summary>
        public static System.Windows.Forms.Label lblStatusField;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblChannelHandleText;
        private System.Windows.Forms.Label lblChannelHandle;
        private System.Windows.Forms.Label lblStatusText;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem showToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Timer tmrQuit;

        /// <summary>
        /// Builds the form, creates the temp folders, opens the log, takes the lock file and opens
        /// the channel; the order matters because AddLogEntry needs logWriter and everything after
        /// needs the folders.
        /// </summary>
        public MABRDP_Server_FC()
        {
            InitializeComponent();
            // Must run before anything calls SetStatus or DeleteFile, which reach the label only
            // through this static field.
            lblStatusField = lblStatus;
            
            dirMAB = Path.GetDirectoryName(Application.ExecutablePath);
            if (CreateTempDirectories())
            {
                // One log per day, named with the yyyyMMdd date at startup and opened in Append
                // mode, so restarts on the same day add to the same file.
                logStream = new FileStream(Path.Combine(dirLogs, "MABRDP_Server_FC_" + DateTime.Now.ToString("yyyyMMdd") + ".txt"), FileMode.Append);
                logWriter = new StreamWriter(logStream);
                AddLogEntry("\r\n\r\n\r\n\r\n\r\n" + "-------------------" + "\r\n" + DateTime.Now.ToString() + "\r\n" + "Starting server application" + "\r\n" + "-------------------");
                AddLogEntry("\r\n" + "Opening lock-file" + "\r\n");
                #region LastHandler
                try
                {
                    // The lock file sits beside the ToMAB and FromMAB folders in the temp MABCMD
                    // folder created just above.
                    string lockPath = Path.Combine(Path.GetTempPath(), "MABCMD", "MABRDP_Server_FC.unq");
                    fileLock = new FileStream(lockPath, FileMode.OpenOrCreate, FileAccess.Write, FileShare.None);
                }
                catch (IOException)
                {

                }
                #endregion

                // On success the read loop is started and the UP-signal sent before pending
                // outgoing files are queued and the watcher begins.
                if (GetHandle())
                {
                    AddLogEntry("\r\n" + "New handle: " + channelHandle.ToString());
                    processor = new FileProcessor();
                    processor.SetHandle(channelHandle);
                    StartVirtualChannel();

                    FileScan();
                    StartFileWatcher();
                }
                else
                {
                    // When the open fails, channelHandle still holds what GetHandle stored; no
                    // read loop or UP-signal is started, only the outgoing scan and watcher.
                    var thisHandle = channelHandle;
                    processor = new FileProcessor();
                    processor.SetHandle(channelHandle);
                    AddLogEntry("\r\n" + "Reusing old handle.");
                    FileScan();
                    StartFileWatcher();
                }
            }
            else
            {
                lblStatus.Text = statusError + ": failed to create directories";
            }

            // Guarded because logWriter is null when the folders could not be created, and
            // AddLogEntry would then throw.
            if (logWriter != null) AddLogEntry("\r\n" + "-------------------" + "\r\n\r\n");

            // Registers only for this session's notifications, which is what delivers
            // WM_WTSSESSION_CHANGE to WndProc.
            if (!WtsApi32.WTSRegisterSessionNotification(this.Handle, NOTIFY_FOR_THIS_SESSION)) lblStatus.Text = statusError + ": Failed to register for session notifications!" + Marshal.GetLastWin32Error();
        }
        
        /// <summary>
        /// Flushes after every entry, so the log is complete on disk even if the process restarts
        /// right after. Throws if called before the constructor has opened logWriter.
        /// </summary>
        public static void AddLogEntry(string logText)
        {
            logWriter.Write(logText);
            logWriter.Flush();
        }

        /// <summary>
        /// CallBack runs on pool threads, so once the label has a window handle the update is
        /// posted to the UI thread with BeginInvoke; before that the text is set directly.
        /// </summary>
        public static void SetStatus(string statusText)
        {
            if (lblStatusField.IsHandleCreated)
                lblStatusField.BeginInvoke((MethodInvoker)delegate { lblStatusField.Text = statusText; });
            else
                lblStatusField.Text = statusText;
        }

        #region Error handling
        /// <summary>
        /// Accepts both ThreadException and UnhandledException event arguments, logs the exception
        /// and then always leaves the application. The finally block runs even after the return in
        /// try: restart stays true unless logging failed and the user answered No, so a logged
        /// exception restarts the application and a No exits it.
        /// </summary>
        public static void ExceptionHandler(object sender, EventArgs args)
        {
            bool restart = true;
            try
            {
                Exception exceptionObject;
                // Exact type match, so a subclass of either event-args type falls through to the
                // generic "Unknown exception" branch.
                if (args.GetType() == typeof(ThreadExceptionEventArgs))
                {
                    exceptionObject = ((ThreadExceptionEventArgs)args).Exception;
                }
                else if (args.GetType() == typeof(UnhandledExceptionEventArgs))
                {
                    exceptionObject = (Exception)((UnhandledExceptionEventArgs)args).ExceptionObject;
                }
                else
                {
                    exceptionObject = new Exception("Unknown exception - neither ThreadException nor UnhandledException.");
                }

                AddLogEntry("\r\n" + "\r\n" + DateTime.Now + "\r\n" + exceptionObject.ToString());
                return;
            }
            catch
            {
                // Reached only when the log write itself failed, for example because logWriter was
                // never opened.
                if (MessageBox.Show("Fatal error - failed to write log file on exception.\r\nRestart application?", "Fatal error", MessageBoxButtons.YesNo) == DialogResult.No) restart = false;
                return;
            }
            finally
            {
                if (restart)
                {
                    Application.Restart();
                }
                else
                {
                    Application.Exit();
                }
            }
        }
        #endregion Error handling
        
        #region RDP session handling
        /// <summary>
        /// Runs on the UI thread. The reconnect path therefore blocks the window for the one-second
        /// pause between closing and reopening the channel.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            //Reopen the channel when a remote user connects, close it when the user disconnects
            if (m.Msg == WM_WTSSESSION_CHANGE)
            {
                int reason = m.WParam.ToInt32();
                if (reason == WTS_REMOTE_CONNECT) //User connecting. Close the old handle and open a new one
                {
                    AddLogEntry("\r\n\r\n" + "-------------------" + "\r\n" + DateTime.Now.ToString() + "\r\n" + "USER CONNECTED. Restarting application" + "\r\n");

                    AddLogEntry("\r\n\r\n" + "CLOSING OLD HANDLE" + "\r\n\r\n");
                    // The old handle is closed before a new one is requested, and the pause gives
                    // the new session time before WTSVirtualChannelOpenEx is called.
                    CloseHandle();

                    System.Threading.Thread.Sleep(1000);

                    AddLogEntry("\r\n\r\n" + "GETTING NEW HANDLE" + "\r\n\r\n");
                    if (GetHandle())
                    {
                        AddLogEntry("\r\n" + "New handle: " + channelHandle.ToString());
                        // The existing processor is kept and only pointed at the new handle, then
                        // the read loop, UP-signal, scan and watcher are restarted in the same
                        // order as at startup.
                        processor.SetHandle(channelHandle);
                        StartVirtualChannel();
                        FileScan();
                        StartFileWatcher();
                    }
                    else
                    {
                        AddLogEntry("\r\n\r\n" + "FAILED TO GET NEW HANDLE" + "\r\n\r\n");
                    }
                }
                else if (reason == WTS_REMOTE_DISCONNECT)
                {
                    AddLogEntry("\r\n\r\n" + "-------------------" + "\r\n" + DateTime.Now.ToString() + "\r\n" + "USER DISCONNECTED.");
                    // Closing the channel makes the pending BeginRead on fileStream end, and
                    // stopping the watcher keeps new outgoing files from being queued while no
                    // client is connected.
                    CloseHandle();
                    CloseVirtualChannel();
                    StopFileWacher();
                }
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Opens the named channel in the current session and stores the result in the shared
        /// static channelHandle; IntPtr.Zero means failure, and both outcomes are shown on the
        /// form.
        /// </summary>
        private bool GetHandle()
        {
            channelHandle = WtsApi32.WTSVirtualChannelOpenEx(WTS_CURRENT_SESSION, channelName, 0);
            if (channelHandle != IntPtr.Zero)
            {
                lblChannelHandle.Text = channelHandle.ToString();
                lblStatus.Text = statusListening;
                return true;
            }
            else
            {
                lblStatus.Text = "Error establishing channel";
            }
            return false;
        }

        /// <summary>
        /// Only logs the result of WTSVirtualChannelClose; channelHandle keeps its old value until
        /// GetHandle replaces it.
        /// </summary>
        private void CloseHandle()
        {
            if (!WtsApi32.WTSVirtualChannelClose(channelHandle))
            {
                AddLogEntry("\r\n\r\n" + "FAILED TO CLOSE THE HANDLE");
            }
            else
            {
                AddLogEntry("\r\n\r\nHandle closed");
            }
        }
        #endregion RDP session handling

        #region Virtual channel handling
        /// <summary>
        /// Closes only the stream; the channel handle itself is closed separately by CloseHandle.
        /// </summary>
        private void CloseVirtualChannel()
        {
            AddLogEntry("\r\n" + "Closing virtual channel");
            if (fileStream != null)
            {
                fileStream.Close(); // Close the stream
            }
        }

        //Create the temp folders
        // returns false on failure.
        private bool CreateTempDirectories()
        {
            // All four folders live under a MABCMD folder in the user's temp path, which the lock
            // file also relies on.
            string tempPath = Path.GetTempPath();
            dirToMAB = Path.Combine(tempPath, "MABCMD", "ToMAB");
            dirFromMAB = Path.Combine(tempPath, "MABCMD", "FromMAB");
            dirLogs = Path.Combine(tempPath, "MABCMD", "logs");
            try
            {
                // GetTempPath ends with a separator, so the interpolated path is the MABCMD root;
                // CreateDirectory does nothing for folders that already exist.
                Directory.CreateDirectory($@"{Path.GetTempPath()}MABCMD");
                Directory.CreateDirectory(dirToMAB);
                Directory.CreateDirectory(dirFromMAB);
                Directory.CreateDirectory(dirLogs);
            }
            catch (Exception ex)
            {
                lblStatus.Text = statusError + ": Failed to create MABCMD-directories";
                MessageBox.Show(ex.Message);
                MessageBox.Show(ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reuses one watcher across reconnects. Each call adds one Created subscription and
        /// StopFileWacher removes one, so the two must alternate to keep exactly one handler.
        /// </summary>
        private void StartFileWatcher()
        {
            AddLogEntry("\r\n" + "Starting file watcher");
            if (fileWatcher == null) fileWatcher = new FileSystemWatcher();
            fileWatcher.Path = dirFromMAB;
            fileWatcher.NotifyFilter = NotifyFilters.FileName
                                     | NotifyFilters.DirectoryName
                                     | NotifyFilters.LastWrite
                                     | NotifyFilters.LastAccess;
            fileWatcher.Created += new FileSystemEventHandler(OnFileCreated);
            fileWatcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// Removes the subscription before disabling events, so no further OnFileCreated calls
        /// reach the processor.
        /// </summary>
        private void StopFileWacher()
        {
            AddLogEntry("\r\n" + "Stopping file watcher");
            fileWatcher.Created -= OnFileCreated;
            fileWatcher.EnableRaisingEvents = false;
        }

        //Queue the new file for processing
        private void OnFileCreated(object source, FileSystemEventArgs e)
        {
            // Runs on a watcher thread; only the full path of the created file is handed on.
            processor.QueueInput(e.FullPath);
        }

        /// <summary>
        /// Queues files that arrived in FromMAB while no watcher was running, then prunes the logs
        /// folder.
        /// </summary>
        private void FileScan()
        {
            AddLogEntry("\r\n" + "Starting file scan");
            foreach (string dirFile in System.IO.Directory.EnumerateFiles(dirFromMAB))
            {
                processor.QueueInput(dirFile);
            }

            AddLogEntry("\r\n" + "Deleting log files older than 1 month");
            foreach (string logFile in System.IO.Directory.EnumerateFiles(dirLogs))
            {
                FileInfo logFileInfo = new FileInfo(logFile);
                // Age is judged by LastWriteTime against one calendar month before now, so today's
                // open log is never deleted.
                if (logFileInfo.LastWriteTime < DateTime.Now.AddMonths(-1))
                {
                    DeleteFile(logFileInfo.FullName);
                }
            }
        }

        /// <summary>
        /// Retries only on IOException, waiting 50 ms between attempts, so a locked file is given
        /// about 100 × 50 ms = 5 seconds before giving up. Other exceptions, such as access denied,
        /// are not caught here and reach the caller.
        /// </summary>
        private static void DeleteFile(string filePath)
        {
            if (!File.Exists(filePath))
            {
                AddLogEntry("\r\n" + "Failed to delete file - not found: " + filePath);
                return;
            }

            AddLogEntry("\r\n" + "Trying to delete: " + filePath);
            int tryCounter = 0;
            int maxTries = 100;
            int tryWaitMsec = 50;

            // Will try to delete the file maxTry times - if the file remains in use, will try again
            while (true)
            {
                try
                {
                    tryCounter++;
                    // The check comes before the delete, so the 101st pass gives up without a
                    // further attempt.
                    if (tryCounter > maxTries)
                    {
                        // Set directly rather than through SetStatus, although DeleteFile is also
                        // called from CallBack threads.
                        lblStatusField.Text = statusError + ": File in use - failed to delete: " + filePath;
                        AddLogEntry("\r\n" + "Failed to delete file - file in use: " + filePath);
                        break;
                    }
                    File.Delete(filePath);
                    AddLogEntry("\r\n" + "File deleted: " + filePath);
                    break;
                }
                catch (IOException)
                {
                    Thread.Sleep(tryWaitMsec);
                    continue;
                }
            }
        }

        //Find the channel's file handle, start listening and send the UP-signal to the client
        private void StartVirtualChannel()
        {
            AddLogEntry("\r\n" + "Starting virtual channel");
            // A zero handle means GetHandle failed; nothing is started and no signal is sent.
            if (channelHandle == IntPtr.Zero)
            {
                lblStatus.Text = statusError + ": Invalid handle - " + Marshal.GetLastWin32Error();
                return;
            }

                Task.Factory.StartNew(delegate
                {
                    IntPtr fileHandlePointer = IntPtr.Zero;
                    uint outputLength = 0;
                    // WTSVirtualChannelQuery returns memory that holds the file handle; the handle
                    // is read out first and the memory freed afterwards.
                    if (WtsApi32.WTSVirtualChannelQuery(channelHandle, WtsApi32.VirtualClass.FileHandle, out fileHandlePointer, ref outputLength))
                    {
                        IntPtr fileHandle = Marshal.ReadIntPtr(fileHandlePointer);
                        WtsApi32.WTSFreeMemory(fileHandlePointer);
                        // Mono takes no handle that it did not open itself: there the channel's file is opened by its path, unbuffered, as Mono drops what it read ahead when the handle is asked for
                        fileStream = Type.GetType("Mono.Runtime") == null ? new FileStream(new Microsoft.Win32.SafeHandles.SafeFileHandle(fileHandle, false), FileAccess.ReadWrite, 1600, true)
                            : new FileStream("/proc/self/fd/" + fileHandle, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1, true);
                        // A fresh ObjectState starts in state Length (value 0), so the first read
                        // of 8 bytes is taken as the frame length.
                        var readObject = new ObjectState();
                        readObject.RDPStream = fileStream;
                        // Starts the chain: every CallBack completion issues the next BeginRead,
                        // so exactly one read is pending at a time.
                        sendAsyncResult = fileStream.BeginRead(readObject.Buffer, 0, 8, CallBack, readObject);
                    }
                });

                AddLogEntry("\r\n" + "Virtual Channel started. Sending UP-signal (status=1) to client");

                // UP-signal frame of 13 bytes: eight 255 bytes read back as Int64 -1, which marks
                // a status frame, then a little-endian Int32 name length of 1, then the status
                // byte 1 and no file name.
                using (var stream = new MemoryStream())
                {
                    stream.WriteByte(255);
                    stream.WriteByte(255);
                    stream.WriteByte(255);
                    stream.WriteByte(255);
                    stream.WriteByte(255);
                    stream.WriteByte(255);
                    stream.WriteByte(255);
                    stream.WriteByte(255);

                    stream.WriteByte(1); // File name length

                    stream.WriteByte(0);
                    stream.WriteByte(0);
                    stream.WriteByte(0);

                    stream.WriteByte(1); //Status

                    int writtenBytes = 0;
                    WtsApi32.WTSVirtualChannelWrite(channelHandle, stream.GetBuffer(), (int)stream.Length, ref writtenBytes);
                    // Success is judged only by the byte count matching the 13 bytes built above.
                    if (writtenBytes == stream.Length)
                    {
                        AddLogEntry("\r\n" + "UP-signal successfully sent.");
                    }
                    else
                    {
                        AddLogEntry("\r\n" + "Failed to send UP-signal.");
                    }
                    stream.Flush();
                }
        }

        /// <summary>
        /// Handles one completed read and advances a per-frame state machine: Length (8 bytes) →
        /// NameLength (4 bytes) → Name → Body. Each state issues the next read with the same or a
        /// fresh ObjectState, and a read of 0 bytes with no "more data" signal ends the chain with
        /// no further BeginRead.
        /// </summary>
        private static void CallBack(IAsyncResult iar)
        {

            try
            {
                if (iar.IsCompleted || iar.CompletedSynchronously)
                {
                    var os = iar.AsyncState as ObjectState;
                    var readBytes = 0;
                    var moreData = false;
                    try
                    {
                        readBytes = os.RDPStream.EndRead(iar);
                    }
                    catch (IOException ex)
                    {
                        // A partial channel read surfaces as an IOException, not as a count. It is
                        // recognised first by HResult and then by exact message text in two
                        // languages, and is treated as a successful read.
                        if (ex.HResult == ERROR_MORE_DATA)
                        {
                            moreData = true;
                            AddLogEntry("\r\n" + "More data is available. - Error: " + ERROR_MORE_DATA);
                        }
                        else if (ex.Message.Trim().ToUpper().Equals("MORE DATA IS AVAILABLE.") || ex.Message.Trim().ToUpper().Equals("MER DATA ER TILGJENGELIG."))
                        {
                            moreData = true;
                            AddLogEntry("\r\n" + "More data is available. - Error: " + ex.Message.Trim());
                        }
                        else if (ex.Message.Trim().ToUpper().Equals("NO PROCESS IS ON THE OTHER END OF THE PIPE.") || ex.Message.Trim().ToUpper().Equals("INGEN PROSESS I ANDRE ENDEN AV DATAKANALEN."))
                        {
                            AddLogEntry("\r\n" + "IOEXCEPTION: " + ex.Message + " HANDLED");
                            AddLogEntry("\r\n" + "Suppressed the error.");
                        }
                        else
                        {
                            AddLogEntry("\r\n" + "UNHANDLED IOEXCEPTION: " + ex.Message);
                        }
                    }

                    // Non-short-circuit OR of two bools; both operands are always evaluated, with
                    // the same result as ||.
                    if (readBytes != 0 | moreData == true)
                    {
                        switch (os.State)
                        {
                            case FileDownloadStatus.Length:
                                AddLogEntry("\r\n" + "\r\n" + DateTime.Now.ToString() + " - Receiving:");
                                // BitConverter uses the machine's byte order; eight 255 bytes give
                                // -1, which the Name state treats as a status frame rather than a
                                // file.
                                os.Length = BitConverter.ToInt64(os.Buffer, 0);
                                os.State = FileDownloadStatus.NameLength;
                                os.RDPStream.BeginRead(os.Buffer, 0, 4, CallBack, os);
                                break;
                            case FileDownloadStatus.NameLength:
                                os.NameLength = BitConverter.ToInt32(os.Buffer, 0);
                                os.State = FileDownloadStatus.Name;
                                // The announced name length is used directly as the read count and
                                // must not exceed the 1600-byte buffer.
                                os.RDPStream.BeginRead(os.Buffer, 0, os.NameLength, CallBack, os);
                                break;
                            case FileDownloadStatus.Name:
                                // Status frame: the first byte is the status code and the rest is
                                // a file name, so a 9-byte read gives a status plus an 8-character
                                // name.
                                if (os.Length == -1)
                                {
                                    int status = (int)os.Buffer[0];
                                    string name = System.Text.Encoding.Default.GetString(os.Buffer, 1, readBytes - 1);
                                    // GetFileName drops any directory part, so a delete request
                                    // can only resolve to a file directly inside FromMAB.
                                    string path = Path.Combine(dirFromMAB, Path.GetFileName(name));

                                    AddLogEntry("\r\n" + "Status: " + status);

                                    switch (status)
                                    {
                                        // 9 status is delete file
                                        case 9:
                                            SetStatus(statusDeleting + ": " + name);
                                            DeleteFile(path);
                                            SetStatus(statusListening);
                                            break;
                                        default:
                                            break;
                                    }
                                    

                                    AddLogEntry("\r\n" + "Resetting the listener.");
                                    if (os.File != null)
                                    {
                                        os.File.Dispose();
                                    }

                                    // A new ObjectState resets the state to Length and clears the
                                    // lengths for the next frame, while the same channel stream is
                                    // kept.
                                    var nos = new ObjectState();
                                    nos.RDPStream = os.RDPStream;

                                    SetStatus(statusListening);


                                    AddLogEntry("\r\n" + "Listener reset.");
                                    os.RDPStream.BeginRead(nos.Buffer, 0, 8, CallBack, nos);
                                    break;
                                }
                                
                                os.sendName = System.Text.Encoding.Default.GetString(os.Buffer, 0, os.NameLength);
                                os.newName = os.sendName;
                                // With no dot, LastIndexOf gives -1 and the whole name is
                                // measured. Example: "data.msmq1234567890" has 14 characters after
                                // the dot, so its last 10 are cut, giving "data.msmq".
                                if (os.sendName.Substring(os.sendName.LastIndexOf('.') + 1).Length >= 13) { //13 is an arbitrary threshold
                                    os.newName = os.sendName.Substring(0, os.sendName.Length-10);
                                }
                                os.newName = Path.Combine(dirToMAB, Path.GetFileName(os.newName));
                                AddLogEntry("\r\n" + "File: " + os.sendName);
                                var extension = Path.GetExtension(os.newName);
                                var filename = Path.GetFileNameWithoutExtension(os.newName);
                                // FileMode.Create overwrites any earlier file of the same name in
                                // ToMAB.
                                os.File = new FileStream(os.newName, FileMode.Create, FileAccess.Write);
                                os.State = FileDownloadStatus.Body;
                                AddLogEntry("\r\n" + "Starting download..");

                                // For a non-empty body the next read asks for at most one buffer
                                // or the remaining length, whichever is smaller.
                                if (os.Length > 0)
                                {
                                    os.RDPStream.BeginRead(os.Buffer, 0, Math.Min(os.Buffer.Length, (int)os.Length), CallBack, os);
                                }
                                else
                                {
                                    // A zero-length file is created empty and answered at once
                                    // with the status-9 receipt, since no Body read would ever
                                    // follow.
                                    AddLogEntry("\r\n" + "Null-File received. Sending return-status");
                                    using (var stream = new MemoryStream())
                                    {
                                        stream.WriteByte(255);
                                        stream.WriteByte(255);
                                        stream.WriteByte(255);
                                        stream.WriteByte(255);
                                        stream.WriteByte(255);
                                        stream.WriteByte(255);
                                        stream.WriteByte(255);
                                        stream.WriteByte(255);

                                        // Receipt frame: the -1 length marker, the file name
                                        // length as one byte padded to an Int32, status 9, then
                                        // the name. The byte cast keeps only the low 8 bits, so a
                                        // 300-character name is announced as 44.
                                        stream.WriteByte((byte)Path.GetFileName(os.sendName).Length); // File name length

                                        stream.WriteByte(0);
                                        stream.WriteByte(0);
                                        stream.WriteByte(0);

                                        stream.WriteByte(9); //Status

                                        stream.Write(Encoding.Default.GetBytes(Path.GetFileName(os.sendName)), 0,
                                                     Path.GetFileName(os.sendName).Length); //Filename

                                        int writtenBytes = 0;
                                        bool writeReturn = WtsApi32.WTSVirtualChannelWrite(channelHandle, stream.GetBuffer(),
                                                                         (int) stream.Length, ref writtenBytes);
                                        stream.Flush();

                                        if (writtenBytes == stream.Length || writeReturn == false)
                                        {
                                            AddLogEntry("\r\n" + "Return-status sent.");
                                        }
                                        else
                                        {
                                            AddLogEntry("\r\n" + "Failed to send return-status.. - " + Marshal.GetLastWin32Error());
                                        }

                                        AddLogEntry("\r\n" + "Resetting the listener.");
                                        if (os.File != null)
                                        {
                                            os.File.Dispose();
                                        }

                                        var nos2 = new ObjectState();
                                        nos2.RDPStream = os.RDPStream;

                                        SetStatus(statusListening);

                                        AddLogEntry("\r\n" + "Listener reset.");
                                        os.RDPStream.BeginRead(nos2.Buffer, 0, 8, CallBack, nos2);
                                        break;
                                    }
                                }
                                break;

                            case FileDownloadStatus.Body:
                                // When the read ended with "more data", readBytes is still 0, so
                                // the chunk is assumed to have filled the requested count.
                                // Example: with 4000 bytes left, 1600 is used; with 800 left, 800
                                // is used.
                                if (moreData == true)
                                {
                                    if (os.Length > 1600)
                                    {
                                        readBytes = 1600;
                                    }
                                    else
                                    {
                                        readBytes = (int) os.Length;
                                    }
                                    AddLogEntry("\r\nreadBytes set to " + readBytes);
                                }
                                // Length counts down the body still expected; reaching exactly 0
                                // completes the file.
                                os.Length -= readBytes;
                                os.File.Write(os.Buffer, 0, readBytes);
                                if (os.Length == 0)
                                {
                                    // The receipt uses the name as sent, while the body was saved
                                    // under the possibly shortened newName.
                                    AddLogEntry("\r\n" + "File received: " + Path.GetFileName(os.sendName) + " -  Sending return-status");

                                    using (var stream = new MemoryStream())
                                    {
                                        stream.WriteByte(255);
                                        stream.WriteByte(255);
                                        stream.WriteByte(255);
                                        stream.WriteByte(255);
                                        stream.WriteByte(255);
                                        stream.WriteByte(255);
                                        stream.WriteByte(255);
                                        stream.WriteByte(255);

                                        stream.WriteByte((byte) Path.GetFileName(os.sendName).Length); // File name length

                                        stream.WriteByte(0);
                                        stream.WriteByte(0);
                                        stream.WriteByte(0);

                                        stream.WriteByte(9); //Status

                                        stream.Write(Encoding.Default.GetBytes(Path.GetFileName(os.sendName)), 0,
                                                     Path.GetFileName(os.sendName).Length); //Filename

                                        int writtenBytes = 0;
                                        bool writeReturn = WtsApi32.WTSVirtualChannelWrite(channelHandle, stream.GetBuffer(),
                                                                         (int) stream.Length, ref writtenBytes);
                                        stream.Flush();

                                        if (writtenBytes == stream.Length || writeReturn == false)
                                        {
                                            AddLogEntry("\r\n" + "Return-status sent.");
                                        }
                                        else
                                        {
                                            AddLogEntry("\r\n" + "Failed to send return-status.. - " + Marshal.GetLastWin32Error());
                                        }

                                        // The body stream is closed before the MSMQ step, which
                                        // reopens the file to read it.
                                        if (os.File != null)
                                        {
                                            os.File.Dispose();
                                        }

                                        // Dispatch on the extension of the saved name, so the
                                        // suffix cut above decides whether a file counts as .MSMQ.
                                        switch (Path.GetExtension(os.newName).ToUpper())
                                        {
                                            case ".MSMQ":
                                                // An MSMQ file must hold a label line followed by
                                                // the body; a file without any line break is deleted
                                                // and not sent.
                                                if (!File.ReadAllText(os.newName).Contains(Environment.NewLine))
                                                {
                                                    // Contains no break in the text, should not happen.
                                                    AddLogEntry(Environment.NewLine + "MSMQ file incomplete!");
                                                    DeleteFile(os.newName);
                                                    break;
                                                }
                                                
                                                AddLogEntry(Environment.NewLine + "MSMQ" + "\t" + "MSMQ object detected!");
                                                try
                                                {
                                                    // The queue object is static and created once, then
                                                    // reused for every later MSMQ file; an existing
                                                    // queue is joined instead of recreated.
                                                    if (_msmq == null)
                                                    {
                                                        AddLogEntry(Environment.NewLine + "MSMQ" + "\t" + "Preparing MSMQ");
                                                        if (MessageQueue.Exists(_msmqName))
                                                        {
                                                            _msmq = new MessageQueue(_msmqName);
                                                            AddLogEntry(Environment.NewLine + "MSMQ" + "\t" + "Joined MSMQ queue: " + _msmqName);
                                                        }
                                                        else
                                                        {
                                                            _msmq = MessageQueue.Create(_msmqName);
                                                            AddLogEntry(Environment.NewLine + "MSMQ" + "\t" + "Created MSMQ queue: " + _msmqName);
                                                        }

                                                        _msmq.MulticastAddress = "234.1.1.1:8001";
                                                        // Messages that are not received within 15 minutes
                                                        // expire; the same limit is also set on each message
                                                        // below.
                                                        _msmq.DefaultPropertiesToSend.TimeToBeReceived = new TimeSpan(0, 15, 0);
                                                    }
                                                    if (_msmq != null)
                                                    {
                                                        var mess = new System.Messaging.Message();
                                                        mess.TimeToBeReceived = new TimeSpan(0, 15, 0);

                                                        using (var reader = new StreamReader(os.newName))
                                                        {
                                                            using (var writer = new MemoryStream())
                                                            {
                                                                // The first line becomes the label and everything
                                                                // after it becomes the body, re-encoded as UTF-8.
                                                                mess.Label = reader.ReadLine();
                                                                AddLogEntry(Environment.NewLine + "MSMQ" + "\t" + "Label: " + mess.Label);
                                                                var textBuffer = Encoding.UTF8.GetBytes(reader.ReadToEnd());
                                                                AddLogEntry(Environment.NewLine + "MSMQ" + "\t" + "BodySize: " + textBuffer.Length);
                                                                writer.Write(textBuffer, 0, textBuffer.Length);
                                                                writer.Position = 0;
                                                                writer.CopyTo(mess.BodyStream);
                                                                _msmq.Send(mess);
                                                                AddLogEntry(Environment.NewLine + "MSMQ" + "\t" + "MSMQ object created successfully");
                                                                reader.Close();
                                                                writer.Close();
                                                                // Deleted only after a successful Send; if anything
                                                                // in the try throws, the file is left in ToMAB and
                                                                // only the exception is logged.
                                                                DeleteFile(os.newName);
                                                            }
                                                        }
                                                    }
                                                }
                                                catch (Exception msmqEx)
                                                {
                                                    AddLogEntry(Environment.NewLine + "MSMQ" + "\t" + msmqEx.ToString());
                                                }
                                               
                                                break;
                                            default:
                                                break;
                                        }

                                        AddLogEntry("\r\n" + "Resetting the listener.");

                                        // The same reset as for status frames: a fresh state
                                        // object, then an 8-byte read for the next length.
                                        var nos = new ObjectState();
                                        nos.RDPStream = os.RDPStream;

                                        SetStatus(statusListening);

                                        AddLogEntry("\r\n" + "Listener reset.");
                                        os.RDPStream.BeginRead(nos.Buffer, 0, 8, CallBack, nos);
                                        break;
                                    }
                                }
                                // Reached after a partial body chunk. The status shows the
                                // remaining KB by integer division, so 2400 bytes left shows 2kb,
                                // and the next chunk is requested.
                                if (!os.RDPStream.SafeFileHandle.IsInvalid)
                                {
                                    SetStatus(MABRDP_Server_FC.statusReceiving + " data: " + (os.Length / 1024) + "kb left");
                                    os.RDPStream.BeginRead(os.Buffer, 0, Math.Min(os.Buffer.Length, (int)os.Length), CallBack, os);
                                }
                                else
                                {
                                    AddLogEntry("\r\n" + "\r\n" + "os.RDPStream.SafeFileHandle.IsInvalid");
                                }
                                break;
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
                AddLogEntry("\r\n" + "\r\n" + "Handled: OperationCanceledException");
            }
        }

        /// <summary>
        /// Per-frame state carried as the AsyncState of each read. Buffer is 1600 bytes, the same
        /// as the FileStream buffer size used for the channel.
        /// </summary>
        private class ObjectState
        {
            public int NameLength;
            public long Length;
            public FileDownloadStatus State;
            public FileStream File;
            public string sendName = string.Empty;
            public string newName = string.Empty;
            public FileStream RDPStream;
            public byte[] Buffer = new byte[1600];
        }

        /// <summary>
        /// Values are the order of the frame parts; Length is 0, so a new ObjectState always starts
        /// by expecting the 8-byte length.
        /// </summary>
        private enum FileDownloadStatus
        {
            Length = 0,
            NameLength = 1,
            Name = 2,
            Body = 3
        }
        #endregion Virtual channel handling

        /// <summary>
        /// Releases everything in dependency order: the channel stream, the channel handle, the
        /// session registration, the log and finally the lock file. The Exit menu item also calls
        /// it directly with null arguments.
        /// </summary>
        private void MABRDPServer_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (fileStream != null)
            {
                fileStream.Dispose(); // Close the stream
            }


            WtsApi32.WTSVirtualChannelClose(channelHandle);

            WtsApi32.WTSUnRegisterSessionNotification(this.Handle);

            if (logWriter != null)
            {
                logWriter.Close();
            }
            if (logStream != null)
            {
                logStream.Close();
            }

            if (fileLock != null)
            {
                fileLock.Close();
            }
            Application.ExitThread();
        }

        /// <summary>
        /// Minimising hides the window, leaving only the tray icon; notifyIcon_MouseDoubleClick
        /// brings it back.
        /// </summary>
        private void MABRDP_Server_FC_Resize(object sender, EventArgs e)
        {
            if (System.Windows.Forms.FormWindowState.Minimized == WindowState)
            {
                Hide();
            }
        }

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MABRDPServer_FormClosed(null, null);
        }

        private void showToolStripMenuItem_Click(object sender, EventArgs e)
        {
            notifyIcon_MouseDoubleClick(null, null);
        }

        /// <summary>
        /// Polled every 5000 ms by tmrQuit; the presence of quit.mab in the executable's folder
        /// ends the application.
        /// </summary>
        private void tmrQuit_Tick(object sender, EventArgs e)
        {
            if (File.Exists(dirMAB + "\\quit.mab"))
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the tray icon, context menu and timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout: the status and handle labels, the tray icon with its Show and Exit
        /// menu, and a 5-second quit timer; the form starts minimised.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MABRDP_Server_FC));
            this.lblChannelHandleText = new System.Windows.Forms.Label();
            this.lblChannelHandle = new System.Windows.Forms.Label();
            this.lblStatusText = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrQuit = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblChannelHandleText
            // 
            this.lblChannelHandleText.AutoSize = true;
            this.lblChannelHandleText.Location = new System.Drawing.Point(12, 9);
            this.lblChannelHandleText.Name = "lblChannelHandleText";
            this.lblChannelHandleText.Size = new System.Drawing.Size(84, 13);
            this.lblChannelHandleText.TabIndex = 0;
            this.lblChannelHandleText.Text = "Channel handle:";
            // 
            // lblChannelHandle
            // 
            this.lblChannelHandle.AutoSize = true;
            this.lblChannelHandle.Location = new System.Drawing.Point(102, 9);
            this.lblChannelHandle.Name = "lblChannelHandle";
            this.lblChannelHandle.Size = new System.Drawing.Size(16, 13);
            this.lblChannelHandle.TabIndex = 1;
            this.lblChannelHandle.Text = "-1";
            // 
            // lblStatusText
            // 
            this.lblStatusText.AutoSize = true;
            this.lblStatusText.Location = new System.Drawing.Point(12, 33);
            this.lblStatusText.Name = "lblStatusText";
            this.lblStatusText.Size = new System.Drawing.Size(40, 13);
            this.lblStatusText.TabIndex = 2;
            this.lblStatusText.Text = "Status:";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(102, 33);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(47, 13);
            this.lblStatus.TabIndex = 3;
            this.lblStatus.Text = "lblStatus";
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "MABRDP Server FC";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(104, 48);
            // 
            // showToolStripMenuItem
            // 
            this.showToolStripMenuItem.Name = "showToolStripMenuItem";
            this.showToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.showToolStripMenuItem.Text = "Show";
            this.showToolStripMenuItem.Click += new System.EventHandler(this.showToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // tmrQuit
            // 
            this.tmrQuit.Enabled = true;
            this.tmrQuit.Interval = 5000;
            this.tmrQuit.Tick += new System.EventHandler(this.tmrQuit_Tick);
            // 
            // MABRDP_Server_FC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 116);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblStatusText);
            this.Controls.Add(this.lblChannelHandle);
            this.Controls.Add(this.lblChannelHandleText);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MABRDP_Server_FC";
            this.Text = "MABRDP Server FC";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MABRDPServer_FormClosed);
            this.Resize += new System.EventHandler(this.MABRDP_Server_FC_Resize);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
