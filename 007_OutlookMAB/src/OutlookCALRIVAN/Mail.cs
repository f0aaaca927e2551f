/*
 * Gathers the Outlook items the user picked (messages in the main window, the message in an open
 * window, or selected attachments), writes them as files into a working folder, and sends a
 * description of each file through the MSMQ singleton to the queue
 * "CALRIVAN.Clipboard.From.Outlook". SaveActiveExplorerSelectedItems and
 * SaveActiveWindowSelectedItems decide between attachment mode, handled by SaveAttachments, and
 * message mode, which calls SaveMail for each message. Each entry point first empties the folder
 * from Globals.ThisAddIn.GetPath, so files left by an earlier run are gone before new ones are
 * written. Outcomes are reported through the bool return, log entries and message boxes.
 */
using CALRIVANDotNetTools;
using Microsoft.Office.Interop.Outlook;
using OutlookCALRIVAN.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace OutlookCALRIVAN
{
    class Mail
    {
        public enum AutoSaveOutgoingEmails
        {
            DontSaveAnything = 0,
            DontSaveThisEmail = 3,
            OnlySaveThisEmail = 5,
            AlwaysQuestion = 7,
            AlwaysSave = 9
        }
        /// <summary>
        /// Returns false when nothing is selected, when the queue send fails, or when no message
        /// was saved; otherwise true. autoMoveItems turns on marking as read and moving after each
        /// message is saved.
        /// </summary>
        public static bool SaveActiveExplorerSelectedItems(bool autoMoveItems = false)
        {
            Selection selection = Globals.ThisAddIn.Application.ActiveExplorer().Selection;
            int countItemsSuccessfull = 0;
            int countItemsSkipped = 0;
            // The destination folder is looked up before the loop, even when autoMoveItems is
            // false; only the move step uses it.
            Folder outputFolder = Functions_Outlook.GetFolder(Settings.AutoMoveReadMailFolder);

            if (selection == null)
            {
                Log.AddLogEntry("Mail.SaveActiveExplorerSelectedItems\tSelection is null");
                MessageBox.Show("Ingen elementer markert!", "OutlookCALRIVAN");
                return false;
            }
            // Selection is a COM collection numbered from 1; a count below 1 means the selection
            // is empty.
            if (selection.Count<1)
            {
                Log.AddLogEntry("Mail.SaveActiveExplorerSelectedItems\tNo items selected.");
                MessageBox.Show("Ingen elementer markert!", "OutlookCALRIVAN");
                return false;
            }
            else if (selection.Count == 1)
            {
                // Only with exactly one selected item do selected attachments count: if any are
                // selected, they are saved in place of the message. With several items selected,
                // attachments are ignored.
                AttachmentSelection attachmentSelection = Globals.ThisAddIn.Application.ActiveExplorer().AttachmentSelection;

                if (attachmentSelection.Count > 0)
                {
                    return SaveAttachments(attachmentSelection);
                }
            }

            List<Common.MSMQ.Mail> messages = new List<Common.MSMQ.Mail>();

            string path = Globals.ThisAddIn.GetPath();

            // Empties the shared working folder so that only this run's files are there, then
            // makes sure the folder exists.
            Functions.DeleteAllFilesInDirectory(path);
            Directory.CreateDirectory(path);

            // Runs from 1 to Count inclusive, matching the 1-based COM collection.
            for (int i = 1; i <= selection.Count; i++)
            {
                object item = selection[i];

                if (!(item is MailItem))
                {
                    Log.AddLogEntry(string.Format("Mail.SaveActiveExplorerSelectedItems\tCurrent item (#{0} ) is not MailItem", i.ToString()));
                    // countItemsSkipped counts only items that are not MailItem; a message for
                    // which SaveMail returns null is added to neither count.
                    countItemsSkipped++;
                    continue;
                }

                Common.MSMQ.Mail msg = SaveMail(item, path);

                if (msg != null)
                {
                    messages.Add(msg);
                    countItemsSuccessfull++;

                    // Should we auto mark item as read and move it after message has been saved?
                    if (autoMoveItems)
                    {
                        // The item passed the MailItem test above, so this cast succeeds.
                        MailItem mail = (MailItem)item;
                        if (Settings.AutoMoveReadMailMarkAsRead)
                        {
                            // Save is called only when the read state actually changes.
                            if (mail.UnRead)
                            {
                                mail.UnRead = false;
                                mail.Save();
                            }
                        }

                        if (Settings.AutoMoveReadMail)
                        {
                            // A move needs both the AutoMoveReadMail flag and a non-empty folder
                            // setting; if one message fails to move, the error is shown and logged
                            // and the loop continues with the next item.
                            if (!string.IsNullOrEmpty(Settings.AutoMoveReadMailFolder))
                            {
                                try
                                {
                                    // The move happens after SaveMail, so the folder path and
                                    // EntryID in msg come from the message's earlier location.
                                    mail.Move(outputFolder);
                                    Log.AddLogEntry(String.Format("Mail.SaveActiveExplorerSelectedItems\tMoved mail \"{0}\" to folder: {1}", ((MailItem)item).Subject, outputFolder.FolderPath));
                                }
                                catch (System.Exception ex)
                                {
                                    MessageBox.Show("Klarte ikke flytte epost til valgt mappe. Sjekk at alt er korrekt under \"Innstillinger\"", "OutlookCALRIVAN");
                                    Log.AddLogEntry(String.Format("Mail.SaveActiveExplorerSelectedItems\t{0}", ex.ToString()));
                                }
                            }
                        }
                    }

                }
            }

            // Send is called even when messages is empty, for example when every item was skipped.
            Common.MSMQ mqService = OutlookCALRIVAN.Common.MSMQ.GetInstance();
            string response = "";
            bool mqSuccess = mqService.Send(messages, "CALRIVAN.Clipboard.From.Outlook", ref response);
            Log.AddLogEntry(response);

            Log.AddLogEntry(String.Format("Mail.SaveActiveExplorerSelectedItems\tSaved items: {0} - Skipped items: {1}", countItemsSuccessfull, countItemsSkipped));

            // A failed send returns false whatever the counts are.
            if (!mqSuccess)
            {
                MessageBox.Show("Klarte ikke lagre elementer, MSMQ-kommando feilet", "OutlookCALRIVAN");
                return false;
            }

            // Example: three selected items, two messages and one item that is not a message,
            // gives saved 2 and skipped 1, so the counts are shown and the method returns true.
            if (countItemsSuccessfull > 0 && countItemsSkipped == 0)
            {
                return true;
            }
            else if (countItemsSuccessfull > 0 && countItemsSkipped > 0)
            {
                MessageBox.Show("Antall elementer lagret: " + countItemsSuccessfull + Environment.NewLine + "Antall elementer feilet: " + countItemsSkipped, "OutlookCALRIVAN");
                return true;
            }
            else
            {
                MessageBox.Show("Ingen elementer lagret!" + Environment.NewLine + "Antall elementer feilet: " + countItemsSkipped, "OutlookCALRIVAN");
                return false;
            }
        }

        /// <summary>
        /// Handles the window that has focus: an Explorer goes to SaveActiveExplorerSelectedItems
        /// without auto-move, and an Inspector saves its current message or its selected
        /// attachments.
        /// </summary>
        public static bool SaveActiveWindowSelectedItems()
        {
            var activeWindow = Globals.ThisAddIn.Application.ActiveWindow();

            if (activeWindow == null)
            {
                Log.AddLogEntry("Mail.SaveActiveWindowSelectedItems\tWindow is null");
                return false;
            }
            else if (activeWindow is Microsoft.Office.Interop.Outlook.Explorer)
            {
                return SaveActiveExplorerSelectedItems();
            }
            else if (activeWindow is Microsoft.Office.Interop.Outlook.Inspector)
            {
                Microsoft.Office.Interop.Outlook.Inspector window = ((Microsoft.Office.Interop.Outlook.Inspector)activeWindow);

                var item = window.CurrentItem;

                if (item == null)
                {
                    Log.AddLogEntry("Mail.SaveActiveWindowSelectedItems\titem is null");
                    return false;
                }
                else if (!(item is Microsoft.Office.Interop.Outlook.MailItem))
                {
                    Log.AddLogEntry("Mail.SaveActiveWindowSelectedItems\titem is not MailItem");
                    MessageBox.Show("Valgt element er ikke gyldig. (Ikke MailItem).", "OutlookCALRIVAN");
                    return false;
                }

                MailItem mail = (MailItem)item;

                if (mail == null)
                {
                    MessageBox.Show("OutlookCALRIVAN", "Valgt element er ikke gyldig. Mail == null.");
                    Log.AddLogEntry("Mail.SaveActiveWindowSelectedItems\tmail is null.");
                    return false;
                }

                // As in the Explorer path, selected attachments take the place of the message
                // itself.
                AttachmentSelection itemAttachments = ((Microsoft.Office.Interop.Outlook.Inspector)activeWindow).AttachmentSelection;
                if (itemAttachments.Count > 0)
                {
                    return SaveAttachments(itemAttachments);
                }
                else
                {
                    string path = Globals.ThisAddIn.GetPath();

                    Functions.DeleteAllFilesInDirectory(path);
                    Directory.CreateDirectory(path);

                    Common.MSMQ.Mail msg = SaveMail(mail, path);

                    List<Common.MSMQ.Mail> messages = new List<Common.MSMQ.Mail>();
                    // msg goes into the list before the null check; when SaveMail returned null,
                    // nothing is sent and the final return false is reached.
                    messages.Add(msg);

                    if (msg != null)
                    {
                        OutlookCALRIVAN.Common.MSMQ mqService = OutlookCALRIVAN.Common.MSMQ.GetInstance();
                        string response = "";
                        bool mqSuccess = mqService.Send(messages, "CALRIVAN.Clipboard.From.Outlook", ref response);
                        Log.AddLogEntry(response);
                        return mqSuccess;
                    }
                }
            }
            // This is reached when no message from an opened window could be saved or sent.
            return false;
        }

        /// <summary>
        /// Writes each selected attachment into the cleared working folder, shrinks large images,
        /// builds a Common.MSMQ.Attachment record with the parent message's subject, sender and
        /// recipients, and sends all records in one Send call. Any exception stops the whole batch,
        /// is shown in full, and returns false.
        /// </summary>
        public static bool SaveAttachments(AttachmentSelection attachmentSelection)
        {
            try
            {
                if (attachmentSelection == null || attachmentSelection.Count < 1)
                {
                    Log.AddLogEntry("Mail.SaveAttachments\tNo items selected.");
                    MessageBox.Show("Ingen elementer valgt.", "OutlookCALRIVAN");
                    return false;
                }

                string path = Globals.ThisAddIn.GetPath();

                Functions.DeleteAllFilesInDirectory(path);
                Directory.CreateDirectory(path);

                List<Common.MSMQ.Attachment> messages = new List<Common.MSMQ.Attachment>();
                foreach (Microsoft.Office.Interop.Outlook.Attachment attachment in attachmentSelection)
                {
                    string filename = Functions.GetValidFileName(attachment.FileName);
                    string filePath = Functions.GetUniqueFilePath(Path.Combine(path, filename), false);
                    // Lowercased only for the image test; attInfo.fileType later reads the
                    // extension again and keeps its original case.
                    string extension = Path.GetExtension(filePath).ToLowerInvariant();

                    Log.AddLogEntry("Mail.SaveAttachments\tSaving attachment:\t" + filePath);

                    attachment.SaveAsFile(filePath);

                    // The extension test ignores case, so a name ending in ".JPG" is resized too.
                    if (extension.EndsWith("jpg") || extension.EndsWith("jpeg") || extension.EndsWith("bmp") || extension.EndsWith("png"))
                    {
                        Log.AddLogEntry("Mail.SaveAttachments\tAttachment is possibly an image - trying to rescale if bigger than 2000x2000x");

                        try
                        {
                            // Images are scaled when either side is over 2000 pixels: 3000x1000 is
                            // scaled, 1800x1900 is not. The result is always written as JPEG to
                            // the same path, so a .png or .bmp file name may then hold JPEG data.
                            int imageWidth = 2000;
                            int imageHeight = 2000;
                            // Loading from a copy of the bytes keeps the image from holding the
                            // file open, so img2.Save can overwrite the same path.
                            Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(filePath)));

                            if (img.Height > imageHeight || img.Width > imageWidth)
                            {
                                Image img2 = Functions.ResizeImageMaxSize(img, imageWidth, imageHeight);
                                img2.Save(filePath, System.Drawing.Imaging.ImageFormat.Jpeg);
                                img2.Dispose();
                            }

                            img.Dispose();
                        }
                        catch (System.Exception ex)
                        {
                            // If scaling fails, the error is only logged; the unscaled file stays
                            // on disk and is still reported.
                            Log.AddLogEntry("Mail.SaveAttachments\t" + ex.ToString());
                        }
                    }

                    MailItem parentMail = null;
                    // When the attachment's parent is not a MailItem, a new COM object is made
                    // from a fixed class id and cast to MailItem, so the Subject and address
                    // lookups below still have an object to read.
                    if (attachment.Parent is MailItem)
                    {
                        parentMail = (MailItem)attachment.Parent;
                    }
                    else
                    {
                        parentMail = (MailItem)Activator.CreateInstance(System.Runtime.InteropServices.Marshal.GetTypeFromCLSID(new Guid("00061033-0000-0000-C000-000000000046")));
                    }

                    Common.MSMQ.Attachment attInfo = new Common.MSMQ.Attachment();
                    attInfo.fileName = Path.GetFileName(filePath);
                    attInfo.filePath = filePath;
                    attInfo.fileType = Path.GetExtension(filePath);
                    // The size is measured after any scaling, so it matches the file on disk.
                    attInfo.fileSize = new FileInfo(filePath).Length.ToString();
                    attInfo.subject = parentMail.Subject;
                    attInfo.mailFrom = Functions_Outlook.GetSenderSMTPAddress(parentMail);
                    attInfo.mailTo = Functions_Outlook.GetSMTPAddressForRecipients(parentMail.Recipients);
                    attInfo.timeStamp = Functions.GetTimeStamp();

                    messages.Add(attInfo);
                }

                string resp = "";
                bool success = false;
                if (OutlookCALRIVAN.Common.MSMQ.GetInstance().Send(messages, "CALRIVAN.Clipboard.From.Outlook", ref resp))
                {
                    success = true;
                    Log.AddLogEntry("Mail.SaveAttachments\tSaved items: " + messages.Count);
                }
                else
                {
                    success = false;
                    MessageBox.Show("Feil under lagring av elementer", "OutlookCALRIVAN");
                }
                Log.AddLogEntry(resp);
                return success;
            }
            catch (System.Exception ex)
            {
                Log.AddLogEntry("Mail.SaveAttachments\t" + ex.ToString());
                MessageBox.Show(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Writes one message as a .msg file in path and returns a Common.MSMQ.Mail that describes
        /// it. Returns null for appointments, for anything that is not a MailItem, or when an
        /// exception occurs, which is also shown in a message box. outgoing is copied as given.
        /// </summary>
        public static Common.MSMQ.Mail SaveMail(object item, string path, bool outgoing = false)
        {
            var thisAddIn = Globals.ThisAddIn;

            if (item is Microsoft.Office.Interop.Outlook.AppointmentItem)
            {
                Log.AddLogEntry("Mail.SaveMail\titem is AppointmentItem - don't save.");
                return null;
            }
            else if (!(item is Microsoft.Office.Interop.Outlook.MailItem))
            {
                Log.AddLogEntry("Mail.SaveMail\titem is " + item.GetType().ToString() + " - expected MailItem.");
                return null;
            }

            try
            {
                MailItem mail = (MailItem)item;
                if (mail == null)
                {
                    MessageBox.Show("Valgt element er ikke gyldig. Mail == null.", "OutlookCALRIVAN");
                    Log.AddLogEntry("Mail.SaveMail\tmail is null.");
                    return null;
                }

                // Makes sure the folder exists even when the caller did not create it.
                Directory.CreateDirectory(path);

                // A blank subject is replaced by a fixed word for the file name only; msg.subject
                // below still gets the message's own Subject.
                string mailSubject = String.IsNullOrWhiteSpace(mail.Subject) ? "Epost" : mail.Subject;
                string ext = ".msg";
                mailSubject = Functions.GetValidFileName(mailSubject + ext);
                string filePath = Functions.GetUniqueFilePath(Path.Combine(path, mailSubject), false);
                Log.AddLogEntry("Mail.SaveMail\tSaving email:\t" + filePath);

                mail.SaveAs(filePath, OlSaveAsType.olMSG);

                Common.MSMQ.Mail msg = new Common.MSMQ.Mail();
                msg.htmlBody = mail.HTMLBody;
                msg.fileName = Path.GetFileName(filePath);
                msg.filePath = filePath;
                msg.fileType = Path.GetExtension(filePath);
                // The size is read after SaveAs, from the file just written.
                msg.fileSize = new FileInfo(filePath).Length.ToString();
                msg.subject = mail.Subject;
                msg.mailFrom = Functions_Outlook.GetSenderSMTPAddress(mail);
                msg.mailTo = Functions_Outlook.GetSMTPAddressForRecipients(mail.Recipients);
                msg.timeStamp = Functions.GetTimeStamp();
                msg.entryID = mail.EntryID;
                msg.outgoing = outgoing;
                // msg.folder is set only when the message's parent is a Folder; otherwise it keeps
                // its default value.
                if (mail.Parent is Microsoft.Office.Interop.Outlook.Folder)
                {
                    Folder folder = (Folder)mail.Parent;
                    if (folder != null)
                    {
                        msg.folder = folder.FolderPath;
                    }
                }

                return msg;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "OutlookCALRIVAN");
                Log.AddLogEntry("Mail.SaveMail\t" + ex.ToString());
                return null;
            }
        }
    }
}
