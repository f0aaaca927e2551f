/*
 * Runs the Outlook add-in: at startup it loads Settings, hooks the send and quit events, and
 * starts a key hook and a background auto-move loop. On each send, the AutoSaveOutgoingMailOptions
 * setting decides whether the mail is saved. A saved mail goes into a temp folder and then, as a
 * one-item list, to the MAB.Clipboard.From.Outlook queue through MSMQ. If the save or the queue
 * send fails, the send is cancelled. The auto-move loop polls a source folder and moves its items
 * to a target folder, either at once or after each has been tracked for the configured delay in
 * _autoMoveIncomingMailsList. CreateRibbonExtensibilityObject stores the Ribbon that OnItemSend
 * later refreshes after changing the save mode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using OutlookCALRIVAN.Common;
using CALRIVANDotNetTools;
using Outlook = Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Outlook;
using Office = Microsoft.Office.Core;

namespace OutlookMAB
{
    public partial class ThisAddIn
    {
        /// <summary>
        /// Temp working folder for saved mails; GetPath creates it on demand, and OnItemSend
        /// empties it before each save so it holds only the current mail's files.
        /// </summary>
        private string _path = Path.Combine(Path.GetTempPath(), "MAB_WinPipe");
        /// <summary>
        /// Used only by the delayed auto-move branch: one entry per EntryID seen in the source
        /// folder, with the time it was first seen; cleared when auto-move is turned off.
        /// </summary>
        private List<AutoMoveIncomingMailsStruct> _autoMoveIncomingMailsList = new List<AutoMoveIncomingMailsStruct>();
        /// <summary>
        /// Created at startup, subscribed by UpdateSubscriptions and unsubscribed in
        /// ThisAddIn_Quit.
        /// </summary>
        private KeyHook _keyHook;
        /// <summary>
        /// Set by CreateRibbonExtensibilityObject; OnItemSend casts it to Ribbon to refresh the
        /// controls after a one-shot save mode changes the setting.
        /// </summary>
        private Office.IRibbonExtensibility ribbon;
        /// <summary>
        /// Non-null while the auto-move loop runs; UpdateSubscriptions starts a new loop only when
        /// it is null, and the loop sets it back to null when auto-move is disabled.
        /// </summary>
        private Task _autoMoveIncomingMailsHandler;
        /// <summary>
        /// A snapshot of Settings.Debug taken at startup and returned by IsDebugEnabled; the
        /// auto-move loop reads Settings.Debug directly, so it sees later changes.
        /// </summary>
        private bool _isDebugEnabled;

        /// <summary>
        /// Settings are loaded before anything reads them; then the add-in hooks sending and
        /// quitting, and UpdateSubscriptions starts the Ctrl+| key hook and the auto-move loop.
        /// </summary>
        private void ThisAddIn_Startup(object sender, EventArgs e)
        {
            Common.Log.AddLogEntry("Starting Outlook.");
            Settings.LoadSettings();
            _isDebugEnabled = Settings.Debug;
            _keyHook = new KeyHook();

            // Quit is reached through ApplicationEvents_11_Event because the Application interface
            // also has a Quit method, so the event name is ambiguous without the cast.
            Application.ItemSend += OnItemSend;
            ((Outlook.ApplicationEvents_11_Event)Application).Quit += ThisAddIn_Quit;

            UpdateSubscriptions();
        }

        /// <summary>
        /// Unsubscribes the key hook, then writes the exit entry and stops the log. A failed
        /// unsubscribe is logged, and if logging fails too, the error is shown in a message box, so
        /// quitting goes on either way.
        /// </summary>
        void ThisAddIn_Quit()
        {
            try
            {
                if (_keyHook != null)
                    _keyHook.Unsubscribe();
            }
            catch (Exception ex)
            {
                try
                {
                    Common.Log.AddLogEntry(ex.ToString());
                }
                catch (Exception ey)
                {
                    System.Windows.Forms.MessageBox.Show(ey.ToString(), "OutlookMAB");
                }
            }

            Common.Log.AddLogEntry("Exiting Outlook.");

            // Comes last so that the exit entry above is still written.
            Log.Stop();
        }

        private void ThisAddIn_Shutdown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles Outlook's ItemSend event. The save mode decides whether this mail is saved, and
        /// the one-shot modes reset the mode afterwards. A failed save sets Cancel so the mail
        /// stays unsent. Example: with OnlySaveThisEmail, this send is saved and the mode becomes
        /// DontSaveAnything, so the next send saves nothing.
        /// </summary>
        public void OnItemSend(object item, ref bool Cancel)
        {
            bool saveEmail = false;
            string logString = "";


            // The setting is stored as an int and cast to the enum. A value that matches no case
            // leaves saveEmail false and logString empty, so nothing is logged or saved.
            switch ((Mail.AutoSaveOutgoingEmails) Settings.AutoSaveOutgoingMailOptions)
            {
                case Mail.AutoSaveOutgoingEmails.AlwaysSave:
                    saveEmail = true;
                    logString = "Outgoing email: AlwaysSave.";
                    break;

                case Mail.AutoSaveOutgoingEmails.AlwaysQuestion:
                    // The send waits until the user answers this Yes/No dialog.
                    if (System.Windows.Forms.MessageBox.Show("Ønsker du å lagre denne eposten i MAB?", "OutlookMAB", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        saveEmail = true;
                        logString = "Outgoing email: AlwaysQuestion: User said Yes.";
                    }
                    else
                    {
                        saveEmail = false;
                        logString = "Outgoing email: AlwaysQuestion: User said No.";
                    }
                    break;

                // One-shot save: this mail is saved, then the mode drops to DontSaveAnything and
                // the ribbon is invalidated so its controls show the new mode.
                case Mail.AutoSaveOutgoingEmails.OnlySaveThisEmail:
                    saveEmail = true;
                    logString = "Outgoing email: OnlySaveThisEmail.";
                    Settings.AutoSaveOutgoingMailOptions = (int)Mail.AutoSaveOutgoingEmails.DontSaveAnything;

                    ((Ribbon) ribbon).InvalidateRibbon();
                    logString += " Setting AutoSaveOutgoingEmails to DontSaveAnything";
                    break;

                // One-shot skip: this mail is not saved, the mode stored in
                // AutoSaveOutgoingMailOptionsPrevious is restored, and that stored value is reset
                // to DontSaveAnything. Example: if Previous held AlwaysSave, the next send is
                // saved again.
                case Mail.AutoSaveOutgoingEmails.DontSaveThisEmail:
                    saveEmail = false;
                    logString = "Outgoing email: DontSaveThisEmail.";
                    Settings.AutoSaveOutgoingMailOptions = Settings.AutoSaveOutgoingMailOptionsPrevious;
                    Settings.AutoSaveOutgoingMailOptionsPrevious = (int)Mail.AutoSaveOutgoingEmails.DontSaveAnything;

                    ((Ribbon) ribbon).InvalidateRibbon();
                    logString +=
                        $"Settings AutoSaveOutgoingEmails to previous value ({Mail.AutoSaveOutgoingEmails.DontSaveAnything.ToString()}).";
                    break;

                case Mail.AutoSaveOutgoingEmails.DontSaveAnything:
                    saveEmail = false;
                    logString = "Outgoing email: DontSaveAnything";
                    break;
            }

            if (!string.IsNullOrWhiteSpace(logString))
            {
                Log.AddLogEntry("OnItemSend\t" + logString);
            }

            if (saveEmail)
            {
                // GetPath makes sure the folder exists. It is then emptied and created again so
                // that SaveMail writes into an existing folder holding only this mail's files.
                var tempFolder = Globals.ThisAddIn.GetPath();

                MABDotNetTools.Functions.DeleteAllFilesInDirectory(tempFolder);
                Directory.CreateDirectory(tempFolder);

                // A null result means the mail could not be saved. The queue send is then skipped
                // and saveSuccessful stays false.
                var mail = Mail.SaveMail(item, tempFolder, true);

                var mailToSend = new List<Common.MSMQ.Mail> {mail};

                // Stays false unless the queue send reports success, so a failed save and a failed
                // queue send both cancel the mail.
                var saveSuccessful = false;

                if (mail != null)
                {
                    MSMQ msmq = MSMQ.GetInstance();
                    var logMessage = "";

                    // The send fills logMessage, which is logged whether or not it succeeded.
                    saveSuccessful = msmq.Send(mailToSend, "MAB.Clipboard.From.Outlook", ref logMessage);
                    Log.AddLogEntry(logMessage);
                }

                if (!saveSuccessful)
                {
                    Log.AddLogEntry("OnItemSend\tAttempting to abort sending the email.");
                    // Setting the ref flag tells Outlook not to send the item.
                    Cancel = true;
                }
            }
        }

        /// <summary>
        /// One tracked source-folder item for the delayed auto-move: its EntryID and the moment the
        /// loop first saw it.
        /// </summary>
        public struct AutoMoveIncomingMailsStruct
        {
            public string EntryID;
            public DateTime firstSeen;

            public AutoMoveIncomingMailsStruct(string entryID)
            {
                EntryID = entryID;
                // The move delay is counted from this moment, not from when the mail arrived.
                firstSeen = DateTime.Now;
            }
        }

        /// <summary>
        /// Subscribes the key hook on every call, but starts the auto-move loop only when none is
        /// running; the stored Task is how a later call sees that a loop is still active.
        /// </summary>
        public void UpdateSubscriptions()
        {
            _keyHook.Subscribe();
            if (_autoMoveIncomingMailsHandler == null)
            {
                _autoMoveIncomingMailsHandler = AutoMoveIncomingMailsHandler();
            }
        }

        /// <summary>
        /// Waits 15 seconds, then loops on a pool thread until Settings.AutoMoveIncomingMailEnabled
        /// is false. Every pass that does not exit ends with at least one 15-second pause. Settings
        /// are read again on each pass, so changes take effect on the next one.
        /// </summary>
        private async Task AutoMoveIncomingMailsHandler()
        {
            var ts = TimeSpan.FromSeconds(15);

            await Task.Delay(ts);

            // Task.Run moves the polling off the Outlook UI thread; the returned Task completes
            // only when the loop breaks.
            await Task.Run(async () =>
            {
                while (true)
                {
                    if (Settings.Debug) Log.AddLogEntry("AutoMoveIncomingMailsHandler\tDEBUG: Running...");

                    // Turning the option off ends the loop and clears the handle, so a later
                    // UpdateSubscriptions call can start a fresh loop with an empty list.
                    if (!Settings.AutoMoveIncomingMailEnabled)
                    {
                        _autoMoveIncomingMailsList.Clear();
                        _autoMoveIncomingMailsHandler = null;
                        if (Settings.Debug) Log.AddLogEntry("AutoMoveIncomingMailsHandler\tDEBUG: Stopping...");
                        break;
                    }

                    var delay = Settings.AutoMoveIncomingMailDelay;
                    var markAsRead = Settings.AutoMoveIncomingMailMarkAsRead;


                    if (Settings.Debug) Log.AddLogEntry("AutoMoveIncomingMailsHandler\tDEBUG: Fetching source folder...");

                    // A null folder skips this pass, which is retried after the pause.
                    var source = Functions_Outlook.GetFolder(Settings.AutoMoveIncomingMailSource);

                    if (source == null)
                    {
                        Log.AddLogEntry($"AutoMoveIncomingMailsHandler\tError retrieving source-folder - retrying in {ts.TotalSeconds} seconds");
                        await Task.Delay(ts);
                    }
                    else
                    {
                        if (Settings.Debug) Log.AddLogEntry($"AutoMoveIncomingMailsHandler\tDEBUG: Source folder fetched. (EntryID: {source.EntryID})");

                        // Outlook item collections are indexed from 1, so the loops below run from
                        // sourceCount down to 1.
                        var sourceCount = source.Items.Count;

                        if (Settings.Debug) Log.AddLogEntry($"AutoMoveIncomingMailsHandler\tDEBUG: Found {sourceCount} items.");

                        if (sourceCount == 0)
                        {
                            //No items, lets check soon again
                            if (Settings.Debug) Log.AddLogEntry("AutoMoveIncomingMailsHandler\tDEBUG: Waiting...");
                            await Task.Delay(ts);
                        }
                        else
                        {
                            // A zero delay moves every item in this pass; any other delay goes
                            // through the first-seen list.
                            if (delay == TimeSpan.Zero)
                            {
                                //Instant move the items. There are already n seconds since the user last received something in the inbox (due to Outlox rulesets etc)

                                //We move the items from bottom to top
                                for (var i = sourceCount; i > 0; i--)
                                {
                                    try
                                    {
                                        // Counting down means that moving item i out of the
                                        // collection does not shift the indexes still to be
                                        // visited.
                                        var mailItem = source.Items[i];

                                        if (Settings.Debug) Log.AddLogEntry("AutoMoveIncomingMailsHandler\tDEBUG: Fetching target folder...");

                                        // The target is looked up again for each item. If it is
                                        // missing, each remaining item waits one pause, so a pass
                                        // over 4 items can wait 4 × 15 = 60 seconds.
                                        var target = Functions_Outlook.GetFolder(Settings.AutoMoveIncomingMailTarget);

                                        if (target != null)
                                        {
                                            if (Settings.Debug) Log.AddLogEntry($"AutoMoveIncomingMailsHandler\tDEBUG: Target folder fetched. (EntryID: {target.EntryID})");

                                            Functions_Outlook.MoveItem(mailItem, target, markAsRead);
                                        }
                                        else
                                        {
                                            Log.AddLogEntry($"AutoMoveIncomingMailsHandler\tError retrieving target-folder - retrying in {ts.TotalSeconds} seconds");
                                            await Task.Delay(ts); //Avoid spam loop while debugging
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // An exception for one item is logged and the loop goes on
                                        // to the next index.
                                        Log.AddLogEntry("AutoMoveIncomingMailsHandler\tException: " + ex.ToString());
                                    }
                                }
                            }
                            else
                            {
                                //We wait a delay before moving. We keep track of how long likes have been in the folder.

                                //First we have a check that all items in the list are still available in the folder
                                for (var a = _autoMoveIncomingMailsList.Count - 1; a >= 0; a--)
                                {
                                    // Set when any source item carries this entry's EntryID; every
                                    // item is still read, and the flag only stops further
                                    // comparisons.
                                    var exists = false;

                                    for (var i = sourceCount; i > 0; i--)
                                    {
                                        var item = source.Items[i];
                                        var entryId = Functions_Outlook.GetEntryIdFromItem(item);

                                        if (exists == false && _autoMoveIncomingMailsList[a].EntryID == entryId)
                                        {
                                            exists = true;
                                        }
                                    }

                                    // Entries with no matching item are removed. The list is
                                    // walked from its end so that RemoveAt does not shift entries
                                    // not yet checked.
                                    if (exists == false)
                                    {
                                        Log.AddLogEntry($"AutoMoveIncomingMailsHandler\tRemoved from list: {_autoMoveIncomingMailsList[a].EntryID} (not found in the folder anymore.. Moved manually or deleted?");
                                        _autoMoveIncomingMailsList.RemoveAt(a);
                                    }
                                }

                                //We find items on the source folder and add it to the list (if it isn't already in the list)
                                for (var i = sourceCount; i > 0; i--)
                                {
                                    var item = source.Items[i];

                                    var entryId = Functions_Outlook.GetEntryIdFromItem(item);

                                    // A new EntryID starts its timer here and is not moved in this
                                    // pass. A known one is moved once more than delay has passed
                                    // since firstSeen. Example: with a 5-minute delay and
                                    // 15-second passes, an item first seen at 10:00:00 is moved on
                                    // the first pass after 10:05:00.
                                    if (
                                        !_autoMoveIncomingMailsList.Any(
                                            x => x.EntryID == entryId))
                                    {
                                        _autoMoveIncomingMailsList.Add(new AutoMoveIncomingMailsStruct(entryId));
                                        Log.AddLogEntry($"autoMoveIncomingMailsHandler\tAdded to list: {entryId}");
                                    }
                                    else
                                    {
                                        var listEntry = _autoMoveIncomingMailsList
                                            .First(x => x.EntryID == entryId);
                                        if (DateTime.Now.Subtract(listEntry.firstSeen) > delay)
                                        {
                                            try
                                            {

                                                var target = Functions_Outlook.GetFolder(Settings.AutoMoveIncomingMailTarget);

                                                if (target != null)
                                                {
                                                    Functions_Outlook.MoveItem(item, target, markAsRead);

                                                    // The list entry is dropped on a later pass, when
                                                    // the check above no longer finds the moved item in
                                                    // the source folder.
                                                    Log.AddLogEntry($"autoMoveIncomingMailsHandler\tRemoving from list: {entryId}");
                                                }
                                                else
                                                {
                                                    Log.AddLogEntry("AutoMoveIncomingMailsHandler\tError retrieving target-folder - retrying in 60 seconds");
                                                    // Here the wait is a full minute instead of the
                                                    // usual 15 seconds before going on to the next item.
                                                    await Task.Delay(TimeSpan.FromMinutes(1)); //Avoid spam loop while debugging
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                Log.AddLogEntry("autoMoveIncomingMailsHandler\tException: " + ex.ToString());
                                            }
                                        }
                                    }
                                }
                            }

                            //We delay before trying again
                            await Task.Delay(ts);
                        }
                    }
                }
            });
        }

        public Outlook.Selection GetSelectedItem()
        {
            // Asks Outlook for the active explorer on each call, so the selection is the one
            // current at that moment.
            return Application.ActiveExplorer().Selection;
        }

        protected override Office.IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            // Kept in the field so OnItemSend can invalidate the same Ribbon instance that Outlook
            // was given.
            ribbon = new Ribbon();
            return ribbon;
        }

        public string GetPath()
        {
            // CreateDirectory does nothing when the folder already exists, so callers always
            // receive an existing path.
            Directory.CreateDirectory(_path);

            return _path;
        }

        public bool IsDebugEnabled()
        {
            return _isDebugEnabled;
        }

        /// <summary>
        /// FinishInitialization in the designer part calls this before OnStartup, so the handlers
        /// are attached before Startup fires.
        /// </summary>
        private void InternalStartup()
        {
            Startup += new EventHandler(ThisAddIn_Startup);
            Shutdown += new EventHandler(ThisAddIn_Shutdown);
        }
    }
}
