using System;
using System.Windows.Forms;

namespace RTSPult
{
    static class Program
    {
        /// <summary>
        ///  Main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks on the message loop until MainForm closes, then the process exits.
            Application.Run(new MainForm());
        }
    }
}
