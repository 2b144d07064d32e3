using System;
using System.Windows.Forms;

namespace ExportToMXD
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.UseWaitCursor = true;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new EgExportToMXD());     
        }


    }
}
