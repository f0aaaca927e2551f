/*
 * Exports the current Outlook selection in several forms: the first selected mail's plain text, or
 * its HTML body with inline images rewritten as data URIs and, optionally, http/https images
 * downloaded too. It can also write every selected item to disk as .msg, .vcf or .ics files and
 * return the list of saved files as text or as XML. Each public method checks the selection for
 * null and emptiness, logs through Common.Log, and shows a message box before returning null, so
 * callers must treat null as "nothing produced". SaveSelectedImage stands apart: it copies the
 * focused selection to the clipboard with a simulated Ctrl+C and shrinks a large image there.
 */
using HtmlAgilityPack;
using Microsoft.Office.Tools.Outlook;
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace OutlookMAB
{
    /// <summary>
    /// Holds only static methods and no fields, so calls share no state beyond the Outlook
    /// application, the clipboard and the save folder.
    /// </summary>
    class Save
    {
        /// <summary>
        /// Returns the plain Body of only the first selected item. It returns null, after showing a
        /// message, when the selection is null or empty, when the item is not a mail, or when
        /// reading it throws. Any further selected items are ignored.
        /// </summary>
        public static string GetMailAsText(Microsoft.Office.Interop.Outlook.Selection selection)
        {
            Common.Log.AddLogEntry("Save.GetMailAsText	Attempting to get html body of selected item.");
            if (selection ==null)
            {
                Common.Log.AddLogEntry("Save.GetMailAsText	Selection is null");
                MessageBox.Show("Ingen elementer markert!", "OutlookMAB");
                return null;
            }
            if (selection.Count < 1)
            {
                Common.Log.AddLogEntry("Save.GetMailAsText	No items selected.");
                MessageBox.Show("Ingen elementer markert!", "OutlookMAB");
                return null;
            }
            try
            {
                // Outlook collections index from 1, so this is the first selected item.
                dynamic selectedItem = selection[1];
                if (selectedItem is Microsoft.Office.Interop.Outlook.MailItem)
                {
                    return selectedItem.Body;
                }
                else 
                {
                    Common.Log.AddLogEntry("Save.GetMailAsText	Selected item is not a MailItem.");
                    MessageBox.Show("Valgt element er ikke en epost.", "OutlookMAB");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Common.Log.AddLogEntry("EXCEPTION: " + Environment.NewLine + ex.ToString());
                MessageBox.Show("Klarte ikke hente tekst..." + Environment.NewLine + ex.ToString(), "OutlookMAB");
                return null;
            }
        }

        /// <summary>
        /// Leaves external images as they are by passing false for encodeExternalImages.
        /// </summary>
        public static string GetMailAsHTML(Microsoft.Office.Interop.Outlook.Selection selection, bool encodeEmbeddedImages)
        {
            return GetMailAsHTML(selection, encodeEmbeddedImages, false);
        }

        /// <summary>
        /// Reads the first selected mail's HTMLBody. With encodeEmbeddedImages false the body comes
        /// back unchanged. Otherwise it is parsed with HtmlAgilityPack, each img with a src is
        /// matched against the mail's attachments and rewritten as a data URI, and the
        /// re-serialised document is returned.
        /// </summary>
        public static string GetMailAsHTML(Microsoft.Office.Interop.Outlook.Selection selection, bool encodeEmbeddedImages, bool encodeExternalImages)
        {
            Common.Log.AddLogEntry("Save.GetMailAsHTML	Attempting to get html body of selected item.");
            if (selection == null)
            {
                Common.Log.AddLogEntry("Save.GetMailAsHTML	Selection is null");
                MessageBox.Show("Ingen elementer markert!", "OutlookMAB");
                return null;
            }
            if (selection.Count < 1)
            {
                Common.Log.AddLogEntry("Save.GetMailAsHTML	No items selected.");
                MessageBox.Show("Ingen elementer markert!", "OutlookMAB");
                return null;
            }
            try
            {
                dynamic selectedItem = selection[1];
                if (selectedItem is Microsoft.Office.Interop.Outlook.MailItem)
                {
                    Microsoft.Office.Interop.Outlook.MailItem mi = (Microsoft.Office.Interop.Outlook.MailItem)(selectedItem);
                    var htmlBody = mi.HTMLBody;
                    // Bodies shorter than 10 characters count as having no HTML body, so an empty
                    // string or a 9-character fragment ends the call with null.
                    if (htmlBody == null || htmlBody.Length < 10)
                    {
                        Common.Log.AddLogEntry("Save.GetMailAsHTML	Failed to extract HtmlBody. HtmlBody is null or less than 10 characters.");
                        MessageBox.Show("Klarte ikke hente ut HTML-body fra epost.");
                        return null;
                    }
                    if (!encodeEmbeddedImages)
                    {
                        Common.Log.AddLogEntry("Save.GetMailAsHTML	Html (without embedded images) returned.");
                        return htmlBody;
                    }

                    HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                    doc.LoadHtml(htmlBody);
                    // SelectNodes returns null rather than an empty collection when nothing
                    // matches, hence the null check. A mail without images is still re-serialised
                    // below instead of being returned as is.
                    var imgSrcList = doc.DocumentNode.SelectNodes("//img[@src]");
                    if (imgSrcList != null && imgSrcList.Count > 0)
                    {
                        foreach (HtmlNode node in imgSrcList)
                        {
                            // Decides, per image, whether the download fallback further down runs.
                            bool converted = false;
                            HtmlAttribute src = node.Attributes["src"];
                            // The attachments are searched only when the mail has any; otherwise
                            // every image goes straight to the external check.
                            if (mi.Attachments.Count > 0)
                            {
                                string pr_attach_flags = "http://schemas.microsoft.com/mapi/proptag/0x37140003";
                                // pr_attach_data - the attachment data itself
                                string pr_attach_data = "http://schemas.microsoft.com/mapi/proptag/0x37010102";
                                // pr_attach_mime_tag - mime type used in the data uri
                                string pr_attach_mime_tag = "http://schemas.microsoft.com/mapi/proptag/0x370E001E";
                                string pr_attach_content_id = "http://schemas.microsoft.com/mapi/proptag/0x3712001E";

                                // Attachments are scanned in order, and the first whose value is
                                // found inside src wins; the break then stops the scan for this
                                // image.
                                foreach (Microsoft.Office.Interop.Outlook.Attachment att in mi.Attachments)
                                {
                                    // Both reads go through GetPropertyOrNull, so an attachment
                                    // lacking a property yields null instead of throwing. The
                                    // second value passes through TryParseInt before being
                                    // compared with 4 below.
                                    dynamic tagValue = GetPropertyOrNull(att.PropertyAccessor, pr_attach_content_id)?.ToString();
                                    dynamic attach_flags = MABDotNetTools.Functions.TryParseInt(GetPropertyOrNull(att.PropertyAccessor, pr_attach_flags)?.ToString());
                                    // An attachment is only considered when the first property
                                    // read gives a value or the second parses to 4. An empty value
                                    // then falls through to the filename check below; an ordinary
                                    // attachment, which lacks both, is passed over.
                                    if (tagValue != null || 4 == attach_flags)
                                    {
                                        if (tagValue == null || string.IsNullOrEmpty(tagValue))
                                        {
                                            // No tag value - fall back to the filename
                                            if (att.FileName != null && !string.IsNullOrEmpty(att.FileName))
                                            {
                                                tagValue = att.FileName;
                                            }
                                            else
                                            {
                                                // Neither tag value nor fallback filename works - try next attachment
                                                continue;
                                            }
                                        }
                                        // The match is a substring test: a src of cid:logo
                                        // contains a value of logo, so that attachment's bytes
                                        // replace it.
                                        if (src.Value.Contains(tagValue))
                                        { 
                                            // Found an inline image, so we need to convert to data:image;base64; uri and replace src.
                                            dynamic attach_data = att.PropertyAccessor.GetProperty(pr_attach_data);
                                            dynamic attach_mime_tag = att.PropertyAccessor.GetProperty(pr_attach_mime_tag);
                                            // Builds data:<mime>;base64,<bytes>; for example, a
                                            // mime value of image/png gives
                                            // data:image/png;base64,... followed by the Base64 of
                                            // what ObjectToByteArray returns for the attachment's
                                            // data.
                                            src.Value = "data:" + attach_mime_tag + ";base64," + System.Convert.ToBase64String(MABDotNetTools.Functions.ObjectToByteArray(attach_data));
                                            converted = true;
                                            break;
                                        }
                                    }
                                } // foreach attachment
                            }
                            // Runs only for images that no attachment matched, and only when the
                            // caller asked for external encoding.
                            if (!converted && encodeExternalImages)
                            {
                                // Image could not be encoded with base64 path - attempt to download and encode as base64:
                                Uri url;
                                // TryCreate leaves url null for relative or malformed src values.
                                // Those, and absolute URIs with other schemes such as cid or data,
                                // are left untouched.
                                Uri.TryCreate(src.Value, UriKind.Absolute, out url);
                                if (url != null && (url.Scheme == Uri.UriSchemeHttp || url.Scheme == Uri.UriSchemeHttps))
                                {
                                    Common.Log.AddLogEntry("Save.GetMailAsHTML	Attempting to open external image");
                                    try
                                    {
                                        byte[] imageBytes;
                                        // A failed request or read is caught below for this image
                                        // only. It is logged and shown, its src stays as it was,
                                        // and the loop goes on with the next image.
                                        HttpWebRequest imageRequest = (HttpWebRequest)WebRequest.Create(url);
                                        using (BinaryReader imageReader = new BinaryReader(imageRequest.GetResponse().GetResponseStream()))
                                        {
                                            // ReadBytes stops at 500,000 bytes, so a larger image
                                            // keeps only its first 500,000 bytes.
                                            imageBytes = imageReader.ReadBytes(500 * 1000); // preferred max limit: 500kb
                                            imageReader.Close();
                                        }
                                        // The media type comes from the URL path's extension:
                                        // /img/logo.jpg gives .jpg, which becomes
                                        // data:image/jpg;base64,...
                                        string fileExt = System.IO.Path.GetExtension(url.AbsolutePath); // eg. .jpg
                                        src.Value = "data:image/" + fileExt.Replace(".", string.Empty) + ";base64," + System.Convert.ToBase64String(imageBytes);
                                        converted = true;
                                    }
                                    catch (Exception ex)
                                    {
                                        Common.Log.AddLogEntry("EXCEPTION: " + Environment.NewLine + ex.ToString());
                                        MessageBox.Show("Klarte ikke laste ned / konvertere bilde..." + Environment.NewLine + ex.ToString(), "OutlookMAB");
                                    }
                                }
                            } //external image
                        } //foreach HtmlNode
                    } //imgSrcList

                    // Save writes the whole parsed document, so the parts that were not touched
                    // come back as HtmlAgilityPack serialises them, not byte for byte as received.
                    using (var writer = new StringWriter())
                    {
                        doc.Save(writer);
                        Common.Log.AddLogEntry("Save.GetMailAsHTML	Html with embedded images returned.");
                        return writer.ToString();
                    }
                }
                else 
                {
                    Common.Log.AddLogEntry("Save.GetMailAsHTML	Selected item is not a MailItem.");
                    MessageBox.Show("Valgt element er ikke en epost.", "OutlookMAB");
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any other exception, including one from an attachment read made outside
                // GetPropertyOrNull, ends the whole call with null.
                Common.Log.AddLogEntry("EXCEPTION: " + Environment.NewLine + ex.ToString());
                MessageBox.Show("Klarte ikke hente HTML-body..." + Environment.NewLine + ex.ToString(), "OutlookMAB");
                return null;
            }
        }

        /// <summary>
        /// The attachment's property, or null when it lacks it (GetProperty throws for a missing one).
        /// </summary>
        private static object GetPropertyOrNull(Microsoft.Office.Interop.Outlook.PropertyAccessor propertyAccessor, string schemaName)
        {
            // Only COMException is turned into null; any other exception still reaches the
            // caller's catch.
            try
            {
                return propertyAccessor.GetProperty(schemaName);
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                return null;
            }
        }

        /// <summary>
        /// Takes the selection from the active explorer window and forwards it unchanged.
        /// </summary>
        public static string SaveSelectedItems(bool xmlOutput = false)
        {
            return (SaveSelectedItems(Globals.ThisAddIn.Application.ActiveExplorer().Selection, xmlOutput));
        }
        /// <summary>
        /// Writes each selected item into the folder given by GetPath and returns the saved paths.
        /// In text mode they come back joined by newlines after the folder is opened; in XML mode
        /// they come back as an XML listing that is also saved as FileToMAB.xml. The result is null
        /// when the selection is empty, when saving throws, or when no item had a supported type.
        /// </summary>
        public static string SaveSelectedItems(Microsoft.Office.Interop.Outlook.Selection selection, bool xmlOutput = false)
        {
            Common.Log.AddLogEntry("Save.SaveSelectedItems	Attempting to save selected item(s).");
            // The path is read before the selection checks, and the folder is created below before
            // anything is written.
            string savePath = Globals.ThisAddIn.GetPath();
            StringCollection savedFiles = new StringCollection();
            // Once attachments have been saved from the attachment selection, the mail itself is
            // not also saved as .msg.
            bool wasAttachment = false;

            if (selection == null)
            {
                Common.Log.AddLogEntry("Save.SaveSelectedItems	Selection is null");
                MessageBox.Show("Ingen elementer markert!", "OutlookMAB");
                return null;
            }
            
            if (selection.Count < 1)
            {
                Common.Log.AddLogEntry("Save.SaveSelectedItems	No items selected.");
                MessageBox.Show("Ingen elementer markert!", "OutlookMAB");
                return null;
            }

            try
            {
                // CreateDirectory does nothing when the folder already exists.
                Directory.CreateDirectory(savePath);

                for (int i = 1; i <= selection.Count; i++)
                {
                    dynamic selectedItem = selection[i];
                    if (selectedItem is Microsoft.Office.Interop.Outlook.MailItem)
                    {
                        // The attachment selection is consulted only when exactly one mail is
                        // selected. If the user has attachments selected in the active explorer,
                        // those files are saved in place of the message.
                        if (selection.Count == 1) 
                        {
                            var attSelection = Globals.ThisAddIn.Application.ActiveExplorer().AttachmentSelection;
                            if (attSelection.Count > 0){
                                foreach (Microsoft.Office.Interop.Outlook.Attachment attachment in attSelection)
                                {
                                    // Each file is named after its attachment, passed through
                                    // GetValidFileName and GetUniqueFilePath, and its path is
                                    // recorded for the result.
                                    string attachmentFilename = MABDotNetTools.Functions.GetValidFileName(attachment.FileName);
                                    string uniqueFilePath = MABDotNetTools.Functions.GetUniqueFilePath(Path.Combine(savePath, attachmentFilename), false);
                                    Common.Log.AddLogEntry("Save.SaveSelectedItems	Saving attachment: " + uniqueFilePath);
                                    attachment.SaveAsFile(uniqueFilePath);
                                    savedFiles.Add(uniqueFilePath);
                                }
                                wasAttachment = true;
                            }
                        }
                            
                        if (!wasAttachment)
                        {
                            Microsoft.Office.Interop.Outlook.MailItem item = (Microsoft.Office.Interop.Outlook.MailItem)(selectedItem);
                            // A blank or whitespace subject falls back to the name Epost, so the
                            // file becomes Epost.msg before cleaning.
                            string filename = System.String.IsNullOrWhiteSpace(item.Subject) ? "Epost" : item.Subject;
                            filename = MABDotNetTools.Functions.GetValidFileName(filename + ".msg");
                            string uniqueFilePath = MABDotNetTools.Functions.GetUniqueFilePath(Path.Combine(savePath, filename), false);
                            Common.Log.AddLogEntry("Save.SaveSelectedItems	Saving email: " + uniqueFilePath);
                            item.SaveAs(MABDotNetTools.Functions.GetUniqueFilePath(Path.Combine(savePath, filename), false), Microsoft.Office.Interop.Outlook.OlSaveAsType.olMSGUnicode);
                            savedFiles.Add(uniqueFilePath);
                        }                            
                    } 

                    // The other item types are checked in turn. Each matching branch saves one
                    // file and continues with the next selected item; items of any other type are
                    // skipped silently.
                    if (selectedItem is Microsoft.Office.Interop.Outlook.ContactItem)
                    {
                            Microsoft.Office.Interop.Outlook.ContactItem contactItem = (Microsoft.Office.Interop.Outlook.ContactItem)(selectedItem);
                            if (contactItem == null) break;
                            // Contacts are named from LastFirstSpaceOnly and saved as vCard.
                            string filename = MABDotNetTools.Functions.GetValidFileName(contactItem.LastFirstSpaceOnly + ".vcf");
                            string uniqueFilePath = MABDotNetTools.Functions.GetUniqueFilePath(Path.Combine(savePath, filename), false);
                            Common.Log.AddLogEntry("Save.SaveSelectedItems	Saving contact: " + uniqueFilePath);
                            contactItem.SaveAs(uniqueFilePath, Microsoft.Office.Interop.Outlook.OlSaveAsType.olVCard);
                            savedFiles.Add(uniqueFilePath);
                            continue;
                    }

                    if (selectedItem is Microsoft.Office.Interop.Outlook.AppointmentItem)
                    {
                            Microsoft.Office.Interop.Outlook.AppointmentItem appointmentItem = (Microsoft.Office.Interop.Outlook.AppointmentItem)(selectedItem);
                            if (appointmentItem == null) break;
                            // Appointments, and meeting items below, are saved in iCalendar
                            // format. A null subject concatenates to just .ics before cleaning.
                            string filename = MABDotNetTools.Functions.GetValidFileName(appointmentItem.Subject + ".ics");
                            string uniqueFilePath = MABDotNetTools.Functions.GetUniqueFilePath(Path.Combine(savePath, filename), false);
                            Common.Log.AddLogEntry("Save.SaveSelectedItems	Saving appointment: " + uniqueFilePath);
                            appointmentItem.SaveAs(uniqueFilePath, Microsoft.Office.Interop.Outlook.OlSaveAsType.olICal);
                            savedFiles.Add(uniqueFilePath);
                            continue;
                    }

                    if (selectedItem is Microsoft.Office.Interop.Outlook.TaskItem)
                    {
                            Microsoft.Office.Interop.Outlook.TaskItem taskItem = (Microsoft.Office.Interop.Outlook.TaskItem)(selectedItem);
                            if (taskItem == null) break;
                            // Tasks are saved as Unicode .msg files named after their subject.
                            string filename = MABDotNetTools.Functions.GetValidFileName(taskItem.Subject + ".msg");
                            string uniqueFilePath = MABDotNetTools.Functions.GetUniqueFilePath(Path.Combine(savePath, filename), false);
                            Common.Log.AddLogEntry("Save.SaveSelectedItems	Saving Task: " + uniqueFilePath);
                            taskItem.SaveAs(uniqueFilePath, Microsoft.Office.Interop.Outlook.OlSaveAsType.olMSGUnicode);
                            savedFiles.Add(uniqueFilePath);
                            continue;
                    }

                    if (selectedItem is Microsoft.Office.Interop.Outlook.MeetingItem)
                    {
                            Microsoft.Office.Interop.Outlook.MeetingItem meetingItem = (Microsoft.Office.Interop.Outlook.MeetingItem)(selectedItem);
                            if (meetingItem == null) break;
                            string filename = MABDotNetTools.Functions.GetValidFileName(meetingItem.Subject + ".ics");
                            string uniqueFilePath = MABDotNetTools.Functions.GetUniqueFilePath(Path.Combine(savePath, filename), false);
                            Common.Log.AddLogEntry("Save.SaveSelectedItems	Saving MeetingItem: " + uniqueFilePath);
                            meetingItem.SaveAs(uniqueFilePath, Microsoft.Office.Interop.Outlook.OlSaveAsType.olICal);
                            savedFiles.Add(uniqueFilePath);
                            continue;

                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure stops the loop. Files already written stay on disk, but their list
                // is dropped and null is returned.
                Common.Log.AddLogEntry("EXCEPTION: " + Environment.NewLine + ex.ToString());
                MessageBox.Show("Klarte ikke lagre fil..." + Environment.NewLine + ex.ToString(), "OutlookMAB");
                return null;
            }

            // savedFiles is assigned once and never null; the count check is what returns null
            // when nothing was saved.
            if (savedFiles !=null && savedFiles.Count > 0)
            {
                if (!xmlOutput)
                {
                    // In text mode the save folder is opened in the shell before the list is
                    // returned, and no mail is moved.
                    System.Diagnostics.Process.Start(savePath);

                    return String.Join(Environment.NewLine, savedFiles.Cast<String>().ToArray());
                }
                else
                {
                    // Builds a MAB root with one File element per saved path, carrying Name, Type
                    // (the extension with its dot, e.g. .msg), Size in bytes and FullPath.
                    XmlDocument doc = new XmlDocument();
                    // The declaration names Windows-1252, but the text is written to a string, whose
                    // writer declares utf-16; the file below is written in UTF-16 to match.
                    doc.AppendChild(doc.CreateXmlDeclaration("1.0", "Windows-1252", null));
                    XmlNode mabTag = doc.CreateElement("MAB");
                    doc.AppendChild(mabTag);

                    foreach (string savedFile in savedFiles)
                    {
                        XmlNode newElem = doc.CreateElement("File");
                        //Add Attribute
                        XmlAttribute attr = doc.CreateAttribute("Name");
                        attr.Value = Path.GetFileName(savedFile);
                        newElem.Attributes.Append(attr);
                        //Add Attribute
                        attr = doc.CreateAttribute("Type");
                        attr.Value = Path.GetExtension(savedFile);
                        newElem.Attributes.Append(attr);
                        //Add Attribute
                        attr = doc.CreateAttribute("Size");
                        // FileInfo reads the length from disk, so a file that no longer exists
                        // throws FileNotFoundException out of this method.
                        attr.Value = new FileInfo(savedFile).Length.ToString();
                        newElem.Attributes.Append(attr);
                        //Add Attribute
                        attr = doc.CreateAttribute("FullPath");
                        attr.Value = savedFile;
                        newElem.Attributes.Append(attr);

                        mabTag.AppendChild(newElem);
                    }
                    
                    // The indented text captured here is both returned and written to disk below.
                    using (var stringWriter = new StringWriter(new StringBuilder()))
                    using (var xmlTextWriter = new XmlTextWriter(stringWriter) { Formatting = Formatting.Indented })
                    {
                        doc.Save(xmlTextWriter);
                        //Move read mail
                        if (Settings.AutoMoveReadMail && !string.IsNullOrEmpty(Settings.AutoMoveReadMailFolder))
                        {
                            for (int i = 1; i <= selection.Count; i++)
                            {
                                dynamic selectedItem = selection[i];
                                if (selectedItem is Microsoft.Office.Interop.Outlook.MailItem)
                                {
                                    // The target folder is looked up again for each mail that is
                                    // moved.
                                    var folder = Functions_Outlook.GetFolder(Settings.AutoMoveReadMailFolder);
                                    ((Microsoft.Office.Interop.Outlook.MailItem)(selectedItem)).Move(folder);
                                    Common.Log.AddLogEntry("Save.SaveSelectedItems	Moved mail \"" + ((Microsoft.Office.Interop.Outlook.MailItem)(selectedItem)).Subject + "\" to folder: " + folder.FolderPath);
                                }
                            }
                        }

                        Common.Log.AddLogEntry("Save.SaveSelectedItems	Function compleded.");
                        var xmlFileContent = stringWriter.ToString();
                        // The listing is written to a path derived from FileToMAB.xml in the save
                        // folder through GetUniqueFilePath, with append set to false.
                        using (StreamWriter outfile = new StreamWriter(MABDotNetTools.Functions.GetUniqueFilePath(Path.Combine(savePath, "FileToMAB.xml"), false), false, Encoding.Unicode))
                        {
                            outfile.Write(xmlFileContent);
                        }
                        return xmlFileContent;
                    }
                }
            }
            // Reached when no file was saved.
            return null;
        }
        
        /// <summary>
        /// Sends Ctrl+C to the focused window and checks the clipboard. If it holds an image larger
        /// than 100x100 pixels, it is replaced with the result of ResizeImageMaxSize. Returns false
        /// only when no image reached the clipboard; nothing is written to disk.
        /// </summary>
        public static bool SaveSelectedImage()
        {
            var explorer = Globals.ThisAddIn.Application.ActiveExplorer();

            int maxWidth = 100;
            int maxHeigth = 100;
            
            Common.Log.AddLogEntry("Save.SaveSelectedImage	Attempting to copy selected image to clipboard.");
            // SendWait waits for the keystroke to be processed, so the clipboard check below sees
            // its result.
            SendKeys.SendWait("^c");
            if (!Clipboard.ContainsImage())
            {
                Common.Log.AddLogEntry("Save.SaveSelectedImage	Failed! Clipboard does not contain image.");
                return false;
            }
            Image imageToResize = Clipboard.GetImage();
            // Either dimension over the limit triggers resizing: a 150x80 image is resized, while
            // a 100x100 image stays as copied.
            if (imageToResize.Height > maxHeigth || imageToResize.Width > maxWidth)
            {
                Clipboard.Clear();
                Common.Log.AddLogEntry("Save.SaveSelectedImage	Image too big (" + imageToResize.Width + "x" + imageToResize.Height + "px) - resizing.");
                Image resizedImage = MABDotNetTools.Functions.ResizeImageMaxSize(imageToResize, maxWidth, maxHeigth);
                Common.Log.AddLogEntry("Save.SaveSelectedImage	Image resized to: " + resizedImage.Height + "x" + resizedImage.Width + "px.");
                Clipboard.SetImage(resizedImage);
            }
            return true;
        }
    }
}
