/*
 * Starts the server form on a single-threaded apartment thread and sends exceptions from the UI
 * thread and from any other thread to one handler.
 */
using System;
using System.Windows.Forms;

namespace MABRDP.Server
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Both handlers are attached before Application.Run so that a failure while building
            // the form is also caught.
            Application.ThreadException += MABRDP_Server_FC.ExceptionHandler;
            AppDomain.CurrentDomain.UnhandledException += MABRDP_Server_FC.ExceptionHandler;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MABRDP_Server_FC());
        }
    }
}
