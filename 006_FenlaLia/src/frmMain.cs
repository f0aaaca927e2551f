using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FenlaLia
{
    /// <summary>
    /// The program's small main window and its tray icon. Their menu sends the selected files or zips
    /// them to the clipboard (Explorer), or exits; while the window is open, smart cards presented to a
    /// reader are read and sent (SmartCard).
    /// </summary>
    public class frmMain : Form
    {
        private readonly SmartCard _smartCard = new SmartCard();
        private readonly ContextMenuStrip mnuTray = new ContextMenuStrip { Name = "mnuTray" };
        private readonly NotifyIcon notifyIcon = new NotifyIcon();

        public frmMain()
        {
            Text = "FenlaLia";
            ClientSize = new Size(240, 60);
            mnuTray.Items.Add(new ToolStripMenuItem("Send valgte filer", null, (s, e) => Explorer.CopySelectedItemsToCALRIVAN(this)) { Name = "mnuSend" });
            mnuTray.Items.Add(new ToolStripMenuItem("Zip valgte filer til utklippstavlen", null, (s, e) => Explorer.CompressSelectedItemsAndPutInClipboard(this)) { Name = "mnuZip" });
            mnuTray.Items.Add(new ToolStripMenuItem("Avslutt", null, (s, e) => Close()) { Name = "mnuExit" });
            ContextMenuStrip = mnuTray;
            notifyIcon.Icon = SystemIcons.Application;
            notifyIcon.Text = "FenlaLia";
            notifyIcon.ContextMenuStrip = mnuTray;
            notifyIcon.Visible = true;
            Load += (s, e) => _smartCard.SubscribeListeners();
            FormClosing += (s, e) =>
            {
                _smartCard.UnsubscribeListeners();
                notifyIcon.Visible = false;
            };
        }

        /// <summary>The folder the selected files are copied to for the queue's reader (created if missing).</summary>
        public static string GetPath()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "MAB_WinPipe")).FullName;
        }

        /// <summary>The folder of the zip files put on the clipboard (created if missing).</summary>
        public static string GetZipPath()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "FenlaLia", "Zip")).FullName;
        }
    }
}
