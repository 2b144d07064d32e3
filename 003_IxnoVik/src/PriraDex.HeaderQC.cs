/*
 * Runs the header part of a well QC for the well in m_CurrAPI and shows it on the form.
 * QC_HeaderInfo builds an input header record from the loaded m_well_hdr and m_well_offshore
 * values and, when those are loaded, scout check and scout records. PopulateHDR puts each record
 * in its own column of text boxes and writes a fixed-width row to m_QC_FINAL_File. The input
 * record is compared with each scout record, and the results go to UpdateQC_HDR_Status, m_bDiff
 * and per-API dictionaries before surface and bottom records are passed to QC_Surface_Info and
 * QC_Bottom_Info. QC_Weh_Hdr and QC_Operator gather WEH header records and an operator-name check
 * for the same API, and ReconcileQCData writes approved input values back into the well fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EgDbMgrCommon;

namespace IxnoVik
{
    public partial class PriraDex : Form
    {
        #region HDR QC
        /// <summary>
        /// Shows or hides the input column of header text boxes as one group; tb_HDR_EGI_OpName is
        /// not part of this group and keeps its visibility.
        /// </summary>
        public void ShowHDRCtrl(bool bState)
        {
            tb_HDR_Input_Status.Visible = bState;
            tb_HDR_Input_API.Visible = bState;
            tb_HDR_Input_Area.Visible = bState;
            tb_HDR_Input_Blk.Visible = bState;
            tb_HDR_Input_Ext.Visible = bState;
            tb_HDR_Input_LeaseNo.Visible = bState;
            tb_HDR_Input_WType.Visible = bState;
            tb_HDR_Input_WellNo.Visible = bState;
            tb_HDR_Input_MDepth.Visible = bState;
            tb_HDR_Input_OpCode.Visible = bState;
            tb_HDR_Input_OpName.Visible = bState;
            tb_HDR_Input_Field.Visible = bState;
        }

        /// <summary>
        /// Toggles the scout column, its label and its surface and bottom location boxes together;
        /// QC_HeaderInfo hides them first and shows them again only when scout data was filled.
        /// </summary>
        public void ShowHDRScoutCtrl(bool bState)
        {
            la_Scout.Visible = bState;
            tb_HDR_Scout_API.Visible = bState;
            tb_HDR_Scout_Area.Visible = bState;
            tb_HDR_Scout_Blk.Visible = bState;
            tb_HDR_Scout_Ext.Visible = bState;
            tb_HDR_Scout_LeaseNo.Visible = bState;
            tb_HDR_Scout_WType.Visible = bState;
            tb_HDR_Scout_WellNo.Visible = bState;
            tb_HDR_Scout_MDepth.Visible = bState;
            tb_HDR_Scout_OpCode.Visible = bState;
            tb_HDR_Scout_OpName.Visible = bState;
            tb_HDR_Scout_Field.Visible = bState;
            tb_HDR_Scout_SurfLat.Visible = bState;
            tb_HDR_Scout_SurfLon.Visible = bState;
            tb_HDR_Scout_SurfX.Visible = bState;
            tb_HDR_Scout_SurfY.Visible = bState;
            tb_HDR_Scout_Surf_NSOffset.Visible = bState;
            tb_HDR_Scout_Surf_NSdir.Visible = bState;
            tb_HDR_Scout_Surf_EWOffset.Visible = bState;
            tb_HDR_Scout_Surf_EWdir.Visible = bState;
            tb_HDR_Scout_Surf_Area.Visible = bState;
            tb_HDR_Scout_Surf_Blk.Visible = bState;
            tb_HDR_Scout_Surf_Ext.Visible = bState;
            tb_HDR_Scout_Bott_Area.Visible = bState;
            tb_HDR_Scout_Bott_Blk.Visible = bState;
            tb_HDR_Scout_Bott_Ext.Visible = bState;
            tb_HDR_Scout_Bott_NSOffset.Visible = bState;
            tb_HDR_Scout_Bott_NSdir.Visible = bState;
            tb_HDR_Scout_Bott_EWOffset.Visible = bState;
            tb_HDR_Scout_Bott_EWdir.Visible = bState;
            tb_HDR_Scout_BottLat.Visible = bState;
            tb_HDR_Scout_BottLon.Visible = bState;
            tb_HDR_Scout_BottX.Visible = bState;
            tb_HDR_Scout_BottY.Visible = bState;
        }

        /// <summary>
        /// Same grouping for the scout check column, shown again by QC_HeaderInfo only when scout
        /// check data was filled.
        /// </summary>
        public void ShowHDRScoutCheckCtrl(bool bState)
        {
            la_ScoutCheck.Visible = bState;
            tb_HDR_ScoutCheck_API.Visible = bState;
            tb_HDR_ScoutCheck_Area.Visible = bState;
            tb_HDR_ScoutCheck_Blk.Visible = bState;
            tb_HDR_ScoutCheck_Ext.Visible = bState;
            tb_HDR_ScoutCheck_LeaseNo.Visible = bState;
            tb_HDR_ScoutCheck_WType.Visible = bState;
            tb_HDR_ScoutCheck_WellNo.Visible = bState;
            tb_HDR_ScoutCheck_MDepth.Visible = bState;
            tb_HDR_ScoutCheck_OpCode.Visible = bState;
            tb_HDR_ScoutCheck_OpName.Visible = bState;
            tb_HDR_ScoutCheck_Field.Visible = bState;
            tb_HDR_ScoutCheck_SurfLat.Visible = bState;
            tb_HDR_ScoutCheck_SurfLon.Visible = bState;
            tb_HDR_ScoutCheck_SurfX.Visible = bState;
            tb_HDR_ScoutCheck_SurfY.Visible = bState;
            tb_HDR_ScoutCheck_Surf_NSOffset.Visible = bState;
            tb_HDR_ScoutCheck_Surf_NSdir.Visible = bState;
            tb_HDR_ScoutCheck_Surf_EWOffset.Visible = bState;
            tb_HDR_ScoutCheck_Surf_EWdir.Visible = bState;
            tb_HDR_ScoutCheck_Surf_Area.Visible = bState;
            tb_HDR_ScoutCheck_Surf_Blk.Visible = bState;
            tb_HDR_ScoutCheck_Surf_Ext.Visible = bState;
            tb_HDR_ScoutCheck_Bott_Area.Visible = bState;
            tb_HDR_ScoutCheck_Bott_Blk.Visible = bState;
            tb_HDR_ScoutCheck_Bott_Ext.Visible = bState;
            tb_HDR_ScoutCheck_Bott_NSOffset.Visible = bState;
            tb_HDR_ScoutCheck_Bott_NSdir.Visible = bState;
            tb_HDR_ScoutCheck_Bott_EWOffset.Visible = bState;
            tb_HDR_ScoutCheck_Bott_EWdir.Visible = bState;
            tb_HDR_ScoutCheck_BottLat.Visible = bState;
            tb_HDR_ScoutCheck_BottLon.Visible = bState;
            tb_HDR_ScoutCheck_BottX.Visible = bState;
            tb_HDR_ScoutCheck_BottY.Visible = bState;
        }
        
        /// <summary>
        /// Routes the record by its type character to one column of boxes: 'I' to input, '1' to
        /// scout check, '2' to scout. Any other type fills no boxes but still logs a row whose type
        /// label is ten blanks.
        /// </summary>
        public void PopulateHDR(EgDbUtility.WELL_HDR_QC_STRUCT eStruct)
        {
            string szMsg = "";
            string sztype = "";

            if (eStruct.type == 'I')
            {
                sztype = "OOSA";
                // Only the input column has a Status box and an EGI operator name box; the two
                // scout columns show only the shared fields.
                tb_HDR_Input_Status.Text = eStruct.Status.ToString();
                tb_HDR_Input_API.Text = eStruct.API;
                // Area and Blk are shown through m_Utility's QC_ helpers rather than plain
                // ToString, and the log row below uses the same helper for Blk, TVD and MD.
                tb_HDR_Input_Area.Text = m_Utility.QC_StringToString(eStruct.Area);
                tb_HDR_Input_Blk.Text = m_Utility.QC_IntegerToString(eStruct.Blk);
                tb_HDR_Input_Ext.Text = eStruct.Ext.ToString();
                tb_HDR_Input_LeaseNo.Text = eStruct.LeaseNo;
                tb_HDR_Input_WType.Text = eStruct.WellType;
                tb_HDR_Input_WellNo.Text = eStruct.WellNo;
                tb_HDR_Input_MDepth.Text = m_Utility.QC_IntegerToString(eStruct.MDepth);
                tb_HDR_Input_OpCode.Text = eStruct.OpCode.ToString();
                tb_HDR_Input_OpName.Text = eStruct.OpName;
                tb_HDR_EGI_OpName.Text = eStruct.EGIOpName;
                tb_HDR_Input_Field.Text = eStruct.FieldName;
            }
            else if (eStruct.type == '1')
            {
                sztype = "SCO CHK";
                tb_HDR_ScoutCheck_API.Text = eStruct.API;
                tb_HDR_ScoutCheck_Area.Text = m_Utility.QC_StringToString(eStruct.Area);
                tb_HDR_ScoutCheck_Blk.Text = m_Utility.QC_IntegerToString(eStruct.Blk);
                tb_HDR_ScoutCheck_Ext.Text = eStruct.Ext.ToString();
                tb_HDR_ScoutCheck_LeaseNo.Text = eStruct.LeaseNo;
                tb_HDR_ScoutCheck_WType.Text = eStruct.WellType;
                tb_HDR_ScoutCheck_WellNo.Text = eStruct.WellNo;
                tb_HDR_ScoutCheck_MDepth.Text = m_Utility.QC_IntegerToString(eStruct.MDepth);
                tb_HDR_ScoutCheck_OpCode.Text = eStruct.OpCode.ToString();
                tb_HDR_ScoutCheck_OpName.Text = eStruct.OpName;
                tb_HDR_ScoutCheck_Field.Text = eStruct.FieldName;
            }
            else if (eStruct.type == '2')
            {
                sztype = "SCOUT";
                tb_HDR_Scout_API.Text = eStruct.API;
                tb_HDR_Scout_Area.Text = m_Utility.QC_StringToString(eStruct.Area);
                tb_HDR_Scout_Blk.Text = m_Utility.QC_IntegerToString(eStruct.Blk);
                tb_HDR_Scout_Ext.Text = eStruct.Ext.ToString();
                tb_HDR_Scout_LeaseNo.Text = eStruct.LeaseNo;
                tb_HDR_Scout_WType.Text = eStruct.WellType;
                tb_HDR_Scout_WellNo.Text = eStruct.WellNo;
                tb_HDR_Scout_MDepth.Text = m_Utility.QC_IntegerToString(eStruct.MDepth);
                tb_HDR_Scout_OpCode.Text = eStruct.OpCode.ToString();
                tb_HDR_Scout_OpName.Text = eStruct.OpName;
                tb_HDR_Scout_Field.Text = eStruct.FieldName;
            }
            // Update repaints the form right away, so the filled boxes are visible while the rest
            // of the QC run continues on this thread.
            this.Update();
            // The log row is fixed-width: type 10, Area 7, Blk 5, Ext 3, lease 10, well type 8,
            // well number 7, TVD 7, MD 7, field 10, operator 30. PadRight never truncates, so a
            // longer value pushes later columns right; area "WC" becomes "WC" plus five blanks.
            szMsg = sztype.PadRight(10, ' ');
            szMsg += eStruct.Area.PadRight(7, ' ');
            szMsg += m_Utility.QC_IntegerToString(eStruct.Blk).PadRight(5, ' ');
            szMsg += eStruct.Ext.ToString().PadRight(3, ' ');
            szMsg += eStruct.LeaseNo.PadRight(10, ' ');
            szMsg += eStruct.WellType.PadRight(8, ' ');
            szMsg += eStruct.WellNo.PadRight(7, ' ');
            szMsg += m_Utility.QC_IntegerToString(eStruct.TVD).PadRight(7, ' ');
            szMsg += m_Utility.QC_IntegerToString(eStruct.MDepth).PadRight(7, ' ');
            szMsg += eStruct.FieldName.PadRight(10, ' ');
            // For scout check and scout rows OpName holds the name looked up from their own
            // operator code, while the input row logs the name taken from m_well_hdr.
            szMsg += eStruct.OpName.PadRight(30, ' ');
            m_QC_FINAL_File.LogMsg(szMsg);
        }
              
        /// <summary>
        /// Runs the header QC for m_CurrAPI. The m_well_*, m_weh_hdr and m_ldw fields and the
        /// m_bScoutCheck and m_bScout flags must already hold this well's data, because every
        /// record here is built from them.
        /// </summary>
        public void QC_HeaderInfo()
        {
            //Update main window for API#
            int nIndex = m_APIsInQC.IndexOf(m_CurrAPI);
            // The API is added to m_APIsInQC only once, so running the QC again for the same well
            // adds no duplicate.
            if (nIndex < 0) m_APIsInQC.Add(m_CurrAPI);

            // FindString matches by prefix, so the API is not added when an item starting with it
            // is already in the combo.
            if (comBo_WellIDs.FindString(m_CurrAPI) < 0) comBo_WellIDs.Items.Add(m_CurrAPI);
            // All three columns are hidden before filling; the input column is shown again below
            // and each scout column only when its data exists.
            ShowHDRCtrl(false);
            ShowHDRScoutCtrl(false);
            ShowHDRScoutCheckCtrl(false);
            bool bINPUT_SCOUTCHECK_different = false;
            bool bINPUT_SCOUT_different = false;
            bool bSCOUTCHECK_SCOUT_different = false;
            bool bHasScoutCheck = false;
            // m_bDiff is reset for each well and set again only when input differs from scout
            // check or scout.
            m_bDiff = false;
           
            List<EgDbUtility.WELL_HDR_QC_STRUCT> eHdrStructList = new List<EgDbUtility.WELL_HDR_QC_STRUCT>();
            EgDbUtility.WELL_HDR_QC_STRUCT eWellHDRout, eWellHDRscoutChk, eWellHDRscout;
            eWellHDRout = new EgDbUtility.WELL_HDR_QC_STRUCT();
            eWellHDRscoutChk = new EgDbUtility.WELL_HDR_QC_STRUCT();
            eWellHDRscout = new EgDbUtility.WELL_HDR_QC_STRUCT();
            EgDbUtility.BOTOM_QC_STRUCT eSCOCHKBott = new EgDbUtility.BOTOM_QC_STRUCT();
            EgDbUtility.BOTOM_QC_STRUCT eSCOBott = new EgDbUtility.BOTOM_QC_STRUCT();
            EgDbUtility.SURF_QC_STRUCT SCSurfScoutCheck = new EgDbUtility.SURF_QC_STRUCT();
            EgDbUtility.SURF_QC_STRUCT SCSurfScout = new EgDbUtility.SURF_QC_STRUCT();

            m_QC_FINAL_File.LogMsg(" ");
            // Separator line: nOOSA followed by dashes up to 75 characters, e.g. 12 gives "12" and
            // 73 dashes.
            m_QC_FINAL_File.LogMsg(nOOSA.ToString().PadRight(75, '-'));
            m_QC_FINAL_File.LogMsg(" ");
            string szMsg = m_CurrAPI.PadLeft(30, ' ');
            szMsg += "     ";
            szMsg += m_well_hdr.FIELD_NAME.PadRight(20, ' ');
            // Activity codes C, N, A and S become words right-aligned in ten columns; any other
            // code adds nothing to the line.
            if (m_well_hdr.ACTIVITY == 'C') 
                szMsg += "COMPLETE".PadLeft(10, ' ');
            else if (m_well_hdr.ACTIVITY == 'N') 
                szMsg += "NEW".PadLeft(10, ' ');
            else if (m_well_hdr.ACTIVITY == 'A') 
                szMsg += "ACTIVE".PadLeft(10, ' ');
            else if (m_well_hdr.ACTIVITY == 'S') 
                szMsg += "SUSPEND".PadLeft(10, ' ');
            m_QC_FINAL_File.LogMsg(szMsg);

            szMsg += "NSOffset".PadRight(15, ' ');
            szMsg += "EWOffset".PadRight(15, ' ');
            szMsg += "Area/Blk/Ext";
            // The heading row starts afresh here and its widths match PopulateHDR's rows: ten
            // blanks over the type, fifteen for Area/Blk/Ext covering 7+5+3, then lease, well
            // type, well number, TVD, MD, field and operator.
            szMsg = "".PadRight(10, ' ');
            szMsg += "Area/Blk/Ext".PadRight(15, ' ');
            szMsg += "LEASE#".PadRight(10, ' ');
            szMsg += "WTYPE".PadRight(8, ' ');
            szMsg += "WELL#".PadRight(7, ' ');
            szMsg += "TVD".PadRight(7, ' ');
            szMsg += "MD".PadRight(7, ' ');
            szMsg += "FIELD".PadRight(10, ' ');
            szMsg += "OPERATOR".PadRight(30, ' ');
            m_QC_FINAL_File.LogMsg(szMsg);

            // The input record takes activity, type, number, depths and operator from m_well_hdr
            // and area, block, extension and lease from m_well_offshore; Ext is parsed from the
            // SURF_BEXT text.
            eWellHDRout.Status = m_well_hdr.ACTIVITY;
            eWellHDRout.type = 'I';
            eWellHDRout.API = m_CurrAPI;
            eWellHDRout.Area = m_well_offshore.SURF_AREA;
            eWellHDRout.Blk = m_well_offshore.SURF_BLOCK;
            eWellHDRout.Ext = m_Utility.GetBlkExtFromString(m_well_offshore.SURF_BEXT);
            eWellHDRout.LeaseNo = m_well_offshore.LEASE_NUMBER;
            eWellHDRout.WellType = m_well_hdr.WELL_TYPE;
            eWellHDRout.WellNo = m_well_hdr.WELL_NUMBER;
            eWellHDRout.MDepth = m_well_hdr.MDEPTH;
            eWellHDRout.OpCode = m_well_hdr.OPERATOR_CODE;
            eWellHDRout.OpName = m_well_hdr.OPERATOR_NAME;
            eWellHDRout.Projection = m_nCurrProj;
            // The field name is looked up through m_dbOracle from the header field name and
            // m_weh_hdr's description, so m_weh_hdr must hold this well's record before the call.
            eWellHDRout.FieldName = m_dbOracle.Get_OOSA_FIELDNAME(m_well_hdr.FIELD_NAME, m_weh_hdr.FIELD_DESC);  //Set OOSA Database Field Name
            eWellHDRout.TVD = m_well_hdr.TVD;

            // The EGI name for the input operator code is fetched once here; a scout record whose
            // code equals the input code reuses it instead of a second lookup.
            string szEGIOpName = m_dbOracle.GetEGIOperator(eWellHDRout.OpCode);
            eWellHDRout.EGIOpName = szEGIOpName;
            m_Curr_HDR = eWellHDRout;

            // Both surface records are tagged type 'D' with Source '1' for scout check and '2' for
            // scout, and carry the input well's surface Area, Blk and Ext; only coordinates,
            // offsets and directions come from the scout data.
            SCSurfScoutCheck.type = 'D'; 
            SCSurfScoutCheck.Source = '1';
            SCSurfScoutCheck.Area = eWellHDRout.Area;
            SCSurfScoutCheck.Blk = eWellHDRout.Blk;
            SCSurfScoutCheck.Ext = eWellHDRout.Ext;

            SCSurfScout.type = 'D';
            SCSurfScout.Source = '2';
            SCSurfScout.Area = eWellHDRout.Area;
            SCSurfScout.Blk = eWellHDRout.Blk;
            SCSurfScout.Ext = eWellHDRout.Ext;

            eWellHDRscoutChk = eWellHDRout;
            eWellHDRscout = eWellHDRout;
            // Type '1' and '2' are what PopulateHDR uses to pick the scout check and scout
            // columns.
            eWellHDRscoutChk.type = '1';
            eWellHDRscout.type = '2';
            ShowHDRCtrl(true);
            PopulateHDR(eWellHDRout);
            eHdrStructList.Add(eWellHDRout);

            // This message depends only on m_ldw.scoChk_weh_xist, not on m_bScoutCheck.
            if (!m_ldw.scoChk_weh_xist)
                m_cEgLog.LogMsg("          This well is not found in the database");

            if (m_bScoutCheck)
            {
                eWellHDRscoutChk.API = m_CurrAPI;
                eWellHDRscoutChk.Area = m_well_offshore_ScoChk.SURF_AREA;
                eWellHDRscoutChk.Blk = m_well_offshore_ScoChk.SURF_BLOCK;
                eWellHDRscoutChk.Ext = m_Utility.GetBlkExtFromString(m_well_offshore_ScoChk.SURF_BEXT);
                eWellHDRscoutChk.LeaseNo = m_well_offshore_ScoChk.LEASE_NUMBER;
                eWellHDRscoutChk.WellType = m_well_hdr_ScoChk.WELL_TYPE;
                eWellHDRscoutChk.WellNo = m_well_hdr_ScoChk.WELL_NUMBER;
                eWellHDRscoutChk.MDepth = m_well_hdr_ScoChk.MDEPTH;
                eWellHDRscoutChk.OpCode = m_well_hdr_ScoChk.OPERATOR_CODE;
                eWellHDRscoutChk.FieldName = m_well_hdr_ScoChk.FIELD_NAME;
                // When the scout check operator code differs from the input one, the name is
                // fetched for its own code; otherwise the input record's EGI name is reused.
                if (eWellHDRout.OpCode != eWellHDRscoutChk.OpCode)
                {
                    szEGIOpName = m_dbOracle.GetEGIOperator(eWellHDRscoutChk.OpCode);
                    eWellHDRscoutChk.OpName = szEGIOpName;
                }
                else eWellHDRscoutChk.OpName = eWellHDRout.EGIOpName;
                eWellHDRscoutChk.TVD = m_well_hdr_ScoChk.TVD;

                eSCOCHKBott.Area = m_well_offshore_ScoChk.BOTT_AREA;
                eSCOCHKBott.Blk = m_well_offshore_ScoChk.BOTT_BLOCK;
                eSCOCHKBott.Ext = m_Utility.GetBlkExtFromString(m_well_offshore_ScoChk.BOTT_BEXT);
                eSCOCHKBott.NSoffset = m_well_offshore_ScoChk.BOTT_NS_OFFSET;
                // NSdir and EWdir hold the compass values parsed by m_Utility, while NSdirEG and
                // EWdirEG keep the raw direction text.
                eSCOCHKBott.NSdir = m_Utility.GetCompassFromString(m_well_offshore_ScoChk.BOTT_NS_TEXT);
                eSCOCHKBott.NSdirEG = m_well_offshore_ScoChk.BOTT_NS_TEXT;
                eSCOCHKBott.EWoffset = m_well_offshore_ScoChk.BOTT_EW_OFFSET;
                eSCOCHKBott.EWdirEG = m_well_offshore_ScoChk.BOTT_EW_TEXT;
                eSCOCHKBott.EWdir = m_Utility.GetCompassFromString(m_well_offshore_ScoChk.BOTT_EW_TEXT);
                eSCOCHKBott.inputLat = m_well_loc_ScoChk.BOTT_LAT27;
                eSCOCHKBott.inputLon = m_well_loc_ScoChk.BOTT_LONG27;

                SCSurfScoutCheck.inputLat = m_well_loc_ScoChk.SURF_LAT27;
                SCSurfScoutCheck.inputLon = m_well_loc_ScoChk.SURF_LONG27;
                SCSurfScoutCheck.NSoffset= m_well_offshore_ScoChk.SURF_NS_OFFSET;
                SCSurfScoutCheck.NSdir = m_Utility.GetCompassFromString(m_well_offshore_ScoChk.SURF_NS_TEXT);
                SCSurfScoutCheck.EWoffset = m_well_offshore_ScoChk.SURF_EW_OFFSET;
                SCSurfScoutCheck.EWdir = m_Utility.GetCompassFromString(m_well_offshore_ScoChk.SURF_EW_TEXT);
                SCSurfScoutCheck.NSdirEG = m_well_offshore_ScoChk.SURF_NS_TEXT;
                SCSurfScoutCheck.EWdirEG = m_well_offshore_ScoChk.SURF_EW_TEXT;

                // This flag, not m_bScoutCheck itself, decides below whether the scout check
                // column is shown, filled and compared.
                bHasScoutCheck = true;
                double lat = eSCOCHKBott.inputLat;
                double lon = eSCOCHKBott.inputLon;
                double x = 0.0;
                double y = 0.0;

                // LLDRV_OOSA fills x and y through its ref arguments from the bottom latitude and
                // longitude, both narrowed to float, for projection m_nCurrProj; the results are
                // kept to two decimals, e.g. 1234.5678 becomes 1234.57.
                m_EgLibWell.LLDRV_OOSA((float)lat, (float)lon, ref x, ref y, m_nCurrProj, 0);
                eSCOCHKBott.inputX = Math.Round(x, 2);
                eSCOCHKBott.inputY = Math.Round(y, 2);
            }
            bool bHasScout = false;
            // The scout block mirrors the scout check block, reading m_well_offshore_Sco,
            // m_well_hdr_Sco and m_well_loc_Sco instead.
            if (m_bScout)
            {
                eWellHDRscout.API = m_CurrAPI;
                eWellHDRscout.Area = m_well_offshore_Sco.SURF_AREA;
                eWellHDRscout.Blk = m_well_offshore_Sco.SURF_BLOCK;
                eWellHDRscout.Ext = m_Utility.GetBlkExtFromString(m_well_offshore_Sco.SURF_BEXT);
                eWellHDRscout.LeaseNo = m_well_offshore_Sco.LEASE_NUMBER;
                eWellHDRscout.WellType = m_well_hdr_Sco.WELL_TYPE;
                eWellHDRscout.WellNo = m_well_hdr_Sco.WELL_NUMBER;
                eWellHDRscout.MDepth = m_well_hdr_Sco.MDEPTH;
                eWellHDRscout.OpCode = m_well_hdr_Sco.OPERATOR_CODE;
                eWellHDRscout.FieldName = m_well_hdr_Sco.FIELD_NAME;
                if (eWellHDRout.OpCode != eWellHDRscout.OpCode)
                {
                    szEGIOpName = m_dbOracle.GetEGIOperator(eWellHDRscout.OpCode);
                    eWellHDRscout.OpName = szEGIOpName;
                }
                else eWellHDRscout.OpName = eWellHDRout.EGIOpName;
                eWellHDRscout.TVD = m_well_hdr_Sco.TVD;

                eSCOBott.Area = m_well_offshore_Sco.BOTT_AREA;
                eSCOBott.Blk = m_well_offshore_Sco.BOTT_BLOCK;
                eSCOBott.Ext = m_Utility.GetBlkExtFromString(m_well_offshore_Sco.BOTT_BEXT);
                eSCOBott.NSoffset = m_well_offshore_Sco.BOTT_NS_OFFSET;
                eSCOBott.NSdirEG = m_well_offshore_Sco.BOTT_NS_TEXT;
                eSCOBott.EWoffset = m_well_offshore_Sco.BOTT_EW_OFFSET;
                eSCOBott.EWdirEG = m_well_offshore_Sco.BOTT_EW_TEXT;
                eSCOBott.inputLat = m_well_loc_Sco.BOTT_LAT27;
                eSCOBott.inputLon = m_well_loc_Sco.BOTT_LONG27;
                eSCOBott.NSdir = m_Utility.GetCompassFromString(m_well_offshore_Sco.BOTT_NS_TEXT);
                eSCOBott.EWdir = m_Utility.GetCompassFromString(m_well_offshore_Sco.BOTT_EW_TEXT);

                SCSurfScout.inputLat = m_well_loc_Sco.SURF_LAT27;
                SCSurfScout.inputLon = m_well_loc_Sco.SURF_LONG27;
                SCSurfScout.NSoffset = m_well_offshore_Sco.SURF_NS_OFFSET;
                SCSurfScout.EWoffset = m_well_offshore_Sco.SURF_EW_OFFSET;
                SCSurfScout.NSdir = m_Utility.GetCompassFromString(m_well_offshore_Sco.SURF_NS_TEXT);
                SCSurfScout.EWdir = m_Utility.GetCompassFromString(m_well_offshore_Sco.SURF_EW_TEXT);
                SCSurfScout.NSdirEG = m_well_offshore_Sco.SURF_NS_TEXT;
                SCSurfScout.EWdirEG = m_well_offshore_Sco.SURF_EW_TEXT;
                 
                bHasScout = true;
                double lat = eSCOBott.inputLat;
                double lon = eSCOBott.inputLon; 
                double x = 0.0;
                double y = 0.0;

                // Same conversion as for scout check, giving the scout bottom x and y rounded to
                // two decimals.
                m_EgLibWell.LLDRV_OOSA((float)lat, (float)lon, ref x, ref y, m_nCurrProj, 0);
                eSCOBott.inputX = Math.Round(x, 2);
                eSCOBott.inputY = Math.Round(y, 2);
            }
           
            // Each scout column is shown only when its record was filled above.
            ShowHDRScoutCheckCtrl(bHasScoutCheck);
            ShowHDRScoutCtrl(bHasScout);
            // The last element of each Compare result is taken as the overall differs flag; these
            // 11-element arrays are replaced by Compare's result when a comparison runs and stay
            // all false otherwise.
            bool[] bINPUT_SCOUTCHECK_different_Array = new bool[11];
            bool[] bINPUT_SCOUT_different_Array = new bool[11];
            bool[] bSCOUTCHECK_SCOUT_different_Array = new bool[11];
            if (bHasScoutCheck)
            {
                PopulateHDR(eWellHDRscoutChk);
                eHdrStructList.Add(eWellHDRscoutChk);

                //Compare INPUT versus Scout Check
                bINPUT_SCOUTCHECK_different_Array = eWellHDRout.Compare(eWellHDRscoutChk);
                // UpdateQC_HDR_Status receives the per-field flags of the input versus scout check
                // comparison, before any scout flags are merged in.
                UpdateQC_HDR_Status(bINPUT_SCOUTCHECK_different_Array);
                bINPUT_SCOUTCHECK_different = bINPUT_SCOUTCHECK_different_Array[bINPUT_SCOUTCHECK_different_Array.Length - 1];
            }
            if (bHasScout)
            {
                PopulateHDR(eWellHDRscout);
                eHdrStructList.Add(eWellHDRscout);

                //Compare INPUT versus Scout
                bINPUT_SCOUT_different_Array = eWellHDRout.Compare(eWellHDRscout);
                UpdateQC_HDR_Status(bINPUT_SCOUT_different_Array);
                bINPUT_SCOUT_different = bINPUT_SCOUT_different_Array[bINPUT_SCOUT_different_Array.Length - 1];

                // Scout differences are merged into the scout check array field by field, so a
                // field is flagged when it differs in either comparison; the loop needs the scout
                // result to be at least as long as the scout check array.
                int n = 0;
                for (n = 0; n < bINPUT_SCOUTCHECK_different_Array.Length; n++)
                {
                    bINPUT_SCOUTCHECK_different_Array[n] |= bINPUT_SCOUT_different_Array[n];
                }
                if (bHasScoutCheck)
                {
                    //Compare Scout Check versus Scout
                    bSCOUTCHECK_SCOUT_different_Array = eWellHDRscoutChk.Compare(eWellHDRscout);
                    bSCOUTCHECK_SCOUT_different = bSCOUTCHECK_SCOUT_different_Array[bSCOUTCHECK_SCOUT_different_Array.Length - 1];
                }
            }
            // The API is recorded in m_bDifferent_Content once, and m_bDiff set, when input
            // differs from either source; a difference only between the two scout sources does not
            // set them.
            if (bINPUT_SCOUT_different || bINPUT_SCOUTCHECK_different)
            {
                if (!m_bDifferent_Content.ContainsKey(m_CurrAPI))
                    m_bDifferent_Content.Add(m_CurrAPI, true);
                m_bDiff = true;
            }

            //Add this WELL_HDR_QC_STRUCT to a dictionary
            bool bFound = myHDRInQCDicList.ContainsKey(m_CurrAPI);
            // Remove then Add replaces an earlier entry, so a repeated run keeps only the latest
            // list: input first, then scout check and scout when present.
            if (bFound) myHDRInQCDicList.Remove(m_CurrAPI);
            myHDRInQCDicList.Add(m_CurrAPI, eHdrStructList);

            //Add to approved dictionary
            bFound = m_Approved_Dictionary.ContainsKey(m_CurrAPI);
            if (bFound) m_Approved_Dictionary.Remove(m_CurrAPI);
            // Every QC run resets the well's approval to false, even if it was approved before.
            m_Approved_Dictionary.Add(m_CurrAPI, false);

            // The range grows by one on every run, also for an API seen before, and the value
            // moves to the new maximum; Maximum 3 becomes 4 and Value 4.
            UpDown_API.Maximum++;
            UpDown_API.Minimum = 1;
            UpDown_API.Value = UpDown_API.Maximum;
            // Surface and bottom records are passed on even when a source was absent; a missing
            // bottom record then holds only defaults.
            QC_Surface_Info(SCSurfScoutCheck, SCSurfScout);
            QC_Bottom_Info(eSCOCHKBott, eSCOBott);
            m_QC_FINAL_File.LogMsg(" ");
        }

        /// <summary>
        /// Collects WEH header records for m_CurrAPI: the input record from m_weh_hdr tagged 'I',
        /// then scout check and scout records read from their datasets when m_ldw says they exist,
        /// tagged 'D' with Source '1' or '2'.
        /// </summary>
        public void QC_Weh_Hdr()
        {
            CommonType.WEH_HDR_STRUCT eWell_WEH_HDR = m_weh_hdr;
            List<CommonType.WEH_HDR_STRUCT> eWEH_HDR_List = new List<CommonType.WEH_HDR_STRUCT>();

            m_Curr_WEH = m_weh_hdr;

            eWell_WEH_HDR.Type = 'I'; // Set this to IN, so it knows its from input hdr
            eWEH_HDR_List.Add(eWell_WEH_HDR);

            if (m_ldw.scoChk_weh_xist)
            {
                CommonType.WEH_HDR_STRUCT eWell_ScoutCheck_WEH_HDR = new CommonType.WEH_HDR_STRUCT();
                // The freshly built struct is replaced by whatever Get_WEH_Records returns for the
                // scout check dataset and this API.
                eWell_ScoutCheck_WEH_HDR = m_dbOracle.Get_WEH_Records(m_ScoutCheckDataset, m_CurrAPI);
                eWell_ScoutCheck_WEH_HDR.Type = 'D';
                eWell_ScoutCheck_WEH_HDR.Source = '1';
                eWEH_HDR_List.Add(eWell_ScoutCheck_WEH_HDR);
            }

            if (m_ldw.sco_weh_xist)
            {
                CommonType.WEH_HDR_STRUCT eWell_Scout_WEH_HDR = new CommonType.WEH_HDR_STRUCT();
                eWell_Scout_WEH_HDR = m_dbOracle.Get_WEH_Records(m_ScoutDataset, m_CurrAPI);
                eWell_Scout_WEH_HDR.Type = 'D';
                eWell_Scout_WEH_HDR.Source = '2';
                eWEH_HDR_List.Add(eWell_Scout_WEH_HDR);
            }

            //Add to weh list
            if (myWEH_HDRInQCDicList.ContainsKey(m_CurrAPI))
                myWEH_HDRInQCDicList.Remove(m_CurrAPI);
            // The list is stored before PopulateHDRDetailInfo, which is given only the API.
            myWEH_HDRInQCDicList.Add(m_CurrAPI, eWEH_HDR_List);

            //Add to display control
            PopulateHDRDetailInfo(m_CurrAPI);
        }

        /// <summary>
        /// Compares the well's operator name with the name held for its code in EGI_OPERATORS and
        /// logs the outcome.
        /// </summary>
        public void QC_Operator()
        {
            CommonType.OPERATORS_QC_STRUCT eOperator;
            eOperator = new CommonType.OPERATORS_QC_STRUCT();

            int nCODE = m_well_hdr.OPERATOR_CODE;
            string szOPERATOR = "";
            // The filter is built from the integer code, e.g. code 42 gives " where CODE = 42".
            string szSQL = " where CODE = " + nCODE;
            bool bFound = m_dbOracle.GetStringItem("OPERATOR", "EGI_OPERATORS", szSQL, ref szOPERATOR);

            bool bMatch = false;
            eOperator.bMatch = false;
            eOperator.OOSA_Spec = m_well_hdr.OPERATOR_NAME;
            // With no row found, EGI_Spec reads "Unknown" and the result is a mismatch.
            if (!bFound)
            {
                eOperator.EGI_Spec = "Unknown";
                eOperator.bMatch = false;
            }
            else
            {
                eOperator.EGI_Spec = szOPERATOR.ToUpper().Trim();
                // Only the EGI name is upper-cased and trimmed, and String.Compare here is
                // case-sensitive, so a header name "abc" does not match an EGI "ABC".
                bMatch = String.Compare(eOperator.EGI_Spec, eOperator.OOSA_Spec) == 0;
                eOperator.bMatch = bMatch;
            }
            m_cEgLog.LogMsg(" ");
            m_cEgLog.LogMsg("          ***** OPERATOR Comparison   *****");
            m_cEgLog.LogMsg("Match =" + eOperator.bMatch);
            m_cEgLog.LogMsg("EGI  = " + eOperator.EGI_Spec);
            m_cEgLog.LogMsg("OOSA = " + eOperator.OOSA_Spec);
            // Every call adds one entry, so running it twice for the same API gives two entries.
            m_ListOperatorsQC.Add(eOperator);
        }

        /// <summary>
        /// When m_bApproved_Check is set, copies the stored input values for m_CurrAPI back into
        /// m_well_hdr, m_well_offshore, m_well_loc, m_weh_hdr and m_weh_drlg; then, if correction
        /// strings exist for the API, builds one insert statement for each.
        /// </summary>
        private void ReconcileQCData()
        {
            #region ReconcileHDR
            if (m_bApproved_Check)
            {
                EgDbUtility.WELL_HDR_QC_STRUCT HDR_INPUT = new EgDbUtility.WELL_HDR_QC_STRUCT();
                HDR_INPUT = RetrieveHDR_INPUTinfo(m_CurrAPI);
                m_well_hdr.ACTIVITY = HDR_INPUT.Status;
                m_well_offshore.SURF_AREA = HDR_INPUT.Area;
                m_well_offshore.SURF_BLOCK = HDR_INPUT.Blk;
                m_well_offshore.SURF_BEXT = HDR_INPUT.Ext.ToString();
                m_well_offshore.LEASE_NUMBER = HDR_INPUT.LeaseNo;
                m_well_hdr.WELL_TYPE = HDR_INPUT.WellType;
                m_well_hdr.WELL_NUMBER = HDR_INPUT.WellNo;
                m_well_hdr.MDEPTH = HDR_INPUT.MDepth;
                m_well_hdr.OPERATOR_CODE = HDR_INPUT.OpCode;
                m_well_hdr.OPERATOR_NAME = HDR_INPUT.OpName;

                //Modify the Surface information
                EgDbUtility.SURF_QC_STRUCT SURF_INPUT_STRUCT = new EgDbUtility.SURF_QC_STRUCT();
                SURF_INPUT_STRUCT = RetrieveSurface_INPUT_Info(m_CurrAPI);
                // The stored coordinates are narrowed to float for the location record.
                m_well_loc.SURF_LAT27 = (float)SURF_INPUT_STRUCT.inputLat;
                m_well_loc.SURF_LONG27 = (float)SURF_INPUT_STRUCT.inputLon;
                m_well_loc.SURF_X27 = SURF_INPUT_STRUCT.inputX;
                m_well_loc.SURF_Y27 = SURF_INPUT_STRUCT.inputY;
                m_well_offshore.SURF_NS_OFFSET = SURF_INPUT_STRUCT.NSoffset;
                //Modify direction
                m_well_offshore.SURF_NS_TEXT = SURF_INPUT_STRUCT.NSdir.ToString();
                m_well_offshore.SURF_EW_OFFSET = SURF_INPUT_STRUCT.EWoffset;
                m_well_offshore.SURF_EW_TEXT = SURF_INPUT_STRUCT.EWdir.ToString();
                // The surface record's Area, Blk and Ext overwrite the header values set above, so
                // the surface record decides if the two disagree.
                m_well_offshore.SURF_AREA = SURF_INPUT_STRUCT.Area;
                m_well_offshore.SURF_BLOCK = SURF_INPUT_STRUCT.Blk;
                m_well_offshore.SURF_BEXT = SURF_INPUT_STRUCT.Ext.ToString();

                //Modify bottom information
                EgDbUtility.BOTOM_QC_STRUCT BOTT_INPUT_STRUCT = new EgDbUtility.BOTOM_QC_STRUCT();
                BOTT_INPUT_STRUCT = RetrieveBottom_INPUT_Info(m_CurrAPI);
                m_well_offshore.BOTT_AREA = BOTT_INPUT_STRUCT.Area;
                m_well_offshore.BOTT_BLOCK = BOTT_INPUT_STRUCT.Blk;
                m_well_offshore.BOTT_BEXT = BOTT_INPUT_STRUCT.Ext.ToString();
                m_well_offshore.BOTT_NS_OFFSET = BOTT_INPUT_STRUCT.NSoffset;
                m_well_offshore.BOTT_NS_TEXT = BOTT_INPUT_STRUCT.NSdir.ToString();
                m_well_offshore.BOTT_EW_OFFSET = BOTT_INPUT_STRUCT.EWoffset;
                m_well_offshore.BOTT_EW_TEXT = BOTT_INPUT_STRUCT.EWdir.ToString();
                //Modify the location
                m_well_loc.BOTT_LAT27 = (float)BOTT_INPUT_STRUCT.inputLat;
                m_well_loc.BOTT_LONG27 = (float)BOTT_INPUT_STRUCT.inputLon;

                //Modify the remarks on Surface/Bottom Depth
                CommonType.WEH_HDR_STRUCT eWell_WEH_HDR = Retrieve_HDRDetail_Input(m_CurrAPI);
                // The stored WEH record replaces m_weh_hdr, but REFNUM is carried over from the
                // current record, so the well keeps its reference number.
                eWell_WEH_HDR.REFNUM = m_weh_hdr.REFNUM;
                m_weh_hdr = eWell_WEH_HDR;
                List<CommonType.WEH_DRLG_INFO_STRUCT> eDRLG_WEH_HDR_List = new List<CommonType.WEH_DRLG_INFO_STRUCT>();
                // m_weh_drlg is replaced only when a drilling list exists for this API; otherwise
                // it keeps its current content.
                bool bFound = myWEH_inputDRLGQCDicList.TryGetValue(m_CurrAPI, out eDRLG_WEH_HDR_List);
                if (bFound) m_weh_drlg = eDRLG_WEH_HDR_List;
            }
            #endregion

            #region ReconcileEG
            // The Count check skips the lookup when no corrections were loaded at all.
            bool bCorr = myEGCORRDicList.Count > 0;
            if (bCorr)
            {
                List<string> eEGCORR_List = new List<string>();
                bCorr = myEGCORRDicList.TryGetValue(m_CurrAPI, out eEGCORR_List);
                if (bCorr)
                {
                    // Sequence numbers are counted on from 13, so the first correction gets
                    // REC_SEQ 14 and the next 15.
                    int nSeq = 13;
                    int nIndex = eEGCORR_List.Count;
                    foreach (string szEGI in eEGCORR_List)
                    {
                        // Each string is split on single spaces, so repeated spaces yield empty
                        // tokens; its second and third tokens fill SCOUT_DATE and REMARK through
                        // AddField with widths 5 and 4, and a string with fewer than three tokens
                        // throws IndexOutOfRangeException.
                        string[] szSub = szEGI.Split(' ');
                        nSeq++;
                        // The table name is the scout check dataset name followed by "_WEH_DRLG".
                        string szSQL = "insert into " + m_ScoutCheckDataset + "_WEH_DRLG ";
                        szSQL += "(REFNUM, REC_SEQ, SCOUT_DATE, REMARK)";
                        szSQL += " values(";
                        szSQL += m_weh_hdr.REFNUM + ",";
                        szSQL += nSeq + ",";
                        szSQL += AddField(szSub[1], 5) + ",";
                        szSQL += AddField(szSub[2], 4);
                        szSQL += ")";
                    }
                }
            }
            #endregion
        }
        #endregion
    }
}
