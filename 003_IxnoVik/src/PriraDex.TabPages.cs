/*
 * Shows and edits one well at a time across the form's tab pages, using per-well lists of QC
 * records held in dictionaries keyed by the API string (myWEH_HDRInQCDicList, myHDRInQCDicList,
 * myBOTTInQCDicList, mySURFInQCDicList). The Retrieve methods walk a well's list and paint each
 * record into the controls; the full retrieves also compare the input record with the others and
 * pass the result to the QC status updaters. The Update methods rebuild a list with the new input
 * record first, keep every record whose type is not 'I', and repaint. Navigation handlers keep
 * UpDown_API, comBo_WellIDs and m_CurrAPI in step, and the edit paths return early until
 * m_bGUIready is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EgDbMgrCommon;
using static EgDbMgrCommon.CommonType;
using WELL_HDR_QC_STRUCT = EgDbMgrCommon.EgDbUtility.WELL_HDR_QC_STRUCT;
using BOTOM_QC_STRUCT = EgDbMgrCommon.EgDbUtility.BOTOM_QC_STRUCT;
using SURF_QC_STRUCT = EgDbMgrCommon.EgDbUtility.SURF_QC_STRUCT;

namespace IxnoVik
{
    public partial class PriraDex : Form
    {
        #region HDR Tab Page

        /// <summary>
        /// Rebuilds the WEH Detail grid for one well: column 0 holds the 24 field names added
        /// below, and each record's values go into one value column chosen by its Type and Source.
        /// Rows are cleared first, so a well with no entry, or with an empty list, shows the names
        /// with blank value columns.
        /// </summary>
        public void PopulateHDRDetailInfo(string szAPI)
        {
            // Clearing here also drops the previous well's values before either early return
            // below.
            dataGridView_WEH.Rows.Clear();

            // Row order is a contract: the writes below and the reads in Update_HDRDetail_Input
            // walk rows 0 to 23 in this same order with iRow++, so adding or moving a row name
            // means changing all three lists together.
            dataGridView_WEH.Rows.Add("REFNUM");
            dataGridView_WEH.Rows.Add("WELL_ID");
            dataGridView_WEH.Rows.Add("SEQNUM");
            dataGridView_WEH.Rows.Add("WELLKEY");
            dataGridView_WEH.Rows.Add("FIELD_DESC");
            dataGridView_WEH.Rows.Add("PERMIT_NUM");
            dataGridView_WEH.Rows.Add("TD_DATE");
            dataGridView_WEH.Rows.Add("SUSP_DATE");
            dataGridView_WEH.Rows.Add("PROP_TVD");
            dataGridView_WEH.Rows.Add("ATD_OH");
            dataGridView_WEH.Rows.Add("ATD_ST1");
            dataGridView_WEH.Rows.Add("ATD_ST2");
            dataGridView_WEH.Rows.Add("ATD_ST3");
            dataGridView_WEH.Rows.Add("ATD_ST4");
            dataGridView_WEH.Rows.Add("ATD_ST5");
            dataGridView_WEH.Rows.Add("ATD_ST6");
            dataGridView_WEH.Rows.Add("PLGBK_TD");
            dataGridView_WEH.Rows.Add("PROP_MD");
            dataGridView_WEH.Rows.Add("DEEPEST_MD");
            dataGridView_WEH.Rows.Add("PRES_ATD");
            dataGridView_WEH.Rows.Add("HORIZONTAL");
            dataGridView_WEH.Rows.Add("SUBSALT");
            dataGridView_WEH.Rows.Add("EXPLORATRY");
            dataGridView_WEH.Rows.Add("PLUG");

            List<WEH_HDR_STRUCT> wehOutputList = new List<WEH_HDR_STRUCT>();
            if (!myWEH_HDRInQCDicList.TryGetValue(szAPI, out wehOutputList))
                return;

            int iWell = wehOutputList.Count;
            if (iWell < 1)
                return;


            foreach (var wehStruct in wehOutputList)
            {
                // iRow restarts at 0 for every record, so each record fills the same 24 rows in
                // its own column.
                int iRow = 0;
                int iColumnNum = 0;
                // Type 'I' goes to column 1 ("Input"); Type 'D' goes to column 2 ("Scout Check")
                // when Source is '1' and to column 3 ("Scout") otherwise. Any other Type leaves
                // iColumnNum at 0, the field-name column.
                if (wehStruct.Type == 'I')  // INPUT HDR Information
                {
                    iColumnNum = 1;
                }
                else if (wehStruct.Type == 'D')  //SCOUT HDR Information
                {
                    if (wehStruct.Source == '1')
                    {
                        iColumnNum = 2;
                    }
                    else
                    {
                        iColumnNum = 3;
                    }
                }

                // REFNUM, WELL_ID and SEQNUM are written as they are, and the later fields go
                // through QC_StringToString or QC_IntegerToString. If two records map to the same
                // column, the later one in the list wins.
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = (wehStruct.REFNUM);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = (wehStruct.WELL_ID);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = (wehStruct.SEQNUM);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = m_Utility.QC_StringToString(wehStruct.WELLKEY);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = m_Utility.QC_StringToString(wehStruct.FIELD_DESC);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = m_Utility.QC_StringToString(wehStruct.PERMIT_NUM);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = m_Utility.QC_StringToString(wehStruct.TD_DATE);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = m_Utility.QC_StringToString(wehStruct.SUSP_DATE);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = m_Utility.QC_IntegerToString(wehStruct.PROP_TVD);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = m_Utility.QC_IntegerToString(wehStruct.ATD_OH);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = m_Utility.QC_IntegerToString(wehStruct.ATD_ST1);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = m_Utility.QC_IntegerToString(wehStruct.ATD_ST2);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = m_Utility.QC_IntegerToString(wehStruct.ATD_ST3);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = m_Utility.QC_IntegerToString(wehStruct.ATD_ST4);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = m_Utility.QC_IntegerToString(wehStruct.ATD_ST5);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = m_Utility.QC_IntegerToString(wehStruct.ATD_ST6);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = m_Utility.QC_IntegerToString(wehStruct.PLGBK_TD);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = m_Utility.QC_IntegerToString(wehStruct.PROP_MD);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = m_Utility.QC_IntegerToString(wehStruct.DEEPEST_MD);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = m_Utility.QC_IntegerToString(wehStruct.PRES_ATD);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = m_Utility.QC_StringToString(wehStruct.HORIZONTAL);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = m_Utility.QC_StringToString(wehStruct.SUBSALT);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = m_Utility.QC_StringToString(wehStruct.EXPLORATRY);
                dataGridView_WEH.Rows[iRow++].Cells[iColumnNum].Value = m_Utility.QC_StringToString(wehStruct.PLUG);
            }

            // Forces a repaint so the new values show before the caller continues.
            this.Update();
        }

        private void Update_DRLG_Input(WEH_DRLG_INFO_STRUCT eStruct)
        {
        }






        /// <summary>
        /// Stores the user's edits in column 1 of the WEH grid as the well's input record, then
        /// redraws the grid from the dictionary.
        /// </summary>
        private void Update_HDRDetail_Input()
        {
            if (!m_bGUIready)
                return;

            WEH_HDR_STRUCT inputStruct = new WEH_HDR_STRUCT();

            // Reads column 1 in the same row order PopulateHDRDetailInfo writes it. Numeric rows
            // go through GetIntegerFromString, and text rows go through Convert.ToString, which
            // turns an empty (null) cell into an empty string.
            int iRow = 0;
            inputStruct.REFNUM = m_Utility.GetIntegerFromString(Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value));
            inputStruct.WELL_ID = Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value);
            inputStruct.SEQNUM = m_Utility.GetIntegerFromString(Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value));
            inputStruct.WELLKEY = Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value);
            inputStruct.FIELD_DESC = Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value);
            inputStruct.PERMIT_NUM = Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value);
            inputStruct.TD_DATE = Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value);
            inputStruct.SUSP_DATE = Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value);
            inputStruct.PROP_TVD = m_Utility.GetIntegerFromString(Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value));
            inputStruct.ATD_OH = m_Utility.GetIntegerFromString(Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value));
            inputStruct.ATD_ST1 = m_Utility.GetIntegerFromString(Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value));
            inputStruct.ATD_ST2 = m_Utility.GetIntegerFromString(Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value));
            inputStruct.ATD_ST3 = m_Utility.GetIntegerFromString(Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value));
            inputStruct.ATD_ST4 = m_Utility.GetIntegerFromString(Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value));
            inputStruct.ATD_ST5 = m_Utility.GetIntegerFromString(Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value));
            inputStruct.ATD_ST6 = m_Utility.GetIntegerFromString(Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value));
            inputStruct.PLGBK_TD = m_Utility.GetIntegerFromString(Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value));
            inputStruct.PROP_MD = m_Utility.GetIntegerFromString(Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value));
            inputStruct.DEEPEST_MD = m_Utility.GetIntegerFromString(Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value));
            inputStruct.PRES_ATD = m_Utility.GetIntegerFromString(Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value));
            inputStruct.HORIZONTAL = m_Utility.QC_StringToString(Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value));
            inputStruct.SUBSALT = m_Utility.QC_StringToString(Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value));
            inputStruct.EXPLORATRY = m_Utility.QC_StringToString(Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value));
            inputStruct.PLUG = m_Utility.QC_StringToString(Convert.ToString(dataGridView_WEH.Rows[iRow++].Cells[1].Value));
            // Marking the record 'I' makes PopulateHDRDetailInfo put it back in column 1.
            inputStruct.Type = 'I';

            Retrieve_HDRDetail_Input(m_CurrAPI);

            List<WEH_HDR_STRUCT> tmpStructs = new List<WEH_HDR_STRUCT>();
            // The new list is stored only when the well already has an entry; for an unknown
            // m_CurrAPI the edits are not kept, and the redraw below shows only the names.
            bool bret = myWEH_HDRInQCDicList.TryGetValue(m_CurrAPI, out tmpStructs);
            if (bret)
            {
                // The input record goes first, then every non-'I' record in its old order, so the
                // list holds exactly one 'I' record, at index 0, where Retrieve_HDRDetail_Input
                // looks.
                List<WEH_HDR_STRUCT> newList = new List<WEH_HDR_STRUCT>();
                newList.Add(inputStruct);

                if (tmpStructs.Count > 0)
                {
                    foreach (WEH_HDR_STRUCT eStruct in tmpStructs)
                    {
                        if (eStruct.Type != 'I')
                            newList.Add(eStruct);
                    }
                }
                // Remove then Add replaces the key's list; Dictionary.Add alone would throw on an
                // existing key.
                myWEH_HDRInQCDicList.Remove(m_CurrAPI);
                myWEH_HDRInQCDicList.Add(m_CurrAPI, newList);
            }

            // Redraws from the stored list so the grid shows what was kept, scout columns
            // included.
            PopulateHDRDetailInfo(m_CurrAPI);
        }

        /// <summary>
        /// Returns index 0 of the well's list, or a default struct when the well has no entry or an
        /// empty list. After Update_HDRDetail_Input, index 0 is the input record.
        /// </summary>
        private WEH_HDR_STRUCT Retrieve_HDRDetail_Input(string szAPI)
        {
            WEH_HDR_STRUCT returnStruct = new WEH_HDR_STRUCT();

            List<WEH_HDR_STRUCT> tmpStructs = new List<WEH_HDR_STRUCT>();
            bool bret = myWEH_HDRInQCDicList.TryGetValue(szAPI, out tmpStructs);
            if (bret && tmpStructs.Count > 0)
            {
                returnStruct = tmpStructs[0];
            }
            return returnStruct;
        }

        /// <summary>
        /// Redraws the WEH grid only when the well has at least one record. Otherwise the grid is
        /// left as it was, unlike PopulateHDRDetailInfo, which clears it.
        /// </summary>
        public void RetrieveHDRDetailInfo(string szAPI)
        {
            List<WEH_HDR_STRUCT> tmpStructs = new List<WEH_HDR_STRUCT>();
            if (!myWEH_HDRInQCDicList.TryGetValue(szAPI, out tmpStructs))
                return;
            if (tmpStructs.Count < 1)
                return;


            if (tmpStructs.Count > 0)
            {
                PopulateHDRDetailInfo(szAPI);
            }

        }



        /// <summary>
        /// Replaces the well's input header record with eStruct when the comparison allows it, then
        /// paints eStruct.
        /// </summary>
        private void Update_HDR_Input(WELL_HDR_QC_STRUCT eStruct)
        {
            if (!m_bGUIready)
                return;

            // This lookup also paints every record, up to and including the input one, into the
            // controls (see RetrieveHDR_INPUTinfo).
            WELL_HDR_QC_STRUCT inputStruct = RetrieveHDR_INPUTinfo(m_CurrAPI);

            // Goes on only when element 10 of the Compare result is true; the other elements are
            // not checked here.
            bool[] bIdentity = inputStruct.Compare(eStruct);
            if (!bIdentity[10])
            {
                return;
            }

            List<WELL_HDR_QC_STRUCT> tmpStructs = new List<WELL_HDR_QC_STRUCT>();
            // The key here is eStruct.API rather than m_CurrAPI. When that key has no entry
            // nothing is stored, but eStruct is still painted.
            bool bret = myHDRInQCDicList.TryGetValue(eStruct.API, out tmpStructs);
            if (bret)
            {
                // Same rebuild as the WEH list: eStruct first, then each non-'I' record, so any
                // old 'I' record is dropped.
                List<WELL_HDR_QC_STRUCT> newList = new List<WELL_HDR_QC_STRUCT>();
                newList.Add(eStruct);

                foreach (WELL_HDR_QC_STRUCT tmpStruct in tmpStructs)
                {
                    if (tmpStruct.type != 'I')
                        newList.Add(tmpStruct);
                }
                myHDRInQCDicList.Remove(eStruct.API);
                myHDRInQCDicList.Add(eStruct.API, newList);
            }

            PopulateHDR(eStruct);
        }

        /// <summary>
        /// Paints each record in order and stops at the first one with type 'I', returning it. If
        /// no record has 'I', every record is painted and a default struct comes back, so callers
        /// get both the value and that painting.
        /// </summary>
        public WELL_HDR_QC_STRUCT RetrieveHDR_INPUTinfo(string szAPI)
        {

            List<WELL_HDR_QC_STRUCT> eStructs = new List<WELL_HDR_QC_STRUCT>();
            WELL_HDR_QC_STRUCT returnStruct = new WELL_HDR_QC_STRUCT();

            bool bret = myHDRInQCDicList.TryGetValue(szAPI, out eStructs);
            if (bret && eStructs.Count > 0)
            {
                foreach (WELL_HDR_QC_STRUCT eStruct in eStructs)
                {
                    PopulateHDR(eStruct);
                    if (eStruct.type == 'I')
                    {
                        returnStruct = eStruct;
                        break;
                    }
                }
            }

            return returnStruct;
        }



        /// <summary>
        /// Fills the Header page for one well. It first hides the input, scout-check and scout
        /// control groups, then shows each group again only when a matching record exists. Records
        /// of type '1' and '2' are compared against the input record and reported through
        /// UpdateQC_HDR_Status; any other type becomes the reference input.
        /// </summary>
        public void RetrieveHDRinfo(String szAPI)
        {

            ShowHDRScoutCtrl(false);
            ShowHDRScoutCheckCtrl(false);
            ShowHDRCtrl(false);

            List<WELL_HDR_QC_STRUCT> eStructs = new List<WELL_HDR_QC_STRUCT>();
            bool bret = myHDRInQCDicList.TryGetValue(szAPI, out eStructs);
            if (bret && eStructs.Count > 0)
            {
                // Each comparison uses the last input record seen, so a '1' or '2' record listed
                // before the input record is compared against this default struct.
                WELL_HDR_QC_STRUCT inputStruct = new WELL_HDR_QC_STRUCT();
                foreach (WELL_HDR_QC_STRUCT eStruct in eStructs)
                {
                    PopulateHDR(eStruct);
                    if (eStruct.type == '1')
                    {
                        ShowHDRScoutCheckCtrl(true);
                        bool[] tmpBools = inputStruct.Compare(eStruct);
                        UpdateQC_HDR_Status(tmpBools);
                    }
                    else if (eStruct.type == '2')
                    {
                        ShowHDRScoutCtrl(true);
                        bool[] tmpBools = inputStruct.Compare(eStruct);
                        UpdateQC_HDR_Status(tmpBools);
                    }
                    else
                    {
                        inputStruct = eStruct;
                        ShowHDRCtrl(true);
                    }
                }

                // The WEH grid is refreshed only when the well has header records; with none, it
                // keeps its previous contents.
                RetrieveHDRDetailInfo(szAPI);
            }

        }

        #endregion




        #region BOTTOM HOLE TAB PAGE

        /// <summary>
        /// Bottom-hole counterpart of Update_HDR_Input. It goes on only when element 9 of Compare
        /// is true, then puts eStruct first and keeps each non-'I' record, keyed by m_CurrAPI.
        /// </summary>
        public void UpdateBottom_INPUT_Info(BOTOM_QC_STRUCT eStruct)
        {
            if (!m_bGUIready)
                return;

            BOTOM_QC_STRUCT inputStruct = RetrieveBottom_INPUT_Info(m_CurrAPI);

            bool[] bIdentity = inputStruct.Compare(eStruct);
            if (!bIdentity[9])
            {
                return;
            }

            List<BOTOM_QC_STRUCT> tmpStructs = new List<BOTOM_QC_STRUCT>();
            bool bret = myBOTTInQCDicList.TryGetValue(m_CurrAPI, out tmpStructs);
            // Unlike the header version, this also leaves an existing but empty list untouched.
            if (bret && tmpStructs.Count > 0)
            {
                List<BOTOM_QC_STRUCT> newList = new List<BOTOM_QC_STRUCT>();
                newList.Add(eStruct);

                foreach (BOTOM_QC_STRUCT tmpStruct in tmpStructs)
                {
                    if (tmpStruct.type != 'I')
                        newList.Add(tmpStruct);
                }
                myBOTTInQCDicList.Remove(m_CurrAPI);
                myBOTTInQCDicList.Add(m_CurrAPI, newList);
            }
            
            PopulateBottom_Info(eStruct);

        }

        /// <summary>
        /// Returns the first record whose Source (not type) is 'I', or a default struct; unlike the
        /// other input lookups, it paints nothing.
        /// </summary>
        public WEH_DRLG_INFO_STRUCT Retrieve_DRLG_Info(String szAPI)
        {
            List<WEH_DRLG_INFO_STRUCT> eStructs = new List<WEH_DRLG_INFO_STRUCT>();
            WEH_DRLG_INFO_STRUCT returnStruct = new WEH_DRLG_INFO_STRUCT();

            bool bret = myWEH_inputDRLGQCDicList.TryGetValue(szAPI, out eStructs);
            if (bret && eStructs.Count > 0)
            {
                foreach (WEH_DRLG_INFO_STRUCT eStruct in eStructs)
                {
                    if (eStruct.Source == 'I')
                    {
                        returnStruct = eStruct;
                        break;
                    }
                }
            }
            return returnStruct;
        }

        /// <summary>
        /// Same walk as RetrieveHDR_INPUTinfo over the bottom-hole list, painting each record until
        /// the first one with type 'I'. When none is found, the returned default has Source set to
        /// 'U'.
        /// </summary>
        public BOTOM_QC_STRUCT RetrieveBottom_INPUT_Info(String szAPI)
        {
            List<BOTOM_QC_STRUCT> eStructs = new List<BOTOM_QC_STRUCT>();
            BOTOM_QC_STRUCT returnStruct = new BOTOM_QC_STRUCT();
            returnStruct.Source = 'U';

            bool bret = myBOTTInQCDicList.TryGetValue(szAPI, out eStructs);
            if (bret && eStructs.Count > 0)
            {
                foreach (BOTOM_QC_STRUCT eStruct in eStructs)
                {
                    PopulateBottom_Info(eStruct);
                    if (eStruct.type == 'I')
                    {
                        returnStruct = eStruct;
                        break;
                    }
                }
            }

            return returnStruct;
        }

        /// <summary>
        /// Clears the bottom-hole page and paints every record. Each non-'I' record is compared
        /// against the last 'I' record seen, and the result goes to UpdateQC_BOTT_Status.
        /// </summary>
        public void RetrieveBottomInfo(String szAPI)
        {
            ClearBottomInfo();
            List<BOTOM_QC_STRUCT> eStructs = new List<BOTOM_QC_STRUCT>();
            bool bret = myBOTTInQCDicList.TryGetValue(szAPI, out eStructs);
            if (bret && eStructs.Count > 0)
            {
                // The up-down is shown only for more than three records; if the well has no entry,
                // its visibility stays as it was.
                bu_UpdownForBottomQC.Visible = eStructs.Count > 3;

                BOTOM_QC_STRUCT inputStruct = new BOTOM_QC_STRUCT();
                foreach (BOTOM_QC_STRUCT eStruct in eStructs)
                {
                    PopulateBottom_Info(eStruct);
                    if (eStruct.type == 'I')
                    {
                        inputStruct = eStruct;
                    }
                    else
                    {
                        bool[] tmpBools = inputStruct.Compare(eStruct);
                        UpdateQC_BOTT_Status(tmpBools);
                    }

                }

                if (eStructs.Count > 3)
                {
                    bu_UpdownForBottomQC.Minimum = 1;
                    // This is integer division: 7 records give Maximum 7/3 = 2 and Value 2, while
                    // 4 or 5 records give 1. Maximum is set before Value so that Value falls in
                    // range.
                    bu_UpdownForBottomQC.Maximum = eStructs.Count / 3;
                    bu_UpdownForBottomQC.Value = bu_UpdownForBottomQC.Maximum;
                }


            }
        }

        #endregion


        #region Surface Hole

        /// <summary>
        /// Surface counterpart of UpdateBottom_INPUT_Info, which goes on only when element 8 of
        /// Compare is true.
        /// </summary>
        public void UpdateSurface_INPUT_Info(SURF_QC_STRUCT eStruct)
        {
            if (!m_bGUIready)
                return;

            SURF_QC_STRUCT inputStruct = RetrieveSurface_INPUT_Info(m_CurrAPI);

            bool[] bIdentity = inputStruct.Compare(eStruct);
            if (!bIdentity[8])
            {
                return;
            }


            List<SURF_QC_STRUCT> tmpStructs = new List<SURF_QC_STRUCT>();
            bool bret = mySURFInQCDicList.TryGetValue(m_CurrAPI, out tmpStructs);
            if (bret && tmpStructs.Count > 0)
            {
                List<SURF_QC_STRUCT> newList = new List<SURF_QC_STRUCT>();
                newList.Add(eStruct);

                foreach (SURF_QC_STRUCT tmpStruct in tmpStructs)
                {
                    if (tmpStruct.type != 'I')
                        newList.Add(tmpStruct);
                }
                mySURFInQCDicList.Remove(m_CurrAPI);
                mySURFInQCDicList.Add(m_CurrAPI, newList);
            }

            PopulateSurface_Info(eStruct);


        }

        /// <summary>
        /// Returns the first type 'I' surface record after painting each record up to it. The
        /// default returned when none is found has type 'U', where the bottom-hole version sets
        /// Source instead.
        /// </summary>
        public SURF_QC_STRUCT RetrieveSurface_INPUT_Info(String szAPI)
        {
            List<SURF_QC_STRUCT> eStructs = new List<SURF_QC_STRUCT>();
            bool bret = mySURFInQCDicList.TryGetValue(szAPI, out eStructs);
            SURF_QC_STRUCT returnStruct = new SURF_QC_STRUCT();
            returnStruct.type = 'U';
            if (bret && eStructs.Count > 0)
            {
                foreach (SURF_QC_STRUCT eStruct in eStructs)
                {
                    PopulateSurface_Info(eStruct);
                    if (eStruct.type == 'I')
                    {
                        returnStruct = eStruct;
                        break;
                    }
                }
            }
            return returnStruct;

        }

        /// <summary>
        /// Paints every surface record. Only type 'D' records are compared against the last input
        /// record and reported through UpdateQC_SURF_Status, and nothing is cleared first, unlike
        /// RetrieveBottomInfo.
        /// </summary>
        public void RetrieveSurfaceInfo(String szAPI)
        {
            List<SURF_QC_STRUCT> eStructs = new List<SURF_QC_STRUCT>();
            bool bret = mySURFInQCDicList.TryGetValue(szAPI, out eStructs);
            if (bret && eStructs.Count > 0)
            {
                SURF_QC_STRUCT inputStruct = new SURF_QC_STRUCT();
                foreach (SURF_QC_STRUCT eStruct in eStructs)
                {
                    PopulateSurface_Info(eStruct);
                    if (eStruct.type == 'I')
                    {
                        inputStruct = eStruct;
                    }
                    else if (eStruct.type == 'D')
                    {
                        bool[] tmpBools = inputStruct.Compare(eStruct);
                        UpdateQC_SURF_Status(tmpBools);
                    }

                }


            }
        }
        #endregion

        #region Drilling Control
        /// <summary>
        /// Maps the 1-based up-down value into m_APIsInQC, so value 3 selects index 2, and moves
        /// comBo_WellIDs to the same index.
        /// </summary>
        public void UpDown_API_ValueChanged(object sender, EventArgs e)
        {

            if (m_bGUIready == true)
            {
                int iNum = (int)UpDown_API.Value;
                m_CurrAPI = m_APIsInQC[iNum - 1];
                // Changing the combo index raises comBo_WellIDs_SelectedIndexChanged, which writes
                // iNum back into UpDown_API. That value is unchanged, so ValueChanged does not
                // fire again and the round trip ends.
                comBo_WellIDs.SelectedIndex = iNum - 1;

                bool bCheck = false;
                // A well missing from the dictionary reads as not approved. Setting Checked raises
                // ckBoxApprove_CheckedChanged when the value changes, so moving from an unapproved
                // well to an approved one runs its approve branch for the new m_CurrAPI.
                m_Approved_Dictionary.TryGetValue(m_CurrAPI, out bCheck);
                ckBoxApprove.Checked = bCheck;
                this.Update();

            }
        }

        public void bu_UpdownForBottomQC_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selects and scrolls to the first remark line that contains szAPI. Contains is a
        /// case-sensitive substring test, while FindString maps that text back to an index by a
        /// case-insensitive prefix match.
        /// </summary>
        public void Scroll_HDR_LastRemark_ListBoxes(String szAPI)
        {

            int findWellkeyIndex = -1;
            foreach (string item in lb_HDR_LastRemark.Items)
            {
                if (item.Contains(szAPI) == true)
                {

                    findWellkeyIndex = lb_HDR_LastRemark.FindString(item, 0); //find the string index in Remark
                    if (findWellkeyIndex >= 0)
                    {
                        lb_HDR_LastRemark.SelectedIndex = findWellkeyIndex; //Scroll down to curent box 
                        // TopIndex puts the found line at the top of the visible list instead of
                        // only selecting it.
                        lb_HDR_LastRemark.TopIndex = findWellkeyIndex;
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// Same search over the input drilling list; it stops at the first matching item whether or
        /// not FindString finds it.
        /// </summary>
        public void Scroll_Input_Drlg_Info_ListBoxes(String szAPI)
        {

            int findWellkeyIndex = -1;
            foreach (string item in list_Input_Drlg_Info.Items)
            {
                if (item.Contains(szAPI) == true)
                {

                    findWellkeyIndex = list_Input_Drlg_Info.FindString(item, 0); //find the string index
                    if (findWellkeyIndex < 0)
                        break;

                    list_Input_Drlg_Info.SelectedIndex = findWellkeyIndex; //Scroll down to curent box 
                    list_Input_Drlg_Info.TopIndex = findWellkeyIndex;
                    break;
                }
            }

        }

        /// <summary>
        /// Same as Scroll_Input_Drlg_Info_ListBoxes, for the database drilling list.
        /// </summary>
        public void Scroll_DB_Drlg_Info_ListBoxes(String szAPI)
        {

            int findWellkeyIndex = -1;
            foreach (string item in list_DB_Drlg_Info.Items)
            {
                if (item.Contains(szAPI) == true)
                {

                    findWellkeyIndex = list_DB_Drlg_Info.FindString(item, 0); //find the string index
                    if (findWellkeyIndex < 0)
                        break;

                    list_DB_Drlg_Info.SelectedIndex = findWellkeyIndex; //Scroll down to curent box 
                    list_DB_Drlg_Info.TopIndex = findWellkeyIndex;
                    break;
                }
            }
        }

        /// <summary>
        /// Refills both drilling lists for the well. The scroll helpers run later, from
        /// tabSCOUT_SelectedIndexChanged, when the Drilling page is opened.
        /// </summary>
        public void ScrollListBoxes(String szAPI)
        {
            PopulateInputDrlgInfo(szAPI);
            PopulateLastDrlgInfo(szAPI);

        }

        /// <summary>
        /// Loads every page for the chosen well; an index of -1 (no selection) does nothing.
        /// </summary>
        public void comBo_WellIDs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bGUIready)
                return;

            int iSelectedIndex = comBo_WellIDs.SelectedIndex;

            if (iSelectedIndex >= 0)
            {
                // This runs first because UpDown_API_ValueChanged updates m_CurrAPI and the
                // approve box, and the Update methods key on m_CurrAPI.
                UpDown_API.Value = iSelectedIndex + 1;

                // The pages are keyed by the combo text, so it must equal the key used in the QC
                // dictionaries.
                string API = comBo_WellIDs.Text;

                RetrieveHDRinfo(API);

                RetrieveBottomInfo(API);
                RetrieveSurfaceInfo(API);

                ScrollListBoxes(API);
            }
        }

        /// <summary>
        /// The bounds check keeps Value inside Minimum..Maximum, since NumericUpDown throws
        /// ArgumentOutOfRangeException for a value outside that range.
        /// </summary>
        public void bu_Next_Click(object sender, EventArgs e)
        {
            int iAPI = (int)UpDown_API.Value;
            if ((iAPI >= UpDown_API.Minimum) && (iAPI < UpDown_API.Maximum))
            {
                UpDown_API.Value = UpDown_API.Value + 1;
            }
        }

        /// <summary>
        /// Mirror of bu_Next_Click: it steps back only while above Minimum.
        /// </summary>
        public void bu_Back_Click(object sender, EventArgs e)
        {
            int iAPI = (int)UpDown_API.Value;
            if ((iAPI > UpDown_API.Minimum) && (iAPI <= UpDown_API.Maximum))
            {
                UpDown_API.Value = UpDown_API.Value - 1;
            }
        }

        public void bu_Last_Click(object sender, EventArgs e)
        {
            UpDown_API.Value = UpDown_API.Maximum;
        }

        public void bu_First_Click(object sender, EventArgs e)
        {
            UpDown_API.Value = UpDown_API.Minimum;
        }


        #endregion

        #region Button Approve
        /// <summary>
        /// Ticking stores true for m_CurrAPI, runs Output_QC_Final and sets m_bApproved_Check.
        /// Unticking removes the entry, which IsApprovedAction then reads as false.
        /// </summary>
        public void ckBoxApprove_CheckedChanged(object sender, EventArgs e)
        {

            bool bFlag = ckBoxApprove.Checked;
            if (bFlag == true)
            {

                // Remove comes before Add because Dictionary.Add throws when the key is already
                // there.
                m_Approved_Dictionary.Remove(m_CurrAPI);
                m_Approved_Dictionary.Add(m_CurrAPI, bFlag);

                Output_QC_Final();

                m_bApproved_Check = true;
            }
            else
                m_Approved_Dictionary.Remove(m_CurrAPI);   // unticked, or a field edited after the approval
        }

        /// <summary>
        /// TryGetValue leaves false for a well that was never approved.
        /// </summary>
        private bool IsApprovedAction(String szAPI)
        {
            bool bApproved = false;
            m_Approved_Dictionary.TryGetValue(szAPI, out bApproved);
            return bApproved;
        }
        #endregion




        #region Tab Page
        private void tabSCOUT_SelectedIndexChanged(object sender, EventArgs e)
        {
            int tabN = tabSCOUT.SelectedIndex;

            // Index 2 is the Drilling page, the third page added to tabSCOUT.
            if (tabN == 2)
            {
                Scroll_Input_Drlg_Info_ListBoxes(m_CurrAPI);
                Scroll_DB_Drlg_Info_ListBoxes(m_CurrAPI);
                this.Update();
            }
        }
        #endregion



        #region HDR 
        private void tb_HDR_Input_OpName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Looks up operators for the name in the Op Name box and opens OpCodeChooser as a modal
        /// dialog with the current code. Only OK writes the chosen code back; Cancel leaves the box
        /// unchanged.
        /// </summary>
        private void tb_HDR_Input_OpCode_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            List<EGI_OPERATORS_STRUCT> operators = m_dbOracle.GetEGI_OpCode(tb_HDR_Input_OpName.Text);
            OpCodeChooser chooser = new OpCodeChooser(operators, tb_HDR_Input_OpCode.Text);
            if (chooser.ShowDialog() == DialogResult.OK)
            {
                tb_HDR_Input_OpCode.Text = chooser.GetOpCode();
            }

        }

        private void tb_HDR_input_SurfLat_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_HDR_input_SurfLon_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_HDR_input_Surf_NSOffset_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_HDR_input_Surf_NSdir_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_HDR_input_Surf_EWOffset_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_HDR_input_Surf_EWdir_TextChanged(object sender, EventArgs e)
        {

        }


        #endregion


    }




}
