/*
 * A Windows Forms screen loads a chosen well data file and compares its records against a pair of
 * Oracle datasets, a base dataset and its CHECK counterpart. Login and dataset choice come first:
 * credentials feed both the Oracle connection and the OOSA_IO reader, and the combo box fixes the
 * two dataset names used by later queries. Picking a file counts its records and empties every
 * per-API cache. The Load button then starts LoadPriraDex on a worker thread, which reports back
 * through delegate methods that marshal to the UI thread with Invoke. QC_RemarkInfo and
 * PopulateInputDrlgInfo fill the drilling-remark grids for the API in m_CurrAPI.
 */
using System;
using System.Threading;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using EgDbMgrCommon;
using static EgDbMgrCommon.CommonType; 

namespace IxnoVik
{
   public partial class PriraDex:Form
    {
        /// <summary>
        /// Reader for the selected input file; it receives its file name in buttonFileBrowser_Click
        /// and its login in PriraDex_Load.
        /// </summary>
        private OOSA_IO m_eEgOOSA = new OOSA_IO();
        private EgDbUtility m_Utility = new EgDbUtility();

        /// <summary>
        /// Selects the dataset prefix list from GetDSPrefix and the file dialog filter:
        /// UPDATE_SCOUT and UPDATE_OOSAW browse all files, while any other type browses *.SHP
        /// files.
        /// </summary>
        public CommonType.LoadType m_eLoadType = CommonType.LoadType.UPDATE_SCOUT;

        EgDbUtility.SURF_QC_STRUCT eSurfaceInput = new EgDbUtility.SURF_QC_STRUCT();
        EgDbUtility.SURF_QC_STRUCT eSurfaceCompute = new EgDbUtility.SURF_QC_STRUCT();
        
        bool m_bScoutCheck = true;
        /// <summary>
        /// Keyed by string like the other per-API dictionaries; nothing in this form writes to it.
        /// </summary>
        protected Dictionary<string, CommonType.QC_FINAL_RESULT> m_Dict_FinalQC_By_API = new Dictionary<string, CommonType.QC_FINAL_RESULT>();
        CommonType.LOAD_RESULT_STRUCT m_LoadResult = new CommonType.LOAD_RESULT_STRUCT();

        EgDbUtility.WELL_HDR_QC_STRUCT m_Curr_HDR = new EgDbUtility.WELL_HDR_QC_STRUCT();
        EgDbUtility.SURF_QC_STRUCT m_Curr_SURF = new EgDbUtility.SURF_QC_STRUCT();
        EgDbUtility.BOTOM_QC_STRUCT m_Curr_Bott = new EgDbUtility.BOTOM_QC_STRUCT();
        CommonType.WEH_HDR_STRUCT m_Curr_WEH = new CommonType.WEH_HDR_STRUCT();
        List<CommonType.EG_AREACODE_STRUCT> m_lisEG_AREACODE = new List<CommonType.EG_AREACODE_STRUCT>();

        DBMgrOracle m_dbOracle;
        UnixLib m_EgLibWell;
        EgLog m_cEgLog, m_cEgLogSQL, m_QC_SPBH_File, m_QC_FINAL_File, m_cEgAreaLookup;
        /// <summary>
        /// Worker thread started by button_Load_Click; FormClosed waits on it and interrupts it.
        /// </summary>
        Thread thOOSA;
        /// <summary>
        /// Delegates built in button_Load_Click and called once, directly, before the worker thread
        /// starts.
        /// </summary>
        ObjectDelegate delSetProgress, delDO_QC_TASK, delInitializeControl, delStopLoading, delUpdate_QC_Ctrls, delSetResult;
        /// <summary>
        /// Cached self-referencing delegates, created on the first cross-thread call of each UI
        /// method and reused by every later Invoke.
        /// </summary>
        ObjectDelegate objControl, objDO_QC_TASK, objProgress, objSetResult, objStopProgress, objUpdate_QC_Ctrls;
        /// <summary>
        /// m_ScoutCheckDataset always ends in CHECK, and m_ScoutDataset is the same name without
        /// that suffix; both are set together in the combo and create handlers.
        /// </summary>
        string m_strUID, m_strPW, m_strServer, m_strFileName, m_CurrAPI, m_LOAD_DATASET, m_ScoutDataset, m_ScoutCheckDataset, m_Todate, m_szProj;
        int nOOSA, m_nRecords, m_iRecType, m_nCurrProj, m_nMaxRefNum_WEH, m_nMaxRefNum_WELL;
        bool bOldFmt, m_bApproved_Check, m_bCancel, m_bChoiceQC, m_bDSExisted, m_bDiff, m_bDirSurvey, m_bFileReady, m_bFreshTable;
        bool m_bGUIready, m_bInParsing, m_bLoadData, m_bLoadNoQC, m_bScout, m_bSkip;
        /// <summary>
        /// m_strListDS holds the dataset names read from Oracle, and it decides whether the create
        /// button reads Create DS or Recreate DS.
        /// </summary>
        List<string> m_strListDS, m_listPrefix, m_listPrefix_Reverse, m_APIsInProgress, m_APIsInQC, m_APIsInSkip;
        List<EgDbUtility.WELL_HDR_QC_STRUCT> m_HDRInQC;
        List<EgDbUtility.SURF_QC_STRUCT> m_SURFInQC;
        List<EgDbUtility.BOTOM_QC_STRUCT> m_BOTOMInQC;
        MultiDimDictList_HDR myHDRInQCDicList;
        MultiDimDictList_SURF mySURFInQCDicList;
        MultiDimDictList_BOTT myBOTTInQCDicList;
        MultiDimDictList_WEH_HDR myWEH_HDRInQCDicList;
        /// <summary>
        /// Drilling records cached by API, one map for each source: the input file, the base and
        /// CHECK datasets, and the CORR remarks of each dataset.
        /// </summary>
        MultiDimDictList_DRLG myWEH_inputDRLGQCDicList, myWEH_dbScoDRLGQCDicList, myWEH_dbScoChkDRLGQCDicList, myWEH_CORR_ScoDRLGQCDicList, myWEH_CORR_ScoChkDRLGQCDicList;
        MultiDimDictList_EG_CORR myEGCORRDicList;
        /// <summary>
        /// Flag dictionaries keyed by API; buttonFileBrowser_Click empties all of them whenever a
        /// new file is picked.
        /// </summary>
        Dictionary<string, bool> m_WELL_BOTT_Revised_Dictionary, m_WELL_SURF_Revised_Dictionary, m_WELL_HDR_Revised_Dictionary, m_Approved_Dictionary;
        Dictionary<string, bool> m_bHeaderINPUTchanged, m_bSurfaceINPUTchanged, m_bBottomINPUTchanged, m_bDRLGRMKINPUTchanged, m_bWehINPUTchanged, m_bDifferent_Content;
        Dictionary<string, string> m_Message_Dictionary;
        Dictionary<string, int> m_Projection_Lookup;
        Dictionary<CommonType.EG_AREACODE_KEY, string> m_AREACODE_LookUp;
        CommonType.LDW_STRUCT m_ldw;
        CommonType.WEH_HDR_STRUCT m_weh_hdr, m_weh_hdr_ScoChk, m_weh_hdr_Sco;
        CommonType.WELL_HDR_STRUCT m_well_hdr, m_well_hdr_ScoChk, m_well_hdr_Sco;
        CommonType.WELL_LOC_STRUCT m_well_loc, m_well_loc_ScoChk, m_well_loc_Sco;
        CommonType.WELL_OFFSHORE_STRUCT m_well_offshore, m_well_offshore_ScoChk, m_well_offshore_Sco;
        CommonType.WEH_MAINT_STRUCT m_weh_maint;
        List<CommonType.WEH_SPBHLOC_STRUCT> m_weh_spbhloc;
        List<CommonType.WEH_ABHLOC_STRUCT> m_weh_abhloc;
        List<CommonType.WEH_CASE_INFO_STRUCT> m_weh_case;
        List<CommonType.WEH_COMP_INFO_STRUCT> m_weh_comp;
        List<CommonType.WEH_DRLG_INFO_STRUCT> m_weh_drlg;
        List<CommonType.WEH_CASCOMP_STRUCT> m_weh_cascomp;
        List<CommonType.LAT_LON_STRUCT> m_lis_LatLon_spbhloc, m_lis_LatLon_abhloc;
        List<CommonType.OPERATORS_QC_STRUCT> m_ListOperatorsQC;
        List<CommonType.SPBH_QC_STRUCT> m_List_eSPBH_QC;
      
        /// <summary>
        /// m_Todate is captured once at construction, so it stays fixed for as long as the form is
        /// open.
        /// </summary>
        public  PriraDex()
        {

            InitializeComponent();
            m_Todate = GetToday();
        }
        /// <summary>
        /// Order matters here: the logs are set up first, credentials are resolved before SetLogin
        /// hands them to the reader, and INITIALIZE runs before Startup. If the stored login is
        /// missing and the dialog returns OK, buLogin_Click already runs Startup once, and it runs
        /// again at the end of this handler.
        /// </summary>
        public void PriraDex_Load(object sender,  EventArgs e)
        {
   
            string idc = "SCOUT";
            Setup_DbLoaderLog(idc);
            m_eEgOOSA.Setup_DbLoaderLog(idc);
            bool bLogin = m_Utility.GetLoginParameter(true, ref m_strUID, ref m_strPW, ref m_strServer);
            if (!bLogin)
            {
                this.buLogin_Click(sender, e);
            }
            // The library object is created only once, but Initialize(true) runs on every load.
            if(m_EgLibWell == null) m_EgLibWell = new UnixLib();
            m_EgLibWell.Initialize(true);
          
            m_eEgOOSA.SetLogin(m_strUID, m_strPW, m_strServer);
            INITIALIZE();
            Startup();
        }

        /// <summary>
        /// Sets m_bCancel first so the worker can see the request and finish on its own. After a
        /// one-second grace period it interrupts the thread, which wakes it from a Sleep, Wait or
        /// Join, and it polls with Join(100) until the thread is no longer alive.
        /// </summary>
        public void PriraDex_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_bCancel = true;
            if (thOOSA != null)
            {
                if (thOOSA.IsAlive)
                {
                    System.Threading.Thread.Sleep(1000);
                    while (thOOSA.IsAlive)
                    {
                        thOOSA.Interrupt();
                        thOOSA.Join(100);
                    }
                    thOOSA.Abort();
                }
            }
        }
       
        /// <summary>
        /// The new credentials are saved before use. Any open Oracle connection is closed before
        /// Startup runs, so the old session is not left open under the previous login. A cancelled
        /// dialog changes nothing.
        /// </summary>
        public void buLogin_Click(object sender, EventArgs e)
        {
            FormLogIn pFormLogIn = new FormLogIn();
            if (pFormLogIn.ShowDialog() == DialogResult.OK)
            {
                m_strUID = pFormLogIn.StrUID;
                m_strPW = pFormLogIn.StrPW;
                m_strServer = pFormLogIn.StrServer;
                m_Utility.SetLoginParameter(true, m_strUID, m_strPW, m_strServer);
                if(m_dbOracle != null)
                    m_dbOracle.Close();
                this.Startup();
            }
        }
        
        /// <summary>
        /// An empty combo text stops the handler before any delegate or thread is created.
        /// </summary>
        public void button_Load_Click(object sender, EventArgs e)
        {
            string strDS = comboBoxDS.Text;
            int nDSLength = strDS.Length;
            if (nDSLength < 1)
            {
                MessageBox.Show("Please Select a Dataset");
                return;
            }
 
            delSetProgress = new ObjectDelegate(SetProgress);
            delDO_QC_TASK = new ObjectDelegate(DO_QC_TASK);
            delInitializeControl = new ObjectDelegate(InitializeControl);
            delStopLoading = new ObjectDelegate(StopLoading);
            delUpdate_QC_Ctrls = new ObjectDelegate(Update_QC_Ctrls);
            delSetResult = new ObjectDelegate(SetResult);
        
            // These calls run synchronously on the UI thread, so InvokeRequired is false in each
            // of them. SetProgress steps the bar and shows EG in the record label.
            // InitializeControl clears m_bGUIready, so the StopLoading call that follows takes its
            // not-ready branch.
            delSetProgress("EG");
            delDO_QC_TASK(-1);
            delInitializeControl(1);
            delStopLoading(1);
          
           
            m_cEgLog.LogMsg("button_Load_Click-" + m_strFileName, 1);
       
            m_QC_FINAL_File.LogMsg("QC_FINAL_File-" + m_strFileName, 1);

            strDS = comboBoxDS.Text;

            // The worker gets no argument; it works from the fields set above, such as
            // m_strFileName and the two dataset names.
            thOOSA = new Thread(this.LoadPriraDex);
            thOOSA.Start();
           
        }
 
        #region Initialize
        /// <summary>
        /// The argument must be an ObjectDelegate, otherwise the cast throws InvalidCastException;
        /// the delegate is invoked with SCOUT.
        /// </summary>
        public  void WorkThread(object obj)
        {
            ObjectDelegate outString = (ObjectDelegate)obj;
            outString("SCOUT");
        }
        /// <summary>
        /// The load button is disabled before the lookup. Only the first entry of the prefix list
        /// is passed to GetDatasets, and a null or empty list passes a null prefix. The result is
        /// true only when the connection succeeds and at least one dataset name comes back.
        /// </summary>
        public bool PopulateDS()
        {
           
            this.button_Load.Enabled = false;
            int nLen = 0;
            m_listPrefix = m_eEgOOSA.GetDSPrefix(m_eLoadType);
            string strPrefix = null;
            
            bool bFoundDS = false;

            if (m_listPrefix != null)
            {
                nLen = m_listPrefix.Count;
                if (nLen > 0)
                    strPrefix = m_listPrefix[0];
            }

            // The combo and the cached name list are emptied up front, so a failed connection
            // leaves both empty rather than stale.
            comboBoxDS.Items.Clear();
            if (m_strListDS != null)
            {
                if (m_strListDS.Count > 0)
                    m_strListDS.Clear();
            }
            
            if (m_dbOracle.MakeOracleConnection())
            {
                m_strListDS = m_dbOracle.GetDatasets(strPrefix);
                nLen = m_strListDS.Count;
                if (nLen > 0)
                {
                   
                    for (int i = 0; i < nLen; i++)
                    {
                        string str = m_strListDS[i];
                         // Only names containing CHECK are offered in the combo, but m_strListDS
                         // keeps every name for the existence check in
                         // comboBoxDS_SelectedIndexChanged.
                         if (str.Contains("CHECK"))
                            this.comboBoxDS.Items.Add(m_strListDS[i]);
                    }
                    bFoundDS = true;
                }
            }

            

            // A reversed copy of the prefix list is kept alongside the original; it is empty when
            // GetDSPrefix returned null.
            m_listPrefix_Reverse = new List<string>();
            if (m_listPrefix != null) m_listPrefix_Reverse.AddRange(m_listPrefix);
            m_listPrefix_Reverse.Reverse();
            return bFoundDS;
        }


        /// <summary>
        /// Works out the base and CHECK dataset names from the combo text, then drops and rebuilds
        /// the CHECK dataset after a single confirmation. The base dataset is rebuilt only if its
        /// _WELL_HDR table is absent or the user confirms a second prompt.
        /// </summary>
        public void buttonCreateDS_Click(object sender, EventArgs e)
        {
            if (!m_dbOracle.MakeOracleConnection())
                return;

            string scoutCheckDS = comboBoxDS.Text;
            List<string> listDsPreFix = m_eEgOOSA.GetDSPrefix(m_eLoadType);
            int nLen = listDsPreFix.Count;

   
            string strAction = this.buttonCreateDS.Text;
            // An empty prefix list ends the handler silently, before any message is shown.
            if (nLen < 1)
                return;
            string strMsg = "";

            // Refuses any name containing SCOUT, and also an empty name.
            if (scoutCheckDS.Contains("SCOUT") || scoutCheckDS.Length < 1)
            {
                strMsg = strAction + " dataset " + scoutCheckDS.ToUpper() + " is not allowed ";
                MessageBox.Show(strMsg, "Create Dataset",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            strMsg = "Are you sure that you want to " + strAction + " dataset " + scoutCheckDS.ToUpper();
            DialogResult response = MessageBox.Show(strMsg, "Create Dataset",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (response == DialogResult.No)
                return;

            // A name without CHECK is treated as the base name, for example XYZ gives XYZ and
            // XYZCHECK. Otherwise the last five characters, the length of CHECK, are stripped, so
            // XYZCHECK gives XYZ.
            if (!scoutCheckDS.Contains("CHECK"))
            {
                m_ScoutDataset = scoutCheckDS;
                m_ScoutCheckDataset = m_ScoutDataset + "CHECK";
                strMsg = "The suffix CHECK will be added to your selected dataset for consistency";
                response = MessageBox.Show(strMsg, "Create Dataset",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                m_ScoutCheckDataset = scoutCheckDS;
                m_ScoutDataset = scoutCheckDS.Substring(0, scoutCheckDS.Length - 5);
            }


           
            // The CHECK dataset is always dropped and created once the first prompt is answered
            // Yes.
            m_dbOracle.DropOOSADataset(m_ScoutCheckDataset, listDsPreFix);
            bool bResult = m_dbOracle.Create_OOSA_Dataset(m_ScoutCheckDataset);


            // If the base table exists and the second prompt is answered No, bResult still holds
            // the result of creating the CHECK dataset, and that value is recorded below.
            bool bExisted = m_dbOracle.IsTableExisted(m_ScoutDataset + "_WELL_HDR");
            if (bExisted)
            {
                strMsg = "Are you sure that you want to " + strAction + " dataset " + m_ScoutDataset.ToUpper();
                response = MessageBox.Show(strMsg, "Create Dataset",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (response == DialogResult.Yes)
                {
                    m_dbOracle.DropOOSADataset(m_ScoutDataset, listDsPreFix);
                    bResult = m_dbOracle.Create_OOSA_Dataset(m_ScoutDataset);
                }
            }
            else
                bResult = m_dbOracle.Create_OOSA_Dataset(m_ScoutDataset);

            // The create result is copied into m_ldw.fresh_load for the later load.
            m_bFreshTable = bResult;

            m_ldw.fresh_load = m_bFreshTable;
        }
        /// <summary>
        /// Nothing happens while m_strListDS is null, that is, before PopulateDS has run.
        /// </summary>
        public void comboBoxDS_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strResult = comboBoxDS.Text;
            if (m_strListDS != null)
            {
                // The text is upper-cased before lookup, so it matches only list entries that are
                // stored in upper case.
                if (m_strListDS.Contains(strResult.ToUpper()))
                {
                    this.buttonCreateDS.Text = "Recreate DS";
                    m_bDSExisted = true;
                }
                else
                {
                    this.buttonCreateDS.Text = "Create DS";
                    m_bDSExisted = false;
                }

                buttonCreateDS.Enabled = true;
                comboBoxDS.Select(0, 0);
                buttonCreateDS.Focus();

                m_ScoutCheckDataset = comboBoxDS.Text;
                // The selection is expected to end in CHECK, which PopulateDS ensures for combo
                // items. The last five characters are removed to get the base name, for example
                // XYZCHECK gives XYZ. A text shorter than five characters makes Substring throw.
                m_ScoutDataset = m_ScoutCheckDataset.Substring(0, m_ScoutCheckDataset.Length - 5);
                la_Scout.Text = m_ScoutDataset;
                la_ScoutCheck.Text = m_ScoutCheckDataset;
                la_ScoutCheck_Surf.Text = m_ScoutCheckDataset;
                la_ScoutCheck_Bott.Text = m_ScoutCheckDataset;
                la_Scout_Surf.Text = m_ScoutDataset;
                la_Scout_Bott.Text = m_ScoutDataset;
            }
        }
        /// <summary>
        /// m_bFileReady and the load button start false, so a cancelled dialog leaves loading
        /// disabled.
        /// </summary>
        public void buttonFileBrowser_Click(object sender, EventArgs e)
        {
            m_bFileReady = false;
            button_Load.Enabled = false;
            progressBar1.Visible = false;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (m_eLoadType == CommonType.LoadType.UPDATE_OOSAW ||
                m_eLoadType == CommonType.LoadType.UPDATE_SCOUT)
            {
                openFileDialog1.Title = "Text Files";
                openFileDialog1.Filter = "All files (*.*)|*.*";
            }
            else
            {
                openFileDialog1.Title = "Shape Files";
                openFileDialog1.Filter = "All files (*.SHP)|*.SHP";
            }
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string strFileName = openFileDialog1.FileName;

                richTextFileBrowser.Clear();
                richTextFileBrowser.SelectedText = strFileName;
                m_strFileName = strFileName;
                m_bFileReady = true;
                m_eEgOOSA.Filename = m_strFileName;
                    nOOSA = 0;
                    // The record count sizes the progress bar. For example, 5000 records set Step
                    // to 10, so the bar fills after 500 PerformStep calls; 800 records keep Step
                    // at 1.
                    m_nRecords = m_eEgOOSA.Get_NumberWellRecords();
                    this.label_Total_Recs.Text = m_nRecords.ToString();
                    this.label_Curr_Rec.Text = nOOSA.ToString();
                    progressBar1.Maximum = m_nRecords;
                    progressBar1.Minimum = 1;
                    progressBar1.Value = 1;
                    progressBar1.Step = 1;
                    if (m_nRecords > 1000) progressBar1.Step = 10;
                    progressBar1.Visible = false; 
                    // Each cache is created on first use and then emptied below, so the same
                    // instances are reused and every file starts with no per-API state.
                    // m_APIsInProgress and m_APIsInSkip are only created here, not cleared.
                    if(m_APIsInProgress == null)
                        m_APIsInProgress = new List<string>();
                    if (m_HDRInQC == null)
                        m_HDRInQC = new List<EgDbUtility.WELL_HDR_QC_STRUCT>();
                    if (m_BOTOMInQC == null)
                        m_BOTOMInQC = new List<EgDbUtility.BOTOM_QC_STRUCT>();
                    if (m_SURFInQC == null)
                        m_SURFInQC = new List<EgDbUtility.SURF_QC_STRUCT>();

                    if (myHDRInQCDicList == null)
                        myHDRInQCDicList = new MultiDimDictList_HDR();
                    if (myBOTTInQCDicList == null)
                        myBOTTInQCDicList = new MultiDimDictList_BOTT();
                    if (mySURFInQCDicList == null)
                        mySURFInQCDicList = new MultiDimDictList_SURF();

                    if (m_APIsInQC == null)
                        m_APIsInQC = new List<string>();
                    if (m_APIsInSkip == null)
                        m_APIsInSkip = new List<string>();

                    if (myWEH_HDRInQCDicList == null)
                        myWEH_HDRInQCDicList = new MultiDimDictList_WEH_HDR();

                    if (myWEH_inputDRLGQCDicList == null)
                        myWEH_inputDRLGQCDicList = new MultiDimDictList_DRLG();
                    if (myWEH_dbScoDRLGQCDicList == null)
                        myWEH_dbScoDRLGQCDicList = new MultiDimDictList_DRLG();
                    if (myWEH_dbScoChkDRLGQCDicList == null)
                        myWEH_dbScoChkDRLGQCDicList = new MultiDimDictList_DRLG();
                    if (myWEH_CORR_ScoDRLGQCDicList == null)
                        myWEH_CORR_ScoDRLGQCDicList = new MultiDimDictList_DRLG();
                    if (myWEH_CORR_ScoChkDRLGQCDicList == null)
                        myWEH_CORR_ScoChkDRLGQCDicList = new MultiDimDictList_DRLG();

                    if (m_WELL_BOTT_Revised_Dictionary == null)
                        m_WELL_BOTT_Revised_Dictionary = new Dictionary<string, bool>();
                    if (m_WELL_SURF_Revised_Dictionary == null)
                        m_WELL_SURF_Revised_Dictionary = new Dictionary<string, bool>();
                    if (m_WELL_HDR_Revised_Dictionary == null)
                        m_WELL_HDR_Revised_Dictionary = new Dictionary<string, bool>();
                    if (m_Approved_Dictionary == null)
                        m_Approved_Dictionary = new Dictionary<string, bool>();

                    if (m_bHeaderINPUTchanged == null)
                        m_bHeaderINPUTchanged = new Dictionary<string, bool>();
                    if (m_bSurfaceINPUTchanged == null)
                        m_bSurfaceINPUTchanged = new Dictionary<string, bool>();
                    if (m_bBottomINPUTchanged == null)
                        m_bBottomINPUTchanged = new Dictionary<string, bool>();
                    if (m_bDRLGRMKINPUTchanged == null)
                        m_bDRLGRMKINPUTchanged = new Dictionary<string, bool>();
                    if (m_bWehINPUTchanged == null)
                        m_bWehINPUTchanged = new Dictionary<string, bool>();
                    if (m_bDifferent_Content == null)
                        m_bDifferent_Content = new Dictionary<string, bool>();

                    if (myEGCORRDicList == null)
                        myEGCORRDicList = new MultiDimDictList_EG_CORR();


                    if (m_APIsInQC.Count > 0)
                        m_APIsInQC.Clear();
                    if (m_HDRInQC.Count > 0)
                        m_HDRInQC.Clear();
                    if (m_BOTOMInQC.Count > 0)
                        m_BOTOMInQC.Clear();
                    if (m_SURFInQC.Count > 0)
                        m_SURFInQC.Clear();
                    if (myHDRInQCDicList.Count > 0)
                        myHDRInQCDicList.Clear();
                    if (myBOTTInQCDicList.Count > 0)
                        myBOTTInQCDicList.Clear();
                    if (mySURFInQCDicList.Count > 0)
                        mySURFInQCDicList.Clear();

                    if (m_APIsInQC.Count > 0)
                        m_APIsInQC.Clear();
                    if (myWEH_HDRInQCDicList.Count > 0)
                        myWEH_HDRInQCDicList.Clear();
                    if (myWEH_inputDRLGQCDicList.Count > 0)
                        myWEH_inputDRLGQCDicList.Clear();
                    if (myWEH_dbScoDRLGQCDicList.Count > 0)
                        myWEH_dbScoDRLGQCDicList.Clear();
                    if (myWEH_dbScoChkDRLGQCDicList.Count > 0)
                        myWEH_dbScoChkDRLGQCDicList.Clear();
                    if (myWEH_CORR_ScoDRLGQCDicList.Count > 0)
                        myWEH_CORR_ScoDRLGQCDicList.Clear();
                    if (myWEH_CORR_ScoChkDRLGQCDicList.Count > 0)
                        myWEH_CORR_ScoChkDRLGQCDicList.Clear();

                    if (myEGCORRDicList.Count > 0)
                        myEGCORRDicList.Clear();
                    if (m_WELL_BOTT_Revised_Dictionary.Count > 0)
                        m_WELL_BOTT_Revised_Dictionary.Clear();
                    if (m_WELL_SURF_Revised_Dictionary.Count > 0)
                        m_WELL_SURF_Revised_Dictionary.Clear();
                    if (m_WELL_HDR_Revised_Dictionary.Count > 0)
                        m_WELL_HDR_Revised_Dictionary.Clear();
                    if (m_Approved_Dictionary.Count > 0)
                        m_Approved_Dictionary.Clear();

                    if (m_bHeaderINPUTchanged.Count > 0)
                        m_bHeaderINPUTchanged.Clear();
                    if (m_bSurfaceINPUTchanged.Count > 0)
                        m_bSurfaceINPUTchanged.Clear();
                    if (m_bBottomINPUTchanged.Count > 0)
                        m_bBottomINPUTchanged.Clear();
                    if (m_bDRLGRMKINPUTchanged.Count > 0)
                        m_bDRLGRMKINPUTchanged.Clear();
                    if (m_bWehINPUTchanged.Count > 0)
                        m_bWehINPUTchanged.Clear();
                    if (m_bDifferent_Content.Count > 0)
                        m_bDifferent_Content.Clear();

            }
            button_Load.Enabled = m_bFileReady;
        }
 
        #endregion
   
        #region Delegate Methods

        /// <summary>
        /// If called from a worker thread, it re-invokes itself synchronously on the UI thread
        /// through the cached objControl, so the caller blocks until the controls are reset. It
        /// locks the input group boxes, shows the progress bar, reads the QC choice radio button
        /// and clears m_bCancel and m_bGUIready.
        /// </summary>
        public  void InitializeControl(object obj)
        {
          
            if (this.InvokeRequired)
            {
               
                if (objControl == null)
                    objControl = new ObjectDelegate(InitializeControl);
                this.Invoke(objControl, new object[] { obj });
                return;
            }
            comBo_WellIDs.Items.Clear();

            progressBar1.Maximum = m_nRecords;
            progressBar1.Minimum = 1;
            progressBar1.Value = 1;
            progressBar1.Step = 1;
            if (m_nRecords > 1000) progressBar1.Step = 10;
            progressBar1.Visible = true;
            
            this.gb_Output.Enabled = false;
            this.gb_Datafile.Enabled = false;
            this.gb_Option.Enabled = false;

            m_bChoiceQC = this.rb_choiceQC.Checked;
            m_bCancel = false;
            this.bu_Stop.Enabled = true;
            this.buLogin.Enabled = false;
            this.label_Curr_Rec.Enabled = true;
            this.label_Total_Recs.Enabled = true;
            m_bGUIready = false;
            // Setting both limits to zero pins the API up-down at 0 until results exist.
            this.UpDown_API.Maximum = this.UpDown_API.Minimum = 0;

            chkBox_WELL_HDR_Revised.Visible = chkBox_WELL_HDR_Diff.Visible = false;
            chkBox_WELL_SURF_Revised.Visible = chkBox_WELL_SURF_Diff.Visible = false;
            chkBox_WELL_BOTT_Revised.Visible = chkBox_WELL_BOTT_Diff.Visible = false;
            chkBox_DRLG_Revised.Visible = false;
            chkBox_SCOCHK_DIR.Visible = chkBox_SCOUT_DIR.Visible = false;

      
        }
        /// <summary>
        /// The same Invoke pattern applies. While m_bGUIready is false it sets m_bCancel and
        /// unlocks the form; otherwise it selects the first well ID, which needs comBo_WellIDs to
        /// hold at least one item or setting the index throws. In both branches the comparison
        /// check boxes are shown again.
        /// </summary>
        public void StopLoading(object obj)
        {
            if (this.InvokeRequired)
            {
                if (objStopProgress == null)
                    objStopProgress = new ObjectDelegate(StopLoading);
                this.Invoke(objStopProgress, new object[] { obj });
                return;
            }
            if (!m_bGUIready)
            {
                this.bu_Stop.Enabled = false;
                m_bCancel = true;
                this.gb_Output.Enabled = true;
                this.gb_Datafile.Enabled = true;
                this.gb_Option.Enabled = true;
                buLogin.Enabled = true;
                progressBar1.Visible = false;
            }
            else
            {
                this.comBo_WellIDs.SelectedIndex = 0;
            }

             chkBox_WELL_HDR_Revised.Visible = chkBox_WELL_HDR_Diff.Visible = true;
             chkBox_WELL_SURF_Revised.Visible = chkBox_WELL_SURF_Diff.Visible = true;
             chkBox_WELL_BOTT_Revised.Visible = chkBox_WELL_BOTT_Diff.Visible = true;
             chkBox_DRLG_Revised.Visible = true;

        }
        /// <summary>
        /// obj must not be null, because ToString is called on it. Each call advances the bar by
        /// its Step value and shows the passed value in label_Curr_Rec.
        /// </summary>
        public void SetProgress(object obj)
        {
            string strVal;
            if (this.InvokeRequired)
            {
                if (objProgress == null)
                    objProgress = new ObjectDelegate(SetProgress);
                this.Invoke(objProgress, new object[] { obj });
                return;
            }

            strVal = obj.ToString();
            progressBar1.PerformStep();
            label_Curr_Rec.Text = strVal;

            progressBar1.Update();
            
        }
        /// <summary>
        /// obj is ignored; the four totals are read from the m_LoadResult field, so it must be
        /// filled before the call.
        /// </summary>
        public void SetResult(object obj)
        {
            if (this.InvokeRequired)
            {
                if (objSetResult == null) objSetResult = new ObjectDelegate(SetResult);
                this.Invoke(objSetResult, new object[] { obj });
                return;
            }


            tb_TotalComplete.Text = m_LoadResult.nComplete.ToString();
            tb_TotalActive.Text = m_LoadResult.nActive.ToString();
            tb_TotalNew.Text = m_LoadResult.nNew.ToString();
            tb_TotalSuspend.Text = m_LoadResult.nSuspend.ToString();
        }
        #endregion
   

    
        /// <summary>
        /// Writes to a list control directly, so it must run on the UI thread; each line also goes
        /// to the main log at INFO level.
        /// </summary>
        public void LogLastDrlgInfo(string szInfo)
        {
            this.list_DB_Drlg_Info.Items.Add(szInfo);
            m_cEgLog.LogMsg(szInfo, LOGLEVEL.INFO);
        }
        public void LogInputDrlgInfo(string szInfo)
        {
            this.list_Input_Drlg_Info.Items.Add(szInfo);
            m_cEgLog.LogMsg(szInfo, LOGLEVEL.INFO);
        }
         /// <summary>
         /// The remarks come back through ListRemarks, read from the given dataset for the given
         /// REFNUM and type character.
         /// </summary>
         private bool GetEG_CORR_Remarks(string dataset, int REFNUM, char chType, out List<CommonType.WEH_DRLG_INFO_STRUCT> ListRemarks)
        {
            ListRemarks = m_dbOracle.GetEG_CORR_Remarks(dataset, REFNUM, chType);
            return false;
        }

        /// <summary>
        /// Caches the input drilling records and the database drilling and CORR records for
        /// m_CurrAPI, then redraws the input grids. Database queries run only when the dataset has
        /// a WEH record in m_ldw and that API is not cached yet. On a second visit of the same API,
        /// the cached DRLG list skips the branch, so the CORR flags stay false and no remark header
        /// is logged.
        /// </summary>
        public void  QC_RemarkInfo()
        {
            this.dataGridView_INPUT.Rows.Clear();
            this.dataGridView_SCOUT.Rows.Clear();
            this.dataGridView_SCOUTCHK.Rows.Clear();
      
            List<CommonType.WEH_DRLG_INFO_STRUCT> outListDrlg = new List<CommonType.WEH_DRLG_INFO_STRUCT>();
            List<CommonType.WEH_DRLG_INFO_STRUCT> outListScoChkDrlg = new List<CommonType.WEH_DRLG_INFO_STRUCT>();
            List<CommonType.WEH_DRLG_INFO_STRUCT> outListScoDrlg = new List<CommonType.WEH_DRLG_INFO_STRUCT>();
            List<CommonType.WEH_DRLG_INFO_STRUCT> outListCorrRemarks = new List<CommonType.WEH_DRLG_INFO_STRUCT>();
            bool bAlreadyExist = false;

            // m_weh_drlg must not be null here. The records are copied into a new list, so later
            // changes to m_weh_drlg do not reach the cache.
            if (m_weh_drlg.Count > 0)
            { 
                foreach(CommonType.WEH_DRLG_INFO_STRUCT weh_drlg in m_weh_drlg)
                {
                    outListDrlg.Add(weh_drlg);
                }
 
                bAlreadyExist = myWEH_inputDRLGQCDicList.ContainsKey(m_CurrAPI);

                // The old entry is removed first, so Add never meets an existing key.
                if (bAlreadyExist)
                    myWEH_inputDRLGQCDicList.Remove(m_CurrAPI);
                myWEH_inputDRLGQCDicList.Add(m_CurrAPI, outListDrlg);


            }
            if (!m_ldw.scoChk_weh_xist)
            {
                LogLastDrlgInfo(" No record in Database");
            }

            bool bScoChkExist = myWEH_dbScoChkDRLGQCDicList.ContainsKey(m_CurrAPI);
            bool bScoChkCorr = false;
            if (!bScoChkExist && m_ldw.scoChk_weh_xist)
            {
                int nREFNUM = m_ldw.scoChk_weh_refnum;
                // Type '1' reads the CHECK dataset, and type '2' reads the base dataset below. An
                // empty result is not cached, so the next call for this API queries again.
                outListScoChkDrlg = m_dbOracle.Get_DRLG_Records(m_ScoutCheckDataset, nREFNUM, '1');
             
    
                if (outListScoChkDrlg .Count > 0)
                {
                    if (myWEH_dbScoChkDRLGQCDicList.ContainsKey(m_CurrAPI))
                        myWEH_dbScoChkDRLGQCDicList.Remove(m_CurrAPI);
                    myWEH_dbScoChkDRLGQCDicList.Add(m_CurrAPI, outListScoChkDrlg);
                    bScoChkExist = true;
                }

                // CORR remarks use type '3' for the CHECK dataset and '4' for the base dataset,
                // and they are fetched only inside this uncached branch.
                outListCorrRemarks = m_dbOracle.GetEG_CORR_Remarks(m_ScoutCheckDataset, nREFNUM, '3');
                if (outListCorrRemarks.Count > 0)
                {
                    bScoChkCorr = true;
                    if (myWEH_CORR_ScoChkDRLGQCDicList.ContainsKey(m_CurrAPI))
                        myWEH_CORR_ScoChkDRLGQCDicList.Remove(m_CurrAPI);
                    myWEH_CORR_ScoChkDRLGQCDicList.Add(m_CurrAPI, outListCorrRemarks);
                    // m_LOAD_DATASET is set to the dataset just queried, immediately before
                    // Log_EG_CORR_REMARK is called.
                    m_LOAD_DATASET = m_ScoutCheckDataset;
                    Log_EG_CORR_REMARK(m_CurrAPI);
                }
            }
     
            bool bScoExist = myWEH_dbScoDRLGQCDicList.ContainsKey(m_CurrAPI);
            bool bScoCorr = false;
            if (!bScoExist && m_ldw.sco_weh_xist)
            {
                int nREFNUM = m_ldw.sco_weh_refnum;
                outListScoDrlg = m_dbOracle.Get_DRLG_Records(m_ScoutDataset, nREFNUM, '2');
                

                if (outListScoDrlg.Count > 0)
                {
                    bScoExist = true;
                    if (myWEH_dbScoDRLGQCDicList.ContainsKey(m_CurrAPI))
                        myWEH_dbScoDRLGQCDicList.Remove(m_CurrAPI);
                    myWEH_dbScoDRLGQCDicList.Add(m_CurrAPI, outListScoDrlg);
                }
                outListCorrRemarks = m_dbOracle.GetEG_CORR_Remarks(m_ScoutDataset, nREFNUM, '4');
                if (outListCorrRemarks.Count > 0)
                {
                    bScoCorr = true;
                    if (myWEH_CORR_ScoDRLGQCDicList.ContainsKey(m_CurrAPI))
                        myWEH_CORR_ScoDRLGQCDicList.Remove(m_CurrAPI);
                    myWEH_CORR_ScoDRLGQCDicList.Add(m_CurrAPI, outListCorrRemarks);
                    m_LOAD_DATASET = m_ScoutDataset;
                    Log_EG_CORR_REMARK(m_CurrAPI);
                }
            }
            PopulateInputDrlgInfo(m_CurrAPI);

            // The header is written only when a CORR remark was found in this call. Its columns
            // are laid out as 12 blanks, SEQ padded to 5 and SDATE padded to 10, so REMARK starts
            // at column 27. That matches the OOSA rows built in PopulateInputDrlgInfo.
            if (bScoChkCorr || bScoCorr)
            {
                m_QC_FINAL_File.LogMsg("MOST RECENT DRILLING REMARK", LOGLEVEL.INFO);
                string szStr = "            ";   // Spacing
                szStr += "SEQ".PadRight(5, ' ');
                szStr += "SDATE".PadRight(10, ' ');
                szStr += "REMARK";
                m_QC_FINAL_File.LogMsg(szStr, LOGLEVEL.INFO);
                PopulateLastDrlgInfo(m_CurrAPI);
            }
        }
        /// <summary>
        /// Fills dataGridView_INPUT with the cached input records for szAPI and puts one summary
        /// row in dataGridView_LastRMK. Records whose REMARK contains NULL are skipped. An API with
        /// no cache entry, or with an empty list, leaves both grids empty.
        /// </summary>
        public void  PopulateInputDrlgInfo(string szAPI)
        {
          
            dataGridView_LastRMK.Rows.Clear();
            List<CommonType.WEH_DRLG_INFO_STRUCT> outListDrlg = new List<CommonType.WEH_DRLG_INFO_STRUCT>();
        
            this.dataGridView_INPUT.Rows.Clear();
            // The summary array is overwritten on each kept record, so the last one wins. For
            // example, with sequences 1, 2 and 3 where 3 contains NULL, the summary shows sequence
            // 2. If every remark contains NULL, the row still holds OOSA with three empty cells.
            string[] listShowInfo = new string[4];
              string szStr = "";
            bool bAlreadyExist = myWEH_inputDRLGQCDicList.TryGetValue(szAPI, out outListDrlg);
            if (bAlreadyExist && outListDrlg.Count > 0)
            {
                 string[] row;
                listShowInfo[0] = "OOSA";
          
                foreach (CommonType.WEH_DRLG_INFO_STRUCT  rec_drlg  in outListDrlg)
                {
                    if (!rec_drlg.REMARK.Contains("NULL"))
                    {
                        // Eight cells per row: REFNUM, REC_SEQ, date, activity, PRESDEP, hole
                        // indicator, mud weight with one decimal, and remark. This order must
                        // match the grid columns.
                        row = new string[] { rec_drlg.REFNUM.ToString(), rec_drlg.REC_SEQ.ToString(),
                    m_Utility.QC_StringToString(rec_drlg.SCOUT_DATE) ,
                 m_Utility.QC_StringToString(rec_drlg.ACTIVITY) ,
                 m_Utility.QC_IntegerToString(rec_drlg.PRESDEP) ,
                 m_Utility.QC_StringToString(rec_drlg.HOLE_IND) ,
                 m_Utility.QC_FloatToString(rec_drlg.MUD_WT,1) ,
                 m_Utility.QC_StringToString(rec_drlg.REMARK)  }; 
                        this.dataGridView_INPUT.Rows.Add(row);

                        listShowInfo[1] = m_Utility.QC_StringToString(rec_drlg.SCOUT_DATE);
                        listShowInfo[2] = rec_drlg.REC_SEQ.ToString();
                        listShowInfo[3] = m_Utility.QC_StringToString(rec_drlg.REMARK);
                        szStr = "OOSA".PadRight(12, ' ');
                        szStr += m_Utility.QC_IntegerToString(rec_drlg.REC_SEQ).PadRight(5, ' ');
                        szStr += m_Utility.QC_StringToString(rec_drlg.SCOUT_DATE).PadRight(10, ' ');
                        szStr += m_Utility.QC_StringToString(rec_drlg.REMARK);
                    }
                }
                this.dataGridView_LastRMK.Rows.Add(listShowInfo);
            }
            // Forces an immediate repaint, because this runs inside a longer handler.
            this.Update();
    
        }
      }
   
}
