/*
 * Starts the database manager: Main asks Start for a main window and runs it, or ends when Start
 * gives none. Start connects first with the saved login, then with logins from FormLogIn until a
 * connection opens. HandOn then walks the window's tab control tree and gives every FormBase it
 * finds the one shared DBMgrOracle and the login.
 */
using System;
using System.Windows.Forms;

using EgDbMgrCommon;

namespace DBMgrGUI
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form formMain = Start();
            // Null means the login dialog was cancelled, so the program ends without opening a
            // window.
            if (formMain != null)
                Application.Run(formMain);
        }

        /// <summary>
        /// Logs in (the saved login, else FormLogIn, saved for the next start), opens the database and
        /// puts TabFactory's tabs in a main window, each form with the connection and the login.
        /// </summary>
        public static Form Start()
        {
            EgDbUtility utility = new EgDbUtility();
            string strUID = "", strPW = "", strServer = "";
            // True when a saved login is reported; only then is the first pass tried without the
            // dialog.
            bool bLogin = utility.GetLoginParameter(true, ref strUID, ref strPW, ref strServer);
            DBMgrOracle dbOracle = null;
            while (dbOracle == null || dbOracle.M_oraConnection == null)
            {
                if (!bLogin)
                {
                    FormLogIn logIn = new FormLogIn();
                    if (logIn.ShowDialog() != DialogResult.OK)
                        return null;
                    strUID = logIn.StrUID;
                    strPW = logIn.StrPW;
                    strServer = logIn.StrServer;
                    // The login is saved before the connection is tried.
                    utility.SetLoginParameter(true, strUID, strPW, strServer);
                }
                dbOracle = new DBMgrOracle(strUID, strPW, strServer);
                // Every later pass, which follows a failed connection, shows FormLogIn again.
                bLogin = false;
            }

            Form formMain = new Form();
            formMain.Text = "DB Manager";
            formMain.ClientSize = new System.Drawing.Size(720, 500);
            Control tabs = new TabFactory().GetControlList();
            formMain.Controls.Add(tabs);
            HandOn(tabs, dbOracle, strUID, strPW, strServer);
            return formMain;
        }

        static void HandOn(Control control, DBMgrOracle dbOracle, string strUID, string strPW, string strServer)
        {
            // A FormBase ends the walk: it gets the connection and login and is shown, and its own
            // child controls are neither visited nor docked.
            FormBase form = control as FormBase;
            if (form != null)
            {
                form.DbOracle = dbOracle;
                form.M_strUID = strUID;
                form.M_strPwd = strPW;
                form.M_strServer = strServer;
                form.Show();
                return;
            }
            control.Dock = DockStyle.Fill;
            foreach (Control child in control.Controls)
                HandOn(child, dbOracle, strUID, strPW, strServer);
        }
    }
}
