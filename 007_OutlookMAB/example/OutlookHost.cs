using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Outlook;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookHost
{
    /// <summary>
    /// Does Outlook's part for the add-in: opens the mailbox, constructs the add-in, initializes it,
    /// takes its ribbon and the ribbon's XML, starts it, and clicks controls by their id in that XML
    /// (the dynamic menu's entries too), handing each callback the control and its context.
    /// </summary>
    public class Host : IServiceProvider, IRibbonUI
    {
        private static readonly XNamespace Ui = "http://schemas.microsoft.com/office/2009/07/customui";
        private readonly IStartup _addIn;
        private readonly IRibbonExtensibility _ribbon;
        private readonly XElement _ui;

        public Host(string mailbox)
        {
            Application = new Outlook.Application(mailbox);
            _addIn = new OutlookMAB.ThisAddIn(new Factory(), this);
            _addIn.Initialize();
            _ribbon = _addIn.CreateRibbonExtensibility();
            _ui = XElement.Parse(_ribbon.GetCustomUI("Microsoft.Outlook.Explorer"));
            Call((string)_ui.Attribute("onLoad"), this);
            // Drawing the ribbon, Office asks each control for its image.
            foreach (XElement control in _ui.Descendants().Where(e => e.Attribute("getImage") != null))
                ((IDisposable)Call((string)control.Attribute("getImage"), Control(control))).Dispose();
            _addIn.FinishInitialization();
        }

        public Outlook.Application Application { get; }
        public Outlook.Explorer Explorer => Application.ActiveExplorer();

        object IServiceProvider.GetService(Type serviceType) => serviceType == typeof(Outlook.Application) ? Application : null;

        /// <summary>The example draws no ribbon: Pressed asks the callbacks each time.</summary>
        void IRibbonUI.Invalidate()
        {
        }

        /// <summary>Selects items by their path in the mailbox ("Inbox/Welcome.eml"); "path:file"
        /// highlights that attachment of the mail instead.</summary>
        public void Select(params string[] paths)
        {
            Explorer.ClearSelection();
            foreach (string path in paths)
            {
                string[] parts = path.Split(':');
                object item = Item(parts[0]);
                Explorer.AddToSelection(item);
                if (parts.Length > 1)
                    Explorer.SelectAttachments(((Outlook.MailItem)item).Attachments.Cast<Outlook.Attachment>().Where(a => a.FileName == parts[1]).ToArray());
            }
        }

        /// <summary>The item stored in the mailbox under that path; its EntryID is the path's hex.</summary>
        public object Item(string path)
        {
            return Application.Session.GetItemFromID(BitConverter.ToString(Encoding.UTF8.GetBytes(path.Replace('\\', '/'))).Replace("-", ""));
        }

        /// <summary>Clicks the control (by id, or the first one with that onAction): its onAction gets
        /// the control (and, for a check box or toggle button, its new state); the result is what the
        /// callback returned.</summary>
        public object Click(string id)
        {
            XElement control = Find(_ui, id) ?? _ui.Descendants().FirstOrDefault(e => (string)e.Attribute("onAction") == id) ?? _ui.Descendants(Ui + "dynamicMenu")
                .Select(menu => Find(XElement.Parse((string)Call((string)menu.Attribute("getContent"), Control(menu))), id))
                .FirstOrDefault(c => c != null);
            if (control == null)
                throw new ArgumentException("No control " + id + " in the ribbon.");
            string onAction = (string)control.Attribute("onAction");
            if (control.Name.LocalName == "checkBox" || control.Name.LocalName == "toggleButton")
                return Call(onAction, Control(control), !Pressed(id));
            return Call(onAction, Control(control));
        }

        /// <summary>What the ribbon shows as pressed, by the control's getPressed.</summary>
        public bool Pressed(string id)
        {
            XElement control = Find(_ui, id);
            return control?.Attribute("getPressed") != null && (bool)Call((string)control.Attribute("getPressed"), Control(control));
        }

        public void Quit()
        {
            Application.Quit();
            _addIn.OnShutdown();
        }

        private static XElement Find(XElement ui, string id) => ui.DescendantsAndSelf().FirstOrDefault(e => (string)e.Attribute("id") == id);

        private IRibbonControl Control(XElement element)
        {
            bool attachments = element.Ancestors(Ui + "contextMenu").Any(m => (string)m.Attribute("idMso") == "ContextMenuAttachments");
            return new RibbonControl((string)element.Attribute("id"), attachments ? (object)Explorer.AttachmentSelection : Explorer);
        }

        private object Call(string callback, params object[] arguments)
        {
            MethodInfo method = _ribbon.GetType().GetMethod(callback);
            return method.Invoke(_ribbon, arguments.Take(method.GetParameters().Length).ToArray());
        }

        private class RibbonControl : IRibbonControl
        {
            public RibbonControl(string id, object context)
            {
                Id = id;
                Context = context;
            }

            public string Id { get; }
            public object Context { get; }
        }

        /// <summary>
        /// OutlookHost MAILBOX COMMAND [ITEM...]: selects the items, then COMMAND is a control's id
        /// (clicked), "send" (sends the first item, a draft) or "run" (shows the explorer window
        /// until it is closed).
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: OutlookHost.exe MAILBOX (CONTROL-ID | send | run) [ITEM[:ATTACHMENT]...]");
                return 2;
            }
            var host = new Host(args[0]);
            host.Select(args.Skip(2).ToArray());
            switch (args[1])
            {
                case "send":
                    var mail = (Outlook.MailItem)host.Explorer.Selection[1];
                    mail.Send();
                    Console.WriteLine("Mail \"" + mail.Subject + "\" is now in " + ((Outlook.Folder)mail.Parent).FolderPath);
                    break;
                case "run":
                    ((Outlook.ApplicationEvents_11_Event)host.Application).Quit += System.Windows.Forms.Application.ExitThread;
                    host.Explorer.Display();
                    System.Windows.Forms.Application.Run();
                    break;
                default:
                    object result = host.Click(args[1]);
                    if (result != null)
                        Console.WriteLine("Returned: " + result);
                    if (Clipboard.ContainsText())
                        Console.WriteLine("Clipboard:" + Environment.NewLine + Clipboard.GetText());
                    break;
            }
            Console.WriteLine("Save of outgoing mail: " + string.Join(", ", new[] { 9, 7, 5, 3, 0 }.Where(level => host.Pressed("chkMenuSaveOptions" + level))));
            if (args[1] != "run")
                host.Quit();
            return 0;
        }
    }
}
