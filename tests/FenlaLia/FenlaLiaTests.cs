/*
 * Each test gets its own temporary root holding the desktop, the selection file and a card reader
 * folder. Environment variables point FenlaLia there, then frmMain is opened and the constructor
 * waits until the window logs the reader. Actions go through the window's context menu. Results
 * are read from the message files in the shared queue folder, from the clipboard, and from the
 * part of the day's log written since the test began. A card is presented by moving its dump file
 * into the reader folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using FenlaLia;
using Xunit;
using static Tests.Forms;

namespace Tests.FenlaLia
{
    /// <summary>
    /// Runs FenlaLia's main window under Xvfb with the desktop, the queue and the smart-card readers
    /// in a temporary folder, and uses its menu as a user would.
    /// </summary>
    public class FenlaLiaTests : IDisposable
    {
        // The queue wrapper keeps its queue for the process, so the tests share one queue root.
        static readonly string Queues = Path.Combine(Path.GetTempPath(), "fenlalia-msmq");
        /// <summary>
        /// A GUID in the name keeps each test's folder apart. Dispose deletes it recursively.
        /// </summary>
        readonly string _root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "fenlalia-" + Guid.NewGuid().ToString("N"))).FullName;
        readonly string _desktop, _reader, _queue;
        /// <summary>
        /// The log lies outside _root and outlives each test, so _logStart marks where this test's
        /// part begins.
        /// </summary>
        readonly string _log = Path.Combine(Path.GetTempPath(), "FenlaLia", "Log", "FenlaLia_" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
        readonly long _logStart;
        readonly frmMain _form;
        Action _onCardAdded;

        public FenlaLiaTests()
        {
            _desktop = Directory.CreateDirectory(Path.Combine(_root, "Desktop")).FullName;
            _reader = Directory.CreateDirectory(Path.Combine(_root, "readers", "OMNIKEY CardMan 5x21-CL 0")).FullName;
            // The queue folder is derived from QueueName under Queues. Messages already there are
            // deleted so Messages sees only this test's.
            _queue = Path.Combine(Queues, global::FenlaLia.Common.MSMQ.QueueName.Substring(2).Replace('\\', '/'));
            foreach (string message in Directory.Exists(_queue) ? Directory.GetFiles(_queue) : new string[0])
                File.Delete(message);
            // These must be set before frmMain is built. Dispose clears them again.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", _desktop);
            Environment.SetEnvironmentVariable("DESKTOP_SELECTION", Path.Combine(_root, "selection"));
            Environment.SetEnvironmentVariable("MSMQ_ROOT", Queues);
            Environment.SetEnvironmentVariable("SMARTCARD_READERS", Path.Combine(_root, "readers"));
            _logStart = File.Exists(_log) ? new FileInfo(_log).Length : 0;
            // Subscribed before FenlaLia's window, so this handler sees a card first.
            Windows.Devices.SmartCards.SmartCardReader.FromIdAsync(_reader).GetResults().CardAdded += (s, e) => _onCardAdded?.Invoke();
            _form = new frmMain();
            _form.Show();
            // Blocks until the window has logged the reader being added, so the reader is ready
            // before any test step runs.
            WaitFor(() => Log().Contains("Device added: OMNIKEY"));
        }

        public void Dispose()
        {
            // ToList copies the forms first, because closing a form changes OpenForms while it is
            // being walked.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            foreach (var name in new[] { "XDG_DESKTOP_DIR", "DESKTOP_SELECTION", "MSMQ_ROOT", "SMARTCARD_READERS" })
                Environment.SetEnvironmentVariable(name, null);
            Directory.Delete(_root, true);
        }

        /// <summary>What the log got since the test began.</summary>
        string Log()
        {
            if (!File.Exists(_log)) return "";
            // FileShare.ReadWrite lets the log be read while FenlaLia still holds it open for
            // writing.
            using (var stream = new FileStream(_log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Position = _logStart;
                return new StreamReader(stream).ReadToEnd();
            }
        }

        /// <summary>
        /// A message file is its label, a newline, then XML. Files are taken in name order and only
        /// those with the label are parsed. Without a queue folder the result is empty.
        /// </summary>
        XDocument[] Messages(string label) => Directory.Exists(_queue)
            ? Directory.GetFiles(_queue, "*.msg").OrderBy(f => f).Select(File.ReadAllText)
                .Where(m => m.StartsWith(label + "\n")).Select(m => XDocument.Parse(m.Substring(label.Length + 1))).ToArray()
            : new XDocument[0];

        string DesktopFile(string name, string text) { File.WriteAllText(Path.Combine(_desktop, name), text); return Path.Combine(_desktop, name); }

        void DesktopImage(string name, int width, int height)
        {
            using (var bitmap = new Bitmap(width, height))
                bitmap.Save(Path.Combine(_desktop, name), ImageFormat.Png);
        }

        /// <summary>
        /// One name per line. In the zip tests a leading * marks the focused item, which names the
        /// zip.
        /// </summary>
        void Select(params string[] names) => File.WriteAllLines(Path.Combine(_root, "selection"), names);

        void Menu(string item) => _form.ContextMenuStrip.Items[item].PerformClick();

        /// <summary>Sends the selection and returns the message's items (name, path).</summary>
        Tuple<string, string>[] Send()
        {
            // Counts before clicking and waits for one more, so Last() is the message this click
            // produced.
            int before = Messages("CALRIVAN.Clipboard.From.Explorer").Length;
            Menu("mnuSend");
            WaitFor(() => Messages("CALRIVAN.Clipboard.From.Explorer").Length > before);
            return Messages("CALRIVAN.Clipboard.From.Explorer").Last().Root.Elements("ExplorerItem")
                .Select(i => Tuple.Create((string)i.Element("fileName"), (string)i.Element("filePath"))).ToArray();
        }

        /// <summary>Lays the card on the reader; first runs before FenlaLia sees it.</summary>
        string Present(string name, byte[] card, Action<string> first = null)
        {
            string file = Path.Combine(_reader, name);
            // Replaced on every call. Without a first action it is cleared, so an earlier test
            // step's action does not run again.
            _onCardAdded = first == null ? (Action)null : () => first(file);
            // Written outside the reader folder and then moved in, so the reader only ever sees a
            // complete file.
            File.WriteAllBytes(Path.Combine(_root, name), card);
            File.Move(Path.Combine(_root, name), file);
            return file;
        }

        /// <summary>A MIFARE Classic 1K dump with the UID, the text from block 4 on and the default keys.</summary>
        static byte[] Mifare(byte[] uid, string text)
        {
            // 1024 bytes make 16 sectors of 4 blocks of 16 bytes each. The UID goes at the start
            // of block 0.
            var card = new byte[1024];
            uid.CopyTo(card, 0);
            // Block 3 of each sector is its trailer: six bytes of key A, four access bytes, then
            // six bytes of key B.
            for (int sector = 0; sector < 16; sector++)
                new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x07, 0x80, 0x69, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF }.CopyTo(card, (sector * 4 + 3) * 16);
            // These are the data blocks from 4 to 63 with each trailer skipped: 4, 5, 6, 8, 9, 10,
            // 12 and so on, 45 blocks holding up to 720 bytes. Text byte i goes to blocks[i / 16]
            // at offset i % 16. For example, byte 50 lands in blocks[3] = 8 at offset 2.
            var blocks = Enumerable.Range(4, 60).Where(b => b % 4 != 3).ToArray();
            var bytes = System.Text.Encoding.ASCII.GetBytes(text);
            for (int i = 0; i < bytes.Length; i++)
                card[blocks[i / 16] * 16 + i % 16] = bytes[i];
            return card;
        }

        [Fact]
        public void SendSelectedFiles_CopiesUnderCleanUniqueNamesAndSendsTheList()
        {
            // The colon and question mark come back as underscores. Sending the same file twice
            // gives two separate copies, and the desktop original stays.
            string source = DesktopFile("report: draft?.txt", "hello");
            Select("report: draft?.txt");

            var first = Send().Single();
            var second = Send().Single();

            Assert.StartsWith("report_ draft_", first.Item1);
            Assert.NotEqual(first.Item2, second.Item2);
            Assert.All(new[] { first, second }, item => Assert.Equal("hello", File.ReadAllText(item.Item2)));
            Assert.True(File.Exists(source));
            File.Delete(first.Item2);
            File.Delete(second.Item2);
        }

        [Fact]
        public void SendSelectedFiles_SkipsFoldersAndShrinksImagesOver2000x2000()
        {
            Directory.CreateDirectory(Path.Combine(_desktop, "Docs"));
            DesktopImage("big.png", 2500, 1200);
            DesktopImage("photo.JPG", 2500, 1200);
            DesktopImage("small.png", 300, 200);
            DesktopFile("broken.png", "not an image");
            Select("Docs", "big.png", "photo.JPG", "small.png", "broken.png");

            var items = Send();
            Func<string, string> sent = name => items.Single(i => i.Item1.StartsWith(name)).Item2;

            // Five names are selected but four items are sent, because the folder is skipped and
            // logged.
            Assert.Equal(4, items.Length);
            // An upper-case ending is an image's too.
            foreach (string name in new[] { "big", "photo" })
                using (var image = Image.FromFile(sent(name)))
                    Assert.Equal(new Size(2000, 960), image.Size);
            Assert.Equal(File.ReadAllBytes(Path.Combine(_desktop, "small.png")), File.ReadAllBytes(sent("small")));
            // An image that can't be read is sent unchanged.
            Assert.Equal("not an image", File.ReadAllText(sent("broken")));
            Assert.Contains("Can't send folders: " + Path.Combine(_desktop, "Docs"), Log());
            foreach (var item in items) File.Delete(item.Item2);
        }

        [Fact]
        public void ZipSelection_PutsTheZipNamedAfterTheFocusedItemOnTheClipboard()
        {
            DesktopFile("a.txt", "a");
            DesktopFile("report.txt", "report");
            Directory.CreateDirectory(Path.Combine(_desktop, "Docs", "Sub"));
            File.WriteAllText(Path.Combine(_desktop, "Docs", "Sub", "inner.txt"), "inner");
            Select("a.txt", "*report.txt", "Docs");
            // Named after the focused report.txt with .zip in place of its extension. It is
            // deleted first so an old zip cannot pass the test.
            string zip = Path.Combine(frmMain.GetZipPath(), "report.zip");
            File.Delete(zip);

            Menu("mnuZip");
            WaitFor(() => Clipboard.GetData(DataFormats.FileDrop) is string[]);

            Assert.Equal(new[] { zip }, (string[])Clipboard.GetData(DataFormats.FileDrop));
            // The progress window is closed once the zip is on the clipboard.
            WaitFor(() => !Application.OpenForms.OfType<ProgressBarForm>().Any());
            using (var archive = ZipFile.OpenRead(zip))
                Assert.Equal(new[] { "Docs/Sub/inner.txt", "a.txt", "report.txt" }, archive.Entries.Select(e => e.FullName).OrderBy(n => n, StringComparer.Ordinal));
            File.Delete(zip);
        }

        [Fact]
        public void ZipSelection_WithAFileThatCannotBeRead_PutsNoZipOnTheClipboard()
        {
            DesktopFile("a.txt", "a");
            // A symbolic link to a missing target is listed on the desktop, but it cannot be read.
            System.Diagnostics.Process.Start("ln", "-s missing \"" + Path.Combine(_desktop, "gone.txt") + "\"").WaitForExit();
            Select("*a.txt", "gone.txt");
            string zip = Path.Combine(frmMain.GetZipPath(), "a.zip");

            // The wait ends on the log line saying the zip's own path was not found, so no zip was
            // finished.
            Answering(() => { Menu("mnuZip"); WaitFor(() => Log().Contains("File not found: " + zip)); return null; }, new List<string>());

            Assert.False(File.Exists(zip));
            Assert.Null(Clipboard.GetData(DataFormats.FileDrop));
        }

        [Fact]
        public void NoFilesSelected_SendsNothingAndZipSaysSo()
        {
            DesktopFile("a.txt", "a");
            Select();
            // Text is put on the clipboard first, so the test can show that Zip clears it even
            // with nothing selected.
            Clipboard.SetText("old");
            var boxes = new List<string>();

            Answering(() => { Menu("mnuSend"); Menu("mnuZip"); WaitFor(() => Log().Contains("No items found!") && boxes.Count > 0); return null; }, boxes);

            // Both the send and the zip log "Found: 0 files", one line each.
            Assert.Equal(2, Log().Split('\n').Count(l => l.Contains("Found: 0 files")));
            Assert.Empty(Messages("CALRIVAN.Clipboard.From.Explorer"));
            Assert.False(Clipboard.ContainsText());
        }

        [Fact]
        public void CardPresented_MifareBlocksOrTheAndroidAppAreSent()
        {
            // The UID bytes 04 A1 B2 C3 are expected back as lower-case hex, 04a1b2c3.
            string card = Present("card.mfd", Mifare(new byte[] { 0x04, 0xA1, 0xB2, 0xC3 }, "EMPLOYEE=4711;NAME=Kari Nordmann"));
            WaitFor(() => Messages("CALRIVAN.SmartCard").Length == 1);
            File.Delete(card);
            // A text dump with an app line is reported as an Android device. Its data starts with
            // the app's answer.
            Present("phone.txt", System.Text.Encoding.UTF8.GetBytes("uid 08C0FFEE\napp A0FFFEFDFC1337 MABDATA;EMPLOYEE=4712\n"));
            WaitFor(() => Messages("CALRIVAN.SmartCard").Length == 2);

            var sent = Messages("CALRIVAN.SmartCard").Select(m => m.Root).ToArray();
            Assert.Equal("04a1b2c3", (string)sent[0].Element("UID"));
            Assert.Equal("EMPLOYEE=4711;NAME=Kari Nordmann", (string)sent[0].Element("data"));
            Assert.Equal(Environment.UserName, (string)sent[0].Element("user"));
            Assert.Equal("08c0ffee", (string)sent[1].Element("UID"));
            Assert.StartsWith("MABDATA;EMPLOYEE=4712", (string)sent[1].Element("data"));
            Assert.Contains("Android device detected.", Log());
        }

        [Fact]
        public void CardThatIsNeitherOrIsRemoved_IsNotSent()
        {
            string other = Present("other.txt", System.Text.Encoding.UTF8.GetBytes("uid 11223344\n"));
            // A card with only a uid line fails at sector 1, block 4, the first data block, and is
            // not sent. It is then removed and the test waits for the removal to be logged.
            WaitFor(() => Log().Contains("Failed to authenticate sector: 1 (block: 4) - ErrorCode: 6300"));
            File.Delete(other);
            WaitFor(() => Log().Contains("Card removed:"));

            // The first action deletes the file before FenlaLia handles the card, as if the card
            // were pulled away at once.
            Present("card.mfd", Mifare(new byte[] { 0x04, 0x01, 0x02, 0x03 }, "DATA"), file => File.Delete(file));
            WaitFor(() => Log().Contains("Card is removed before it could be processed..."));

            Assert.Empty(Messages("CALRIVAN.SmartCard"));
        }
    }
}
