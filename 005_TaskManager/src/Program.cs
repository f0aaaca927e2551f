/*
 * Starts the task manager form, allowing one instance per session unless a FORCE argument is
 * given. A named mutex that includes the session id detects an earlier instance. When one is
 * found, this instance sends WM_SHOWME and exits without creating a form.
 */
using CALRIVANDotNetTools.Win32;
using System;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;

namespace TaskManager
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool forceNew = false;
            string[] cmdLine = Environment.GetCommandLineArgs();
            if (cmdLine != null)
            {
                foreach (string arg in cmdLine)
                {
                    // The comparison is case-insensitive through ToUpper, and any argument,
                    // including the executable path, is checked.
                    if (arg.ToUpper() == "FORCE")
                        forceNew = true;
                }
            }

            //prevent second instance
            bool instanceCountOne = false;
            // The mutex is created already owned, and instanceCountOne is true only when this call
            // created it.
            var mutex = new System.Threading.Mutex(true, $"CALRIVANTaskManager_{Process.GetCurrentProcess().SessionId}", out instanceCountOne);

            if (!instanceCountOne && !forceNew)
            {
                // Only the message is sent; this process then exits.
                User32.SendMessage((IntPtr)0xFFFF, User32.WM_SHOWME, IntPtr.Zero, IntPtr.Zero);
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TaskManagerForm());

            // Keeps the mutex reachable until Run returns, so the garbage collector cannot release
            // it while the form is open.
            GC.KeepAlive(mutex);


        }
    }
}
