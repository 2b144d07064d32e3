/*
 * A log file of the loaders: <name>.<kind> (EG_SCOUT.LOG, QC_INFO.QC, ...) in the current folder, new at each
 * start. Each message is appended and the file closed again, so that it can be read while the log goes on.
 * Level 0 (LOGLEVEL.INFO) messages are written while Diagnostics is on, higher levels always.
 */
using System;
using System.IO;

namespace EgDbMgrCommon
{
    public class EgLog
    {
        readonly bool m_bEnable;
        readonly string m_strFilename;

        public EgLog(bool bEnable, string strName, string strKind)
        {
            m_bEnable = bEnable;
            m_strFilename = Path.Combine(Environment.CurrentDirectory, strName + "." + strKind);
            if (m_bEnable)
                File.WriteAllText(m_strFilename, "");
        }

        public bool Diagnostics { get; set; }

        public string LogFilename
        {
            get { return m_strFilename; }
        }

        /// <summary>
        /// The file the diagnostics (level 0 messages) go to: the log file itself.
        /// </summary>
        public string DebugFilename
        {
            get { return m_strFilename; }
        }

        public void LogMsg(string strMsg)
        {
            LogMsg(strMsg, CommonType.LOGLEVEL.INFO);
        }

        public void LogMsg(string strMsg, int nLevel)
        {
            if (m_bEnable && (Diagnostics || nLevel > CommonType.LOGLEVEL.INFO))
            {
                lock (this)
                    File.AppendAllText(m_strFilename, strMsg + Environment.NewLine);
            }
        }
    }
}
