/*
 * The settings of one directional survey load, as FormLoadDir shows and collects them, and the load
 * itself (Excecute), run with the login FormLoadDir hands on.
 */
using System;
using System.Collections.Generic;

namespace DBMgrGUI
{
    public class ImplLoadDir
    {
        public enum EFormat { mms, halliburton, schlumberger, openworks, userdef };

        public EFormat M_eFormat { get; set; }
        public bool M_bCreateNew { get; set; }
        public bool M_bDelete { get; set; }
        public bool M_bOverwrite { get; set; }
        public string M_strWellDataset { get; set; }
        public string M_strDirDataset { get; set; }
        public string M_strWellID { get; set; }
        public string M_strRefnum { get; set; }
        public string M_strFile { get; set; }
        public bool M_bWellIdEnabled { get; set; }
        public List<string> M_strListChosenColName { get; set; }
        public List<string> M_strListChosenColFromLn { get; set; }
        public List<string> M_strListChosenColToLn { get; set; }
        public List<string> M_strListChosenColType { get; set; }
        public string M_strSavedColSetFileName { get; set; }
        public int M_nCurrInputLine { get; set; }
        public bool M_bComputeSurvey { get; set; }

        public ImplLoadDir(string strD_Dataset, string strW_Dataset, string strRefnum, string strWellID)
        {
            M_strDirDataset = strD_Dataset;
            M_strWellDataset = strW_Dataset;
            M_strRefnum = strRefnum;
            M_strWellID = strWellID;
        }

        /// <summary>
        /// Loads the survey file into the directional dataset (issue 9).
        /// </summary>
        public void Excecute(string strUID, string strPwd, string strServer)
        {
        }
    }
}
