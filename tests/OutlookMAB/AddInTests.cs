/*
 * Loads the add-in once through the example host, on a copy of the sample mailbox, with its
 * registry, log and queue folders redirected into one temporary folder that is deleted at the end.
 * Each test then picks mails or attachments with Host.Select, clicks a ribbon or menu control with
 * Host.Click, and checks the messages queued as files in the queue folder, the files saved under
 * the temp MAB_WinPipe folder, the clipboard or the registry. The tests share the one host and
 * mailbox, so each test counts the queue's files and puts "before" on the clipboard when it
 * starts, and measures only what changed after that.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using OutlookHost;
using Xunit;
using static Tests.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Tests.OutlookMAB
{
    /// <summary>
    /// The add-in, loaded once as the example host loads it (the runtime allows one per process), on a
    /// copy of the sample mailbox. Its settings (HKCU in Mono's registry), log and queue folder are
    /// temporary: Mono reads HOME once, when the process starts, so its registry's user folder is
    /// pointed at the temporary one here, and the log follows XDG_DATA_HOME.
    /// </summary>
    public class AddInFixture : IDisposable
    {
        /// <summary>
        /// Guid "N" gives 32 hex digits without dashes, so each run gets its own folder; Dispose
        /// deletes it with everything beneath it.
        /// </summary>
        public readonly string Home = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "outlookmab-" + Guid.NewGuid().ToString("N"))).FullName;
        public readonly string Mailbox;
        public readonly Host Host;

        public AddInFixture()
        {
            // Sets Mono's static HKCU store folder before anything reads the registry; the
            // null-conditional calls make this do nothing on a runtime without that type or field,
            // leaving the default registry in use.
            typeof(Registry).Assembly.GetType("Microsoft.Win32.KeyHandler")?.GetField("user_store", BindingFlags.Static | BindingFlags.NonPublic)?.SetValue(null, Path.Combine(Home, "registry"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Home);
            // The process environment is changed before the Host is built so the add-in queues
            // under Home; AddInTests reads the same variable back to find the queue folder.
            Environment.SetEnvironmentVariable("MSMQ_ROOT", Path.Combine(Home, "msmq"));
            Mailbox = Path.Combine(Home, "mailbox");
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mailbox"), "*", SearchOption.AllDirectories))
            {
                // Keeps the part of the source path after "mailbox", e.g.
                // .../mailbox/Inbox/Tilbud.eml becomes Home/mailbox/Inbox/Tilbud.eml, so the
                // folder tree is rebuilt under Home.
                string copy = Mailbox + file.Substring(file.IndexOf("mailbox") + "mailbox".Length);
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            // Built last, after the settings, log and queue locations and the mailbox copy are in
            // place.
            Host = new Host(Mailbox);
        }

        public void Dispose()
        {
            // Mono's registry writes changed keys out when the process ends, unless flushed now.
            Registry.CurrentUser.OpenSubKey(@"Software\Elraren\OutlookMAB").Flush();
            Directory.Delete(Home, true);
        }
    }

    public class AddInTests : IClassFixture<AddInFixture>
    {
        readonly AddInFixture _fixture;
        readonly Host _host;
        readonly string _queue;
        readonly string _saved = Path.Combine(Path.GetTempPath(), "MAB_WinPipe");
        readonly int _queued;

        public AddInTests(AddInFixture fixture)
        {
            _fixture = fixture;
            _host = fixture.Host;
            // The folder is the queue name's last backslash-separated part under
            // MSMQ_ROOT/private$, e.g. a name of the form machine\private$\q gives the folder "q".
            _queue = Path.Combine(Environment.GetEnvironmentVariable("MSMQ_ROOT"), "private$", global::OutlookCALRIVAN.Common.MSMQ.QueueName.Split('\\').Last());
            Directory.CreateDirectory(_queue);
            // Queued sorts the files by name and skips this many, so it counts on files written
            // later sorting after earlier ones.
            _queued = Directory.GetFiles(_queue).Length;
            // The baseline that tests expecting an unchanged clipboard compare against.
            Clipboard.SetText("before");
        }

        /// <summary>Messages queued by this test: label, then body.</summary>
        string[] Queued() => Directory.GetFiles(_queue).OrderBy(f => f).Skip(_queued).Select(File.ReadAllText).ToArray();

        /// <summary>
        /// Pumps window messages between checks so the add-in's UI events and timers run on this
        /// thread while the test waits.
        /// </summary>
        static void WaitFor(Func<bool> condition, int seconds = 10)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>Opens the settings window from the ribbon, changes it and closes it.</summary>
        void ChangeSettings(Action<Func<string, Control>> change)
        {
            // The timer is started before the click, so it finds and closes the settings window
            // from inside the message loop even if the click waits on that window.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<global::OutlookMAB.SettingsForm>().SingleOrDefault();
                if (form == null) return;
                // Disposing first stops later ticks, so the change runs once.
                timer.Dispose();
                // Find searches nested controls; Single throws if the name is missing or occurs
                // twice.
                change(name => form.Controls.Find(name, true).Single());
                form.Close();
            };
            timer.Start();
            _host.Click("btnCalrivanSettings");
        }

        string NewDraft(string name)
        {
            // File.Copy throws if the name exists, so each caller passes its own name and gets its
            // own copy of the draft.
            File.Copy(Path.Combine(_fixture.Mailbox, "Drafts", "Bestilling.eml"), Path.Combine(_fixture.Mailbox, "Drafts", name));
            return "Drafts/" + name;
        }

        // The jobs

        [Fact]
        public void SaveSelectedMails_SavesThemAndQueuesTheirRecords()
        {
            _host.Select("Inbox/Tilbud.eml", "Inbox/Referat.eml");
            _host.Click("btnTabMailCopyEmail");

            // Both selected mails go into one queued message, whose first line is its label.
            var message = Queued().Single();
            Assert.StartsWith("CALRIVAN.Clipboard.From.Outlook\n", message);
            Assert.Contains("<subject>Tilbud på kontorrekvisita</subject>", message);
            Assert.Contains("<mailTo>kari@butikk.example; innkjop@butikk.example</mailTo>", message);
            Assert.Contains("<folder>\\\\mailbox\\Inbox</folder>", message);
            Assert.Contains("<subject>Møtereferat</subject>", message);
            Assert.Contains("From: Per Olsen <per@butikk.example>", File.ReadAllText(Path.Combine(_saved, "Møtereferat.msg")));
        }

        [Fact]
        public void SaveSelectedAttachments_SavesTheHighlightedAttachment()
        {
            // The part after ':' names the attachment highlighted in that mail.
            _host.Select("Inbox/Tilbud.eml:tilbud.csv");
            _host.Click("btnAttachmentsSave");

            var message = Queued().Single();
            Assert.Contains("<ArrayOfAttachment", message);
            Assert.Contains("<fileName>tilbud.csv</fileName>", message);
            Assert.Contains("<mailFrom>ola@leverandor.example</mailFrom>", message);
            Assert.StartsWith("Vare;Antall;Pris", File.ReadAllText(Path.Combine(_saved, "tilbud.csv")));
        }

        [Fact]
        public void CopyEmail_SavesItemsAndPutsTheFileListOnTheClipboard()
        {
            // An item selected after a contact is saved too.
            _host.Select("Contacts/Ola Nordmann.vcf", "Inbox/Referat.eml");
            _host.Click("ctxCopyEmail");

            string xml = Clipboard.GetText();
            // The folder keeps earlier saves, so a name may have a number added.
            Assert.Matches("Name=\"Møtereferat( \\(\\d+\\))?\\.msg\"", xml);
            Assert.Matches("Name=\"Nordmann Ola( \\(\\d+\\))?\\.vcf\" Type=\"\\.vcf\"", xml);
            // The newest list file is the one this click wrote.
            string file = Directory.GetFiles(_saved, "FileToMAB*.xml").OrderBy(File.GetLastWriteTime).Last();
            Assert.Equal(xml, File.ReadAllText(file));
            // The file is in the encoding its declaration names, so an XML reader gets the names right.
            Assert.Contains(System.Xml.Linq.XDocument.Load(file).Root.Elements("File"), f => ((string)f.Attribute("Name")).StartsWith("Møtereferat"));
        }

        [Fact]
        public void CopyAsHtml_EmbedsTheInlineImage()
        {
            _host.Select("Inbox/Tilbud.eml");
            _host.Click("ctxCopyHTMLWithEmbedded");

            // The clipboard's HTML format, where the embedded image must appear as a data URI.
            string html = (string)Clipboard.GetData(DataFormats.Html);
            Assert.Contains("<img src=\"data:image/png;base64,", html);
            Assert.DoesNotContain("cid:", html);

            // A mail whose attachment is an ordinary file (no content id or flags) keeps its external image.
            _host.Select("Inbox/Lager.eml");
            var boxes = new List<string>();
            // Any message box is closed and its caption recorded; an empty list means the job
            // showed none.
            Answering(() => _host.Click("ctxCopyHTMLWithEmbedded"), boxes);
            Assert.Empty(boxes);
            Assert.Contains("<img src=\"http://127.0.0.1:8000/skilt.png\"", (string)Clipboard.GetData(DataFormats.Html));
        }

        [Fact]
        public void CopyAsText_PutsTheBodyOnTheClipboard()
        {
            _host.Select("Inbox/Referat.eml");
            _host.Click("ctxCopyText");

            Assert.Contains("- Varetelling fredag", Clipboard.GetText());
        }

        [Fact]
        public void CopyPicture_WithoutACopiedPicture_Fails()
        {
            // Mono's clipboard hands no image back, so under Mono this is the path the job takes.
            Assert.False((bool)_host.Click("btContextMenuPicture"));
            // The failed job leaves the baseline text in place.
            Assert.Equal("before", Clipboard.GetText());
        }

        [Fact]
        public void CtrlPipe_InTheExplorerWindow_SavesTheSelectedMail()
        {
            _host.Select("Inbox/Referat.eml");
            // Display opens the explorer window, which is found by the " - Outlook" ending of its
            // title.
            _host.Explorer.Display();
            var window = Application.OpenForms.Cast<Form>().Single(f => f.Text.EndsWith(" - Outlook"));
            try
            {
                WaitFor(() => window.Visible);
                // Lets the window be mapped before xdotool searches for it by name.
                Application.DoEvents();
                // Focuses the window and sends Ctrl+\ through the X server, so the key reaches the
                // add-in as a real key press.
                Process.Start("xdotool", "search --name \" - Outlook$\" windowfocus --sync key ctrl+backslash").WaitForExit();
                WaitFor(() => Queued().Length == 1);
                Assert.Contains("<subject>Møtereferat</subject>", Queued()[0]);
            }
            finally
            {
                // Hidden in finally so a failed wait leaves no visible window for later tests.
                window.Hide();
            }
        }

        [Fact]
        public void SettingsWindow_ShowsAndSavesTheSettings()
        {
            bool shortcut = false;
            ChangeSettings(control =>
            {
                // Reads the stored value before anything is changed; the test expects it to be on.
                shortcut = ((CheckBox)control("chkShortcutSave")).Checked;
                ((CheckBox)control("chkAutoMoveIncomingMaiMarkAsRead")).Checked = true;
            });

            Assert.True(shortcut);
            // The setting is stored in the registry as the string "True".
            Assert.Equal("True", Registry.GetValue(@"HKEY_CURRENT_USER\Software\Elraren\OutlookMAB", "AutoMoveIncomingMailMarkAsRead", null));
        }

        [Fact]
        public void AutoMove_MovesNewMailFromTheSourceFolder()
        {
            // A new folder with one mail in it serves as the auto-move source.
            string source = Directory.CreateDirectory(Path.Combine(_fixture.Mailbox, "Innkommende")).FullName;
            File.Copy(Path.Combine(_fixture.Mailbox, "Drafts", "Bestilling.eml"), Path.Combine(source, "Ny.eml"));
            ChangeSettings(control =>
            {
                ((CheckBox)control("chkAutoMoveIncomingMailEnabled")).Checked = true;
                control("txtAutoMoveIncomingMailSource").Text = @"\\mailbox\Innkommende";
                control("txtAutoMoveIncomingMailTarget").Text = @"\\mailbox\Arkiv";
                ((TrackBar)control("trkAutoMoveIncomingMailDelay")).Value = 0;
            });
            try
            {
                // Up to 60 seconds, longer than the default 10, for the move to happen.
                WaitFor(() => File.Exists(Path.Combine(_fixture.Mailbox, "Arkiv", "Ny.eml")), 60);
                Assert.Empty(Directory.GetFiles(source));
            }
            finally
            {
                // Turned off even on failure so mail in later tests is not moved.
                global::OutlookMAB.Settings.AutoMoveIncomingMailEnabled = false;
            }
        }

        // Sending a mail, by the outgoing-save level chosen in the ribbon

        [Theory]
        [InlineData(9, true, 9)]
        [InlineData(5, true, 0)]
        [InlineData(3, false, 9)]
        [InlineData(0, false, 0)]
        public void Send_SavesByTheLevel(int level, bool saved, int levelAfter)
        {
            // Level 9 is clicked first so every case starts from the same level; e.g. level 5
            // saves the mail and then leaves level 0 pressed, while level 3 saves nothing and
            // returns to 9.
            _host.Click("chkMenuSaveOptions9");
            _host.Click("chkMenuSaveOptions" + level);
            string draft = NewDraft("Level" + level + ".eml");
            _host.Select(draft);
            var mail = (Outlook.MailItem)_host.Item(draft);

            mail.Send();

            Assert.Equal(saved, Queued().Length == 1);
            if (saved)
            {
                Assert.StartsWith("MAB.Clipboard.From.Outlook\n", Queued()[0]);
                Assert.Contains("<outgoing>true</outgoing>", Queued()[0]);
            }
            Assert.True(_host.Pressed("chkMenuSaveOptions" + levelAfter));
            // The sent mail lands in Sent Items whether or not it was saved.
            Assert.Equal(@"\\mailbox\Sent Items", ((Outlook.Folder)mail.Parent).FolderPath);
        }

        [Fact]
        public void Send_WhenTheMailCannotBeQueued_IsCancelled()
        {
            _host.Click("chkMenuSaveOptions9");
            var mail = (Outlook.MailItem)_host.Item(NewDraft("Failed.eml"));
            // Without the queue folder the save cannot be queued.
            Directory.Delete(_queue, true);

            mail.Send();

            // The cancelled send leaves the mail in Drafts.
            Assert.Equal(@"\\mailbox\Drafts", ((Outlook.Folder)mail.Parent).FolderPath);
        }

        // What the jobs check

        [Theory]
        [InlineData("btnTabMailCopyEmail")]
        [InlineData("btnAttachmentsSave")]
        [InlineData("ctxCopyEmail")]
        [InlineData("ctxCopyHTMLWithEmbedded")]
        [InlineData("ctxCopyText")]
        public void NothingSelected_SaysSoAndChangesNothing(string control)
        {
            // No arguments clears the selection.
            _host.Select();
            var boxes = new List<string>();

            Answering(() => _host.Click(control), boxes);

            // The job reports the empty selection in a message box, queues nothing and leaves the
            // clipboard as it was.
            Assert.NotEmpty(boxes);
            Assert.Empty(Queued());
            Assert.Equal("before", Clipboard.GetText());
        }

        [Fact]
        public void SaveAttachments_ScalesAnImageOver2000PxDown()
        {
            // A camera's upper-case ending is an image's too.
            string inbox = Path.Combine(_fixture.Mailbox, "Inbox");
            // The same mail as Lager.eml with the attachment renamed to an upper-case ending.
            File.WriteAllText(Path.Combine(inbox, "Foto.eml"), File.ReadAllText(Path.Combine(inbox, "Lager.eml")).Replace("lager.jpg", "FOTO.JPG"));
            foreach (string selected in new[] { "Inbox/Lager.eml:lager.jpg", "Inbox/Foto.eml:FOTO.JPG" })
            {
                _host.Select(selected);
                _host.Click("btnAttachmentsSave");
                // The saved file carries the attachment's name, the part after ':'.
                using (var image = Image.FromFile(Path.Combine(_saved, selected.Split(':')[1])))
                    Assert.Equal(new Size(2000, 1333), image.Size);
            }
            // One queued message for each of the two saves.
            Assert.Equal(2, Queued().Length);
        }
    }
}
