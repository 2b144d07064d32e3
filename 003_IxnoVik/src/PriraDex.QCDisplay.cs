/*
 * Fills the well QC form's grids and text boxes from drilling records and from surface and bottom
 * location records. It colours QC labels to mark flagged fields and runs the QC steps on the UI
 * thread. It writes SPBH results to a log file as name-value lines and reads them back, and it
 * gathers edited form values into input structures. Drilling records come from dictionaries keyed
 * by API. Status arrays carry one flag per label, with a visibility flag last. Several steps also
 * append fixed-width lines to the final QC log.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using EgDbMgrCommon;
using static EgDbMgrCommon.CommonType;

namespace IxnoVik
{
    public partial class PriraDex : Form
    {
        /// <summary>
        /// Shows the scout-check and scout drilling records for one API in their own grids, and
        /// adds one summary row per source to dataGridView_LastRMK. The two sources are handled by
        /// two identical blocks, scout-check first.
        /// </summary>
        public void PopulateLastDrlgInfo(string szAPI)
        {
            // Only the two detail grids are cleared, not dataGridView_LastRMK, so each call
            // appends up to two more summary rows to it.
            dataGridView_SCOUT.Rows.Clear();
            dataGridView_SCOUTCHK.Rows.Clear();
            {
                List<WEH_DRLG_INFO_STRUCT> myDrlgInfoList = new List<WEH_DRLG_INFO_STRUCT>();
                // bRetv is tested before Count, so the list is only used when the API key was
                // found.
                bool bRetv = myWEH_dbScoChkDRLGQCDicList.TryGetValue(szAPI, out myDrlgInfoList);
                string strTemp = "";
                if (bRetv && myDrlgInfoList.Count > 0)
                {
                    // Summary row of label, date, sequence and remark. It is overwritten by every
                    // kept record, so after the loop it holds the last kept record. If every
                    // record was skipped, the three values stay null but the row is still added.
                    string[] row0 = new string[] { "ScoutCHK", null, null, null };

                    foreach (WEH_DRLG_INFO_STRUCT eDrlgInfo in myDrlgInfoList)
                    {
                        // A record whose REMARK contains "NULL" anywhere is left out of the grid,
                        // the summary row and the log.
                        if (!eDrlgInfo.REMARK.Contains("NULL"))
                        {
                            // Eight columns in this order: REFNUM, REC_SEQ, date, activity,
                            // PRESDEP, hole indicator, mud weight, remark. Output_QC_Final reads
                            // dataGridView_INPUT back by these same positions.
                            String[] row = new String[]{eDrlgInfo.REFNUM.ToString(),eDrlgInfo.REC_SEQ.ToString(),
                                                    m_Utility.QC_StringToString(eDrlgInfo.SCOUT_DATE),
                                                    m_Utility.QC_StringToString(eDrlgInfo.ACTIVITY),
                                                    m_Utility.QC_IntegerToString(eDrlgInfo.PRESDEP),
                                                    m_Utility.QC_StringToString(eDrlgInfo.HOLE_IND),
                                                    m_Utility.QC_FloatToString(eDrlgInfo.MUD_WT,1),
                                                    m_Utility.QC_StringToString(eDrlgInfo.REMARK)};
                            dataGridView_SCOUTCHK.Rows.Add(row);

                            row0[1] = m_Utility.QC_StringToString(eDrlgInfo.SCOUT_DATE);
                            row0[2] = m_Utility.QC_IntegerToString(eDrlgInfo.REC_SEQ);
                            row0[3] = m_Utility.QC_StringToString(eDrlgInfo.REMARK);
                            
                            // Builds a fixed-width log line. For REC_SEQ 7 it starts "ScoutCHK
                            // 7    " followed by the date padded to 10. PadRight never truncates,
                            // so longer values push later columns right.
                            strTemp = "ScoutCHK".PadRight(12,' ');
                            strTemp += m_Utility.QC_IntegerToString(eDrlgInfo.REC_SEQ).PadRight(5, ' ');
                            strTemp += m_Utility.QC_StringToString(eDrlgInfo.SCOUT_DATE).PadRight(10, ' ');
                            strTemp += m_Utility.QC_StringToString(eDrlgInfo.REMARK);
                            // Only remarks tagged "[EG_CORR]" reach the final QC log; other
                            // records are shown but not logged.
                            if (eDrlgInfo.REMARK.Contains("[EG_CORR]"))
                            {
                                m_QC_FINAL_File.LogMsg(strTemp, LOGLEVEL.INFO);
                            }
                        }
                    }
                    // Added once per source after the loop, not once per record.
                    dataGridView_LastRMK.Rows.Add(row0);
                }
            } 
            
            {
                {
                    {
                        List<WEH_DRLG_INFO_STRUCT> myDrlgInfoList = new List<WEH_DRLG_INFO_STRUCT>();
                        // Same steps for the scout dictionary; its summary row lands below the
                        // scout-check one.
                        bool bRetv = myWEH_dbScoDRLGQCDicList.TryGetValue(szAPI, out myDrlgInfoList);
                        if (bRetv && myDrlgInfoList.Count > 0)
                        {
                            string[] row0 = new string[] { "Scout", null, null, null };

                            string strTemp = "";
                            foreach (WEH_DRLG_INFO_STRUCT eDrlgInfo in myDrlgInfoList)
                            {
                                if (!eDrlgInfo.REMARK.Contains("NULL"))
                                {
                                    String[] row = new String[]{eDrlgInfo.REFNUM.ToString(),eDrlgInfo.REC_SEQ.ToString(),
                                                    m_Utility.QC_StringToString(eDrlgInfo.SCOUT_DATE),
                                                    m_Utility.QC_StringToString(eDrlgInfo.ACTIVITY),
                                                    m_Utility.QC_IntegerToString(eDrlgInfo.PRESDEP),
                                                    m_Utility.QC_StringToString(eDrlgInfo.HOLE_IND),
                                                    m_Utility.QC_FloatToString(eDrlgInfo.MUD_WT,1),
                                                    m_Utility.QC_StringToString(eDrlgInfo.REMARK)};
                                    dataGridView_SCOUT.Rows.Add(row);

                                    row0[1] = m_Utility.QC_StringToString(eDrlgInfo.SCOUT_DATE);
                                    row0[2] = m_Utility.QC_IntegerToString(eDrlgInfo.REC_SEQ);
                                    row0[3] = m_Utility.QC_StringToString(eDrlgInfo.REMARK);

                                    strTemp = "Scout".PadRight(12, ' ');
                                    strTemp += m_Utility.QC_IntegerToString(eDrlgInfo.REC_SEQ).PadRight(5, ' ');
                                    strTemp += m_Utility.QC_StringToString(eDrlgInfo.SCOUT_DATE).PadRight(10, ' ');
                                    strTemp += m_Utility.QC_StringToString(eDrlgInfo.REMARK);
                                    if (eDrlgInfo.REMARK.Contains("[EG_CORR]"))
                                    {
                                        m_QC_FINAL_File.LogMsg(strTemp, LOGLEVEL.INFO);
                                    }
                                }
                            }
                            dataGridView_LastRMK.Rows.Add(row0);
                        }
                    }
                    // Control.Update repaints the invalidated areas now rather than waiting for
                    // the message loop.
                    this.Update();
                }
            }
      
        }
         
        
        /// <summary>
        /// Highlights the bottom-location labels whose flag is set and shows the bottom-difference
        /// checkbox from the last flag. The array needs at least 11 entries, or indexing throws.
        /// </summary>
        public void UpdateQC_BOTT_Status(bool[] bStatusList)
        {
            //QC FOR BOTTOM SURFACE DATA            
            bool bFlag = bStatusList[bStatusList.Length - 1];
            // With exactly 11 entries, index 10 drives both the EXT highlight and this checkbox.
            chkBox_WELL_BOTT_Diff.Visible = bFlag;
            // Every label is first reset to la_ScoutCheck's colour, so a label flagged on an
            // earlier call does not stay Aqua.
            Color myBackColor = la_ScoutCheck.BackColor;
            label_Bottom_Lat.BackColor = myBackColor;
            label_Bottom_Lon.BackColor = myBackColor;
            label_Bottom_X.BackColor = myBackColor;
            label_Bottom_Y.BackColor = myBackColor;
            label_Bottom_NSOFFSET.BackColor = myBackColor;
            label_Bottom_NSDIR.BackColor = myBackColor;
            label_Bottom_EWOFFSET.BackColor = myBackColor;
            label_Bottom_EWDIR.BackColor = myBackColor;
            label_Bottom_AREA.BackColor = myBackColor;
            label_Bottom_BLK.BackColor = myBackColor;
            label_Bottom_EXT.BackColor = myBackColor;            
           
            // Indexes 0 to 10 map in order to Lat, Lon, X, Y, NS offset, NS dir, EW offset, EW
            // dir, Area, Block and Ext.
            if (bStatusList[0])
            {
                label_Bottom_Lat.BackColor = Color.Aqua;
            }
            if (bStatusList[1])
            {
                label_Bottom_Lon.BackColor = Color.Aqua;
            }
            if (bStatusList[2])
            {
                label_Bottom_X.BackColor = Color.Aqua;
            }
            if (bStatusList[3])
            {
                label_Bottom_Y.BackColor = Color.Aqua;
            }
            if (bStatusList[4])
            {
                label_Bottom_NSOFFSET.BackColor = Color.Aqua;
            }

            if (bStatusList[5])
            {
                label_Bottom_NSDIR.BackColor = Color.Aqua;
            }
            if (bStatusList[6])
            {
                label_Bottom_EWOFFSET.BackColor = Color.Aqua;
            }
            if (bStatusList[7])
            {
                label_Bottom_EWDIR.BackColor = Color.Aqua;
            }
            if (bStatusList[8])
            {
                label_Bottom_AREA.BackColor = Color.Aqua;
            }
            if (bStatusList[9])
            {
                label_Bottom_BLK.BackColor = Color.Aqua;
            }
            if (bStatusList[10])
            {
                label_Bottom_EXT.BackColor = Color.Aqua;
            }            

        }
        /// <summary>
        /// Surface counterpart of UpdateQC_BOTT_Status. The array needs at least 8 entries, and its
        /// last entry sets the surface-difference checkbox.
        /// </summary>
        public void UpdateQC_SURF_Status(bool[] bStatusList)
        {
            //QC FOR SURFACE DATA
            bool bFlag = bStatusList[bStatusList.Length - 1];
            chkBox_WELL_SURF_Diff.Visible = bFlag;
            Color myBackColor = la_ScoutCheck.BackColor;
            // Eleven labels are reset, but only indexes 0 to 7 are read below, so AREA, BLK and
            // EXT always keep the reset colour.
            label_Surf_Lat.BackColor = myBackColor;
            label_Surf_Lon.BackColor = myBackColor;
            label_Surf_X.BackColor = myBackColor;
            label_Surf_Y.BackColor = myBackColor;
            label_Surf_NSOFFSET.BackColor = myBackColor;
            label_Surf_NSDIR.BackColor = myBackColor;
            label_Surf_EWOFFSET.BackColor = myBackColor;
            label_Surf_EWDIR.BackColor = myBackColor;
            label_Surf_AREA.BackColor = myBackColor;
            label_Surf_BLK.BackColor = myBackColor;
            label_Surf_EXT.BackColor = myBackColor;
            

            // Indexes 0 to 7 map to Lat, Lon, X, Y, NS offset, NS dir, EW offset and EW dir.
            if (bStatusList[0])
            {
                label_Surf_Lat.BackColor = Color.Aqua;
            }
            if (bStatusList[1])
            {
                label_Surf_Lon.BackColor = Color.Aqua;
            }
            if (bStatusList[2])
            {
                label_Surf_X.BackColor = Color.Aqua;
            }
            if (bStatusList[3])
            {
                label_Surf_Y.BackColor = Color.Aqua;
            }
            if (bStatusList[4])
            {
                label_Surf_NSOFFSET.BackColor = Color.Aqua;
            }

            if (bStatusList[5])
            {
                label_Surf_NSDIR.BackColor = Color.Aqua;
            }
            if (bStatusList[6])
            {
                label_Surf_EWOFFSET.BackColor = Color.Aqua;
            }
            if (bStatusList[7])
            {
                label_Surf_EWDIR.BackColor = Color.Aqua;
            }
             
        }

        /// <summary>
        /// Highlights the header labels from a flag array of at least 10 entries, sets the
        /// header-difference checkbox, then repaints.
        /// </summary>
        private void UpdateQC_HDR_Status(bool[] bStatusList)
        {
            //QC FOR WEH_HDR
            Color myBackColor = la_ScoutCheck.BackColor;
            label_API.BackColor = myBackColor;
            label_LEASENO.BackColor = myBackColor;
            label_WELLTYPE.BackColor = myBackColor;
            label_WELLNO.BackColor = myBackColor;
            label_MDEPTH.BackColor = myBackColor;
            label_OPCODE.BackColor = myBackColor;
            label_OPNAME.BackColor = myBackColor;           
            label_AREACODE.BackColor = myBackColor;            
            label_BLK.BackColor = myBackColor;            
            label_EXT.BackColor = myBackColor;

            // Flag order differs from the reset order above. 0 is API, 1 area code, 2 block, 3
            // ext, 4 lease number, 5 well type, 6 well number, 7 measured depth, 8 operator code,
            // 9 operator name.
            if (bStatusList[0])
            {
                label_API.BackColor = Color.Aqua;
            }            
            if (bStatusList[1])
            {
                label_AREACODE.BackColor = Color.Aqua;
            }
            if (bStatusList[2])
            {
                label_BLK.BackColor = Color.Aqua;
            }
            if (bStatusList[3])
            {
                label_EXT.BackColor = Color.Aqua;
            }
            if (bStatusList[4])
            {
                label_LEASENO.BackColor = Color.Aqua;
            }
            if (bStatusList[5])
            {
                label_WELLTYPE.BackColor = Color.Aqua;
            }
            if (bStatusList[6])
            {
                label_WELLNO.BackColor = Color.Aqua;
            }
            if (bStatusList[7])
            {
                label_MDEPTH.BackColor = Color.Aqua;
            }
            if (bStatusList[8])
            {
                label_OPCODE.BackColor = Color.Aqua;
            }
            if (bStatusList[9])
            {
                label_OPNAME.BackColor = Color.Aqua;
            }

            // Read after the highlights; with exactly 10 entries, index 9 drives both OPNAME and
            // this checkbox.
            bool bFlag = bStatusList[bStatusList.Length - 1];
            chkBox_WELL_HDR_Diff.Visible = bFlag;
            this.Update();
         
        }
        
        /// <summary>
        /// Marshals a call from a worker thread onto the UI thread. Once on the UI thread it only
        /// turns the argument into a string.
        /// </summary>
        public void Update_QC_Ctrls(object obj)
        {
            if (this.InvokeRequired) // Thread safety check. Does this windows form control need to execute on the UI thread?
            {
                // The delegate is created once, stored in objUpdate_QC_Ctrls and reused on later
                // cross-thread calls.
                if (objUpdate_QC_Ctrls == null)
                {
                    objUpdate_QC_Ctrls = new ObjectDelegate(Update_QC_Ctrls);
                }
                // Invoke blocks the worker until the UI thread has run the call; the return keeps
                // the worker from going on to touch controls itself.
                this.Invoke(objUpdate_QC_Ctrls, new object[] { obj });
                return;
            }
            string userState = obj.ToString();

        }

        /// <summary>
        /// Runs the three QC steps on the UI thread, unless the argument's text contains "-1".
        /// </summary>
        public void DO_QC_TASK(object obj)
        {
            // A substring test, so "-1" and also "5-12" skip all QC work.
            if (!obj.ToString().Contains("-1"))
            {
                if (this.InvokeRequired) // Thread safety check. Does this windows form control need to execute on the UI thread?
                {
                    // A new delegate is built on every cross-thread call here, unlike the cached
                    // one in Update_QC_Ctrls.
                    objDO_QC_TASK = new ObjectDelegate(DO_QC_TASK);
                    this.Invoke(objDO_QC_TASK, new object[] { obj });
                    return;
                }

           
                // The steps run in this order on the UI thread. A calling worker stays blocked in
                // Invoke until all three finish.
                QC_HeaderInfo();
                QC_Weh_Hdr(); 
                QC_RemarkInfo();
            }
        }
           

      
        /// <summary>
        /// Writes one SPBH record to the SPBH log as "name value" lines, closed by a blank line.
        /// GetFromFile_SPBH parses these same names.
        /// </summary>
        public void OutputToFile_SPBH(SPBH_QC_STRUCT ePBHLTemp)
        {                   
            // REFNUM comes from m_weh_hdr rather than from the record. GetFromFile_SPBH has no
            // case for it, so it is written but never read back.
            m_QC_SPBH_File.LogMsg("REFNUM "+ m_weh_hdr.REFNUM, LOGLEVEL.INFO);
            m_QC_SPBH_File.LogMsg("SEQ " + ePBHLTemp.SEQ, LOGLEVEL.INFO);
            m_QC_SPBH_File.LogMsg("TYPE " + ePBHLTemp.TYPE, LOGLEVEL.INFO);
            // String concatenation writes the bool as "True" or "False", which is what the reader
            // compares against.
            m_QC_SPBH_File.LogMsg("bFound " + ePBHLTemp.bFound, LOGLEVEL.INFO);
            m_QC_SPBH_File.LogMsg("Area " + ePBHLTemp.Area, LOGLEVEL.INFO);            
            m_QC_SPBH_File.LogMsg("inputLat " + ePBHLTemp.inputLat, LOGLEVEL.INFO);
            m_QC_SPBH_File.LogMsg("inputLong " + ePBHLTemp.inputLong, LOGLEVEL.INFO);
            m_QC_SPBH_File.LogMsg("ComputeLat " + ePBHLTemp.ComputeLat, LOGLEVEL.INFO);                        
            m_QC_SPBH_File.LogMsg("ComputeLon " + ePBHLTemp.ComputeLon, LOGLEVEL.INFO);                        
            m_QC_SPBH_File.LogMsg("ComputeX " + ePBHLTemp.ComputeX, LOGLEVEL.INFO);                        
            m_QC_SPBH_File.LogMsg("ComputeY " + ePBHLTemp.ComputeY, LOGLEVEL.INFO);                        
            // Offset and direction go out as separate words, for example "NSOffset 1200 N". The
            // reader needs at least three words to take them.
            m_QC_SPBH_File.LogMsg("NSOffset " + ePBHLTemp.NSOffset+" "+ePBHLTemp.NSDir, LOGLEVEL.INFO);            
            m_QC_SPBH_File.LogMsg("EWOffset " + ePBHLTemp.EWOffset+" "+ePBHLTemp.EWDir, LOGLEVEL.INFO);                        
                       
            List<String> strRemarkList = new List<string>();
            // SplitRemarks, called with 50, fills the list. Each piece gets its own "Remark" line,
            // and the reader joins the pieces back with no separator.
            m_Utility.SplitRemarks(ePBHLTemp.Remark, 50, ref strRemarkList);
            foreach (String strRemark in strRemarkList)
            {
                m_QC_SPBH_File.LogMsg("Remark " + strRemark, LOGLEVEL.INFO);
            }
            // Blank separator line; the reader ignores it because no field name matches.
            m_QC_SPBH_File.LogMsg(" ", LOGLEVEL.INFO);            
        }

        /// <summary>
        /// Scans the SPBH log for the record of one API and rebuilds an SPBH_QC_STRUCT from its
        /// name-value lines. If nothing is found, the returned struct is a fresh default one.
        /// </summary>
        public void GetFromFile_SPBH(string API,out SPBH_QC_STRUCT ePBHLdata)
        {
            // Reads the same file that OutputToFile_SPBH writes through m_QC_SPBH_File.
            String strSpbhFilename = m_QC_SPBH_File.LogFilename;
            SPBH_QC_STRUCT ePBHL = new SPBH_QC_STRUCT();
            bool bFound = false;
            // The shared m_bCancel field doubles as the stop flag. It is cleared here and left
            // true once a line containing END has been read.
            m_bCancel = false;
            // FileMode.Open throws FileNotFoundException if the log file does not exist.
            using (FileStream fileStream = new FileStream(strSpbhFilename, FileMode.Open))
            {
                TextReader reader = new StreamReader(fileStream);

                String strTemp;
                while ((strTemp = reader.ReadLine()) != null && !m_bCancel)
                {
                    // Any line containing "END" anywhere ends the scan. The test runs before
                    // matching and parsing, so that line is itself neither matched nor parsed.
                    m_bCancel = strTemp.Contains("END");
                    if (!bFound && !m_bCancel)
                    {
                        // The API is matched as a substring. The next line is consumed to look for
                        // START; if it is not START, the search resumes after it, and that
                        // consumed line is never checked for the API.
                        if (strTemp.Contains(API))
                        {
                            strTemp = reader.ReadLine();
                            if (strTemp != null && strTemp.Contains("START"))
                            {
                                bFound = true;
                            }
                        }
                    }
                    else
                    {
                        // the lines OutputToFile_SPBH writes: a name, then its value(s)
                        string[] strWords = strTemp.Split(' ');
                        // Everything after the first word and its space. "TYPE PBHL" gives "PBHL",
                        // and "Remark " gives an empty string. A one-word line, or the blank
                        // separator, gives an empty value.
                        string strValue = strTemp.Length > strWords[0].Length ? strTemp.Substring(strWords[0].Length + 1) : "";
                        if (strWords[0] == "SEQ") ePBHL.SEQ = m_Utility.GetIntegerFromString(strValue);
                        if (strWords[0] == "TYPE") ePBHL.TYPE = strValue;
                        // Compares with "True", so any other text, including an empty value,
                        // yields false.
                        if (strWords[0] == "bFound") ePBHL.bFound = strValue == true.ToString();
                        if (strWords[0] == "Area") ePBHL.Area = strValue;
                        if (strWords[0] == "inputLat") ePBHL.inputLat = m_Utility.GetDoubleFromString(strValue);
                        if (strWords[0] == "inputLong") ePBHL.inputLong = m_Utility.GetDoubleFromString(strValue);
                        if (strWords[0] == "ComputeLat") ePBHL.ComputeLat = m_Utility.GetDoubleFromString(strValue);
                        if (strWords[0] == "ComputeLon") ePBHL.ComputeLon = m_Utility.GetDoubleFromString(strValue);
                        if (strWords[0] == "ComputeX") ePBHL.ComputeX = m_Utility.GetDoubleFromString(strValue);
                        if (strWords[0] == "ComputeY") ePBHL.ComputeY = m_Utility.GetDoubleFromString(strValue);
                        // Takes words 1 and 2. "NSOffset 1200 N" sets 1200 and "N"; a line with
                        // fewer than three words leaves both unchanged.
                        if (strWords[0] == "NSOffset" && strWords.Length > 2) { ePBHL.NSOffset = m_Utility.GetIntegerFromString(strWords[1]); ePBHL.NSDir = strWords[2]; }
                        if (strWords[0] == "EWOffset" && strWords.Length > 2) { ePBHL.EWOffset = m_Utility.GetIntegerFromString(strWords[1]); ePBHL.EWDir = strWords[2]; }
                        // Remark pieces accumulate. Because parsing goes on until END or end of
                        // file, lines of any later record also overwrite fields and extend this
                        // remark.
                        if (strWords[0] == "Remark") ePBHL.Remark += strValue;
                    }
                }
            }
            ePBHLdata = ePBHL;
        }
        
        /// <summary>
        /// Copies the edited input boxes into header, surface and bottom input structures and
        /// passes each to its update method in turn. It then rebuilds the API's input drilling list
        /// from dataGridView_INPUT.
        /// </summary>
        public void Output_QC_Final()
        {
            //Update HDR Info        
            EgDbUtility.WELL_HDR_QC_STRUCT eHdrInput = new EgDbUtility.WELL_HDR_QC_STRUCT();
            eHdrInput.type = 'I'; // input
            // Only the first character is kept. An empty status box makes Text[0] throw
            // IndexOutOfRangeException before anything is updated.
            eHdrInput.Status = tb_HDR_Input_Status.Text[0];
            eHdrInput.API = tb_HDR_Input_API.Text;
            eHdrInput.Area = tb_HDR_Input_Area.Text;
            eHdrInput.Blk = m_Utility.GetIntegerFromString(tb_HDR_Input_Blk.Text);
            eHdrInput.Ext = m_Utility.GetBlkExtFromString(tb_HDR_Input_Ext.Text);
            eHdrInput.LeaseNo = tb_HDR_Input_LeaseNo.Text;
            eHdrInput.WellType = tb_HDR_Input_WType.Text;
            eHdrInput.WellNo = tb_HDR_Input_WellNo.Text;
            eHdrInput.MDepth = m_Utility.GetIntegerFromString(tb_HDR_Input_MDepth.Text);
            eHdrInput.OpCode = m_Utility.GetIntegerFromString(tb_HDR_Input_OpCode.Text);
            eHdrInput.OpName = tb_HDR_Input_OpName.Text;
            eHdrInput.FieldName = tb_HDR_Input_Field.Text;
            // Header goes first, then surface, bottom and detail input, and the drilling grid
            // comes last.
            Update_HDR_Input(eHdrInput);

            //Update surface Info
            EgDbUtility.SURF_QC_STRUCT eSurfInput;
            eSurfInput = new EgDbUtility.SURF_QC_STRUCT();
            eSurfInput.type = 'I'; // input
            eSurfInput.Source = 'U'; // input
            eSurfInput.Area=tb_HDR_Input_Surf_Area.Text;
            eSurfInput.Blk = m_Utility.GetIntegerFromString(tb_HDR_Input_Surf_Blk.Text);
            eSurfInput.Ext = m_Utility.GetBlkExtFromString(tb_HDR_Input_Surf_Ext.Text);
            eSurfInput.inputLat = m_Utility.GetDoubleFromString(tb_HDR_input_SurfLat.Text);
            eSurfInput.inputLon = m_Utility.GetDoubleFromString(tb_HDR_input_SurfLon.Text);
            eSurfInput.inputX = m_Utility.GetDoubleFromString(tb_HDR_input_SurfX.Text);
            eSurfInput.inputY = m_Utility.GetDoubleFromString(tb_HDR_input_SurfY.Text);
            eSurfInput.NSoffset = m_Utility.GetIntegerFromString(tb_HDR_input_Surf_NSOffset.Text);
            eSurfInput.NSdir = m_Utility.GetCompassFromString(tb_HDR_input_Surf_NSdir.Text);
            eSurfInput.EWoffset = m_Utility.GetIntegerFromString(tb_HDR_input_Surf_EWOffset.Text);
            eSurfInput.EWdir = m_Utility.GetCompassFromString(tb_HDR_input_Surf_EWdir.Text);
            UpdateSurface_INPUT_Info(eSurfInput);

            // The bottom structure is given no X or Y values, unlike the surface one.
            EgDbUtility.BOTOM_QC_STRUCT eBottInput = new EgDbUtility.BOTOM_QC_STRUCT();
            eBottInput.Source = 'U'; // input
            eBottInput.type = 'I'; // input
            eBottInput.Area = tb_HDR_Input_Bott_Area.Text;
            eBottInput.Blk = m_Utility.GetIntegerFromString(tb_HDR_Input_Bott_Blk.Text);
            eBottInput.Ext = m_Utility.GetBlkExtFromString(tb_HDR_Input_Bott_Ext.Text);
            eBottInput.inputLat = m_Utility.GetDoubleFromString(tb_HDR_input_BottLat.Text);
            eBottInput.inputLon = m_Utility.GetDoubleFromString(tb_HDR_input_BottLon.Text);
            eBottInput.NSoffset = m_Utility.GetIntegerFromString(tb_HDR_input_Bott_NSOffset.Text);
            eBottInput.NSdir = m_Utility.GetCompassFromString(tb_HDR_input_Bott_NSdir.Text);
            eBottInput.EWoffset = m_Utility.GetIntegerFromString(tb_HDR_input_Bott_EWOffset.Text);
            eBottInput.EWdir = m_Utility.GetCompassFromString(tb_HDR_input_Bott_EWdir.Text);
            UpdateBottom_INPUT_Info(eBottInput);

            Update_HDRDetail_Input();

            //Update Dicrgl
            int nCurCnt = dataGridView_INPUT.RowCount;
            // With no rows, the dictionary entry for m_CurrAPI is left as it was.
            if (nCurCnt > 0)
            {
                List<WEH_DRLG_INFO_STRUCT> myDrlgInfoList = new List<WEH_DRLG_INFO_STRUCT>();
                // Stops one short of RowCount, so the grid's last row is never read (a
                // DataGridView that allows adding rows keeps its blank new row there). RowCount 4
                // reads rows 0 to 2; RowCount 1 stores an empty list.
                for (int i = 0; i < nCurCnt - 1; ++i)
                {
                    int nIndex = 0;
                    WEH_DRLG_INFO_STRUCT eDrlgInfo = new WEH_DRLG_INFO_STRUCT();
                    // nIndex++ walks cells 0 to 7 in the column order PopulateLastDrlgInfo uses,
                    // so reordering the grid columns would put values into the wrong fields.
                    eDrlgInfo.REFNUM = m_Utility.GetIntegerFromString(Convert.ToString(dataGridView_INPUT.Rows[i].Cells[nIndex++].Value)); // convert string to integer/float etc
                    eDrlgInfo.REC_SEQ = m_Utility.GetIntegerFromString(Convert.ToString(dataGridView_INPUT.Rows[i].Cells[nIndex++].Value));
                    eDrlgInfo.SCOUT_DATE = m_Utility.QC_StringToString(Convert.ToString(dataGridView_INPUT.Rows[i].Cells[nIndex++].Value)); // convert null string to empty string etc.
                    eDrlgInfo.ACTIVITY = m_Utility.QC_StringToString(Convert.ToString(dataGridView_INPUT.Rows[i].Cells[nIndex++].Value));
                    eDrlgInfo.PRESDEP = m_Utility.GetIntegerFromString(Convert.ToString(dataGridView_INPUT.Rows[i].Cells[nIndex++].Value));
                    eDrlgInfo.HOLE_IND = m_Utility.QC_StringToString(Convert.ToString(dataGridView_INPUT.Rows[i].Cells[nIndex++].Value));
                    eDrlgInfo.MUD_WT = m_Utility.GetFloatFromString(Convert.ToString(dataGridView_INPUT.Rows[i].Cells[nIndex++].Value));
                    eDrlgInfo.REMARK = m_Utility.QC_StringToString(Convert.ToString(dataGridView_INPUT.Rows[i].Cells[nIndex++].Value));
                    myDrlgInfoList.Add(eDrlgInfo);
                }

                // Remove before Add keeps Dictionary.Add from throwing ArgumentException on an
                // existing key; the key is m_CurrAPI.
                if (myWEH_inputDRLGQCDicList.ContainsKey(m_CurrAPI))
                {
                    myWEH_inputDRLGQCDicList.Remove(m_CurrAPI);
                }
                myWEH_inputDRLGQCDicList.Add(m_CurrAPI, myDrlgInfoList);                                            
            }
        }

        /// <summary>
        /// Fills one column of surface boxes chosen by type and source, repaints, and logs the
        /// values as a fixed-width line.
        /// </summary>
        public void PopulateSurface_Info(EgDbUtility.SURF_QC_STRUCT eStruct)
        {
            char type = eStruct.type;
            char source = eStruct.Source;
            // Stays " " when the type is not I, D or C, or the D source is unknown; the log line
            // is still written.
            String strSourceName = " ";
            // Input values use the char directions NSdir and EWdir converted to strings.
            if (type == 'I')
            {
                tb_HDR_Input_Surf_Area.Text = m_Utility.QC_StringToString(eStruct.Area);
                tb_HDR_Input_Surf_Blk.Text = m_Utility.QC_IntegerToString(eStruct.Blk);
                tb_HDR_Input_Surf_Ext.Text = m_Utility.QC_StringToString(eStruct.Ext.ToString());
                // Lat and Lon are formatted with 6 as the digit argument, X and Y with 2; the same
                // widths repeat for every source.
                tb_HDR_input_SurfLat.Text = m_Utility.QC_DoubleToString(eStruct.inputLat, 6);
                tb_HDR_input_SurfLon.Text = m_Utility.QC_DoubleToString(eStruct.inputLon, 6);
                tb_HDR_input_SurfX.Text = m_Utility.QC_DoubleToString(eStruct.inputX, 2);
                tb_HDR_input_SurfY.Text = m_Utility.QC_DoubleToString(eStruct.inputY, 2);
                tb_HDR_input_Surf_NSOffset.Text = m_Utility.QC_IntegerToString(eStruct.NSoffset);
                tb_HDR_input_Surf_NSdir.Text = m_Utility.QC_StringToString(eStruct.NSdir.ToString());
                tb_HDR_input_Surf_EWOffset.Text = m_Utility.QC_IntegerToString(eStruct.EWoffset);
                tb_HDR_input_Surf_EWdir.Text = m_Utility.QC_StringToString(eStruct.EWdir.ToString());
                strSourceName = "OOSA";                
                
            }
            if (type == 'D')
            {
                // For type D, source '1' fills the scout-check boxes and '2' the scout boxes; both
                // use the string directions NSdirEG and EWdirEG.
                if (source == '1')
                {
                    tb_HDR_ScoutCheck_SurfLat.Text = m_Utility.QC_DoubleToString(eStruct.inputLat, 6);
                    tb_HDR_ScoutCheck_SurfLon.Text = m_Utility.QC_DoubleToString(eStruct.inputLon, 6);
                    tb_HDR_ScoutCheck_SurfX.Text = m_Utility.QC_DoubleToString(eStruct.inputX, 2);
                    tb_HDR_ScoutCheck_SurfY.Text = m_Utility.QC_DoubleToString(eStruct.inputY, 2);
                    tb_HDR_ScoutCheck_Surf_NSOffset.Text = m_Utility.QC_IntegerToString(eStruct.NSoffset);
                    tb_HDR_ScoutCheck_Surf_NSdir.Text = m_Utility.QC_StringToString(eStruct.NSdirEG);
                    tb_HDR_ScoutCheck_Surf_EWOffset.Text = m_Utility.QC_IntegerToString(eStruct.EWoffset);
                    tb_HDR_ScoutCheck_Surf_EWdir.Text = m_Utility.QC_StringToString(eStruct.EWdirEG);
                    tb_HDR_ScoutCheck_Surf_Area.Text = m_Utility.QC_StringToString(eStruct.Area);
                    tb_HDR_ScoutCheck_Surf_Blk.Text = m_Utility.QC_IntegerToString(eStruct.Blk);
                    tb_HDR_ScoutCheck_Surf_Ext.Text = m_Utility.QC_StringToString(eStruct.Ext.ToString());
                    strSourceName = "Sco Chk";


                }
                else if (source == '2')
                {
                    tb_HDR_Scout_SurfLat.Text = m_Utility.QC_DoubleToString(eStruct.inputLat, 6);
                    tb_HDR_Scout_SurfLon.Text = m_Utility.QC_DoubleToString(eStruct.inputLon, 6);
                    tb_HDR_Scout_SurfX.Text = m_Utility.QC_DoubleToString(eStruct.inputX, 2);
                    tb_HDR_Scout_SurfY.Text = m_Utility.QC_DoubleToString(eStruct.inputY, 2);
                    tb_HDR_Scout_Surf_NSOffset.Text = m_Utility.QC_IntegerToString(eStruct.NSoffset);
                    tb_HDR_Scout_Surf_NSdir.Text = m_Utility.QC_StringToString(eStruct.NSdirEG);
                    tb_HDR_Scout_Surf_EWOffset.Text = m_Utility.QC_IntegerToString(eStruct.EWoffset);
                    tb_HDR_Scout_Surf_EWdir.Text = m_Utility.QC_StringToString(eStruct.EWdirEG);

                    tb_HDR_Scout_Surf_Area.Text = m_Utility.QC_StringToString(eStruct.Area);
                    tb_HDR_Scout_Surf_Blk.Text = m_Utility.QC_IntegerToString(eStruct.Blk);
                    tb_HDR_Scout_Surf_Ext.Text = m_Utility.QC_StringToString(eStruct.Ext.ToString());
                    strSourceName = "Scout";

                }
                else
                {
                    // Only reports the problem; the method goes on to repaint and log with the
                    // blank source name.
                    MessageBox.Show("Unknown DB source of Surface data");
                }
            }

            // Computed values go to the Compute boxes and use the char directions, as for input.
            if (type == 'C')
            {
                tb_HDR_Compute_Surf_Area.Text = m_Utility.QC_StringToString(eStruct.Area);
                tb_HDR_Compute_Surf_Blk.Text = m_Utility.QC_IntegerToString(eStruct.Blk);
                tb_HDR_Compute_Surf_Ext.Text = m_Utility.QC_StringToString(eStruct.Ext.ToString());
                tb_HDR_Compute_SurfLat.Text = m_Utility.QC_DoubleToString(eStruct.inputLat, 6);
                tb_HDR_Compute_SurfLon.Text = m_Utility.QC_DoubleToString(eStruct.inputLon, 6);
                tb_HDR_Compute_SurfX.Text = m_Utility.QC_DoubleToString(eStruct.inputX, 2);
                tb_HDR_Compute_SurfY.Text = m_Utility.QC_DoubleToString(eStruct.inputY, 2);
                tb_HDR_Compute_Surf_NSOffset.Text = m_Utility.QC_IntegerToString(eStruct.NSoffset);
                tb_HDR_Compute_Surf_NSdir.Text = m_Utility.QC_StringToString(eStruct.NSdir.ToString());
                tb_HDR_Compute_Surf_EWOffset.Text = m_Utility.QC_IntegerToString(eStruct.EWoffset);
                tb_HDR_Compute_Surf_EWdir.Text = m_Utility.QC_StringToString(eStruct.EWdir.ToString());
                strSourceName = "Compute";
            }
            
            
            // Repaints the boxes before the log line is built.
            this.Update();
            //  Write final data to log file..            
            String strData = strSourceName.PadRight(10,' ');
            strData += m_Utility.QC_DoubleToString(eStruct.inputX, 2).PadRight(13, ' ');
            strData += m_Utility.QC_DoubleToString(eStruct.inputY, 2).PadRight(13, ' ');
            strData += m_Utility.QC_IntegerToString(eStruct.NSoffset).PadRight(7, ' ');
            // The direction source matches what the boxes showed: EG strings for D, char values
            // otherwise.
            if (type == 'D')
            {
                strData += m_Utility.QC_StringToString(eStruct.NSdirEG).PadRight(8, ' ');
            }else
                strData += m_Utility.QC_StringToString(eStruct.NSdir.ToString()).PadRight(8, ' ');
            strData += m_Utility.QC_IntegerToString(eStruct.EWoffset).PadRight(7, ' ');
            if (type == 'D')
            {
                strData += m_Utility.QC_StringToString(eStruct.EWdirEG).PadRight(8, ' ');
            }else
                strData += m_Utility.QC_StringToString(eStruct.EWdir.ToString()).PadRight(8, ' ');
            strData += m_Utility.QC_StringToString(eStruct.Area).PadRight(7, ' ');
            strData += m_Utility.QC_IntegerToString(eStruct.Blk).PadRight(5, ' ');
            strData += m_Utility.QC_StringToString(eStruct.Ext.ToString()).PadRight(5, ' ');
            // Lat and Lon appear in the boxes but not in this log line.
            m_QC_FINAL_File.LogMsg(strData, LOGLEVEL.INFO);
        }
    }
}
