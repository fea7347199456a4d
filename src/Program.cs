using System;
using System.Windows.Forms;

namespace PelleVex
{
    internal static class Program
    {
        /// <summary>
        /// Opens the main window. A dated copy of Profiles.xml is kept first, five at most.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                FileHelper.MakeBackup(GlobalVariables.RunningFromProgramData ? GlobalVariables.AppPath + "Profiles.xml" : "Profiles.xml", 5);

                Application.Run(new frmMain());
            }
            catch (Exception ex)
            {
                GlobalVariables.ShowAndWriteToLogErrorMsg("Main " + ex.Message);
            }
        }
    }
}
