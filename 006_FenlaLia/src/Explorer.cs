/*
 * Finds the files the user has selected in the foreground Explorer window or on the desktop, and
 * passes them on in one of two ways: as a new zip placed on the clipboard as a file drop, or as
 * copies in a folder that are announced in one message-queue message. Both public entry points
 * post their work to the given form's UI thread with BeginInvoke. Each starts with
 * GetExplorerSelectedFiles, which reads the selection through the shell's COM windows or, on the
 * desktop, from the list view inside the Explorer process. Zipping runs on a BackgroundWorker,
 * whose completion handler posts back to the form to fill the clipboard and close the progress
 * window. Shortcuts are skipped in both selection paths.
 */
using FenlaLia.Common;
using CALRIVANDotNetTools;
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.Win32;
using System.ComponentModel;
using System.Drawing.Imaging;

namespace FenlaLia
{
    /// <summary>
    /// Holds no state of its own; paths come from frmMain, selections from the shell, and all
    /// reporting goes to Log and message boxes.
    /// </summary>
    class Explorer
    {
        /// <summary>
        /// Returns at once; the selection is read on the form's UI thread, zipped on a worker
        /// thread into the folder from frmMain.GetZipPath, and the archive is put on the clipboard
        /// only if its file exists afterwards.
        /// </summary>
        public static void CompressSelectedItemsAndPutInClipboard(Form form)
        {
            // Read on the calling thread before the work is posted, so the lambdas below close
            // over a fixed folder.
            string path = frmMain.GetZipPath();
            string focusedFile = "";
            // zipPath is written by DoWork and read by the completion handler, which only runs
            // after DoWork has ended.
            string zipPath = "";
            List<string> selectedItems = new List<string>();
            form.BeginInvoke(new MethodInvoker(() =>
            {
                try
                {
                    // Cleared before anything else, so after any failure below the clipboard is
                    // empty rather than holding older content.
                    Clipboard.Clear();

                    // focusedFile receives the item with keyboard focus, which is used only to
                    // name the archive.
                    selectedItems = GetExplorerSelectedFiles(out focusedFile);
                    if (selectedItems == null || selectedItems.Count == 0)
                    {
                        Log.AddLogEntry("Explorer.CompressSelectedItemsAndPutInClipboard\tNo items found!");
                        MessageBox.Show("Ingen filer funnet!", "FenlaLia");
                        return;
                    }

                    BackgroundWorker worker = new BackgroundWorker();
                    string zipName = "";
                    var file_list = new List<string>();

                    // The bar's maximum is the item count; the loop below reports 1 to N, each
                    // value before that item is added.
                    ProgressBarForm pb = new ProgressBarForm();
                    pb.Label = "Zipping file";
                    pb.SetMax(selectedItems.Count);
                    pb.Show();

                    // Runs on a thread-pool thread; every exception is caught here, so the
                    // completion handler sees no error and tests the file instead.
                    worker.DoWork += new DoWorkEventHandler(
                    delegate(object sender, DoWorkEventArgs e)
                    {
                        try
                        {
                            //Generate a name for the archive:
                            if (string.IsNullOrWhiteSpace(focusedFile))
                            {
                                // With no focused item the archive is named after the first item's
                                // folder: C:\Docs\a.txt gives "Docs.zip".
                                zipName = Path.GetFileName(Path.GetDirectoryName(selectedItems[0])) + ".zip";
                            }
                            else
                            {
                                // With a focused item its name minus extension is used:
                                // C:\Docs\report.pdf gives "report.zip", even if that item was not
                                // selected.
                                zipName = Path.GetFileNameWithoutExtension(focusedFile);
                                zipName += ".zip";
                            }

                            // FileMode.Create below replaces any archive of the same name already
                            // in the zip folder.
                            zipPath = Path.Combine(path, zipName);

                            using (var fileStream = new FileStream(zipPath, FileMode.Create))
                            {
                                // leaveOpen is false, so disposing the archive also closes the
                                // stream; the archive is finished only when both using blocks end.
                                using (var archive = new System.IO.Compression.ZipArchive(fileStream, System.IO.Compression.ZipArchiveMode.Create, false))
                                {
                                    int i = 1;
                                    foreach (string file in selectedItems)
                                    {
                                        pb.UpdateProgress(i);
                                        // Each entry is named by the file name alone, with no
                                        // folder part.
                                        archive.CreateEntryFromAny(file, Path.GetFileName(file), System.IO.Compression.CompressionLevel.Optimal);
                                        i++;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.AddLogEntry("Explorer.CompressSelectedItemsAndPutInClipboard\t" + ex.ToString());
                            form.Invoke(new Action(() =>
                            {
                                MessageBox.Show(ex.ToString(), "FenlaLia");
                            }));
                            // The half-written archive is removed, so it is not put on the clipboard.
                            File.Delete(zipPath);
                        }
                    });

                    // Raised after DoWork returns; the body is posted to the form again so
                    // clipboard calls and pb.Close run on the UI thread.
                    worker.RunWorkerCompleted += delegate (object sender,
                        RunWorkerCompletedEventArgs e)
                    {
                        form.BeginInvoke(new MethodInvoker(() =>
                        {
                            try
                            {
                                // Whether the file exists is the only success test, since DoWork
                                // reports failures itself and removes a half-written archive.
                                if (!File.Exists(zipPath))
                                {
                                    Log.AddLogEntry("Explorer.CompressSelectedItemsAndPutInClipboard\tFile not found: " + zipPath);
                                    MessageBox.Show("Klarte ikke lese/åpne Zip-fil!", "FenlaLia");
                                }
                                else
                                {
                                    // FileDrop takes a string array; here it holds just the one
                                    // archive path.
                                    file_list.Add(zipPath);
                                    Clipboard.SetData(DataFormats.FileDrop, file_list.ToArray());
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.ToString());
                            }

                            // Closed whether or not the clipboard step worked.
                            pb.Close();
                        }));
                    };
                    if (selectedItems != null && selectedItems.Count > 0)
                        worker.RunWorkerAsync();
                }
                catch (Exception ex)
                {
                    Log.AddLogEntry("Explorer.CompressSelectedItemsAndPutInClipboard\t" + ex.ToString());
                    MessageBox.Show(ex.ToString(), "FenlaLia");
                }
            }));
        }
        /// <summary>
        /// Copies each selected plain file into the folder from frmMain.GetPath and then sends one
        /// message listing all copies on the queue "CALRIVAN.Clipboard.From.Explorer". Folders are
        /// logged and skipped, and paths that are not files are reported and skipped; neither stops
        /// the remaining items.
        /// </summary>
        public static void CopySelectedItemsToCALRIVAN(Form form)
        {
            string path = frmMain.GetPath();
            form.BeginInvoke(new MethodInvoker(() =>
            {
                try
                {
                    List<string> selectedItems = GetExplorerSelectedFiles();
                    if (selectedItems != null && selectedItems.Count > 0)
                    {
                        FenlaLia.Common.MSMQ msmq = FenlaLia.Common.MSMQ.GetInstance();

                        List<FenlaLia.Common.MSMQ.ExplorerItem> explorerItems = new List<FenlaLia.Common.MSMQ.ExplorerItem>();

                        for (int i = 0; i < selectedItems.Count; i++)
                        {
                            string item = selectedItems[i];
                            Log.AddLogEntry("Explorer.CopySelectedItemsToCALRIVAN\tItem: " + item);

                            if (Directory.Exists(item))
                            {
                                Log.AddLogEntry("Explorer.CopySelectedItemsToCALRIVAN\tCan't send folders: " + item);
                                continue;
                            }

                            if (!File.Exists(item))
                            {
                                Log.AddLogEntry("Explorer.CopySelectedItemsToCALRIVAN\tFile not found: " + item);
                                MessageBox.Show("Fil ikke funnet (kan ikke sende snarveier): " + item, "FenlaLia");
                                continue;
                            }

                            // The copy goes to the path built by these helpers, and that copy, not
                            // the source, is what the message describes.
                            string fileName = Functions.GetValidFileName(Path.GetFileName(item));
                            string filePath = Functions.GetUniqueFilePath(Path.Combine(path, fileName), false);
                            // Lowercased, so the image test below ignores case.
                            string extension = Path.GetExtension(fileName).ToLowerInvariant();

                            // Only these endings, in any case, are treated as images; everything else
                            // is copied unchanged.
                            if (!extension.EndsWith("jpg") && !extension.EndsWith("jpeg") && !extension.EndsWith("bmp") && !extension.EndsWith("png"))
                            {
                                File.Copy(item, filePath);
                            }
                            else
                            {
                                Log.AddLogEntry("Explorer.CopySelectedItemsToCALRIVAN\tItem is possibly an image - trying to rescale if bigger than 2000x2000x");
                                try
                                {
                                    // Example: a 4000x1000 image exceeds the width, so it is
                                    // shrunk and saved as JPEG under the original name, even when
                                    // that name ends in .png; a 1500x1500 image is copied
                                    // unchanged.
                                    int maxx = 2000;
                                    int maxy = 2000;

                                    // The source image is disposed before any plain copy, so it is
                                    // not held open while being copied.
                                    Image image = Image.FromFile(item);

                                    bool rescaled = false;

                                    if (image.Height > maxy || image.Width > maxx)
                                    {
                                        Image newImage = Functions.ResizeImageMaxSize(image, maxx, maxy);
                                        newImage.Save(filePath, ImageFormat.Jpeg);
                                        newImage.Dispose();
                                        rescaled = true;
                                    }

                                    image.Dispose();

                                    if (!rescaled)
                                        File.Copy(item, filePath);

                                }
                                catch (Exception ex)
                                {
                                    // The copy below may overwrite, since a failure after
                                    // newImage.Save could leave a file at filePath already.
                                    Log.AddLogEntry("Explorer.CopySelectedItemsToCALRIVAN\t" + ex.ToString());
                                    // An image that can't be read or shrunk is copied unchanged.
                                    File.Copy(item, filePath, true);
                                }
                            }

                            // Size is read from the written copy, so a shrunk image reports its
                            // new size, and the type and name are taken from the copy.
                            FenlaLia.Common.MSMQ.ExplorerItem explorerItem = new Common.MSMQ.ExplorerItem();
                            explorerItem.filePath = filePath;
                            explorerItem.fileSize = new FileInfo(filePath).Length.ToString();
                            explorerItem.fileType = Path.GetExtension(filePath);
                            explorerItem.fileName = Path.GetFileName(filePath);
                            explorerItems.Add(explorerItem);
                        }

                        // Empty when every selected item was a folder or missing; then nothing is
                        // sent.
                        if (explorerItems == null || explorerItems.Count == 0)
                        {
                            Log.AddLogEntry("Explorer.CopySelectedItemsToCALRIVAN\texplorerItem er null eller tom!");
                            return;
                        }

                        string result = "";
                        // Send fills result, which is logged whether or not sending succeeded.
                        if (!msmq.Send(explorerItems, "CALRIVAN.Clipboard.From.Explorer", ref result))
                            MessageBox.Show("Feil under lagring av elementer", "FenlaLia");
                        else
                        {
                            Log.AddLogEntry("Explorer.CopySelectedItemsToCALRIVAN\tSaved items: " + explorerItems.Count);
                        }
                        Log.AddLogEntry(result);
                    }
                }
                catch (Exception ex)
                {
                    Log.AddLogEntry("Explorer.CopySelectedItemsToCALRIVAN\t" + ex.ToString());
                    MessageBox.Show(ex.ToString(), "FenlaLia");
                }
            }));
        }

        /// <summary>
        /// For callers that don't need the focused item.
        /// </summary>
        private static List<string> GetExplorerSelectedFiles()
        {
            string focusedFile = null;
            return GetExplorerSelectedFiles(out focusedFile);
        }

        /// <summary>
        /// Uses the desktop reader when the foreground window is the shell's window; otherwise it
        /// scans the open shell browser windows for one whose handle matches. If no window matches,
        /// the list is empty and focusedFile stays null. The list itself is never null.
        /// </summary>
        private static List<string> GetExplorerSelectedFiles(out string focusedFile)
        {
            List<string> selectedFiles = new List<string>();
            IntPtr hWnd = User32.GetForegroundWindow();
            IntPtr shellWindow = User32.GetShellWindow();
            bool isDesktop = false;
            if (hWnd.Equals(shellWindow))
            {
                isDesktop = true;
            }

            focusedFile = null;
            if (isDesktop)
            {
                selectedFiles = GetDesktopSelectedItems(out focusedFile);
            }
            else
            {
                // Creates a Shell32.Shell COM object from this CLSID; its Windows() gives the open
                // shell browser windows to search.
                Shell32.Shell shell = (Shell32.Shell)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("13709620-C279-11CE-A49E-444553540000")));

                if (shell.Windows().Count > 0)
                {
                    foreach (SHDocVw.ShellBrowserWindow browserWindow in (SHDocVw.IShellWindows)shell.Windows())
                    {
                        // Only the window whose handle equals the foreground window is read.
                        if (browserWindow.HWND == hWnd.ToInt32())
                        {
                            // Both document interfaces are handled the same way; a document of any
                            // other kind yields no files.
                            if (browserWindow.Document is Shell32.IShellFolderViewDual)
                            {
                                // The focused path is taken even when that item is a link, so it
                                // can name an item missing from the returned list.
                                focusedFile = ((Shell32.IShellFolderViewDual)browserWindow.Document).FocusedItem.Path;
                                foreach (Shell32.FolderItem item in ((Shell32.IShellFolderViewDual)browserWindow.Document).SelectedItems())
                                {
                                    if (item.IsLink)
                                        Log.AddLogEntry("Explorer.GetDesktopSelectedItems\t" + item.Name + " is a link.. Skipping");
                                    else
                                        selectedFiles.Add(item.Path);
                                }
                            }
                            else if (browserWindow.Document is Shell32.ShellFolderView)
                            {
                                focusedFile = ((Shell32.ShellFolderView)browserWindow.Document).FocusedItem.Path;
                                foreach (Shell32.FolderItem item in ((Shell32.ShellFolderView)browserWindow.Document).SelectedItems())
                                {
                                    if (item.IsLink)
                                        Log.AddLogEntry("Explorer.GetDesktopSelectedItems\t" + item.Name + " is a link.. Skipping");
                                    else
                                        selectedFiles.Add(item.Path);
                                }
                            }
                        }
                    }
                }
            }

            Log.AddLogEntry("Explorer.GetExplorerSelectedFiles\tFound: " + selectedFiles.Count + " files");

            return selectedFiles;
        }


        /// <summary>
        /// Finds the desktop list view through Progman, then SHELLDLL_DefView, then SysListView32
        /// "FolderView". That control lives in another process, so each item's text is read by
        /// writing an LVITEM into a buffer allocated in that process, sending a message, and
        /// reading the text back. Names are joined with the current user's Desktop folder.
        /// </summary>
        private static List<string> GetDesktopSelectedItems(out string focusedItem)
        {
            List<string> selectedFiles = new List<string>();
            focusedItem = null;
            uint lpdwProcessId;
            IntPtr hWnd = IntPtr.Zero;
            IntPtr hShellDefView = IntPtr.Zero;
            IntPtr hProgman = User32.FindWindow("Progman", "Program Manager");
            hShellDefView = User32.FindWindowEx(hProgman, IntPtr.Zero, "SHELLDLL_DefView", null);
            hWnd = User32.FindWindowEx(hShellDefView, IntPtr.Zero, "SysListView32", "FolderView");
            // If any window in that chain is missing, the user is told and an empty list is
            // returned.
            if (hWnd == IntPtr.Zero)
            {
                MessageBox.Show("Klarte ikke finne skrivebordet..? Mulig feil med explorer.exe - forsøk å start prosessen på nytt.", "FenlaLia");
                return selectedFiles;
            }
            WinAPI.GetWindowThreadProcessId(hWnd, out lpdwProcessId);
            int selectedItemCount = WinAPI.SendMessage(hWnd, 0x1032, 0, 0);
            Log.AddLogEntry("Explorer.GetDesktopSelectedItems\t" + selectedItemCount + " selected items.");
            // Returns before any memory is allocated in the other process when nothing is
            // selected.
            if (selectedItemCount < 1)
            {
                return selectedFiles;
            }
            int itemCount = WinAPI.SendMessage(hWnd, 0x1004, 0, 0);
            IntPtr hProcess = WinAPI.OpenProcess(0x38, false, lpdwProcessId);
            // The 4096-byte buffer holds the LVITEM at its start and the item text directly after
            // it, which is where pszText points and where the text is read back from.
            IntPtr hPointer = WinAPI.VirtualAllocEx(hProcess, IntPtr.Zero, 4096, 0x3000, 0x04);
            try
            {
                string path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

                // Every item in the view is visited; the state test below picks the selected ones.
                for (int i = 0; i < itemCount; i++)
                {
                    byte[] text = new byte[256];
                    WinAPI.LVITEM[] lvItem = new WinAPI.LVITEM[1];
                    lvItem[0].mask = WinAPI.LVIF_TEXT;
                    lvItem[0].iItem = i;
                    lvItem[0].iSubItem = 0;
                    lvItem[0].cchTextMax = text.Length;
                    lvItem[0].pszText = (IntPtr)((int)hPointer + Marshal.SizeOf(typeof(WinAPI.LVITEM)));
                    uint lpNumberOfBytesWritten = 0;
                    WinAPI.WriteProcessMemory(hProcess, hPointer, lvItem, Marshal.SizeOf(typeof(WinAPI.LVITEM)), ref lpNumberOfBytesWritten);
                    // Bit 0x2 of the returned state decides whether the item is read and added;
                    // bit 0x1, tested further down, makes it the focused item.
                    int itemState = WinAPI.SendMessage(hWnd, 0x102C, i, 3);
                    if ((itemState & 0x2) == 0x2)
                    {
                        WinAPI.SendMessage(hWnd, 0x104B, i, hPointer.ToInt32());
                        WinAPI.ReadProcessMemory(hProcess, (IntPtr)((int)hPointer + Marshal.SizeOf(typeof(WinAPI.LVITEM))), text, text.Length, ref lpNumberOfBytesWritten);
                        // The bytes read are decoded as UTF-16 and the name is cut at the first
                        // NUL below.
                        String fName = Encoding.Unicode.GetString(text, 0, (int)lpNumberOfBytesWritten);

                        if (string.IsNullOrWhiteSpace(fName))
                        {
                            Log.AddLogEntry("Explorer.GetDesktopSelectedItems\tFileName is empty");
                            continue;
                        }
                        string fileName = fName.Substring(0, fName.IndexOf('\0'));
                        string filePath = Path.Combine(path, fileName);

                        // The shown name can lack the file's extension, so the files with that
                        // name and any extension are tried, shortcuts last, and the first not
                        // already taken wins. For example, "Report" with both Report.pdf and
                        // Report.txt selected resolves to each once. If none match, the path is
                        // kept unchanged and still added.
                        if (!File.Exists(filePath) && !Directory.Exists(filePath))
                        {
                            string match = Directory.GetFiles(path, fileName + ".*")
                                .Where(f => Path.GetFileNameWithoutExtension(f) == fileName && !selectedFiles.Contains(f))
                                .OrderBy(f => Path.GetExtension(f).Equals(".lnk", StringComparison.InvariantCultureIgnoreCase)).ThenBy(f => f, StringComparer.OrdinalIgnoreCase)
                                .FirstOrDefault();
                            if (match != null)
                                filePath = match;
                        }

                        // Tested after the name is resolved, so an item whose only match was a
                        // .lnk file is dropped here.
                        string extPath = Path.GetExtension(filePath);
                        
                        if (extPath.Equals(".lnk", StringComparison.InvariantCultureIgnoreCase))
                        {
                            Log.AddLogEntry("Explorer.GetDesktopSelectedItems\t" + filePath + " is a link.. Skipping");
                            continue;
                        }

                        Log.AddLogEntry(Path.GetExtension(filePath));

                        if ((itemState & 0x1) == 0x1)
                        {
                            // Only a selected item can become the focused one; if none has the
                            // bit, focusedItem stays null.
                            focusedItem = filePath;
                        }
                        selectedFiles.Add(filePath);
                    }
                }
                // The finally block below frees the remote buffer and closes the process handle
                // both on this return and on any exception.
                return selectedFiles;
            }
            finally
            {
                WinAPI.VirtualFreeEx(hProcess, hPointer, 0, 0x8000);
                WinAPI.CloseHandle(hProcess);
            }
        }
    }
}
