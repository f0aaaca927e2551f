// Stand-in for Outlook's item types (Microsoft.Office.Interop.Outlook): see Application.cs. Each item
// is a file of the mailbox folder; mails are MIME messages handled by MimeKit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using MimeKit;

namespace Microsoft.Office.Interop.Outlook
{
    public abstract class OutlookItem
    {
        internal OutlookItem(NameSpace session, string file)
        {
            Session = session;
            File = file;
        }

        internal NameSpace Session { get; }
        internal string File { get; private set; }
        public Application Application => Session.Application;
        public string EntryID => Session.ToId(File);
        public object Parent => Session.FolderAt(Path.GetDirectoryName(File));
        public virtual string Subject { get; set; }

        /// <summary>
        /// Outlook's COM objects give their type name from ToString. Here ToString gives the
        /// subject.
        /// </summary>
        public override string ToString() => Subject;

        /// <summary>Moves the item's file into the folder and returns the item.</summary>
        public object Move(MAPIFolder DestFldr)
        {
            string target = Path.Combine(((Folder)DestFldr).Directory, Path.GetFileName(File));
            for (int i = 1; System.IO.File.Exists(target); i++)
                target = Path.Combine(((Folder)DestFldr).Directory, Path.GetFileNameWithoutExtension(File) + " (" + i + ")" + Path.GetExtension(File));
            System.IO.File.Move(File, target);
            Session.Moved(this, File, target);
            File = target;
            return this;
        }

        /// <summary>Writes the item as the mailbox stores it.</summary>
        public virtual void SaveAs(string Path, object Type = null) => System.IO.File.Copy(File, Path, true);

        internal static OutlookItem Load(NameSpace session, string file)
        {
            switch (System.IO.Path.GetExtension(file).ToLowerInvariant())
            {
                case ".eml":
                    return new MailItem(session, file);
                case ".vcf":
                    return new ContactItem(session, file);
                case ".ics":
                    string text = System.IO.File.ReadAllText(file);
                    string summary = Regex.Match(text, @"^SUMMARY[^:\r\n]*:(.*?)\r?$", RegexOptions.Multiline).Groups[1].Value;
                    if (text.Contains("BEGIN:VTODO"))
                        return new TaskItem(session, file) { Subject = summary };
                    return new AppointmentItem(session, file) { Subject = summary };
                default:
                    return null;
            }
        }
    }

    public class MailItem : OutlookItem
    {
        private readonly MimeMessage _message;

        internal MailItem(NameSpace session, string file) : base(session, file)
        {
            _message = MimeMessage.Load(file);
        }

        public override string Subject { get => _message.Subject; set => _message.Subject = value; }
        public string HTMLBody => _message.HtmlBody ?? "<html><body><pre>" + WebUtility.HtmlEncode(_message.TextBody) + "</pre></body></html>";
        public string Body => _message.TextBody ?? WebUtility.HtmlDecode(Regex.Replace(_message.HtmlBody ?? "", "<[^>]*>", ""));
        /// <summary>
        /// Fixed in this stub. Outlook reports EX for a sender taken from an Exchange directory.
        /// </summary>
        public string SenderEmailType => "SMTP";
        public string SenderEmailAddress => _message.From.Mailboxes.FirstOrDefault()?.Address;
        public AddressEntry Sender => SenderEmailAddress == null ? null : new AddressEntry(SenderEmailAddress);
        public Recipients Recipients => new Recipients(_message.To.Mailboxes.Concat(_message.Cc.Mailboxes).Select(m => new Recipient(m.Name, m.Address)).ToList());

        /// <summary>The mail's parts other than its text: attachments and inline images.</summary>
        public Attachments Attachments => new Attachments(_message.BodyParts.OfType<MimePart>().Where(p => p.IsAttachment || p.ContentId != null || !(p is TextPart)).Select(p => new Attachment(this, p)).ToList());

        public bool UnRead
        {
            get => !(_message.Headers["Status"] ?? "").Contains("R");
            set => _message.Headers["Status"] = value ? "O" : "RO";
        }

        public void Save() => _message.WriteTo(File);

        public override void SaveAs(string Path, object Type = null) => _message.WriteTo(Path);

        /// <summary>Sends the mail: Outlook raises ItemSend, and a send that no handler cancelled
        /// files the mail, read, under Sent Items.</summary>
        public void Send()
        {
            // No mail leaves the machine in this stub. After ItemSend the mail is only marked
            // read, saved and moved straight to Sent Items, whereas Outlook hands it to its
            // transport.
            if (!Application.OnItemSend(this))
                return;
            UnRead = false;
            Save();
            Move(Session.GetDefaultFolder(OlDefaultFolders.olFolderSentMail));
        }
    }

    public class Attachment
    {
        private const string Proptag = "http://schemas.microsoft.com/mapi/proptag/";
        private readonly MimePart _part;

        internal Attachment(MailItem parent, MimePart part)
        {
            Parent = parent;
            _part = part;
        }

        public object Parent { get; }
        public string FileName => _part.FileName ?? _part.ContentId;

        public void SaveAsFile(string Path) => System.IO.File.WriteAllBytes(Path, Data());

        /// <summary>Data (0x3701) and MIME type (0x370E); content id (0x3712) and flags (0x3714: 4)
        /// only for an image the HTML body refers to, as an ordinary attachment lacks them.</summary>
        public PropertyAccessor PropertyAccessor
        {
            get
            {
                var properties = new Dictionary<string, object>
                {
                    [Proptag + "0x37010102"] = Data(),
                    [Proptag + "0x370E001E"] = _part.ContentType.MimeType,
                };
                if (_part.ContentId != null)
                {
                    properties[Proptag + "0x3712001E"] = _part.ContentId;
                    properties[Proptag + "0x37140003"] = 4;
                }
                return new PropertyAccessor(properties);
            }
        }

        private byte[] Data()
        {
            using (var stream = new MemoryStream())
            {
                _part.Content.DecodeTo(stream);
                return stream.ToArray();
            }
        }
    }

    public class ContactItem : OutlookItem
    {
        internal ContactItem(NameSpace session, string file) : base(session, file)
        {
            string text = System.IO.File.ReadAllText(file);
            Subject = Regex.Match(text, @"^FN[^:\r\n]*:(.*?)\r?$", RegexOptions.Multiline).Groups[1].Value;
            string[] name = Regex.Match(text, @"^N[^:\r\n]*:(.*?)\r?$", RegexOptions.Multiline).Groups[1].Value.Split(';');
            LastFirstSpaceOnly = string.Join(" ", name.Take(2).Where(n => n != ""));
        }

        public string LastFirstSpaceOnly { get; }
    }

    public class AppointmentItem : OutlookItem
    {
        internal AppointmentItem(NameSpace session, string file) : base(session, file) { }
    }

    public class TaskItem : OutlookItem
    {
        internal TaskItem(NameSpace session, string file) : base(session, file) { }
    }

    // Item kinds the mailbox does not hold; the add-in only tests for them.
    public class DistListItem : OutlookItem { internal DistListItem() : base(null, null) { } }
    public class DocumentItem : OutlookItem { internal DocumentItem() : base(null, null) { } }
    public class JournalItem : OutlookItem { internal JournalItem() : base(null, null) { } }
    public class MeetingItem : OutlookItem { internal MeetingItem() : base(null, null) { } }
    public class MobileItem : OutlookItem { internal MobileItem() : base(null, null) { } }
    public class NoteItem : OutlookItem { internal NoteItem() : base(null, null) { } }
    public class PostItem : OutlookItem { internal PostItem() : base(null, null) { } }
    public class RemoteItem : OutlookItem { internal RemoteItem() : base(null, null) { } }
    public class ReportItem : OutlookItem { internal ReportItem() : base(null, null) { } }
    public class SharingItem : OutlookItem { internal SharingItem() : base(null, null) { } }
    public class TaskRequestAcceptItem : OutlookItem { internal TaskRequestAcceptItem() : base(null, null) { } }
    public class TaskRequestDeclineItem : OutlookItem { internal TaskRequestDeclineItem() : base(null, null) { } }
    public class TaskRequestItem : OutlookItem { internal TaskRequestItem() : base(null, null) { } }
    public class TaskRequestUpdateItem : OutlookItem { internal TaskRequestUpdateItem() : base(null, null) { } }
}
