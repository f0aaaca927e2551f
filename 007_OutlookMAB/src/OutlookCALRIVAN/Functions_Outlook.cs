/*
 * Static helpers for an Outlook add-in that resolve SMTP addresses for recipients and senders,
 * find folders by EntryID or backslash path, read EntryIDs from and move items of many Outlook
 * item types, and map save-as formats to file extensions. Folder lookup runs through GetFolder,
 * which picks a store by its root name and then descends one path segment at a time with
 * GetSubFolder. MoveItem and GetEntryIdFromItem take a dynamic item and test it against the same
 * list of concrete item interfaces in the same order, since each interface carries its own EntryID
 * and Move members. Most failures are written to the common log and turned into a null, empty or
 * false result instead of being thrown; GetSenderSMTPAddress is the exception, throwing on a null
 * mail and letting interop errors reach the caller.
 */
namespace OutlookCALRIVAN
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using HtmlAgilityPack;
    using Microsoft.CSharp.RuntimeBinder;
    using Functions = CALRIVANDotNetTools.Functions;
    using Log = Common.Log;
    using Application = Microsoft.Office.Interop.Outlook.Application;
    using Office = Microsoft.Office.Core;
    using Outlook = Microsoft.Office.Interop.Outlook;
    using ItemType = Microsoft.Office.Interop.Outlook.OlItemType;

    #endregion

    /// <summary>
    /// Holds no state; every method works only on the objects passed in or on the running Outlook
    /// application reached through Globals.ThisAddIn, so calls can come in any order.
    /// </summary>
    internal static class Functions_Outlook
    {
        /// <summary>
        /// Joins the SMTP address of every recipient into one string separated by "; ", reading
        /// each from the same MAPI property tag that GetSenderSMTPAddress names PR_SMTP_ADDRESS.
        /// For two recipients with addresses a and b the result is "a; b"; for an empty collection
        /// it is the empty string. Any exception is logged and whatever text was built up to that
        /// point is returned.
        /// </summary>
        public static string GetSMTPAddressForRecipients(Outlook.Recipients recipients)
        {
            string SMTPAddress = "";
            try
            {
                foreach (var recip in recipients)
                {
                    // The separator goes in front of each address except the first, judged by
                    // whether anything has been collected yet.
                    SMTPAddress += String.IsNullOrWhiteSpace(SMTPAddress) ? "" : "; ";
                    // Enumerating Recipients yields object, so each entry is cast to Recipient to
                    // reach its PropertyAccessor.
                    Outlook.PropertyAccessor pa = ((Outlook.Recipient) recip).PropertyAccessor;
                    string recipSMTPAddress = pa.GetProperty(@"http://schemas.microsoft.com/mapi/proptag/0x39FE001E").ToString();
                    SMTPAddress += recipSMTPAddress;
                }
            }
            catch (Exception ex)
            {
                Common.Log.AddLogEntry("Functions_Outlook.GetSMTPAddressForRecipients\t" + ex.ToString());
            }

            return SMTPAddress;
        }

        /// <summary>
        /// Returns the sender's SMTP address, choosing the source by sender type: Exchange senders
        /// ("EX") are resolved through the sender's AddressEntry, any other type returns
        /// SenderEmailAddress as it is. Throws ArgumentNullException for a null mail; errors from
        /// the interop calls are not caught here and reach the caller.
        /// </summary>
        public static string GetSenderSMTPAddress(Outlook.MailItem mail)
        {
            const string PR_SMTP_ADDRESS =
                @"http://schemas.microsoft.com/mapi/proptag/0x39FE001E";

            if (mail == null)
            {
                throw new ArgumentNullException();
            }

            // Exchange-type senders are resolved through the address book instead of using
            // SenderEmailAddress.
            if (mail.SenderEmailType == "EX")
            {
                Outlook.AddressEntry sender = mail.Sender;
                if (sender != null)
                {
                    // Now we have an AddressEntry representing the Sender.
                    if (sender.AddressEntryUserType == Outlook.OlAddressEntryUserType.olExchangeUserAddressEntry || sender.AddressEntryUserType == Outlook.OlAddressEntryUserType.olExchangeRemoteUserAddressEntry)
                    {
                        // Use the ExchangeUser object PrimarySmtpAddress property.
                        Outlook.ExchangeUser exchUser = sender.GetExchangeUser();
                        // When GetExchangeUser yields null the method returns null rather than
                        // falling back to the property tag.
                        if (exchUser != null)
                        {
                            return exchUser.PrimarySmtpAddress;
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        // Use the Sender AddressEntry property.
                        return sender.PropertyAccessor.GetProperty(PR_SMTP_ADDRESS) as string;
                    }
                }
                else
                {
                    // With no Sender entry, the address of the current user of the active
                    // explorer's session is returned; this branch needs an open explorer and a
                    // current user that resolves to an Exchange user.
                    return mail.Application.ActiveExplorer().Session.CurrentUser.AddressEntry.GetExchangeUser().PrimarySmtpAddress;
                }
            }
            else
            {
                // Non-Exchange senders, such as SMTP, already carry their address in
                // SenderEmailAddress.
                return mail.SenderEmailAddress;
            }
        }

        /// <summary>
        /// Resolves a folder from either an EntryID or a backslash path whose first segment names a
        /// store's root folder. Returns null for null or empty input, when no store root matches,
        /// when any later segment is missing, or on any exception, which is also logged and, with
        /// debug enabled, shown in a message box.
        /// </summary>
        public static Outlook.Folder GetFolder(string folderPath)
        {
            // Null and empty input return null before any Outlook call; a whitespace-only string
            // has no backslash and goes on to GetFolderFromID.
            if (string.IsNullOrEmpty(folderPath)) return null;

            try
            {
                // Test if passed string (folderPath variable) is an EntryID of a folder
                if (!folderPath.Contains(@"\"))
                {
                    // Any string without a backslash is handed to GetFolderFromID as an EntryID;
                    // an ID that cannot be resolved throws and ends in the catch block below.
                    return (Outlook.Folder) Globals.ThisAddIn.Application
                                                .GetNamespace("MAPI")
                                                .GetFolderFromID(folderPath, Type.Missing);
                }

                // FolderPath values start with two backslashes; removing them keeps Split from
                // producing empty leading segments. Example: "\\Mailbox\Inbox\Reports" becomes
                // "Mailbox\Inbox\Reports" and splits into Mailbox, Inbox and Reports.
                if (folderPath.StartsWith(@"\\"))
                {
                    folderPath = folderPath.Remove(0, 2);
                }
                String[] folders = folderPath.Split("\\".ToCharArray());
                // Stores is read through the MAPI namespace's Session, so every store of the
                // session is a candidate for the first segment.
                Outlook.Stores stores = Globals
                                        .ThisAddIn
                                        .Application
                                        .GetNamespace("MAPI")
                                        .Session
                                        .Stores;
                int iCount = stores.Count;
                // Outlook's Stores collection is indexed from 1, so the loop runs from 1 to Count
                // inclusive.
                for (int i = 1; i <= iCount; i++)
                {
                    Outlook.Store store = stores[i];
                    Outlook.MAPIFolder root = store.GetRootFolder();
                    // The root FolderPath, such as "\\Mailbox", is stripped of all backslashes and
                    // compared without regard to case with the first segment. Only the first store
                    // that matches is searched; if the rest of the path is missing there, null is
                    // returned without trying later stores.
                    if (root.FolderPath.Replace(@"\", "")
                            .Equals(folders[0], StringComparison.InvariantCultureIgnoreCase))
                    {
                        Outlook.Folder folder = root as Outlook.Folder;
                        // Walks segments 1 through the last index, so a path holding only a store
                        // name returns the root folder itself. Each step replaces folder with the
                        // child GetSubFolder finds under it.
                        for (int f = 1; f <= folders.GetUpperBound(0); f++)
                        {
                            // parent is kept only so the log can show where the descent stopped.
                            Outlook.Folder parent = folder;
                            folder = GetSubFolder(folder, folders[f]);
                            if (folder == null)
                            {
                                Common.Log.AddLogEntry("Functions.Outlook.GetFolder\tNot found");
                                Common.Log.AddLogEntry($"Functions.Outlook.GetFolder\tFolderPath: {parent.FolderPath}");
                                Common.Log.AddLogEntry($"Functions.Outlook.GetFolder\tStore: {store.DisplayName}");
                                Common.Log.AddLogEntry($"Functions.Outlook.GetFolder\tSearchName: {folders[f]}");
                                return null;
                            }
                        }

                        // Reached only when every segment resolved; folder is the one named by the
                        // last segment.
                        return folder;
                    }
                }

                // No store root matched the first segment.
                return null;
            }
            catch (Exception ex)
            {
                Common.Log.AddLogEntry($"Functions.Outlook.GetFolder\t{ex}");
                // The message box appears only when the add-in reports debug mode; the result is
                // null either way.
                if (Globals.ThisAddIn.IsDebugEnabled())
                {
                    System.Windows.Forms.MessageBox.Show($@"Functions.Outlook.GetFolder{Environment.NewLine}{ex}",
                        "OutlookCALRIVAN");
                }

                return null;
            }
        }

        /// <summary>
        /// Finds the direct child of parent whose own name equals name, comparing case-sensitively,
        /// unlike the store match in GetFolder. Returns null and logs the parent, its child count
        /// and the searched name when nothing matches; exceptions are logged, shown in debug mode,
        /// and also yield null.
        /// </summary>
        private static Outlook.Folder GetSubFolder(Outlook.Folder parent, String name)
        {
            try
            {
                // Folders is indexed from 1; the count is read once and reused in the log below.
                int fCount = parent.Folders.Count;
                for (int sf = 1; sf <= fCount; sf++)
                {
                    Outlook.Folder child = parent.Folders[sf] as Outlook.Folder;
                    string folderPath = child.FolderPath;
                    // Takes the child's last path segment: Substring starts at the final backslash
                    // and Replace drops it, so "\\Mailbox\Inbox\Reports" becomes "Reports".
                    if (folderPath.Contains(@"\"))
                    {
                        folderPath = folderPath.Substring(folderPath.LastIndexOf(@"\")).Replace(@"\", "");
                    }

                    // string.Equals without a comparison argument is ordinal, so a search for
                    // "reports" does not match a folder named "Reports".
                    if (folderPath.Equals(name))
                    {
                        return child;
                    }
                }

                Common.Log.AddLogEntry("Functions.Outlook.GetSubFolder\tNot found");
                Common.Log.AddLogEntry($"Functions.Outlook.GetSubFolder\tParent: {parent.FolderPath}");
                Common.Log.AddLogEntry($"Functions.Outlook.GetSubFolder\tFolders in parent: {fCount}");
                Common.Log.AddLogEntry($"Functions.Outlook.GetSubFolder\tSearchName: {name}");

                return null;
            }
            catch (Exception ex)
            {
                Common.Log.AddLogEntry($"Functions.Outlook.GetSubFolder\t{ex}");
                if (Globals.ThisAddIn.IsDebugEnabled())
                {
                    System.Windows.Forms.MessageBox.Show($@"Functions.Outlook.GetSubFolder{Environment.NewLine}{ex}",
                        "OutlookCALRIVAN");
                }

                return null;
            }
        }

        /// <summary>
        /// Moves item without changing its read state; see the three-argument overload for the
        /// results.
        /// </summary>
        public static bool MoveItem(dynamic item, Outlook.Folder targetFolder)
        {
            return MoveItem(item, targetFolder, false);
        }

        /// <summary>
        /// Returns the EntryID of an Outlook item passed as dynamic by testing it against each item
        /// interface in turn and casting to the first that matches. A null item or one of no listed
        /// type logs "Unknown item type!" and returns null, as does any exception.
        /// </summary>
        public static String GetEntryIdFromItem(dynamic item)
        {
            try
            {
                // The type tests follow the same order as in MoveItem; a further item type has to
                // be added to both lists for both methods to handle it.
                if (item is Outlook.MailItem)
                {
                    return ((Outlook.MailItem) item).EntryID;
                }

                if (item is Outlook.AppointmentItem)
                {
                    return ((Outlook.AppointmentItem) item).EntryID;
                }

                if (item is Outlook.ContactItem)
                {
                    return ((Outlook.ContactItem) item).EntryID;
                }

                if (item is Outlook.DistListItem)
                {
                    return ((Outlook.DistListItem) item).EntryID;
                }

                if (item is Outlook.DocumentItem)
                {
                    return ((Outlook.DocumentItem) item).EntryID;
                }

                if (item is Outlook.JournalItem)
                {
                    return ((Outlook.JournalItem) item).EntryID;
                }

                if (item is Outlook.MeetingItem)
                {
                    return ((Outlook.MeetingItem) item).EntryID;
                }

                if (item is Outlook.MobileItem)
                {
                    return ((Outlook.MobileItem) item).EntryID;
                }

                if (item is Outlook.NoteItem) 
                {
                    return ((Outlook.NoteItem) item).EntryID;
                }

                if (item is Outlook.PostItem)
                {
                    return ((Outlook.PostItem) item).EntryID;
                }

                if (item is Outlook.RemoteItem)
                {
                    return ((Outlook.RemoteItem) item).EntryID;
                }

                if (item is Outlook.ReportItem)
                {
                    return ((Outlook.ReportItem) item).EntryID;
                }

                if (item is Outlook.SharingItem)
                {
                    return ((Outlook.SharingItem) item).EntryID;
                }

                if (item is Outlook.TaskItem)
                {
                    return ((Outlook.TaskItem) item).EntryID;
                }

                if (item is Outlook.TaskRequestAcceptItem)
                {
                    return ((Outlook.TaskRequestAcceptItem) item).EntryID;
                }

                if (item is Outlook.TaskRequestDeclineItem)
                {
                    return ((Outlook.TaskRequestDeclineItem) item).EntryID;
                }

                if (item is Outlook.TaskRequestItem)
                {
                    return ((Outlook.TaskRequestItem) item).EntryID;
                }

                if (item is Outlook.TaskRequestUpdateItem)
                {
                    return ((Outlook.TaskRequestUpdateItem) item).EntryID;
                }

                Log.AddLogEntry("Functions.Outlook.GetEntryIdFromItem\tUnknown item type!");
                return null;
            }
            catch (Exception ex)
            {
                Log.AddLogEntry("Functions.Outlook.GetEntryIdFromItem\t" + ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Moves item into targetFolder and returns true on success, false for an item of no listed
        /// type or when any step throws. Each branch logs the subject, the target path and the
        /// EntryID read before the move, then a success line after Move returns. A null
        /// targetFolder fails while the log message is built, before anything moves, and is caught
        /// into false.
        /// </summary>
        public static bool MoveItem(dynamic item, Outlook.Folder targetFolder, bool markAsRead)
        {
            try
            {
                if (item is Outlook.MailItem)
                {
                    Outlook.MailItem mItem = (Outlook.MailItem)item;

                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tMailItem. Moving: " + mItem.Subject + " to folder: " + targetFolder.FolderPath + " (EntryID: " + mItem.EntryID + ")");
                    // Move returns object, hence the cast; the returned item is the copy in the
                    // target folder and is kept for the markAsRead step below.
                    Outlook.MailItem movedItem = (Outlook.MailItem)mItem.Move(targetFolder);
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tMoved successfully");

                    // UnRead is set on the moved item that Outlook's Move returns, so the change
                    // lands on the item in the target folder. A failure here is logged without
                    // turning the completed move into a failure. Only mail items honour
                    // markAsRead; other item types ignore it.
                    if (markAsRead)
                    {
                        try
                        {
                            movedItem.UnRead = false;
                            // Save persists the UnRead change on the moved item.
                            movedItem.Save();
                        }
                        catch (Exception ex)
                        {
                            Log.AddLogEntry("Functions.Outlook.MoveItem\t" + ex.ToString());
                        }
                    }
                }
                else if (item is Outlook.AppointmentItem)
                {
                    Outlook.AppointmentItem mItem = (Outlook.AppointmentItem)item;
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tAppointmentItem. Moving: " + mItem.Subject + " to folder: " + targetFolder.FolderPath + " (EntryID: " + mItem.EntryID + ")");
                    // Move's return value is discarded in this and the later branches, since
                    // nothing more is done with the moved item.
                    mItem.Move(targetFolder);
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tMoved successfully");
                }
                else if (item is Outlook.ContactItem)
                {
                    Outlook.ContactItem mItem = (Outlook.ContactItem)item;
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tContactItem. Moving: " + mItem.Subject + " to folder: " + targetFolder.FolderPath + " (EntryID: " + mItem.EntryID + ")");
                    mItem.Move(targetFolder);
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tMoved successfully");
                }
                else if (item is Outlook.DistListItem)
                {
                    Outlook.DistListItem mItem = (Outlook.DistListItem)item;
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tDistListItem. Moving: " + mItem.Subject + " to folder: " + targetFolder.FolderPath + " (EntryID: " + mItem.EntryID + ")");
                    mItem.Move(targetFolder);
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tMoved successfully");
                }
                else if (item is Outlook.DocumentItem)
                {
                    Outlook.DocumentItem mItem = (Outlook.DocumentItem)item;
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tDocumentItem. Moving: " + mItem.Subject + " to folder: " + targetFolder.FolderPath + " (EntryID: " + mItem.EntryID + ")");
                    mItem.Move(targetFolder);
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tMoved successfully");
                }
                else if (item is Outlook.JournalItem)
                {
                    Outlook.JournalItem mItem = (Outlook.JournalItem)item;
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tJournalItem. Moving: " + mItem.Subject + " to folder: " + targetFolder.FolderPath + " (EntryID: " + mItem.EntryID + ")");
                    mItem.Move(targetFolder);
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tMoved successfully");
                }
                else if (item is Outlook.MeetingItem)
                {
                    Outlook.MeetingItem mItem = (Outlook.MeetingItem)item;
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tMeetingItem. Moving: " + mItem.Subject + " to folder: " + targetFolder.FolderPath + " (EntryID: " + mItem.EntryID + ")");
                    mItem.Move(targetFolder);
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tMoved successfully");
                }
                else if (item is Outlook.MobileItem)
                {
                    Outlook.MobileItem mItem = (Outlook.MobileItem)item;
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tMobileItem. Moving: " + mItem.Subject + " to folder: " + targetFolder.FolderPath + " (EntryID: " + mItem.EntryID + ")");
                    mItem.Move(targetFolder);
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tMoved successfully");
                }
                else if (item is Outlook.NoteItem)
                {
                    Outlook.NoteItem mItem = (Outlook.NoteItem)item;
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tNoteItem. Moving: " + mItem.Subject + " to folder: " + targetFolder.FolderPath + " (EntryID: " + mItem.EntryID + ")");
                    mItem.Move(targetFolder);
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tMoved successfully");
                }
                else if (item is Outlook.PostItem)
                {
                    Outlook.PostItem mItem = (Outlook.PostItem)item;
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tPostItem. Moving: " + mItem.Subject + " to folder: " + targetFolder.FolderPath + " (EntryID: " + mItem.EntryID + ")");
                    mItem.Move(targetFolder);
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tMoved successfully");
                }
                else if (item is Outlook.RemoteItem)
                {
                    Outlook.RemoteItem mItem = (Outlook.RemoteItem)item;
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tRemoteItem. Moving: " + mItem.Subject + " to folder: " + targetFolder.FolderPath + " (EntryID: " + mItem.EntryID + ")");
                    mItem.Move(targetFolder);
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tMoved successfully");
                }
                else if (item is Outlook.ReportItem)
                {
                    Outlook.ReportItem mItem = (Outlook.ReportItem)item;
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tReportItem. Moving: " + mItem.Subject + " to folder: " + targetFolder.FolderPath + " (EntryID: " + mItem.EntryID + ")");
                    mItem.Move(targetFolder);
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tMoved successfully");
                }
                else if (item is Outlook.SharingItem)
                {
                    Outlook.SharingItem mItem = (Outlook.SharingItem)item;
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tSharingItem. Moving: " + mItem.Subject + " to folder: " + targetFolder.FolderPath + " (EntryID: " + mItem.EntryID + ")");
                    mItem.Move(targetFolder);
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tMoved successfully");
                }
                else if (item is Outlook.TaskItem)
                {
                    Outlook.TaskItem mItem = (Outlook.TaskItem)item;
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tTaskItem. Moving: " + mItem.Subject + " to folder: " + targetFolder.FolderPath + " (EntryID: " + mItem.EntryID + ")");
                    mItem.Move(targetFolder);
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tMoved successfully");
                }
                else if (item is Outlook.TaskRequestAcceptItem)
                {
                    Outlook.TaskRequestAcceptItem mItem = (Outlook.TaskRequestAcceptItem)item;
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tTaskRequestAcceptItem. Moving: " + mItem.Subject + " to folder: " + targetFolder.FolderPath + " (EntryID: " + mItem.EntryID + ")");
                    mItem.Move(targetFolder);
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tMoved successfully");
                }
                else if (item is Outlook.TaskRequestDeclineItem)
                {
                    Outlook.TaskRequestDeclineItem mItem = (Outlook.TaskRequestDeclineItem)item;
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tTaskRequestDeclineItem. Moving: " + mItem.Subject + " to folder: " + targetFolder.FolderPath + " (EntryID: " + mItem.EntryID + ")");
                    mItem.Move(targetFolder);
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tMoved successfully");
                }
                else if (item is Outlook.TaskRequestItem)
                {
                    Outlook.TaskRequestItem mItem = (Outlook.TaskRequestItem)item;
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tTaskRequestItem. Moving: " + mItem.Subject + " to folder: " + targetFolder.FolderPath + " (EntryID: " + mItem.EntryID + ")");
                    mItem.Move(targetFolder);
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tMoved successfully");
                }
                else if (item is Outlook.TaskRequestUpdateItem)
                {
                    Outlook.TaskRequestUpdateItem mItem = (Outlook.TaskRequestUpdateItem)item;
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tTaskRequestUpdateItem. Moving: " + mItem.Subject + " to folder: " + targetFolder.FolderPath + " (EntryID: " + mItem.EntryID + ")");
                    mItem.Move(targetFolder);
                    Common.Log.AddLogEntry("Functions.Outlook.MoveItem\tMoved successfully");
                }
                else
                {
                    // Reached for a null item or any type not listed above; nothing is moved.
                    Log.AddLogEntry("Functions.Outlook.MoveItem\tUnknown item type! Can't move.");
                    return false;
                }
            }
            catch (Exception ex)
            {
                Log.AddLogEntry("Functions.Outlook.MoveItem\t" + ex.ToString());
                return false;
            }

            // Reached only after one of the branches above completed its move.
            return true;
        }

        /// <summary>
        /// Maps a save-as format to a file extension including the leading dot. Both olMSG and
        /// olMSGUnicode give ".msg", so the extension alone does not tell them apart; any value not
        /// listed gives ".unknown".
        /// </summary>
        public static string OlSaveAsTypeToString(Outlook.OlSaveAsType olSaveAsType)
        {
            switch (olSaveAsType)
            {
                case Outlook.OlSaveAsType.olDoc:
                    return ".doc";
                case Outlook.OlSaveAsType.olHTML:
                    return ".html";
                case Outlook.OlSaveAsType.olICal:
                    return ".ics";
                case Outlook.OlSaveAsType.olMHTML:
                    return ".mht";
                case Outlook.OlSaveAsType.olMSG:
                    return ".msg";
                case Outlook.OlSaveAsType.olMSGUnicode:
                    return ".msg";
                case Outlook.OlSaveAsType.olRTF:
                    return ".rtf";
                case Outlook.OlSaveAsType.olTemplate:
                    return ".oft";
                case Outlook.OlSaveAsType.olTXT:
                    return ".txt";
                case Outlook.OlSaveAsType.olVCal:
                    return ".vcs";
                case Outlook.OlSaveAsType.olVCard:
                    return ".vcf";
                default:
                    return ".unknown";
            }
        }
    }
}
