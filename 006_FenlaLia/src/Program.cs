/*
 * Runs the main window on an STA thread with visual styles until it closes, then calls Log.Stop.
 */
using System;
using System.Windows.Forms;

namespace FenlaLia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
            Log.Stop();
        }
    }
}
