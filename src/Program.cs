using System;
using System.Windows.Forms;

namespace ConvertCALDELIX
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Turns on themed control drawing. It must run before any form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the main form closes and the application exits.
            Application.Run(new frmMain());
        }
    }
}
