/*
 * Supplies the Outlook ribbon's XML, images and button callbacks for the add-in. Buttons and menus
 * hand the current selection, attachment selection or inspector to the Mail and Save helpers. The
 * outgoing-mail save options are kept in Settings: OnMenuOption writes them and
 * GetMenuOptionPressed reads them back. Any change calls InvalidateRibbon so Outlook asks for the
 * check states again. That only works after Outlook has called Ribbon_Load and stored the
 * IRibbonUI.
 */
using Microsoft.Office.Core;
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CALRIVANDotNetTools;
using Microsoft.Office.Interop.Outlook;

namespace OutlookCALRIVAN
{
    [ComVisible(true)]
    public class Ribbon : IRibbonExtensibility
    {
        /// <summary>
        /// Set only by Ribbon_Load and null until then, so InvalidateRibbon does nothing before the
        /// ribbon has loaded.
        /// </summary>
        private IRibbonUI ribbon;

        public Ribbon()
        {
        }

        #region IRibbonExtensibility Members

        /// <summary>
        /// Outlook asks for the ribbon XML here; the same embedded resource is returned whatever
        /// ribbonID is passed, or null if no resource matches the name.
        /// </summary>
        public string GetCustomUI(string ribbonID)
        {
            return GetResourceText("OutlookCALRIVAN.Ribbon.xml");
        }

        #endregion

        #region Ribbon Callbacks
        //Create callback methods here. For more information about adding callback methods, visit https://go.microsoft.com/fwlink/?LinkID=271226

        //https://docs.microsoft.com/en-us/office/vba/Office/Concepts/Image_Previews/displaying-icons-on-control-labels-in-the-office-fluent-ribbon-user-interface
        public Bitmap GetImage(IRibbonControl control)
        {
            // Three controls get the 64px image and settings gets the 48px one; any other ID,
            // including a new one added to the XML, falls back to the 32px image.
            switch (control.Id)
            {
                case "btnCalrivanSettings":
                    return Resources.bt_settings_48px;
                case "btnTabCalrivanCopyEmail":
                case "btnTabMailCopyEmail":
                case "btnAttachmentsSave":
                    return Resources.bt_calrivan_64px;
                default:
                    return Resources.bt_calrivan_32px;
            }
        }

        public void SaveSelectedItemsToCALRIVAN(IRibbonControl control)
        {
            Mail.SaveActiveExplorerSelectedItems(true);
        }

        public void SaveSelectedAttachmentsToCALRIVAN(IRibbonControl control)
        {
            // The same callback serves the attachment context menu, the explorer and an open item
            // window, so the kind of Context object decides which Mail helper runs.
            if (control.Context is AttachmentSelection)
            {
                Mail.SaveAttachments(control.Context as AttachmentSelection);
            }
            else if (control.Context is Explorer)
            {
                Mail.SaveActiveExplorerSelectedItems(true);
            }
            else if (control.Context is Inspector)
            {
                Mail.SaveActiveWindowSelectedItems();
            }
            else
            {
                // Reached when Context is none of the three handled types; the user sees a message
                // and the failure is logged.
                System.Windows.Forms.MessageBox.Show("Ugyldig context..!?");
                Common.Log.AddLogEntry("SaveSelectedAttachmentsToCALRIVAN\tInvalid context!?");
            }

        }

        public void OnSettings(IRibbonControl control)
        {
            SettingsForm frmSettings = new SettingsForm();

            frmSettings.ShowDialog();
        }

        public void InvalidateRibbon()
        {
            if (ribbon != null)
                ribbon.Invalidate();
        }

        /// <summary>
        /// Each case stores a value of Mail.AutoSaveOutgoingEmails in Settings; an unknown control
        /// ID changes nothing but still invalidates the ribbon.
        /// </summary>
        public void OnMenuOption(IRibbonControl control, bool isPressed)
        {
            switch (control.Id)
            {
                case "chkMenuSaveOptions9":
                    Settings.AutoSaveOutgoingMailOptions = (int)Mail.AutoSaveOutgoingEmails.AlwaysSave;
                    break;
                case "chkMenuSaveOptions7":
                    Settings.AutoSaveOutgoingMailOptions = (int)Mail.AutoSaveOutgoingEmails.AlwaysQuestion;
                    break;
                case "chkMenuSaveOptions5":
                    Settings.AutoSaveOutgoingMailOptions = (int)Mail.AutoSaveOutgoingEmails.OnlySaveThisEmail;
                    break;
                case "chkMenuSaveOptions3":
                    // Before switching to DontSaveThisEmail, the current option is kept in
                    // AutoSaveOutgoingMailOptionsPrevious so the earlier mode is still available
                    // afterwards.
                    Settings.AutoSaveOutgoingMailOptionsPrevious = Settings.AutoSaveOutgoingMailOptions;
                    Settings.AutoSaveOutgoingMailOptions = (int)Mail.AutoSaveOutgoingEmails.DontSaveThisEmail;
                    break;
                case "chkMenuSaveOptions0":
                    Settings.AutoSaveOutgoingMailOptions = (int)Mail.AutoSaveOutgoingEmails.DontSaveAnything;
                    break;
            }

            // Invalidating makes Outlook call GetMenuOptionPressed again, so the check marks
            // reflect the option just chosen.
            InvalidateRibbon();
        }

        /// <summary>
        /// Decides each menu item's pressed state from the stored option, so the menu always
        /// mirrors Settings rather than its own click state.
        /// </summary>
        public bool GetMenuOptionPressed(IRibbonControl control)
        {                       
            if (control.Id == "tbtMenuSave")
            {
                // The top toggle shows as pressed whenever the stored option is numerically
                // greater than DontSaveThisEmail.
                return Settings.AutoSaveOutgoingMailOptions > (int)Mail.AutoSaveOutgoingEmails.DontSaveThisEmail;
            }

            // The first run of digits in the control ID is compared with the stored option, e.g.
            // "chkMenuSaveOptions7" yields 7 and is pressed when the setting is 7, so the digits
            // in the IDs must equal the enum values for the marks to match OnMenuOption.
            if (CALRIVANDotNetTools.Functions.TryParseInt(Regex.Match(control.Id, @"\d+").Value) == Settings.AutoSaveOutgoingMailOptions)
                return true;
            else
                return false;
        }

        public void OnContextMenu(IRibbonControl control, bool isPressed)
        {
            string objCALRIVAN;

            switch (control.Id)
            {
                // The string returned from saving the selection is copied as plain text, and only
                // when it is non-empty.
                case "ctxCopyEmail":
                    objCALRIVAN = Save.SaveSelectedItems(true);
                    if (!string.IsNullOrEmpty(objCALRIVAN))
                        Clipboard.SetText(objCALRIVAN);
                    break;
                case "ctxCopyHTMLWithEmbedded":
                    objCALRIVAN = Save.GetMailAsHTML(Globals.ThisAddIn.Application.ActiveExplorer().Selection, true);
                    // Results of 10 characters or fewer are treated as nothing to copy and leave
                    // the clipboard as it was.
                    if (objCALRIVAN != null && objCALRIVAN.Length > 10)
                    {
                        DataObject o = new DataObject();
                        // The same HTML string is offered under the HTML, Text and UnicodeText
                        // formats so the target application can pick whichever it accepts.
                        o.SetData(DataFormats.Html, objCALRIVAN);
                        o.SetData(DataFormats.Text, objCALRIVAN);
                        o.SetData(DataFormats.UnicodeText, objCALRIVAN);

                        Clipboard.SetDataObject(o);
                    }
                    
                    break;
                case "ctxCopyHTMLWithEmbeddedAndExternal":
                    // The extra true argument is the only difference from the previous case.
                    objCALRIVAN = Save.GetMailAsHTML(Globals.ThisAddIn.Application.ActiveExplorer().Selection, true, true);
                    if (objCALRIVAN != null && objCALRIVAN.Length > 10)
                    {
                        DataObject o = new DataObject();
                        o.SetData(DataFormats.Html, objCALRIVAN);
                        o.SetData(DataFormats.Text, objCALRIVAN);
                        o.SetData(DataFormats.UnicodeText, objCALRIVAN);

                        Clipboard.SetDataObject(o);
                    }
                    
                    break;
                case "ctxCopyHTMLText":
                    objCALRIVAN = Save.GetMailAsHTML(Globals.ThisAddIn.Application.ActiveExplorer().Selection, false);
                    if (objCALRIVAN != null && objCALRIVAN.Length > 10)
                    {
                        DataObject o = new DataObject();
                        o.SetData(DataFormats.Html, objCALRIVAN);
                        o.SetData(DataFormats.Text, objCALRIVAN);
                        o.SetData(DataFormats.UnicodeText, objCALRIVAN);

                        Clipboard.SetDataObject(o);
                    }
                    
                    break;
                case "ctxCopyText":
                    objCALRIVAN = Save.GetMailAsText(Globals.ThisAddIn.Application.ActiveExplorer().Selection);
                    if (objCALRIVAN != null && objCALRIVAN.Length > 10)
                    {
                        DataObject o = new DataObject();
                        // The text result is published as Rtf rather than Html, alongside the two
                        // plain-text formats.
                        o.SetData(DataFormats.Rtf, objCALRIVAN);
                        o.SetData(DataFormats.Text, objCALRIVAN);
                        o.SetData(DataFormats.UnicodeText, objCALRIVAN);

                        Clipboard.SetDataObject(o);
                    }
                    break;
                case "ctxCopyAttachments":
                    MessageBox.Show("Kopier vedlegg...", "OutlookCALRIVAN");
                    break;
                default:
                    MessageBox.Show("En uventet feil er oppstått...", "OutlookCALRIVAN");
                    break;
            }
        }

        /// <summary>
        /// Returns the XML for a dynamic menu; each toggleButton's onAction points back to
        /// OnContextMenu, which dispatches on the button ID.
        /// </summary>
        public string GetContextMenu(Microsoft.Office.Core.IRibbonControl control)
        {
            #region XML

                string strXML = @"<menu xmlns=""http://schemas.microsoft.com/office/2009/07/customui"">" +
                                @"<toggleButton id=""ctxCopyEmail"" label=""Kopier epost til CALRIVAN"" onAction=""OnContextMenu""/>" +
                                @"<toggleButton id=""ctxCopyHTMLWithEmbedded"" label=""Kopier epost til HTML (med bilder)"" onAction=""OnContextMenu""/>" +
                                @"<toggleButton id=""ctxCopyHTMLWithEmbeddedAndExternal"" label=""Kopier epost til HTML (med bilder - inkl eksterne)"" onAction=""OnContextMenu""/>" +
                                @"<toggleButton id=""ctxCopyHTMLText"" label=""Kopier epost til HTML"" onAction=""OnContextMenu""/>" +
                                @"<toggleButton id=""ctxCopyText"" label=""Kopier epost til tekst"" onAction=""OnContextMenu""/>" +
                                @"</menu>";

            #endregion

            return strXML;

        }

        /// <summary>
        /// Copies the selected picture by sending Ctrl+C to the focused window, then reads the
        /// image back from the clipboard; returns true when an image ended up there.
        /// </summary>
        public bool CopyImageToClipboard(Microsoft.Office.Core.IRibbonControl control)
        {
            string itm = control.Id;
            if (itm == "btContextMenuPicture" || itm == "btContextMenuInlinePicture")
            {
                Explorer explorer = Globals.ThisAddIn.Application.ActiveExplorer();
                int nWidth = 2000;
                int nHeight = 2000;

                Common.Log.AddLogEntry("Ribbon.CopyImageToClipboard\tAttempting to copy selected image to clipboard.");
                // SendWait blocks until the keystroke is processed, so the clipboard check that
                // follows sees the result of the copy.
                SendKeys.SendWait("^c");

                if (!Clipboard.ContainsImage())
                {
                    Common.Log.AddLogEntry("Ribbon.CopyImageToClipboard\tFailed! Clipboard does not contain image.");
                    return false;
                }

                Image img = Clipboard.GetImage();

                // Either dimension over 2000 px triggers a resize, e.g. 3000x1500 exceeds the
                // width limit and is passed to ResizeImageMaxSize with the 2000x2000 bounds.
                if (img.Height > nHeight || img.Width > nWidth)
                {
                    // Cleared first so the oversized original does not stay on the clipboard if
                    // the resize fails.
                    Clipboard.Clear();
                    Common.Log.AddLogEntry("Ribbon.CopyImageToClipboard\tImage too big (" + img.Width + "x" + img.Height + "px) - resizing.");
                    Image resizedImg = CALRIVANDotNetTools.Functions.ResizeImageMaxSize(img, nWidth, nHeight);
                    Common.Log.AddLogEntry("Ribbon.CopyImageToClipboard\tImage resized to: " + resizedImg.Height + "x" + resizedImg.Width + "px.");
                    Clipboard.SetImage(resizedImg);
                }


                return true;
            }
            else
            {
                // Any control ID other than the two picture menus shows an error and returns
                // false.
                MessageBox.Show("En uventet feil er oppstått...", "OutlookCALRIVAN");
            }
            return false;

        }

        #endregion

        #region Helpers

        /// <summary>
        /// Outlook calls this once on load; storing the IRibbonUI is what allows later
        /// invalidation.
        /// </summary>
        public void Ribbon_Load(Microsoft.Office.Core.IRibbonUI ribbonUI)
        {
            this.ribbon = ribbonUI;
        }

        /// <summary>
        /// Finds the embedded resource whose name matches case-insensitively, returns its whole
        /// text, and returns null when there is no match.
        /// </summary>
        private static string GetResourceText(string resourceName)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            string[] resourceNames = asm.GetManifestResourceNames();
            for (int i = 0; i < resourceNames.Length; ++i)
            {
                if (string.Compare(resourceName, resourceNames[i], StringComparison.OrdinalIgnoreCase) == 0)
                {
                    using (StreamReader resourceReader = new StreamReader(asm.GetManifestResourceStream(resourceNames[i])))
                    {
                        if (resourceReader != null)
                        {
                            return resourceReader.ReadToEnd();
                        }
                    }
                }
            }
            return null;
        }

        #endregion
    }
}
