using System;
using System.Windows.Forms;

namespace TALTEDEX.Template
{
    /// <summary>
    /// Startup class that can be used to render
    /// the plugin autonome.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Standalone start opens only the board test window, with no host interface and no
            // device selection.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new DeviceTest.DeviceTestForm());
        }
    }
}
