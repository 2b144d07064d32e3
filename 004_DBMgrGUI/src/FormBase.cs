/*
 * Extends the common form base with an Oracle database object and separate user, password and
 * server strings. Nothing here sets them, so they stay null until a caller assigns them.
 */
using System;
using System.Windows.Forms;
using System.Data.OracleClient;
using EgDbMgrCommon;

namespace DBMgrGUI
{
    public class FormBase : EgDbMgrCommon.FormBase
    {
        DBMgrOracle dbOracle;

        public DBMgrOracle DbOracle
        {
            get { return dbOracle; }
            set { dbOracle = value; }
        }
        private string m_strUID;

        public String M_strUID
        {
            get { return m_strUID; }
            set { m_strUID = value; }
        }
        private string m_strPwd;

        public String M_strPwd
        {
            get { return m_strPwd; }
            set { m_strPwd = value; }
        }

        private string m_strServer;

        public String M_strServer
        {
            get { return m_strServer; }
            set { m_strServer = value; }
        }
    }
}
