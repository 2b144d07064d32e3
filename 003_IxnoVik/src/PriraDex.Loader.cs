/*
 * Reads a scout data file of well records into Oracle tables and writes correction remarks to the
 * QC log. LoadPriraDex reads the file line by line and routes each line by its two-character
 * record type into per-well fields and lists. When the next type-1 well header arrives, it saves
 * the finished well through Load_Data, and once more at end of file. Load_WEH_HDR and
 * Load_WEH_DRLG build INSERT statements from the current well's header and drilling records. The
 * drilling loader merges correction rows from the scout or scout-check correction dictionaries
 * into the record order by scout date. Startup and Setup_DbLoaderLog create the database manager
 * and the four logs the other methods write to, and INITIALIZE resets per-well state and label
 * colors before a load.
 */
using System; using System.IO; using System.Text; using System.Data; using System.Configuration; using System.Drawing; using System.Windows.Forms; using System.Collections.Generic;
using System.Threading; using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using EgDbMgrCommon;
using static EgDbMgrCommon.CommonType;

namespace IxnoVik
{
  public partial class PriraDex
  {
    /// <summary>
    /// Inserts the current well header held in m_weh_hdr as one row of the dataset's WEH_HDR table,
    /// building the SQL text by concatenation.
    /// </summary>
    public void Load_WEH_HDR()
    {
      // The trailing space is needed because the next fragment, "values(", starts without one.
      string tableName = m_LOAD_DATASET + "_WEH_HDR ";
      //for OOSA_WEH_HDR
      string sqlstring = "insert into " + tableName;
      try
      {
        // With no column list, the values must match the table's column order exactly, so the
        // order of the lines below must not change.
        sqlstring += "values(";
        // REFNUM and SEQNUM go in unformatted, and WELL_ID is wrapped in quotes by hand; every
        // other column goes through AddField with the format code given for it.
        sqlstring += m_weh_hdr.REFNUM + ",";
        sqlstring += "'" + m_weh_hdr.WELL_ID + "',";
        sqlstring += m_weh_hdr.SEQNUM + ",";

        sqlstring += AddField(m_weh_hdr.WELLKEY, 4) + ",";
        sqlstring += AddField(m_weh_hdr.FIELD_DESC, 4) + ",";
        sqlstring += AddField(m_weh_hdr.PERMIT_NUM, 4) + ",";
        sqlstring += AddField(m_weh_hdr.TD_DATE, 5) + ",";
        sqlstring += AddField(m_weh_hdr.SUSP_DATE, 5) + ",";
        sqlstring += AddField(m_weh_hdr.PROP_TVD, 1) + ",";

        sqlstring += AddField(m_weh_hdr.ATD_OH, 1) + ",";
        sqlstring += AddField(m_weh_hdr.ATD_ST1, 1) + ",";
        sqlstring += AddField(m_weh_hdr.ATD_ST2, 1) + ",";
        sqlstring += AddField(m_weh_hdr.ATD_ST3, 1) + ",";
        sqlstring += AddField(m_weh_hdr.ATD_ST4, 1) + ",";

        sqlstring += AddField(m_weh_hdr.ATD_ST5, 1) + ",";
        sqlstring += AddField(m_weh_hdr.ATD_ST6, 1) + ",";
        sqlstring += AddField(m_weh_hdr.PLGBK_TD, 1) + ",";
        sqlstring += AddField(m_weh_hdr.PROP_MD, 1) + ",";
        sqlstring += AddField(m_weh_hdr.DEEPEST_MD, 1) + ",";

        sqlstring += AddField(m_weh_hdr.PRES_ATD, 1) + ",";
        sqlstring += AddField(m_weh_hdr.HORIZONTAL, 4) + ",";
        sqlstring += AddField(m_weh_hdr.SUBSALT, 4) + ",";
        sqlstring += AddField(m_weh_hdr.EXPLORATRY, 4) + ",";
        sqlstring += AddField(m_weh_hdr.PLUG, 4) ;
        sqlstring += ")";
        m_dbOracle.InsertRecordToTable(sqlstring);
      }
      catch (Exception ex)
      {
        // A failure is logged with the SQL text and shown in a message box but not rethrown, so
        // the caller carries on with the next well.
        m_cEgLogSQL.LogMsg(ex.ToString(), LOGLEVEL.INFO);
        m_cEgLogSQL.LogMsg(sqlstring, LOGLEVEL.INFO);
        MessageBox.Show(ex.ToString());
      }
    }
    /// <summary>
    /// Writes to the QC log every correction drilling record stored for the given API, first from
    /// the scout-check dictionary when m_bScoutCheck is set, then from the scout dictionary when
    /// m_bScout is set. Each record goes on one line as a 12-wide source label, a 5-wide sequence,
    /// a 10-wide date and the remark.
    /// </summary>
    public void Log_EG_CORR_REMARK(string szAPI)
    {
      int WIDTH = 50;
      List<WEH_DRLG_INFO_STRUCT> myList = new List<WEH_DRLG_INFO_STRUCT>();
      List<string> lisRemarksSplit = new List<string>();
      bool bValid = false;
      // Header line: 12 spaces, then SEQ padded to 8, SDATE padded to 10, then REMARK.
      string strMsg = "            ";
      strMsg += "SEQ".PadRight(8, ' ');
      strMsg += "SDATE".PadRight(10, ' ');
      strMsg += "REMARK";
      m_QC_FINAL_File.LogMsg(strMsg, LOGLEVEL.INFO);
      if (m_bScoutCheck)
      {
        myList = new List<WEH_DRLG_INFO_STRUCT>();
        lisRemarksSplit = new List<string>();
        // The count check comes first so TryGetValue is tried only on a non-empty dictionary. If
        // either step fails, bValid stays false and the out list is not used.
        bValid = myWEH_CORR_ScoChkDRLGQCDicList.Count > 0;
        if (bValid)
        {
          bValid = myWEH_CORR_ScoChkDRLGQCDicList.TryGetValue(szAPI, out myList);
        }

        if (bValid)
        {
          foreach (var eDrlg in myList)
          {
            strMsg = "Sco_Chk".PadRight(12, ' ');
            strMsg += eDrlg.REC_SEQ.ToString().PadRight(5, ' ');
            strMsg += m_Utility.QC_StringToString(eDrlg.SCOUT_DATE).PadRight(10, ' ');
            // Remarks longer than 50 characters are cut into 50-character pieces. For example, a
            // 120-character remark gives count 120/50+1 = 3: the first piece finishes the record's
            // line and pieces 1 and 2 follow on their own lines.
            if (eDrlg.REMARK.Length > WIDTH)
            {
              lisRemarksSplit = new List<string>();
              var count = eDrlg.REMARK.Length / WIDTH + 1;
              m_Utility.SplitRemarks(eDrlg.REMARK, WIDTH, ref lisRemarksSplit);
              string szSplit = lisRemarksSplit[0];
              strMsg += m_Utility.QC_StringToString(szSplit);
              m_QC_FINAL_File.LogMsg(strMsg, LOGLEVEL.INFO);
              for (int i = 1; i < count; i++)
              {
                // Continuation pieces are indented by 30 spaces so they stand under the remark
                // text rather than the label columns.
                strMsg = " ".PadRight(30, ' ');
                strMsg += lisRemarksSplit[i];
                m_QC_FINAL_File.LogMsg(strMsg, LOGLEVEL.INFO);
              }
            }
            else
            {
              strMsg += m_Utility.QC_StringToString(eDrlg.REMARK);
              m_QC_FINAL_File.LogMsg(strMsg, LOGLEVEL.INFO);
            }
          }
        }
      }
      // Same layout as the scout-check block, labelled Scout and read from the scout correction
      // dictionary.
      if (m_bScout)
      {
        myList = new List<WEH_DRLG_INFO_STRUCT>();
        bValid = myWEH_CORR_ScoDRLGQCDicList.Count > 0;
        if (bValid)
        {
          bValid = myWEH_CORR_ScoDRLGQCDicList.TryGetValue(szAPI, out myList);
        }
        if (bValid)
        {
          foreach (var eDrlg in myList)
          {
            strMsg = "Scout".PadRight(12, ' ');
            strMsg += eDrlg.REC_SEQ.ToString().PadRight(5, ' ');
            strMsg += m_Utility.QC_StringToString(eDrlg.SCOUT_DATE).PadRight(10, ' ');
            if (eDrlg.REMARK.Length > WIDTH)
            {
              lisRemarksSplit = new List<string>();
              var count = eDrlg.REMARK.Length / WIDTH + 1;
              m_Utility.SplitRemarks(eDrlg.REMARK, WIDTH, ref lisRemarksSplit);
              string szSplit = lisRemarksSplit[0];
              strMsg += m_Utility.QC_StringToString(szSplit);
              m_QC_FINAL_File.LogMsg(strMsg, LOGLEVEL.INFO);
              for (int i = 1; i < count; i++)
              {
                strMsg = " ".PadRight(30, ' ');
                strMsg += lisRemarksSplit[i];
                m_QC_FINAL_File.LogMsg(strMsg, LOGLEVEL.INFO);
              }
            }
            else
            {
              strMsg += m_Utility.QC_StringToString(eDrlg.REMARK);
              m_QC_FINAL_File.LogMsg(strMsg, LOGLEVEL.INFO);
            }
          }
        }
      }
    }
    private void EXAMINE_EG_CORR_WEH_DRLG()
    {
    }
    /// <summary>
    /// Inserts the current well's drilling records from m_weh_drlg into the dataset's WEH_DRLG
    /// table under m_weh_hdr.REFNUM. Matching correction records for m_CurrAPI are merged in by
    /// scout date, and REC_SEQ is numbered consecutively across all inserted rows.
    /// </summary>
    public void Load_WEH_DRLG()
    {
      int nCount = m_weh_drlg.Count;
      // With no drilling records, nothing is written, not even the corrections.
      if (nCount < 1)
      {   // no M101 Records
        return;
      }
      string tableName = m_LOAD_DATASET + "_WEH_DRLG ";
      bool bValid = false;
      List<WEH_DRLG_INFO_STRUCT> listCORRDRLG = new List<WEH_DRLG_INFO_STRUCT>();
      // A dataset name containing CHECK takes corrections from the scout-check dictionary, any
      // other from the scout dictionary. bValid is false when that dictionary is empty or has no
      // entry for the API.
      if (m_LOAD_DATASET.Contains("CHECK"))
      {
        bValid = myWEH_CORR_ScoChkDRLGQCDicList.Count > 0;
        if (bValid)
        {
          bValid = myWEH_CORR_ScoChkDRLGQCDicList.TryGetValue(m_CurrAPI, out listCORRDRLG);
        }
      }
      else
      {
        bValid = myWEH_CORR_ScoDRLGQCDicList.Count > 0;
        if (bValid)
        {
          bValid = myWEH_CORR_ScoDRLGQCDicList.TryGetValue(m_CurrAPI, out listCORRDRLG);
        }
      }

      int nSeq = 0;
      // Numbering continues from the highest REC_SEQ already stored for this REFNUM, because every
      // insert below increments nSeq before using it.
      m_dbOracle.GetIntItem("MAX(REC_SEQ) ", tableName, " where REFNUM=" + m_weh_hdr.REFNUM, ref nSeq);
      string strInsertTable = "";
            try
            {
                string szDATE = "";
                int k = 0;

                for (k = 0; k < nCount; k++)
                {
                    int nSplit = 1; string szRemarks = m_weh_drlg[k].REMARK;
                    int nRemarkLen = szRemarks.Length;
                    List<string> lisRemarksSplit = new List<string>();
                    // Each input record opens a date window from the previous record's date up to
                    // its own. szDATE starts empty, so the first window has no real lower bound.
                    string szPrevDATE = szDATE;   // the corrections before it went in with the records before
                    szDATE = m_Utility.QC_StringToString(m_weh_drlg[k].SCOUT_DATE);
                    if (bValid)
                    {
                        foreach (var drlg in listCORRDRLG)
                        {
                            string szSCOUT_DATE;
                            szSCOUT_DATE = m_Utility.QC_StringToString(drlg.SCOUT_DATE);
                            // Dates are compared as text with CompareTo, not as dates. With
                            // records dated B then D, a correction dated C is inserted just before
                            // the D record. A correction dated exactly B falls in the window after
                            // B, since the lower bound is inclusive and the upper bound is not.
                            if (szSCOUT_DATE.CompareTo(szDATE) < 0 && szSCOUT_DATE.CompareTo(szPrevDATE) >= 0)
                            {
                                nSeq++;
                                string sqlstring;
                                sqlstring = "insert into " + tableName;
                                sqlstring += "(REFNUM, REC_SEQ, SCOUT_DATE,ACTIVITY, PRESDEP, HOLE_IND, MUD_WT, REMARK)";
                                sqlstring += " values(";
                                sqlstring += m_weh_hdr.REFNUM + ",";  //REFNUM
                                sqlstring += nSeq + ",";
                                sqlstring += AddField(drlg.SCOUT_DATE, 5) + ",";
                                sqlstring += AddField(drlg.ACTIVITY, 4) + ",";
                                sqlstring += AddField(drlg.PRESDEP, 1) + ",";

                                sqlstring += AddField(drlg.HOLE_IND, 4) + ",";

                                // Mud weight is stored as a tenth-unit integer truncated toward
                                // zero, e.g. 9.5 becomes 95. The null float maps to the null int.
                                int nReal = EgDbUtility.NullInt;
                                if (drlg.MUD_WT != EgDbUtility.NullFloat)
                                {
                                    float k1 = drlg.MUD_WT * 10;
                                    nReal = (int)(k1);
                                }

                                sqlstring += AddField(nReal, 1) + ",";

                                sqlstring += AddField(drlg.REMARK, 4);
                                sqlstring += ")";
                                strInsertTable = sqlstring;
                                m_dbOracle.InsertRecordToTable(sqlstring);
                            }


                        }

                    }


                    nSeq++;
                    // Remarks over 120 characters are split into 120-character pieces. A
                    // 250-character remark gives nSplit = 250/120+1 = 3: piece 0 goes into the
                    // full row and pieces 1 and 2 into remark-only rows.
                    if (nRemarkLen > 120)
                    {
                        nSplit = (nRemarkLen / 120) + 1;
                        szRemarks = m_weh_drlg[k].REMARK.Substring(0, 120);
                        m_Utility.SplitRemarks(m_weh_drlg[k].REMARK, 120, ref lisRemarksSplit);
                        szRemarks = lisRemarksSplit[0];
                    }
                    string sqlString;
                    sqlString = "insert into " + tableName;
                    sqlString += "(REFNUM, REC_SEQ, SCOUT_DATE,ACTIVITY, PRESDEP, HOLE_IND, MUD_WT, REMARK)";
                    sqlString += " values(";
                    sqlString += m_weh_hdr.REFNUM + ",";  //REFNUM
                    sqlString += nSeq + ",";
                    sqlString += AddField(m_weh_drlg[k].SCOUT_DATE, 5) + ",";
                    sqlString += AddField(m_weh_drlg[k].ACTIVITY, 4) + ",";
                    sqlString += AddField(m_weh_drlg[k].PRESDEP, 1) + ",";


                    sqlString += AddField(m_weh_drlg[k].HOLE_IND, 4) + ",";

                    int nMudWt = EgDbUtility.NullInt;
                    if (m_weh_drlg[k].MUD_WT != EgDbUtility.NullFloat)
                    {
                        float k1 = m_weh_drlg[k].MUD_WT * 10;
                        nMudWt = (int)(k1);
                    }


                    sqlString += AddField(nMudWt, 1) + ",";

                    sqlString += AddField(szRemarks, 4);
                    sqlString += ")";
                    strInsertTable = sqlString;
                    m_dbOracle.InsertRecordToTable(sqlString);
                    // Continuation rows carry only REFNUM, REC_SEQ and REMARK, each with its own
                    // next sequence number, so they sort right after the row they continue.
                    if (nSplit > 1)
                    {
                        for (int j = 1; j < nSplit; j++)
                        {
                            nSeq++;
                            string sqlString2;
                            sqlString2 = "insert into " + tableName;
                            szRemarks = lisRemarksSplit[j];
                            sqlString2 += "(REFNUM, REC_SEQ, REMARK)";
                            sqlString2 += " values(";
                            sqlString2 += m_weh_hdr.REFNUM + ",";  //REFNUM
                            sqlString2 += nSeq + ",";
                            sqlString2 += AddField(szRemarks, 4);
                            sqlString2 += ")";
                            strInsertTable = sqlString2;
                            m_dbOracle.InsertRecordToTable(sqlString2);
                        }
                    }

                }
                k = nCount - 1;
                // After the last input record, corrections dated strictly later than it (szDATE
                // now holds the last record's date) are appended at the end.
                if (bValid)
                {
                    foreach (var drlg in listCORRDRLG)
                    {
                        string szSCOUT_DATE;
                        szSCOUT_DATE = m_Utility.QC_StringToString(drlg.SCOUT_DATE);
                        if (szSCOUT_DATE.CompareTo(szDATE) > 0)
                        {
                            nSeq++;
                            string sqlstring;
                            sqlstring = "insert into " + tableName;
                            sqlstring += "(REFNUM, REC_SEQ, SCOUT_DATE,ACTIVITY, PRESDEP, HOLE_IND, MUD_WT, REMARK)";
                            sqlstring += " values(";
                            sqlstring += m_weh_hdr.REFNUM + ",";  //REFNUM
                            sqlstring += nSeq + ",";
                            sqlstring += AddField(drlg.SCOUT_DATE, 5) + ",";
                            sqlstring += AddField(drlg.ACTIVITY, 4) + ",";
                            sqlstring += AddField(drlg.PRESDEP, 1) + ",";

                            sqlstring += AddField(drlg.HOLE_IND, 4) + ",";


                            int nReal = EgDbUtility.NullInt;
                            if (drlg.MUD_WT != EgDbUtility.NullFloat)
                            {
                                float k1 = drlg.MUD_WT * 10;
                                nReal = (int)(k1);
                            }

                            sqlstring += AddField(nReal, 1) + ",";

                            sqlstring += AddField(drlg.REMARK, 4);
                            sqlstring += ")";
                            strInsertTable = sqlstring;
                            m_dbOracle.InsertRecordToTable(sqlstring);
                        }
                    }
                }
            }
            catch (Exception ex)
      {
        // strInsertTable holds the last statement attempted, so the log shows the SQL that failed.
        // Rows inserted before the failure are kept.
        m_cEgLogSQL.LogMsg(ex.ToString(), LOGLEVEL.INFO);
        m_cEgLogSQL.LogMsg(strInsertTable, LOGLEVEL.INFO);
        MessageBox.Show(ex.ToString());
      }
    }
    /// <summary>
    /// Parses the whole file named in m_strFileName and loads it well by well. Each type-1 line
    /// ends the previous well (saved via Load_Data) and starts a new one. Types 3 to 7 add child
    /// records to the current well unless m_bSkip is set.
    /// </summary>
    public void LoadPriraDex()
    {
      m_bGUIready = false;
      // INITIALIZE touches form labels, so it is run through Invoke on the control's thread.
      this.Invoke(new MethodInvoker(INITIALIZE));
      if (m_APIsInProgress.Count > 0)
      {
        m_APIsInProgress.Clear();
      }
      // In QC mode, every cached QC dictionary, list and change flag from a previous run is
      // emptied before parsing starts.
      if (m_bChoiceQC)
      {
        if (m_APIsInQC.Count > 0)
        {
          m_APIsInQC.Clear();
        }
        if (m_HDRInQC.Count > 0)
        {
          m_HDRInQC.Clear();
        }
        if (m_BOTOMInQC.Count > 0)
        {
          m_BOTOMInQC.Clear();
        }
        if (m_SURFInQC.Count > 0)
        {
          m_SURFInQC.Clear();
        }
        if (myHDRInQCDicList.Count > 0)
        {
          myHDRInQCDicList.Clear();
        }
        if (myBOTTInQCDicList.Count > 0)
        {
          myBOTTInQCDicList.Clear();
        }
        if (mySURFInQCDicList.Count > 0)
        {
          mySURFInQCDicList.Clear();
        }


        if (m_APIsInQC.Count > 0)
        {
          m_APIsInQC.Clear();
        }
        if (myWEH_HDRInQCDicList.Count > 0)
        {
          myWEH_HDRInQCDicList.Clear();
        }
        if (myWEH_inputDRLGQCDicList.Count > 0)
        {
          myWEH_inputDRLGQCDicList.Clear();
        }
        if (myWEH_dbScoDRLGQCDicList.Count > 0)
        {
          myWEH_dbScoDRLGQCDicList.Clear();
        }
        if (myWEH_dbScoChkDRLGQCDicList.Count > 0)
        {
          myWEH_dbScoChkDRLGQCDicList.Clear();
        }
        if (myWEH_CORR_ScoDRLGQCDicList.Count > 0)
        {
          myWEH_CORR_ScoDRLGQCDicList.Clear();
        }
        if (myWEH_CORR_ScoChkDRLGQCDicList.Count > 0)
        {
          myWEH_CORR_ScoChkDRLGQCDicList.Clear();
        }


        if (m_Approved_Dictionary.Count > 0)
        {
          m_Approved_Dictionary.Clear();
        }
        if (m_bHeaderINPUTchanged.Count > 0)
        {
          m_bHeaderINPUTchanged.Clear();
        }
        if (m_bSurfaceINPUTchanged.Count > 0)
        {
          m_bSurfaceINPUTchanged.Clear();
        }
        if (m_bBottomINPUTchanged.Count > 0)
        {
          m_bBottomINPUTchanged.Clear();
        }
        if (m_bDRLGRMKINPUTchanged.Count > 0)
        {
          m_bDRLGRMKINPUTchanged.Clear();
        }
        if (m_bWehINPUTchanged.Count > 0)
        {
          m_bWehINPUTchanged.Clear();
        }
        if (m_bDifferent_Content.Count > 0)
        {
          m_bDifferent_Content.Clear();
        }
        if (m_APIsInSkip.Count > 0)
        {
          m_APIsInSkip.Clear();
        }
      }
      InitializeControl(true);
      string rDateTime;
      FileStream myFileStream;
      TextReader textReader; string strLine;
      rDateTime = DateTime.Now.ToString();
      m_QC_SPBH_File.LogMsg("Start PBHL_File at " + rDateTime, 1);
      m_QC_FINAL_File.LogMsg("Start QC " + m_strFileName + " at " + rDateTime, 1);
      m_QC_FINAL_File.LogMsg(" ", LOGLEVEL.INFO);
      nOOSA = 0;
      m_LoadResult.nNew = m_LoadResult.nActive = m_LoadResult.nComplete = m_LoadResult.nSuspend = 0;
      m_bInParsing = true;
      bOldFmt = m_eEgOOSA.IsOldFormat(m_strFileName);
      m_eEgOOSA.Dataset = m_ScoutCheckDataset;
      m_eEgOOSA.CurrTableKey = "WEH_HDR";
      // Next free REFNUMs for the scout-check WEH_HDR and WELL_HDR tables are the stored maximum
      // plus one, and they are handed to the parser before any record is read.
      m_nMaxRefNum_WEH = int.Parse(m_dbOracle.GetMaxRefnum(m_ScoutCheckDataset + "_WEH_HDR")) + 1;
      m_nMaxRefNum_WELL = int.Parse(m_dbOracle.GetMaxRefnum(m_ScoutCheckDataset + "_WELL_HDR")) + 1;
      m_eEgOOSA.WEH_HDR_REFNUM = m_nMaxRefNum_WEH;
      m_eEgOOSA.WELL_HDR_REFNUM = m_nMaxRefNum_WELL;
      // The tables count as fresh when either next REFNUM is 1 or less, i.e. that table's stored
      // maximum is 0 or below.
      m_bFreshTable = m_nMaxRefNum_WELL <= 1; m_bFreshTable = m_bFreshTable || m_nMaxRefNum_WEH <= 1;

      rDateTime = DateTime.Now.ToString();
      m_cEgLog.LogMsg("Start Loading OOSA  at " + rDateTime, LOGLEVEL.INFO);
      m_cEgLogSQL.LogMsg("Start Loading OOSA  at " + rDateTime, LOGLEVEL.INFO);
      // FileMode.Open throws if the file is missing. The using block closes the stream on both the
      // normal and the exception paths.
      myFileStream = new FileStream(m_strFileName, FileMode.Open);
      using (myFileStream)
      {
        try
        {
          textReader = new StreamReader(myFileStream);
          // Reading stops at end of file or as soon as m_bCancel is set. On cancel, the well being
          // collected is not saved by this loop.
          while ((strLine = textReader.ReadLine()) != null && (m_bCancel == false))
          {
            int len; len = strLine.Length;
            // Lines of 10 characters or fewer are ignored entirely.
            if (strLine.Length > 10)
            {
              // Single quotes become spaces here, so no quote in the data can end a quoted literal
              // in the SQL built later.
              if (strLine.Contains("'"))
              {
                strLine = strLine.Replace("'", " ");
              }
              string szRecType;
              szRecType = m_eEgOOSA.GetSubString(strLine, len, 6, 2);
              // A record type that does not parse leaves m_iRecType at 0, which matches no branch,
              // so the line is ignored.
              int.TryParse(szRecType, out m_iRecType);
              if (m_iRecType == 1)
              {
                // Load_Data runs only once a first well has been seen. Afterwards the load and
                // skip flags are reset for the new well.
                if (nOOSA > 0)
                {   //Save to SQL previous record
                  Load_Data(); m_bLoadData = false; m_bSkip = false;
                }

                // parse Well header
                nOOSA++;
                SetProgress(nOOSA);
                SetResult(m_LoadResult);
                m_eEgOOSA.CurrTableKey = "WEH_HDR";
                Parse_OOSA_Well_Header(strLine);
              }
              // When m_bSkip is set, child records of the current well are not collected until the
              // next type-1 header resets the flag.
              if (m_bSkip == false)
              {
                if (m_iRecType == 3)
                {
                  m_eEgOOSA.CurrTableKey = "WEH_SPBHLOC";
                  WEH_SPBHLOC_STRUCT weh_spbh = new WEH_SPBHLOC_STRUCT();
                  Parse_OOSA_WEH_SPBHLOC(strLine, out weh_spbh);
                  m_weh_spbhloc.Add(weh_spbh);
                }
                if (m_iRecType == 4)
                {
                  m_eEgOOSA.CurrTableKey = "WEH_ABHLOC";
                  WEH_ABHLOC_STRUCT weh_abh = new WEH_ABHLOC_STRUCT();
                  Parse_OOSA_WEH_ABHLOC(strLine, out weh_abh);
                  m_weh_abhloc.Add(weh_abh);
                }
                if (m_iRecType == 5)
                {
                  m_eEgOOSA.CurrTableKey = "WEH_CASE_INFO";
                  WEH_CASE_INFO_STRUCT eWEH_CASE_INFO_STRUCT = new WEH_CASE_INFO_STRUCT();
                  m_eEgOOSA.Parse_OOSA_WEH_CASE_INFO(strLine, out eWEH_CASE_INFO_STRUCT);
                  m_weh_case.Add(eWEH_CASE_INFO_STRUCT);
                  WEH_CASCOMP_STRUCT eWEH_CASCOMP_STRUCT = new WEH_CASCOMP_STRUCT();
                  // A type-5 line yields both a case record and, when its cascomp part parses, a
                  // cascomp record tagged DATA_TYPE "06". The two offsets are passed through as
                  // given.
                  bool bValid = m_eEgOOSA.Parse_OOSA_WEH_CASCOMP_INFO(strLine, 83, 79, out eWEH_CASCOMP_STRUCT);
                  eWEH_CASCOMP_STRUCT.DATA_TYPE = "06";
                  if (bValid) { m_weh_cascomp.Add(eWEH_CASCOMP_STRUCT); }
                }
                if (m_iRecType == 6)
                {
                  m_eEgOOSA.CurrTableKey = "WEH_COMP_INFO";
                  WEH_COMP_INFO_STRUCT eWEH_COMP_INFO_STRUCT = new WEH_COMP_INFO_STRUCT();
                  m_eEgOOSA.Parse_OOSA_WEH_COMP_INFO(strLine, out eWEH_COMP_INFO_STRUCT);
                  m_weh_comp.Add(eWEH_COMP_INFO_STRUCT);
                  m_eEgOOSA.CurrTableKey = "WEH_CASCOMP";
                  WEH_CASCOMP_STRUCT eWEH_CASCOMP_STRUCT = new WEH_CASCOMP_STRUCT();
                  // Type 6 mirrors type 5 with different offsets and DATA_TYPE "07".
                  bool bValid = m_eEgOOSA.Parse_OOSA_WEH_CASCOMP_INFO(strLine, 193, 189, out eWEH_CASCOMP_STRUCT);
                  eWEH_CASCOMP_STRUCT.DATA_TYPE = "07";
                  if (bValid) { m_weh_cascomp.Add(eWEH_CASCOMP_STRUCT); }
                }
                if (m_iRecType == 7)
                {
                  m_eEgOOSA.CurrTableKey = "WEH_DRLG";
                  WEH_DRLG_INFO_STRUCT eWEH_DRLG_INFO_STRUCT = new WEH_DRLG_INFO_STRUCT();
                  m_eEgOOSA.Parse_OOSA_WEH_DRLG(strLine, out eWEH_DRLG_INFO_STRUCT);
                  m_weh_drlg.Add(eWEH_DRLG_INFO_STRUCT);
                }
              }
            }
          }

          rDateTime = DateTime.Now.ToString();
          m_cEgLog.LogMsg("Complete Loading LoadEgOOSA  at " + rDateTime, LOGLEVEL.INFO);
          m_cEgLogSQL.LogMsg("Complete Loading LoadEgOOSA  at " + rDateTime, LOGLEVEL.INFO);
          m_bInParsing = false;
          textReader.Close();
          //Save to SQL
          if (m_bCancel == false)
          {
            // m_bCancel is set once the file has been read completely. The last well is saved only
            // when m_bLoadData is true, unlike in-loop saves, which happen unconditionally.
            m_bCancel = true;
            if (m_bLoadData)
            {
              Load_Data();
            }
            delSetResult(m_LoadResult);

            delStopLoading(1);
            m_bGUIready = true;
          }
          // OnDone runs after a cancelled read too, but not when an exception reached the catch
          // below.
          OnDone();
        }
        catch (Exception ex)
        {
          // A parsing or loading failure ends the run: it is logged to both logs and the parser's
          // error log and shown to the user.
          rDateTime = DateTime.Now.ToString();
          m_cEgLog.LogMsg("Interupted Loading LoadEgOOSA  at " + rDateTime, LOGLEVEL.INFO);
          m_cEgLogSQL.LogMsg("Interupted Loading LoadEgOOSA  at " + rDateTime, LOGLEVEL.INFO);
          WriteLogToFile("Exception", 10, ex.ToString(), 1, LOGLEVEL.INFO);
          MessageBox.Show(ex.ToString());
        }
      }
    }
    /// <summary>
    /// Re-invokes itself on the control's thread when called from another thread, then marks the
    /// GUI ready and selects the first well ID.
    /// </summary>
    private void OnDone()
    {
      if (this.InvokeRequired)
      {
        this.Invoke(new MethodInvoker(OnDone));
        return;
      }
      m_bGUIready = true;
      comBo_WellIDs.SelectedIndex = 0;
    }
    /// <summary>
    /// Order matters: the error message dictionary and the Oracle manager are created before the
    /// lookup setup calls. UnixLib is created only once but initialized on every call, and the
    /// parser's Startup runs last.
    /// </summary>
    public void Startup()
    {
      SetupErrorMessageDictionary();
      m_dbOracle = new DBMgrOracle(m_strUID, m_strPW, m_strServer);
      m_dbOracle.UseLocalPath = true;

      PopulateDS();
      SetupEgAreaCodeLookUp();
      SetupProjLookupList();
      if (m_EgLibWell == null)
      {
        m_EgLibWell = new UnixLib();
      }
      m_EgLibWell.Initialize(false);
      m_eEgOOSA.Startup();
    }
    /// <summary>
    /// Creates the general, SQL, PBHL-QC and final-QC logs that the loaders and QC methods write
    /// to, and shows the QC log's file name in the form.
    /// </summary>
    public void Setup_DbLoaderLog(string strName)
    {
      string dateTime = DateTime.Now.ToString();
      m_cEgLog = new EgLog(true, "EG_" + strName, "LOG");             //LOG FILE
      m_cEgLogSQL = new EgLog(true, "EG_SQL", "ORACLE");             //LOG FILE
      m_QC_SPBH_File = new EgLog(true, "QC_PBHL", "OOSA");             //LOG FILE
      m_QC_FINAL_File = new EgLog(true, "QC_INFO", "QC");             //LOG FILE        

      m_cEgLog.LogMsg("Start EG_" + strName + "SCOUT Loader at " + dateTime, 1);
      m_cEgLogSQL.LogMsg("Start EG_" + strName + "SCOUT Loader at " + dateTime, 1);
      m_QC_SPBH_File.LogMsg("Start EG_" + strName + "SCOUT Loader at " + dateTime, 1);
      m_QC_FINAL_File.LogMsg("Start EG_" + strName + "SCOUT Loader at " + dateTime, 1);
      tbLogFilename.Text = m_QC_FINAL_File.DebugFilename;

      // Diagnostics are switched on only after each log has written its start line.
      m_cEgLog.Diagnostics = true;
      m_cEgLogSQL.Diagnostics = true;
      m_QC_SPBH_File.Diagnostics = true;
      m_QC_FINAL_File.Diagnostics = true;
    }
    /// <summary>
    /// Forwards the message unchanged to the parser's error log writer.
    /// </summary>
    public void WriteLogToFile(string szMsgKey, int nCode, string szMsg, int nSeverity, int nOption)
    {
      m_eEgOOSA.WriteErrorLogToFile(szMsgKey, nCode, szMsg, nSeverity, nOption);
    }
    /// <summary>
    /// Resets per-well state: header and location structs are replaced with new ones, while the
    /// record lists are created only if null and otherwise emptied in place, so the same list
    /// objects are kept across wells.
    /// </summary>
    public void INITIALIZE()
    {
      m_ldw = new LDW_STRUCT();
      m_weh_hdr = new WEH_HDR_STRUCT();
      m_weh_hdr_ScoChk = new WEH_HDR_STRUCT();
      m_weh_hdr_Sco = new WEH_HDR_STRUCT();
      m_well_hdr = new WELL_HDR_STRUCT();
      m_well_hdr_ScoChk = new WELL_HDR_STRUCT();
      m_well_hdr_Sco = new WELL_HDR_STRUCT();
      m_well_loc = new WELL_LOC_STRUCT();
      m_well_loc_ScoChk = new WELL_LOC_STRUCT();
      m_well_loc_Sco = new WELL_LOC_STRUCT();
      m_well_offshore = new WELL_OFFSHORE_STRUCT();
      m_well_offshore_ScoChk = new WELL_OFFSHORE_STRUCT();
      m_well_offshore_Sco = new WELL_OFFSHORE_STRUCT();
      // A list created in this block is empty, so the clearing block below affects only lists that
      // already held data.
      if (m_weh_spbhloc == null) {
        m_weh_spbhloc = new List<WEH_SPBHLOC_STRUCT>();
      }
      if (m_weh_abhloc == null) {
        m_weh_abhloc = new List<WEH_ABHLOC_STRUCT>();
      }
      if (m_weh_case == null) {
        m_weh_case = new List<WEH_CASE_INFO_STRUCT>();
      }
      if (m_weh_comp == null) {
        m_weh_comp = new List<WEH_COMP_INFO_STRUCT>();
      }
      if (m_weh_drlg == null) {
        m_weh_drlg = new List<WEH_DRLG_INFO_STRUCT>();
      }
      if (m_weh_cascomp == null) {
        m_weh_cascomp = new List<WEH_CASCOMP_STRUCT>();
      }

      if (m_lis_LatLon_spbhloc == null) {
        m_lis_LatLon_spbhloc = new List<LAT_LON_STRUCT>();
      }
      if (m_lis_LatLon_abhloc == null) {
        m_lis_LatLon_abhloc = new List<LAT_LON_STRUCT>();
      }
      if (m_ListOperatorsQC == null) {
        m_ListOperatorsQC = new List<OPERATORS_QC_STRUCT>();
      }
      if (m_List_eSPBH_QC == null) {
        m_List_eSPBH_QC = new List<SPBH_QC_STRUCT>();
      }
      //======================
      if (m_weh_spbhloc != null && m_weh_spbhloc.Count > 0) {
        m_weh_spbhloc.Clear();
      }
      if (m_weh_abhloc != null && m_weh_abhloc.Count > 0) {
        m_weh_abhloc.Clear();
      }
      if (m_weh_case != null && m_weh_case.Count > 0) {
        m_weh_case.Clear();
      }
      if (m_weh_comp != null && m_weh_comp.Count > 0) {
        m_weh_comp.Clear();
      }
      if (m_weh_drlg != null && m_weh_drlg.Count > 0) {
        m_weh_drlg.Clear();
      }
      if (m_weh_cascomp != null && m_weh_cascomp.Count > 0) {
        m_weh_cascomp.Clear();
      }

      if (m_lis_LatLon_spbhloc != null && m_lis_LatLon_spbhloc.Count > 0) {
        m_lis_LatLon_spbhloc.Clear();
      }
      if (m_lis_LatLon_abhloc != null && m_lis_LatLon_abhloc.Count > 0) {
        m_lis_LatLon_abhloc.Clear();
      }
      if (m_ListOperatorsQC != null && m_ListOperatorsQC.Count > 0) {
        m_ListOperatorsQC.Clear();
      }
      if (m_List_eSPBH_QC != null && m_List_eSPBH_QC.Count > 0) {
        m_List_eSPBH_QC.Clear();
      }
      m_eEgOOSA.INITIALIZE();
      // Every field label gets la_ScoutCheck's background color, which clears any highlight from
      // the previous well.
      Color color = this.la_ScoutCheck.BackColor;
      this.label_API.BackColor = color;
      this.label_LEASENO.BackColor = color;
      this.label_WELLTYPE.BackColor = color;
      this.label_WELLNO.BackColor = color;
      this.label_MDEPTH.BackColor = color;
      this.label_OPCODE.BackColor = color;
      this.label_OPNAME.BackColor = color;
      this.label_AREACODE.BackColor = color;
      this.label_BLK.BackColor = color;
      this.label_EXT.BackColor = color;
    }
  }
}
