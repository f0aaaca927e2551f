/*
 * Adds a keyboard shortcut to Outlook: it hooks key presses made in this application and, on Ctrl
 * plus the pipe key, saves what is selected or open in the current window. The event from
 * Hook.AppEvents goes to AppHookKeyDownListener, then to OnKey, which checks the setting and the
 * window type before passing the work to Mail on a background task. The one
 * _taskKeyboardSubscription field stops a second save from starting while the first is still
 * running. Subscribe can be called again because it first detaches the listener.
 */
using Gma.System.MouseKeyHook;
using Microsoft.Office.Tools.Outlook;
using OutlookCALRIVAN.Common;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace OutlookCALRIVAN
{
    class KeyHook
    {
        #region CTRL + PIPE

        #region Initialize and terminate subscription

        /// <summary>
        /// Application-level keyboard hook from the MouseKeyHook library, created in Subscribe; it
        /// stays null until Subscribe has run.
        /// </summary>
        private IKeyboardEvents m_AppHook;

        /// <summary>
        /// Subscribe to key events
        /// </summary>
        public void Subscribe()
        {
            // Detaches the listener from any earlier hook, so calling Subscribe twice doesn't
            // leave the old hook also calling AppHookKeyDownListener.
            Unsubscribe();

            m_AppHook = Hook.AppEvents();
            m_AppHook.KeyDown += AppHookKeyDownListener;
        }

        /// <summary>
        /// Terminates the subscription
        /// </summary>
        public void Unsubscribe()
        {
            if (m_AppHook != null)
            {
                m_AppHook.KeyDown -= AppHookKeyDownListener;
            }
        }

        #endregion

        public enum OnKeyOptions
        {
            CtrlPipe
        }
        /// <summary>
        /// Last background save started by the shortcut; OnKey checks it before starting a new one.
        /// </summary>
        private System.Threading.Tasks.Task _taskKeyboardSubscription;

        private void AppHookKeyDownListener(object sender, KeyEventArgs e)
        {
            // Modifiers must equal Control alone, so Ctrl+Shift+pipe or Ctrl+Alt+pipe does not
            // trigger the save.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.OemPipe)
            {
                OnKey(OnKeyOptions.CtrlPipe);
            }
        }

        private void OnKey(OnKeyOptions option)
        {
            // When the setting is off, the key press is ignored entirely.
            if (Settings.KeyboardShortcutsCTRLPIPE)
            {
                var activeWindow = Globals.ThisAddIn.Application.ActiveWindow();

                if (activeWindow is Microsoft.Office.Interop.Outlook.Explorer)
                {
                    Log.AddLogEntry("KeyboardShortcut\tCTRL + PIPE. Active Window = Explorer");
                    // A press while the earlier save is still running is logged and dropped, not
                    // queued.
                    if(_taskKeyboardSubscription == null || _taskKeyboardSubscription.IsCompleted)
                    {
                        // The save runs on a thread-pool thread so the key event returns at once;
                        // autoMoveItems true lets marking as read and moving apply on this path
                        // only.
                        _taskKeyboardSubscription = Task.Run(() =>
                        {
                            Mail.SaveActiveExplorerSelectedItems(true);
                        });
                    }
                    else
                    {
                        Log.AddLogEntry("KeyboardShortcut\tCTRL + PIPE registered while previous task is not completed.");
                    }

                }
                else if (activeWindow is Microsoft.Office.Interop.Outlook.Inspector)
                {
                    Log.AddLogEntry("KeyboardShortcut\tCTRL + PIPE. Active Window = Inspector");
                    if (_taskKeyboardSubscription == null || _taskKeyboardSubscription.IsCompleted)
                    {
                        // This calls SaveActiveWindowSelectedItems, which reads the active window
                        // again, so by the time it runs it may see a different window.
                        _taskKeyboardSubscription = Task.Run(() =>
                        {
                            Mail.SaveActiveWindowSelectedItems();
                        });
                    }
                    else
                    {
                        Log.AddLogEntry("KeyboardShortcut\tCTRL + PIPE registered while previous task is not completed.");
                    }
                }
            }
        }
        #endregion
    }
}
