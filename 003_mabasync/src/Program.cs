using System;
using System.Windows.Forms;

namespace mabasync
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Constructing the form performs the whole sync. The process exits when the
            // constructor returns.
            MainForm form = new MainForm();
        }
    }
}
