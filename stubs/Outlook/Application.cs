// Stand-in for Outlook's object model (Microsoft.Office.Interop.Outlook), which exists only with
// Outlook on Windows. It holds one mailbox on this machine, loaded from a folder: the folder is the
// store, each subfolder an Outlook folder (Inbox, Sent Items, ...), and each file in it an item:
// *.eml a mail (MIME; inline images and attachments are its parts; read when it has the header
// "Status: R"), *.vcf a contact, *.ics an appointment (VEVENT) or a task (VTODO). Items and folders
// are read from disk whenever they are asked for, so a file dropped into a folder arrives as a new
// item. SaveAs writes the item as the mailbox stores it (MIME, vCard, iCalendar), whatever format is
// asked for; Move moves its file; Send raises ItemSend and, unless cancelled, moves the mail to
// "Sent Items". EntryIDs are the hex of the path inside the mailbox. The host picks the explorer's
// folder, selection and highlighted attachments (AddToSelection, SelectAttachments).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlSaveAsType { olTXT = 0, olRTF = 1, olTemplate = 2, olMSG = 3, olDoc = 4, olHTML = 5, olVCard = 6, olVCal = 7, olICal = 8, olMSGUnicode = 9, olMHTML = 10 }

    public enum OlAddressEntryUserType { olExchangeUserAddressEntry = 0, olExchangeRemoteUserAddressEntry = 5, olSmtpAddressEntry = 30 }

    public enum OlDefaultFolders { olFolderSentMail = 5, olFolderInbox = 6 }

    public enum OlItemType { olMailItem = 0 }

    public delegate void ApplicationEvents_11_ItemSendEventHandler(object Item, ref bool Cancel);

    public delegate void ApplicationEvents_11_QuitEventHandler();

    public interface ApplicationEvents_11_Event
    {
        event ApplicationEvents_11_ItemSendEventHandler ItemSend;
        event ApplicationEvents_11_QuitEventHandler Quit;
    }

    public class Application : ApplicationEvents_11_Event
    {
        private readonly Explorer _explorer;
        private ApplicationEvents_11_QuitEventHandler _quit;

        /// <summary>Opens the mailbox held in the folder.</summary>
        public Application(string mailboxFolder)
        {
            // Outlook's Application is created through COM with no arguments; this stub needs the
            // folder that holds the mailbox and opens it here.
            Session = new NameSpace(this, Path.GetFullPath(mailboxFolder));
            _explorer = new Explorer(this);
        }

        public NameSpace Session { get; }

        public event ApplicationEvents_11_ItemSendEventHandler ItemSend;

        event ApplicationEvents_11_QuitEventHandler ApplicationEvents_11_Event.Quit
        {
            add { _quit += value; }
            remove { _quit -= value; }
        }

        /// <summary>
        /// The Type argument is ignored in this stub, which always returns its one session; Outlook
        /// supports only "MAPI" there.
        /// </summary>
        public NameSpace GetNamespace(string Type) => Session;

        /// <summary>
        /// This stub always returns its one explorer, even before Display is called; Outlook
        /// returns null when no explorer is open.
        /// </summary>
        public Explorer ActiveExplorer() => _explorer;

        /// <summary>
        /// This stub always returns the explorer; Outlook returns whichever explorer or inspector
        /// window is active, which may be an inspector.
        /// </summary>
        public object ActiveWindow() => _explorer;

        /// <summary>Ends Outlook: raises Quit.</summary>
        public void Quit() => _quit?.Invoke();

        internal bool OnItemSend(MailItem item)
        {
            bool cancel = false;
            ItemSend?.Invoke(item, ref cancel);
            return !cancel;
        }
    }

    public class Explorer
    {
        private readonly List<object> _selection = new List<object>();
        private readonly List<Attachment> _attachments = new List<Attachment>();
        private Form _window;

        internal Explorer(Application application)
        {
            Application = application;
            CurrentFolder = application.Session.GetDefaultFolder(OlDefaultFolders.olFolderInbox);
        }

        public Application Application { get; }
        public NameSpace Session => Application.Session;
        public MAPIFolder CurrentFolder { get; set; }
        public Selection Selection => new Selection(_selection);
        public AttachmentSelection AttachmentSelection => new AttachmentSelection(_attachments);

        public void AddToSelection(object Item) => _selection.Add(Item);

        public void ClearSelection()
        {
            _selection.Clear();
            _attachments.Clear();
        }

        /// <summary>Shows the explorer's window: the current folder's items, where a click selects.
        /// Keys pressed in it reach the program's key hooks; closing it quits Outlook.</summary>
        public void Display()
        {
            var list = new ListBox { Dock = DockStyle.Fill, SelectionMode = SelectionMode.MultiExtended };
            foreach (object item in CurrentFolder.Items)
            {
                list.Items.Add(item);
                if (_selection.Contains(item))
                    list.SelectedItems.Add(item);
            }
            list.SelectedIndexChanged += (s, e) =>
            {
                _selection.Clear();
                _selection.AddRange(list.SelectedItems.Cast<object>());
            };
            _window = new Form { Text = CurrentFolder.FolderPath + " - Outlook" };
            _window.Controls.Add(list);
            _window.FormClosed += (s, e) => Application.Quit();
            _window.Show();
        }

        public void Close() => _window?.Close();

        /// <summary>Highlights attachments of the selected mail, as in the reading pane.</summary>
        public void SelectAttachments(params Attachment[] attachments) => _attachments.AddRange(attachments);
    }

    public class Inspector
    {
        public object CurrentItem { get; set; }
        /// <summary>
        /// This is always empty in this stub; Outlook gives the attachments the user has
        /// highlighted in the inspector.
        /// </summary>
        public AttachmentSelection AttachmentSelection => new AttachmentSelection(new List<Attachment>());
    }

    /// <summary>A one-based list, as Outlook's collections are.</summary>
    public abstract class OutlookList<T> : IEnumerable
    {
        protected OutlookList(IList<T> items)
        {
            List = items;
        }

        internal IList<T> List { get; }
        public int Count => List.Count;
        public T this[int index] => List[index - 1];
        public IEnumerator GetEnumerator() => List.GetEnumerator();
    }

    public class Selection : OutlookList<object>
    {
        internal Selection(IList<object> items) : base(items.ToList()) { }
    }

    public class AttachmentSelection : OutlookList<Attachment>
    {
        internal AttachmentSelection(IList<Attachment> items) : base(items.ToList()) { }
    }

    public class Attachments : OutlookList<Attachment>
    {
        internal Attachments(IList<Attachment> items) : base(items) { }
    }

    public class Recipients : OutlookList<Recipient>
    {
        internal Recipients(IList<Recipient> items) : base(items) { }
    }

    public class Stores : OutlookList<Store>
    {
        internal Stores(IList<Store> items) : base(items) { }
    }

    /// <summary>Reads MAPI properties by their schema name; a property the item lacks throws.</summary>
    public class PropertyAccessor
    {
        private readonly IDictionary<string, object> _properties;

        internal PropertyAccessor(IDictionary<string, object> properties)
        {
            _properties = properties;
        }

        public object GetProperty(string SchemaName)
        {
            if (_properties.TryGetValue(SchemaName, out object value))
                return value;
            throw new COMException("The property \"" + SchemaName + "\" is unknown or cannot be found.");
        }

        internal const string SmtpAddress = "http://schemas.microsoft.com/mapi/proptag/0x39FE001E";
    }

    public class Recipient
    {
        internal Recipient(string name, string address)
        {
            Name = name;
            Address = address;
            AddressEntry = new AddressEntry(address);
        }

        public string Name { get; }
        public string Address { get; }
        public AddressEntry AddressEntry { get; }
        public PropertyAccessor PropertyAccessor => AddressEntry.PropertyAccessor;
    }

    /// <summary>An internet (SMTP) address; the mailbox has no Exchange directory.</summary>
    public class AddressEntry
    {
        internal AddressEntry(string address)
        {
            Address = address;
        }

        public string Address { get; }
        /// <summary>
        /// This is fixed to an SMTP entry in this stub; Outlook reports the entry's real type, such
        /// as an Exchange user.
        /// </summary>
        public OlAddressEntryUserType AddressEntryUserType => OlAddressEntryUserType.olSmtpAddressEntry;
        public PropertyAccessor PropertyAccessor => new PropertyAccessor(new Dictionary<string, object> { [PropertyAccessor.SmtpAddress] = Address });
        public ExchangeUser GetExchangeUser() => null;
    }

    public class ExchangeUser
    {
        public string PrimarySmtpAddress { get; set; }
    }

    public class NameSpace
    {
        private readonly Dictionary<string, Folder> _folders = new Dictionary<string, Folder>();
        private readonly Dictionary<string, OutlookItem> _items = new Dictionary<string, OutlookItem>();

        internal NameSpace(Application application, string root)
        {
            Application = application;
            Root = root;
            Stores = new Stores(new[] { new Store(this) });
        }

        internal string Root { get; }
        public Application Application { get; }
        public NameSpace Session => this;
        public Stores Stores { get; }
        /// <summary>
        /// This stub builds the current user from the Windows user name at localhost; Outlook gives
        /// the recipient of the profile's account.
        /// </summary>
        public Recipient CurrentUser => new Recipient(Environment.UserName, Environment.UserName + "@localhost");

        /// <summary>
        /// EntryIDStore is ignored in this stub because it holds one store; Outlook uses it to find
        /// the store that holds the folder.
        /// </summary>
        public MAPIFolder GetFolderFromID(string EntryIDFolder, object EntryIDStore)
        {
            string folder = Path.Combine(Root, FromId(EntryIDFolder));
            if (!Directory.Exists(folder))
                throw new COMException("The folder " + EntryIDFolder + " does not exist.");
            return FolderAt(folder);
        }

        public object GetItemFromID(string EntryIDItem, object EntryIDStore = null)
        {
            string file = Path.Combine(Root, FromId(EntryIDItem));
            return (File.Exists(file) ? ItemAt(file) : null) ?? throw new COMException("The item " + EntryIDItem + " does not exist.");
        }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            // Any FolderType other than olFolderInbox gives "Sent Items" in this stub, which
            // creates the folder when it is missing.
            string folder = Path.Combine(Root, FolderType == OlDefaultFolders.olFolderInbox ? "Inbox" : "Sent Items");
            Directory.CreateDirectory(folder);
            return FolderAt(folder);
        }

        /// <summary>Asks the user for a folder of the mailbox; null when cancelled or outside it.</summary>
        public MAPIFolder PickFolder()
        {
            using (var dialog = new FolderBrowserDialog { Description = "Velg mappe", SelectedPath = Root })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return null;
                string folder = Path.GetFullPath(dialog.SelectedPath);
                return folder.StartsWith(Root) ? FolderAt(folder) : null;
            }
        }

        internal Folder FolderAt(string folder)
        {
            folder = folder.TrimEnd(Path.DirectorySeparatorChar);
            lock (_folders)
            {
                if (!_folders.TryGetValue(folder, out Folder found))
                    _folders[folder] = found = new Folder(this, folder);
                return found;
            }
        }

        /// <summary>The item stored in the file, the same object each time; null for other files.</summary>
        internal OutlookItem ItemAt(string file)
        {
            lock (_items)
            {
                if (!_items.TryGetValue(file, out OutlookItem item))
                {
                    item = OutlookItem.Load(this, file);
                    if (item != null)
                        _items[file] = item;
                }
                return item;
            }
        }

        internal void Moved(OutlookItem item, string from, string to)
        {
            lock (_items)
            {
                _items.Remove(from);
                _items[to] = item;
            }
        }

        internal string Relative(string path) => path.Length <= Root.Length ? "" : path.Substring(Root.Length + 1);
        internal string ToId(string path) => BitConverter.ToString(Encoding.UTF8.GetBytes(Relative(path))).Replace("-", "");

        private static string FromId(string id) => Encoding.UTF8.GetString(Enumerable.Range(0, id.Length / 2).Select(i => Convert.ToByte(id.Substring(i * 2, 2), 16)).ToArray());
    }

    public class Store
    {
        private readonly NameSpace _session;

        internal Store(NameSpace session)
        {
            _session = session;
        }

        public string DisplayName => Path.GetFileName(_session.Root);
        public MAPIFolder GetRootFolder() => _session.FolderAt(_session.Root);
    }

    public interface MAPIFolder
    {
        string Name { get; }
        string FolderPath { get; }
        string EntryID { get; }
        Items Items { get; }
        Folders Folders { get; }
    }

    public class Folder : MAPIFolder
    {
        private readonly NameSpace _session;

        internal Folder(NameSpace session, string directory)
        {
            _session = session;
            Directory = directory;
        }

        internal string Directory { get; }
        public string Name => Path.GetFileName(Directory);
        public string FolderPath => @"\\" + Path.GetFileName(_session.Root) + (Directory == _session.Root ? "" : @"\" + _session.Relative(Directory).Replace(Path.DirectorySeparatorChar, '\\'));
        public string EntryID => _session.ToId(Directory);
        public Items Items => new Items(System.IO.Directory.GetFiles(Directory).OrderBy(f => f, StringComparer.Ordinal).Select(_session.ItemAt).Where(i => i != null).Cast<object>().ToList());
        public Folders Folders => new Folders(_session, this);
    }

    public class Items : OutlookList<object>
    {
        internal Items(IList<object> items) : base(items) { }
    }

    public class Folders : OutlookList<Folder>
    {
        private readonly NameSpace _session;
        private readonly Folder _parent;

        internal Folders(NameSpace session, Folder parent)
            : base(Directory.GetDirectories(parent.Directory).OrderBy(d => d, StringComparer.Ordinal).Select(session.FolderAt).ToList())
        {
            _session = session;
            _parent = parent;
        }

        /// <summary>
        /// Type is ignored in this stub, so every new folder is a plain folder; Outlook uses it to
        /// set the kind of items the folder holds.
        /// </summary>
        public MAPIFolder Add(string Name, object Type = null)
        {
            string folder = Path.Combine(_parent.Directory, Name);
            if (Directory.Exists(folder))
                throw new COMException("A folder named " + Name + " already exists.");
            Directory.CreateDirectory(folder);
            return _session.FolderAt(folder);
        }
    }
}
