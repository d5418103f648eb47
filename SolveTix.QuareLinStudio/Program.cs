using System;
using System.Windows.Forms;

namespace SolveTix.QuareLinStudio
{
    static class Program
    {
        /// <summary>
        /// Starts the main window with the command line: a show file to open, or nothing.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The settings are read while the window is built, so their folders come first.
            QuareLin.Library.WvsConfiguration.Initialize();
            Application.Run(new frmMainApp(String.Join(" ", args)));
        }
    }
}
