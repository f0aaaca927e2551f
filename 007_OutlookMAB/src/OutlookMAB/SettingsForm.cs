/*
 * A settings dialog that copies the values from Settings into its controls on Load and writes them
 * back on FormClosing. It then calls Globals.ThisAddIn.UpdateSubscriptions so the add-in can act
 * on the new values. Stored folders are resolved through Functions_Outlook.GetFolder and shown by
 * their FolderPath. On close, the read-mail folder is saved as an EntryID, while the auto-move
 * source and target are saved as the displayed path text. Because closing cannot be cancelled
 * here, every close commits the current control state.
 */
using Gma.System.MouseKeyHook;
using Microsoft.Office.Interop.Outlook;
using System;
using System.Windows.Forms;

namespace OutlookMAB {
    public partial class SettingsForm : Form {
        /// <summary>
        /// Folder name used when moving read mail is on but no folder resolves. It is searched for,
        /// and created under the Inbox if it is not found.
        /// </summary>
        private static string sDefaultIncomingFolder = "Importert til MAB";

        #region Form events

        public SettingsForm() {
            InitializeComponent();

            // The assembly version replaces the fixed version text set by the designer.
            string sVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            lblVersion.Text = String.Format("Versjon: {0}", sVersion);
        }

        #endregion Form events

        #region Form load / close

        private void SettingsForm_Load(object sender, EventArgs e) {
            chkDebug.Checked = Settings.Debug;
            chkShortcutSave.Checked = Settings.KeyboardShortcutsCTRLPIPE;

            chkMoveIncomingMail.Checked = Settings.AutoMoveReadMail;
            // Setting Checked to the value it already has raises no CheckedChanged event. The
            // handler is therefore called directly, so that the enabled state of the dependent
            // controls always matches the loaded value.
            chkMoveIncomingMail_CheckedChanged(null, null);
            chkMarkAsRead.Checked = Settings.AutoMoveReadMailMarkAsRead;
            // If the stored folder cannot be resolved, the text box stays empty. On close, that
            // leads to the default-folder lookup when moving is checked.
            Folder incomingFolder = Functions_Outlook.GetFolder(Settings.AutoMoveReadMailFolder);
            if (incomingFolder != null)
                txtIncomingFolder.Text = incomingFolder.FolderPath;

            chkAutoMoveIncomingMailEnabled.Checked = Settings.AutoMoveIncomingMailEnabled;
            chkAutoMoveIncomingMailEnabled_CheckedChanged(null, null);
            chkAutoMoveIncomingMaiMarkAsRead.Checked = Settings.AutoMoveIncomingMailMarkAsRead;

            Folder amisFolder = Functions_Outlook.GetFolder(Settings.AutoMoveIncomingMailSource);
            if (amisFolder != null)
                txtAutoMoveIncomingMailSource.Text = amisFolder.FolderPath;
            Folder amitFolder = Functions_Outlook.GetFolder(Settings.AutoMoveIncomingMailTarget);
            if (amitFolder != null)
                txtAutoMoveIncomingMailTarget.Text = amitFolder.FolderPath;

            // The whole delay is shown in minutes, limited to the track bar's range.
            trkAutoMoveIncomingMailDelay.Value = (int)Math.Max(trkAutoMoveIncomingMailDelay.Minimum,
                Math.Min(trkAutoMoveIncomingMailDelay.Maximum, Settings.AutoMoveIncomingMailDelay.TotalMinutes));
        }

        /// <summary>
        /// Resolves the read-mail folder in this order: the path in the text box, then a lookup by
        /// the default name, then the first Inbox child whose path contains that name, and finally
        /// a new Inbox subfolder. If creating the folder fails, a message is shown, moving is
        /// switched off, and an empty folder id is stored.
        /// </summary>
        private void SettingsForm_FormClosing(object sender, FormClosingEventArgs e) {
            Folder incomingFolder = Functions_Outlook.GetFolder(txtIncomingFolder.Text);
            if (chkMoveIncomingMail.Checked && incomingFolder == null) {
                MAPIFolder inbox = Globals.ThisAddIn.Application.Session.GetDefaultFolder(OlDefaultFolders.olFolderInbox);
                incomingFolder = Functions_Outlook.GetFolder(SettingsForm.sDefaultIncomingFolder);
                if (incomingFolder == null) {
                    foreach (Folder childFolder in inbox.Folders) {
                        // This is a substring match on the full path, so for example
                        // "...\Innboks\Importert til MAB" matches. The first match in enumeration
                        // order wins.
                        if (childFolder.FolderPath.Contains(SettingsForm.sDefaultIncomingFolder)) {
                            incomingFolder = childFolder;
                            break;
                        }
                    }
                }
                if (incomingFolder != null) {
                    txtIncomingFolder.Text = incomingFolder.FolderPath;
                } else {
                    try {
                        var newFolder = inbox.Folders.Add(SettingsForm.sDefaultIncomingFolder);
                        // Folders.Add returns a MAPIFolder. Only a result that is also a Folder is
                        // taken, and otherwise incomingFolder stays null and "" is stored.
                        if (newFolder is Folder) {
                            txtIncomingFolder.Text = newFolder.FolderPath;
                            incomingFolder = (Folder)newFolder;
                        }
                    } catch (System.Exception ex) {
                        MessageBox.Show("Klarte ikke opprette mappe..." + Environment.NewLine + ex.ToString(), "OutlookMAB");
                        chkMoveIncomingMail.Checked = false;
                    }
                }
            }

            Settings.Debug = chkDebug.Checked;
            Settings.AutoMoveIncomingMailEnabled = chkAutoMoveIncomingMailEnabled.Checked;
            Settings.AutoMoveIncomingMailMarkAsRead = chkAutoMoveIncomingMaiMarkAsRead.Checked;
            // The track bar value is whole minutes, so a value of 15 is stored as 15 minutes. Load
            // clamps it back into the bar's range.
            Settings.AutoMoveIncomingMailDelay = TimeSpan.FromMinutes(trkAutoMoveIncomingMailDelay.Value);
            Settings.AutoMoveIncomingMailSource = txtAutoMoveIncomingMailSource.Text;
            Settings.AutoMoveIncomingMailTarget = txtAutoMoveIncomingMailTarget.Text;
            Settings.KeyboardShortcutsCTRLPIPE = chkShortcutSave.Checked;
            Settings.AutoMoveReadMail = chkMoveIncomingMail.Checked;
            Settings.AutoMoveReadMailMarkAsRead = chkMarkAsRead.Checked;
            // An empty string marks "no folder". Otherwise the EntryID is stored, not the
            // displayed path.
            if (incomingFolder == null) {
                Settings.AutoMoveReadMailFolder = "";
            } else {
                Settings.AutoMoveReadMailFolder = incomingFolder.EntryID;
            }

            // This runs after every setting has been written, so the subscriptions are rebuilt
            // from the new values.
            Globals.ThisAddIn.UpdateSubscriptions();
        }

        #endregion Form load / close

        #region Form events

        /// <summary>
        /// The folder picker, the folder text and the mark-as-read option are usable only while
        /// moving read mail is checked.
        /// </summary>
        private void chkMoveIncomingMail_CheckedChanged(object sender, EventArgs e) {
            if (chkMoveIncomingMail.Checked) {
                btnIncomingFolder.Enabled = true;
                txtIncomingFolder.Enabled = true;
                chkMarkAsRead.Enabled = true;
            } else {
                btnIncomingFolder.Enabled = false;
                txtIncomingFolder.Enabled = false;
                chkMarkAsRead.Enabled = false;
            }
        }

        /// <summary>
        /// PickFolder gives null when cancelled. A cancel with no current folder changes nothing,
        /// and with a current folder the user is asked whether to clear it, with No as the default
        /// button.
        /// </summary>
        private void btnIncomingFolder_Click(object sender, EventArgs e) {
            MAPIFolder folder = Globals.ThisAddIn.Application.Session.PickFolder();
            if (folder == null || string.IsNullOrEmpty(folder.FolderPath)) {
                if (string.IsNullOrWhiteSpace(txtIncomingFolder.Text)) {
                    return;
                } else if (DialogResult.Yes == MessageBox.Show("Ønsker du å fjerne valgt mappe?", "OutlookMAB", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)) {
                    txtIncomingFolder.Text = "";
                } else {
                    return;
                }
            } else {
                txtIncomingFolder.Text = folder.FolderPath;
            }
        }

        /// <summary>
        /// Every auto-move control follows the enabled checkbox, and their values are kept and
        /// saved even while disabled.
        /// </summary>
        private void chkAutoMoveIncomingMailEnabled_CheckedChanged(object sender, EventArgs e) {
            bool Enabled = chkAutoMoveIncomingMailEnabled.Checked;
            chkAutoMoveIncomingMaiMarkAsRead.Enabled = Enabled;
            txtAutoMoveIncomingMailSource.Enabled = Enabled;
            txtAutoMoveIncomingMailTarget.Enabled = Enabled;
            btnAutoMoveIncomingMailSource.Enabled = Enabled;
            btnAutoMoveIncomingMailTarget.Enabled = Enabled;
            trkAutoMoveIncomingMailDelay.Enabled = Enabled;

        }

        /// <summary>
        /// Keeps the minutes label in step with the bar, including changes made by Load.
        /// </summary>
        private void trkAutoMoveIncomingMailDelay_ValueChanged(object sender, EventArgs e) {
            lblAutoMoveIncomingMailDelayValue.Text = trkAutoMoveIncomingMailDelay.Value + " minutter";
        }

        /// <summary>
        /// Same pick-or-clear flow as the read-mail folder button, applied to the source path text.
        /// </summary>
        private void btnAutoMoveIncomingMailSource_Click(object sender, EventArgs e) {
            MAPIFolder folder = Globals.ThisAddIn.Application.Session.PickFolder();
            if (folder == null || string.IsNullOrEmpty(folder.FolderPath)) {
                if (string.IsNullOrWhiteSpace(txtAutoMoveIncomingMailSource.Text)) {
                    return;
                } else if (DialogResult.Yes == MessageBox.Show("Ønsker du å fjerne valgt mappe?", "OutlookMAB", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)) {
                    txtAutoMoveIncomingMailSource.Text = "";
                } else {
                    return;
                }
            } else {
                txtAutoMoveIncomingMailSource.Text = folder.FolderPath;
            }
        }

        /// <summary>
        /// Same pick-or-clear flow, applied to the target path text.
        /// </summary>
        private void btnAutoMoveIncomingMailTarget_Click(object sender, EventArgs e) {
            MAPIFolder folder = Globals.ThisAddIn.Application.Session.PickFolder();
            if (folder == null || string.IsNullOrEmpty(folder.FolderPath)) {
                if (string.IsNullOrWhiteSpace(txtAutoMoveIncomingMailTarget.Text)) {
                    return;
                } else if (DialogResult.Yes == MessageBox.Show("Ønsker du å fjerne valgt mappe?", "OutlookMAB", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)) {
                    txtAutoMoveIncomingMailTarget.Text = "";
                } else {
                    return;
                }
            } else {
                txtAutoMoveIncomingMailTarget.Text = folder.FolderPath;
            }
        }
        #endregion Form events
    }
}
