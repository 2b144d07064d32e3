/*
 * Reads fixed-width OOSA well records, converts their fields into SCOUT header, location and
 * maintenance structures, and checks the Oracle SCOUT and SCOUT-check datasets for existing rows
 * of the same well. Parse_OOSA_Well_Header drives each well: it picks reference numbers, loads
 * existing rows, then fills the m_weh_hdr, m_well_hdr, m_well_offshore, m_well_loc and m_weh_maint
 * fields that the bottom-hole parsers later update. The lookup setup methods must run before
 * parsing, because GetProjectionCode reads m_Projection_Lookup and coordinate conversion reads the
 * m_nCurrProj value the header sets. The form handlers at the end keep the load choice flags, stop
 * loading and open the log.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;

using EgDbMgrCommon;
using LAT_LON_STRUCT = EgDbMgrCommon.CommonType.LAT_LON_STRUCT;
using EG_AREACODE_STRUCT = EgDbMgrCommon.CommonType.EG_AREACODE_STRUCT;
using EG_AREACODE_KEY = EgDbMgrCommon.CommonType.EG_AREACODE_KEY;
using WEH_DRLG_INFO_STRUCT = EgDbMgrCommon.CommonType.WEH_DRLG_INFO_STRUCT;
using WEH_COMP_INFO_STRUCT = EgDbMgrCommon.CommonType.WEH_COMP_INFO_STRUCT;
using WEH_CASCOMP_STRUCT = EgDbMgrCommon.CommonType.WEH_CASCOMP_STRUCT;
using WEH_CASE_INFO_STRUCT = EgDbMgrCommon.CommonType.WEH_CASE_INFO_STRUCT;
using WEH_SPBHLOC_STRUCT = EgDbMgrCommon.CommonType.WEH_SPBHLOC_STRUCT;
using WEH_ABHLOC_STRUCT = EgDbMgrCommon.CommonType.WEH_ABHLOC_STRUCT;
using WEH_HDR_STRUCT = EgDbMgrCommon.CommonType.WEH_HDR_STRUCT;
using WELL_HDR_STRUCT = EgDbMgrCommon.CommonType.WELL_HDR_STRUCT;
using WELL_LOC_STRUCT = EgDbMgrCommon.CommonType.WELL_LOC_STRUCT;
using WEH_MAINT_STRUCT = EgDbMgrCommon.CommonType.WEH_MAINT_STRUCT;

namespace IxnoVik
{
    /// <summary>
    /// This is the main class that has all the methods for handling OOSA data input. 
    /// It utilizes OOSA_IO.cs: class OOSA_IO
    /// and utilizes DBMgrOracle.cs: class DBMgrOracle
    /// and Saves all the data into SCOUT, and SCOUT_SCHECK datasets.
    /// </summary>
    public partial class PriraDex : Form
    {
        //
        // START OF SCOUT 3.1.3 METHODS
        //
        public void SplitRemark(string szStr, int size, out List<string> lis_Remarks)
        {
            // Cuts szStr into pieces of at most size characters, in order, the last one holding
            // the rest; e.g. 25 chars with size 10 gives three pieces of 10, 10 and 5. An empty
            // string gives an empty list, and size must be positive or the division below throws.
            List<string> list = new List<string>();
            //
            // Split in chunks of the given size
            //
            int len = szStr.Length;
            // Rounds the division up, so a partial last chunk still counts: (25 + 10 - 1) / 10 =
            // 3.
            int n = (len + size - 1) / size;
            int from = 0;
            int to1 = size;
            string szbuff = null;
            int strLen = size;
            for (int j = 0; j < n; j++)
            {
                // Only the last chunk can run past the end; on the third pass of the 25/10 example
                // to1 is 30, so strLen becomes 25 - 20 = 5 and to1 is reset to 25.
                if (to1 > len)
                {
                    strLen = len - (j * size);
                    to1 = (j * size) + strLen;
                }
                szbuff = szStr.Substring(from, strLen);
                list.Add(szbuff);
                // The next chunk starts where this one ended; the running end index moves ahead by
                // one chunk.
                from = to1;
                to1 = to1 + size;
            }
            lis_Remarks = list;

        }
        /// <summary>
        /// Returns a substring that is cut short instead of throwing when it runs past strLen; 'to'
        /// is a length, not an end index. With strLen 10: from 6, to 4 gives 4 chars; from 8, to 4
        /// gives the last 2; from 12 gives the literal text "NULL". strLen must not exceed the real
        /// length of strIN.
        /// </summary>
        public string ParseSubString(string strIN, int strLen, int from, int to, string szLogInfo)
        {
            // Whole requested span fits inside the stated length.
            if (from + to <= strLen)
                return strIN.Substring(from, to);

            // Start is inside but the span is not, so only the chars up to strLen are returned.
            if (from < strLen)
                return strIN.Substring(from, strLen - from);

            return "NULL";
        }

        public bool ParseWellID(string strIN, int nLen, int fromIdx, int toIdx, ref string WellID)
        {
            bool bParsed = false;
            // The well ID is trimmed and right-padded with '0' to 12 chars, e.g. "60817" becomes
            // "608170000000"; IDs longer than 12 chars are kept whole.
            string szWellID = m_eEgOOSA.ParseSubString(strIN, nLen, fromIdx, toIdx, "bool ParseWellID").Trim().PadRight(12,'0');
            int nIDLen = szWellID.Length;
            if (nIDLen < 12)
            {
                szWellID = szWellID.PadRight(12-nIDLen,'0');
            }
            // WellID is always assigned and the method always reports success, whatever the input
            // held.
            WellID = szWellID;
            bParsed = true;
            return bParsed;
        }

        /// <summary>
        /// Only NaN counts as invalid; infinities and any null marker value pass this test.
        /// </summary>
        private bool IsFloat(float fTemp)
        {
            return !float.IsNaN(fTemp);
        }

        /// <summary>
        /// Code 1 checks a latitude against -90..90 and code 2 a longitude against -180..180,
        /// bounds included; e.g. 95.0 fails as code 1 but passes as code 2. Any other code, or NaN,
        /// gives false.
        /// </summary>
        private bool IsLatLon(Byte code, float fTemp)
        {
            if (IsFloat(fTemp))
            {
                if (code == 1)
                    return (fTemp <= 90.00) && (fTemp >= -90.00);
                else if (code == 2)
                    return (fTemp <= 180.00) && (fTemp >= -180.00);
            }
            return false;
        }
        private bool IsEGLatLon(float fTemp)
        {
            return !float.IsNaN(fTemp);
        }

        /// <summary>
        /// Parses X from (from1, to1) and Y from (from2, to2) and turns them into lat/lon with the
        /// projection in m_nCurrProj, so that field must already be set for the current well. On a
        /// failed parse, a failed conversion or an out-of-range result both outputs are set to
        /// NullFloat and false is returned.
        /// </summary>
        public bool ComputeLatLonByXY(string szBuffer, int from1, int to1, int from2, int to2, out float fLat, out float fLon, string szMsg)
        {
            int length = szBuffer.Length;
            float fLatLoc = EgDbUtility.NullFloat; float fLonLoc = EgDbUtility.NullFloat;
            double dTemp_X = EgDbUtility.NullDouble, dTemp_Y = EgDbUtility.NullDouble;
            bool rtnVal = m_eEgOOSA.ParseDouble(szBuffer, from1, to1, out dTemp_X, szMsg);
            if (!rtnVal) { fLatLoc = EgDbUtility.NullFloat; fLonLoc = EgDbUtility.NullFloat; }
            else
                rtnVal = m_eEgOOSA.ParseDouble(szBuffer, from2, to2, out dTemp_Y, szMsg);
            // Reached with rtnVal false when either the X or the Y parse failed; Y is only parsed
            // after X succeeds.
            if (!rtnVal) { fLatLoc = EgDbUtility.NullFloat; fLonLoc = EgDbUtility.NullFloat; }
            else
            {
                // Converts the parsed X/Y with the current projection code.
                rtnVal = m_EgLibWell.XYDRV_OOSA(ref fLatLoc, ref fLonLoc, dTemp_X, dTemp_Y, m_nCurrProj, 0);
                if (rtnVal)
                {
                    // Even a successful conversion is rejected unless latitude is within 90 and
                    // longitude within 180 degrees.
                    rtnVal = (IsLatLon(1, fLatLoc) && (IsLatLon(2, fLonLoc)));
                }
                if (!rtnVal) { fLatLoc = EgDbUtility.NullFloat; fLonLoc = EgDbUtility.NullFloat; }
            }
            fLat = fLatLoc;
            fLon = fLonLoc;
            return rtnVal;
        }
        /// <summary>
        /// Reverse of ComputeLatLonByXY: parses latitude and longitude from two start offsets and
        /// turns them into X/Y with the current projection. A failed parse gives NullFloat outputs
        /// and false.
        /// </summary>
        public bool ComputeXYByLatLon(string szBuffer, int fromLatIdx, int fromLonIdx, out float fResultX, out float fResultY, string szMsg)
        {

            int length = szBuffer.Length;
            float fLatD = EgDbUtility.NullFloat;  // Latitude  values in degrees
            float fLonD = EgDbUtility.NullFloat;
            double dTemp_X = EgDbUtility.NullDouble, dTemp_Y = EgDbUtility.NullDouble;
            bool rtnVal = m_eEgOOSA.ParseLatLon(szBuffer, fromLatIdx, fromLonIdx, out fLatD, out fLonD, szMsg);
            if (!rtnVal)
            {
                fResultX = EgDbUtility.NullFloat;
                fResultY = EgDbUtility.NullFloat;
                return false;
            }

            rtnVal = m_EgLibWell.LLDRV_OOSA(fLatD, fLonD, ref dTemp_X, ref dTemp_Y, m_nCurrProj, 0);

            // The doubles are narrowed to float whatever the conversion returned, so outputs are
            // set even when the conversion reports false; the flag tells the caller whether to
            // trust them.
            fResultX = (float)dTemp_X; fResultY = (float)dTemp_Y;
            return rtnVal;
        }

        /// <summary>
        /// Scans from the end of the list and returns the last entry with both latitude and
        /// longitude set. An empty list gives a NullFloat pair; if no entry has both set, the loop
        /// ends on index 0 and that entry is returned as it is.
        /// </summary>
        public LAT_LON_STRUCT GetLatLonFromPBHLoc(List<LAT_LON_STRUCT> eStruct)
        {
            LAT_LON_STRUCT eLAT_LON;
            int len = eStruct.Count;
            eLAT_LON.LAT = EgDbUtility.NullFloat;
            eLAT_LON.LON = EgDbUtility.NullFloat;
            for (int i = len - 1; i >= 0; i--)
            {
                eLAT_LON = eStruct[i];
                if (eLAT_LON.LAT != EgDbUtility.NullFloat && eLAT_LON.LON != EgDbUtility.NullFloat)
                    break;
            }

            return eLAT_LON;
        }
        //
        // START OF AREACODE HANDLING
        //
        public void SetupEgAreaCodeLookUp()
        {
            // The list is reused when it exists, but the dictionary is always replaced, so earlier
            // keys never survive a second call.
            if (m_lisEG_AREACODE == null)
                m_lisEG_AREACODE = new List<EG_AREACODE_STRUCT>();
            else
                m_lisEG_AREACODE.Clear();
            m_AREACODE_LookUp = new Dictionary<EG_AREACODE_KEY, string>();
            // Lookups are only filled when the PIPEAREA table exists; otherwise both stay empty
            // and the area log object is not created here.
            bool bTableExisting = m_dbOracle.IsTableExisted("PIPEAREA");
            if (bTableExisting)
            {
                EgUtRegistry.S_GetRegistry(EgUtRegistry.HomePath, EgUtRegistry.HomeKey, false);
                m_lisEG_AREACODE = m_dbOracle.GetEgAreacodeLookup();
                // A row count of zero still creates the log below and leaves the dictionary empty.
                int nCountAreaCode = m_lisEG_AREACODE.Count;
                {
                    m_cEgAreaLookup = new EgLog(true, "EgAreaCode", "CONFIG");
                    m_cEgAreaLookup.LogMsg("Eg Area Lookup dictionary", 1);
                    m_cEgAreaLookup.Diagnostics = true;
                }

                for (int i = 0; i < nCountAreaCode; i++)
                {
                    // The key is built from area, block extension and block range; SCCODE is the
                    // value.
                    EG_AREACODE_KEY egAreaCodeKey; egAreaCodeKey = new EG_AREACODE_KEY();
                    egAreaCodeKey.MINBLOCK = m_lisEG_AREACODE[i].MINBLOCK;
                    egAreaCodeKey.MAXBLOCK = m_lisEG_AREACODE[i].MAXBLOCK;
                    egAreaCodeKey.SCOUT_AREA = m_lisEG_AREACODE[i].SCOUT_AREA;
                    egAreaCodeKey.BLOCKEXT = m_lisEG_AREACODE[i].BLOCKEXT;
                    // Rows with a repeated key are dropped, so the first row read for a key
                    // decides its SCCODE, and only kept rows are logged.
                    if (m_AREACODE_LookUp.ContainsKey(egAreaCodeKey) == false)
                    {
                        m_AREACODE_LookUp.Add(egAreaCodeKey, m_lisEG_AREACODE[i].SCCODE);
                        m_cEgAreaLookup.LogMsg(egAreaCodeKey.SCOUT_AREA + " " + egAreaCodeKey.BLOCKEXT + " " + egAreaCodeKey.MINBLOCK + " " + egAreaCodeKey.MAXBLOCK + " " + m_lisEG_AREACODE[i].SCCODE, CommonType.LOGLEVEL.INFO);
                    }
                }
                // Diagnostics are on only while the lookup is being loaded and logged.
                m_cEgAreaLookup.Diagnostics = false;
            }
            else
            {
                EgUtRegistry.S_GetRegistry(EgUtRegistry.HomePath, EgUtRegistry.HomeKey, false);
            }

        }
        /// <summary>
        /// Maps a projection name to its numeric code; a name not in the table gives 3, e.g.
        /// "TM_16" gives 116 and "tm_16" gives 3 since keys match by case. SetupProjectionLookup
        /// must run first, and a null name throws.
        /// </summary>
        public int GetProjectionCode(string strProj)
        {
            int nProj = 3;

            if (!m_Projection_Lookup.TryGetValue(strProj, out nProj)) nProj = 3;

            return nProj;
        }
        public void SetupProjectionLookup()
        {
            // A fresh dictionary each call, so calling again does not hit duplicate-key errors
            // from Add.
            m_Projection_Lookup = new Dictionary<string, int>();
            m_Projection_Lookup.Add("LA_S", 3);
            m_Projection_Lookup.Add("TM_15", 115);
            m_Projection_Lookup.Add("TX_S", 2);
            m_Projection_Lookup.Add("TX_SC", 1);
            m_Projection_Lookup.Add("TM_14", 114);
            m_Projection_Lookup.Add("MI_E", 5036);
            m_Projection_Lookup.Add("AB_W", 5002);
            m_Projection_Lookup.Add("TM_16", 116);
            m_Projection_Lookup.Add("TM_17", 117);
            m_Projection_Lookup.Add("TM_19", 119);
            m_Projection_Lookup.Add("TM_18", 118);
        }
        
        public void SetupErrorMessageDictionary()
        {
            // Maps short message keys to the text written for parse and data errors; rebuilt from
            // scratch on each call.
            m_Message_Dictionary = new Dictionary<string, string>();

            m_Message_Dictionary.Add("MultipleRec", "Multiple Record Found");
            m_Message_Dictionary.Add("LessRemarkSpace", "Not Enough EG Space For Storing OOSA Remark");
            m_Message_Dictionary.Add("InvalidINTEGER", "Invalid Integer");
            m_Message_Dictionary.Add("InvalidFLOAT", "Invalid Float");
            m_Message_Dictionary.Add("InvalidLATLON", "Invalid Lat Long");
            m_Message_Dictionary.Add("InvalidDATE", "Invalid Date");
            m_Message_Dictionary.Add("InvalidWellID", "Invalid Well ID");
            m_Message_Dictionary.Add("ParseError", "Error in Parsing Data");
            m_Message_Dictionary.Add("Exception", "-Exception-");
            m_Message_Dictionary.Add("General", "-General-");
            m_Message_Dictionary.Add("ItemNotFound", "-No Item Found in DB-");
            m_Message_Dictionary.Add("DataError", "-Error in data-");
            m_Message_Dictionary.Add("BHLatLonMissing", "-Missing BH Lat Lon-");
            m_Message_Dictionary.Add("BufferLengthTooShort", "-Lengh of Input Data too Short-");
        }
        private void SetupProjLookupList()
        {
            SetupProjectionLookup();
        }

        /// <summary>
        /// Builds today's date as a year followed by two-digit month and day, so month 3 and day 5
        /// become "03" and "05" after the year.
        /// </summary>
        public string GetToday()
        {
            DateTime today = DateTime.Today;
            string yy, mm, dd, sout;
            int nIntYr, nIntMo, nIntDd;

            nIntYr = today.Year;
            yy = nIntYr.ToString();
            nIntMo = today.Month;
            mm = nIntMo.ToString();
            dd = today.Day.ToString();
            mm = mm.PadLeft(2, '0');
            dd = dd.PadLeft(2, '0');
            sout = yy + mm + dd;
            return sout;

        }

        public int Get_NumberWellRecords()
        {
            // Also keeps the count in m_nRecords for other members to read.
            m_nRecords = m_eEgOOSA.Get_NumberWellRecords();
            return m_nRecords;
        }

        public bool Parse_OOSA_WEH_DRLG(string szBuffer, out WEH_DRLG_INFO_STRUCT eNewDRLG)
        {
            return m_eEgOOSA.Parse_OOSA_WEH_DRLG(szBuffer, out eNewDRLG);
        }

        public bool Parse_OOSA_WEH_COMP_INFO(string szBuffer, out WEH_COMP_INFO_STRUCT eCompInfo)
        {
            return m_eEgOOSA.Parse_OOSA_WEH_COMP_INFO(szBuffer, out eCompInfo);
        }
        public bool Parse_OOSA_WEH_CASCOMP_INFO(string szBuffer, int RemFrom, int RemTo, out WEH_CASCOMP_STRUCT eCASCOMP_INFO)
        {
            return m_eEgOOSA.Parse_OOSA_WEH_CASCOMP_INFO(szBuffer, RemFrom, RemTo, out eCASCOMP_INFO);
        }
        public bool Parse_OOSA_WEH_CASE_INFO(string szBuffer, out WEH_CASE_INFO_STRUCT eCASE_INFO)
        {
            return m_eEgOOSA.Parse_OOSA_WEH_CASE_INFO(szBuffer, out eCASE_INFO);
        }
        /// <summary>
        /// Delegates parsing, then ties the record to the current header's REFNUM and copies its
        /// block, area and offset fields into m_well_offshore. Parse_OOSA_Well_Header must run
        /// first for this well, because it sets m_weh_hdr and m_well_offshore.
        /// </summary>
        public bool Parse_OOSA_WEH_SPBHLOC(string szBuffer, out WEH_SPBHLOC_STRUCT eWEH_SPBHLOC)
        {
            bool isOK = m_eEgOOSA.Parse_OOSA_WEH_SPBHLOC(szBuffer, out eWEH_SPBHLOC);
            eWEH_SPBHLOC.REFNUM = m_weh_hdr.REFNUM;
            // These copies are made even when parsing failed, and each later bottom-hole record
            // overwrites them, so the last one read wins.
            m_well_offshore.BOTT_AREA = eWEH_SPBHLOC.AREA_CODE;
            m_well_offshore.BOTT_BLOCK = eWEH_SPBHLOC.BLK_NUM;
            m_well_offshore.BOTT_BEXT = eWEH_SPBHLOC.BLK_EXT;
            m_well_offshore.BOTT_NS_OFFSET = eWEH_SPBHLOC.NS_OFFSET;
            m_well_offshore.BOTT_NS_TEXT = eWEH_SPBHLOC.NS_DIR;
            m_well_offshore.BOTT_EW_OFFSET = eWEH_SPBHLOC.EW_OFFSET;
            m_well_offshore.BOTT_EW_TEXT = eWEH_SPBHLOC.EW_DIR;
            // Only successfully parsed locations are added to the list that GetLatLonFromPBHLoc
            // scans.
            if (isOK)
            {
                LAT_LON_STRUCT eLAT_LON;
                eLAT_LON.LAT = eWEH_SPBHLOC.LAT27;
                eLAT_LON.LON = eWEH_SPBHLOC.LON27;
                m_lis_LatLon_spbhloc.Add(eLAT_LON);

            }
            return isOK;
        }
        /// <summary>
        /// Same flow as Parse_OOSA_WEH_SPBHLOC, and it also replaces the header's measured depth
        /// and TVD with the actual bottom-hole values.
        /// </summary>
        public bool Parse_OOSA_WEH_ABHLOC(string szBuffer, out WEH_ABHLOC_STRUCT weh_abhloc)
        {

            bool isOK = m_eEgOOSA.Parse_OOSA_WEH_ABHLOC(szBuffer, out weh_abhloc);
            weh_abhloc.REFNUM = m_weh_hdr.REFNUM;
            m_well_offshore.BOTT_AREA = weh_abhloc.AREA_CODE;
            m_well_offshore.BOTT_BLOCK = weh_abhloc.BLK_NUM;
            m_well_offshore.BOTT_BEXT = weh_abhloc.BLK_EXT;
            m_well_offshore.BOTT_NS_OFFSET = weh_abhloc.NS_OFFSET;
            m_well_offshore.BOTT_NS_TEXT = weh_abhloc.NS_DIR;
            m_well_offshore.BOTT_EW_OFFSET = weh_abhloc.EW_OFFSET;
            m_well_offshore.BOTT_EW_TEXT = weh_abhloc.EW_DIR;
            m_well_hdr.MDEPTH = weh_abhloc.ABHL_MD;
            // This overwrites the TVD taken from the proposed TVD while the header was parsed.
            m_well_hdr.TVD = weh_abhloc.ABHL_TVD;
            if (isOK)
            {
                if (isOK)
                {
                    LAT_LON_STRUCT eLAT_LON;
                    eLAT_LON.LAT = weh_abhloc.LAT27;
                    eLAT_LON.LON = weh_abhloc.LON27;
                    m_lis_LatLon_abhloc.Add(eLAT_LON);

                }
            }
            return isOK;
        }

        /// <summary>
        /// Handles the header record of one well: picks new reference numbers, looks for existing
        /// rows of the same API in both datasets, reuses their REFNUMs, then parses the header,
        /// offshore, surface location, WELL_LOC and maintenance parts. m_bLoadData ends true only
        /// when the whole method runs through; an early return leaves it false.
        /// </summary>
        public void Parse_OOSA_Well_Header(string szBuffer)
        {
            // Runs before any field is set, so nothing it resets can overwrite values assigned
            // below.
            INITIALIZE();
            m_bLoadData = false;
            int length = szBuffer.Length;
            // Records shorter than 12 chars are ignored before any database work.
            if (length < 12) return;

            m_ldw.fresh_load = m_bFreshTable;

            m_eEgOOSA.CurrTableKey = "WEH_HDR";
            // New REFNUMs are one above the current maximum in the check dataset tables;
            // Int32.Parse throws if the returned text is not an integer. They are the defaults for
            // both datasets until existing rows replace them.
            m_nMaxRefNum_WEH = Int32.Parse(m_dbOracle.GetMaxRefnum(m_ScoutCheckDataset + "_WEH_HDR")) + 1;
            m_nMaxRefNum_WELL = Int32.Parse(m_dbOracle.GetMaxRefnum(m_ScoutCheckDataset + "_WELL_HDR")) + 1;
            m_weh_hdr.REFNUM = m_nMaxRefNum_WEH;
            m_well_hdr.REFNUM = m_nMaxRefNum_WELL;

            m_eEgOOSA.WEH_HDR_REFNUM = m_weh_hdr.REFNUM;
            m_eEgOOSA.WELL_HDR_REFNUM = m_well_hdr.REFNUM;

            m_ldw.scoChk_weh_refnum = m_nMaxRefNum_WEH;
            m_ldw.scoChk_well_refnum = m_nMaxRefNum_WELL;
            m_ldw.sco_weh_refnum = m_nMaxRefNum_WEH;
            m_ldw.sco_well_refnum = m_nMaxRefNum_WELL;

            // A skipped well still gets default REFNUMs in m_ldw but nothing after this, and
            // m_bLoadData stays false.
            if (m_bSkip) return;
            m_ldw.scoChk_weh_xist = false; m_ldw.scoChk_well_xist = false;
            m_CurrAPI = m_eEgOOSA.GetSubString(szBuffer, length, 11, 12);
            // An API seen before in this run is recorded as skipped; its first occurrence goes
            // into the in-progress set.
            if (m_APIsInProgress.Contains(m_CurrAPI)) m_APIsInSkip.Add(m_CurrAPI);
            else m_APIsInProgress.Add(m_CurrAPI);


            #region Check for any well records in SCHECK and SCOUT
            #region SCHECK
            // On a fresh load these existence checks are not run and the check flags stay false as
            // set above.
            if (!m_ldw.fresh_load)
                m_ldw.scoChk_weh_xist = m_dbOracle.IsStringItemExisted("WELL_ID", m_CurrAPI, m_ScoutCheckDataset, "_WEH_HDR");
            if (!m_ldw.fresh_load)
                m_ldw.scoChk_well_xist = m_dbOracle.IsStringItemExisted("WELL_ID", m_CurrAPI, m_ScoutCheckDataset, "_WELL_HDR");
            #endregion SCHECK
            #region SCOUT
            if (!m_ldw.fresh_load)
                m_ldw.sco_weh_xist = m_dbOracle.IsStringItemExisted("WELL_ID", m_CurrAPI, m_ScoutDataset, "_WEH_HDR");
            if (!m_ldw.fresh_load)
                m_ldw.sco_well_xist = m_dbOracle.IsStringItemExisted("WELL_ID", m_CurrAPI, m_ScoutDataset, "_WELL_HDR");
            #endregion SCOUT
            #region Load SCOUT_CHK and SCOUT Wells
            // These checks run whether or not the load is fresh.
            m_bScoutCheck = m_dbOracle.IsStringItemExisted("WELL_ID", m_CurrAPI, m_ScoutCheckDataset, "_WELL_HDR");
            m_bScout = m_dbOracle.IsStringItemExisted("WELL_ID", m_CurrAPI, m_ScoutDataset, "_WELL_HDR");
            // The directional survey is looked for in EII first and only then in EIP.
            m_bDirSurvey = m_dbOracle.IsStringItemExisted("WELL_ID", m_CurrAPI, "EII", "_WDIR_HDR");
            if (!m_bDirSurvey)
                m_bDirSurvey = m_dbOracle.IsStringItemExisted("WELL_ID", m_CurrAPI, "EIP", "_WDIR_HDR");

            #endregion Load SCOUT_CHK and SCOUT Wells

            // Existing SCOUT rows are read so they can be compared with the input.
            if (m_ldw.sco_weh_xist)// PriraDex_OOSA
                this.m_weh_hdr_Sco = m_dbOracle.Get_WEH_Records(m_ScoutDataset, m_CurrAPI);
            if (m_ldw.sco_well_xist)// PriraDex_OOSA
            {
                this.m_well_hdr_Sco = m_dbOracle.Get_WELL_HDR_Records(m_ScoutDataset, m_CurrAPI);
                m_dbOracle.Get_WELL_LOC_Records(m_ScoutDataset, m_CurrAPI, out m_well_loc_Sco);
                m_dbOracle.Get_WELL_OFFSHORE_Records(m_ScoutDataset, m_CurrAPI, out m_well_offshore_Sco);
            }
            if (m_ldw.scoChk_weh_xist)
                this.m_weh_hdr_ScoChk = m_dbOracle.Get_WEH_Records(m_ScoutCheckDataset, m_CurrAPI);
            if (m_ldw.scoChk_well_xist)// PriraDexCHK_OOSA
            {
                this.m_well_hdr_ScoChk = m_dbOracle.Get_WELL_HDR_Records(m_ScoutCheckDataset, m_CurrAPI);
                m_dbOracle.Get_WELL_LOC_Records(m_ScoutCheckDataset, m_CurrAPI, out m_well_loc_ScoChk);
                m_dbOracle.Get_WELL_OFFSHORE_Records(m_ScoutCheckDataset, m_CurrAPI, out m_well_offshore_ScoChk);
            }

            // Single quotes are doubled so the API can sit inside the SQL string literals below,
            // e.g. A'B becomes A''B; a null API becomes empty.
            string szApiSql = (m_CurrAPI ?? string.Empty).Replace("'", "''");
            // When the check dataset already holds the well, its REFNUM replaces the new one, both
            // in m_ldw and in the parser's REFNUM fields.
            if (m_ldw.scoChk_weh_xist)
            {
                m_dbOracle.GetIntItem("REFNUM", m_ScoutCheckDataset + "_WEH_HDR", " where WELL_ID='" + szApiSql + "'", ref m_ldw.scoChk_weh_refnum);
                m_eEgOOSA.WEH_HDR_REFNUM = m_ldw.scoChk_weh_refnum;
            }
            if (m_ldw.scoChk_well_xist)
            {
                m_dbOracle.GetIntItem("REFNUM", m_ScoutCheckDataset + "_WELL_HDR", " where WELL_ID='" + szApiSql + "'", ref m_ldw.scoChk_well_refnum);
                m_eEgOOSA.WELL_HDR_REFNUM = m_ldw.scoChk_well_refnum;
            }
            // Each header keeps the check dataset REFNUM: the existing one if found, otherwise the
            // max+1 value chosen above.
            m_weh_hdr.REFNUM = m_ldw.scoChk_weh_refnum;
            m_well_hdr.REFNUM = m_ldw.scoChk_well_refnum;

            if (m_ldw.sco_weh_xist)
                m_dbOracle.GetIntItem("REFNUM", m_ScoutDataset + "_WEH_HDR", " where WELL_ID='" + szApiSql + "'", ref m_ldw.sco_weh_refnum);
            if (m_ldw.sco_well_xist)
                m_dbOracle.GetIntItem("REFNUM", m_ScoutDataset + "_WELL_HDR", " where WELL_ID='" + szApiSql + "'", ref m_ldw.sco_well_refnum);



            // Handed to the parser before any parsing, so it works with the existence flags and
            // REFNUMs settled above.
            m_eEgOOSA.LDW = m_ldw;
            #endregion Check for any well records in SCHECK and SCOUT

            WEH_HDR_STRUCT weh_hdr;
            weh_hdr = new WEH_HDR_STRUCT();
            bool isOK = m_eEgOOSA.Parse_WEH_HDR(szBuffer, out weh_hdr);

            // The parsed struct replaces the whole header, so the REFNUM is set again on the next
            // line.
            this.m_weh_hdr = weh_hdr;
            m_weh_hdr.REFNUM = m_ldw.scoChk_weh_refnum;
            WELL_HDR_STRUCT well_hdr;
            well_hdr = new WELL_HDR_STRUCT();

            m_eEgOOSA.CurrTableKey = "WELL_HDR";



            // The single | evaluates both sides, so every parser runs even after an earlier
            // success, and isOK is true if any part parsed.
            isOK = isOK | m_eEgOOSA.Parse_WELL_HDR(szBuffer, out well_hdr);

            this.m_well_hdr = well_hdr;
            m_well_hdr.REFNUM = m_ldw.scoChk_well_refnum;
            // The well header's TVD starts as the proposed TVD; an actual bottom-hole record can
            // overwrite it later.
            m_well_hdr.TVD = m_weh_hdr.PROP_TVD;

            m_eEgOOSA.CurrTableKey = "WELL_OFFSHORE";
            // The offshore struct is replaced whole, then takes the well header REFNUM.
            isOK = isOK | m_eEgOOSA.Parse_WELL_OFFSHORE(szBuffer, out m_well_offshore);
            m_well_offshore.REFNUM = m_well_hdr.REFNUM;

            m_eEgOOSA.CurrTableKey = "WEH_SPBHLOC";
            WEH_SPBHLOC_STRUCT weh_spbhloc;
            weh_spbhloc = new WEH_SPBHLOC_STRUCT();
            // The surface location is stored as a location record of type "02" in the same list as
            // bottom-hole records.
            isOK = isOK | m_eEgOOSA.Parse_OOSA_WELL_SURF_LOC(szBuffer, out weh_spbhloc);
            weh_spbhloc.REFNUM = m_weh_hdr.REFNUM;
            weh_spbhloc.LOC_TYPE = "02";
            weh_spbhloc.REMARK = "NULL";
            // The newer layout moves these fields 4 chars to the right: the remark starts at 546
            // instead of 542, both 126 chars long.
            if (bOldFmt)
                m_eEgOOSA.ParseRemarkString(szBuffer, 542, 126, out weh_spbhloc.REMARK, " WELL_SURFLOC.REMARK");
            else
                m_eEgOOSA.ParseRemarkString(szBuffer, 546, 126, out weh_spbhloc.REMARK, " WELL_SURFLOC.REMARK");
            m_weh_spbhloc.Add(weh_spbhloc);

            m_eEgOOSA.CurrTableKey = "WELL_LOC";
            WELL_LOC_STRUCT well_Loc;
            well_Loc = new WELL_LOC_STRUCT();
            // Coordinates start as NullFloat so a field that fails to parse below keeps the null
            // marker.
            well_Loc.REFNUM = m_well_hdr.REFNUM;
            well_Loc.PRIORITY = 1;
            well_Loc.LOCATION_TYPE = "OFF";
            well_Loc.SURF_LAT27 = EgDbUtility.NullFloat;
            well_Loc.SURF_LONG27 = EgDbUtility.NullFloat;
            well_Loc.SURF_X27 = EgDbUtility.NullFloat;
            well_Loc.SURF_Y27 = EgDbUtility.NullFloat;
            well_Loc.SOURCE = "OOSA";

            // The projection name comes from 479, or 483 in the newer layout; m_nCurrProj must be
            // set here before ComputeLatLonByXY runs below.
            m_szProj = m_eEgOOSA.GetSubString(szBuffer, length, 479, 10).Trim(); // "TM_16";
            if (!bOldFmt)
                m_szProj = m_eEgOOSA.GetSubString(szBuffer, length, 483, 10).Trim(); // "TM_16";
            m_nCurrProj = GetProjectionCode(m_szProj);
            well_Loc.Projection = m_nCurrProj;

            // Get X and Y
            bool isLatLonOK = false;

            // Lat/lon read from the record are used first; only when they fail is the position
            // computed from X/Y with the projection. In the newer layout Y is 11 chars wide, so
            // lat/lon start one char later (393, 406 instead of 392, 405).
            if (bOldFmt)
            {
                m_eEgOOSA.ParseDouble(szBuffer, 372, 10, out well_Loc.SURF_X27, " WellLoc.SURF_X27");
                m_eEgOOSA.ParseDouble(szBuffer, 382, 10, out well_Loc.SURF_Y27, " WellLoc.SURF_Y27");
                isLatLonOK = m_eEgOOSA.ParseLatLon(szBuffer, 392, 405, out well_Loc.SURF_LAT27, out well_Loc.SURF_LONG27, "WELL_LOC.SURF_LatLon");
                if (!isLatLonOK)
                {
                    isLatLonOK = ComputeLatLonByXY(szBuffer, 372, 10, 382, 10, out well_Loc.SURF_LAT27, out well_Loc.SURF_LONG27, "WELL_LOC.SURF_LatLon");
                }
            }
            else
            {
                m_eEgOOSA.ParseDouble(szBuffer, 372, 10, out well_Loc.SURF_X27, " WellLoc.SURF_X27");
                m_eEgOOSA.ParseDouble(szBuffer, 382, 11, out well_Loc.SURF_Y27, " WellLoc.SURF_Y27");
                isLatLonOK = m_eEgOOSA.ParseLatLon(szBuffer, 393, 406, out well_Loc.SURF_LAT27, out well_Loc.SURF_LONG27, "WELL_LOC.SURF_LatLon");
                if (!isLatLonOK)
                {
                    isLatLonOK = ComputeLatLonByXY(szBuffer, 372, 10, 382, 11, out well_Loc.SURF_LAT27, out well_Loc.SURF_LONG27, "WELL_LOC.SURF_LatLon");
                }
            }
            // Bottom-hole lat/lon start equal to the surface position.
            well_Loc.BOTT_LAT27 = well_Loc.SURF_LAT27;
            well_Loc.BOTT_LONG27 = well_Loc.SURF_LONG27;
            this.m_well_loc = well_Loc;

            m_eEgOOSA.CurrTableKey = "WEH_MAINT";
            WEH_MAINT_STRUCT weh_maint;
            weh_maint = new WEH_MAINT_STRUCT();
            // Both dates sit at the same offsets in both layouts, 8 chars each.
            m_eEgOOSA.ParseDate(szBuffer, 317, 8, out weh_maint.REACTIV_DATE, "weh_maint.REACTIV_DATE");
            weh_maint.REFNUM = m_weh_hdr.REFNUM;
            m_eEgOOSA.ParseDate(szBuffer, 325, 8, out weh_maint.MAINT_DATE, "weh_maint.MAINT_DATE");
            // Prospect code and name also move 4 chars to the right in the newer layout: 493/497
            // instead of 489/493.
            if (bOldFmt)
            {
                m_eEgOOSA.ParseInt(szBuffer, 489, 4, out weh_maint.PROSPECT_CODE, " PROSPECT_CODE");
                weh_maint.PROSPECT_NAME = m_eEgOOSA.ParseSubString(szBuffer, length, 493, 20, " PROSPECT_NAME");
            }
            else
            {
                m_eEgOOSA.ParseInt(szBuffer, 493, 4, out weh_maint.PROSPECT_CODE, " PROSPECT_CODE");
                weh_maint.PROSPECT_NAME = m_eEgOOSA.ParseSubString(szBuffer, length, 497, 20, " PROSPECT_NAME");
            }
            this.m_weh_maint = weh_maint;

            // Added to support log writes for selected wells
            if (!m_bSkip) m_bLoadData = true;
 
        }



        //
        // SCOUT 3.1.3 GUI Event Handlers
        //
        //
        // GUI Change Event Handler
        //
        public void comboBoxDS_TextChanged(object sender, EventArgs e)
        {
            // The text is forced to upper case, and the button reads "Re-Create DS" only when the
            // list already holds that exact name.
            string textString = comboBoxDS.Text.ToUpper();
            comboBoxDS.Text = textString;
            if (comboBoxDS.Items.Contains(textString))
                buttonCreateDS.Text = "Re-Create DS";
            else
                buttonCreateDS.Text = "Create DS";
            // Assigning Text resets the caret, so it is moved to the end and typing continues
            // after the last char.
            comboBoxDS.Focus();
            comboBoxDS.SelectionStart = textString.Length;
        }

        public void bu_Stop_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the synchronous stop call; m_bCancel is set only after it
            // returns.
            this.UseWaitCursor = true;
            delStopLoading.Invoke(1);
            this.UseWaitCursor = false;
            m_bCancel = true;
        }
        public void ScrollListBoxLastDrlg(int iPos)
        {
        }

        public void ScrollListBoxInputDrlg(int iPos)
        {
        }


        public void bu_OpenLogFile_Click(object sender, EventArgs e)
        {
            Process p = new Process();
            // The path is quoted so a log name with spaces reaches Wordpad as one argument;
            // Dispose frees the Process object, not the started editor.
            p.StartInfo.FileName = "Wordpad.exe";
            p.StartInfo.Arguments = "\"" + tbLogFilename.Text + "\"";
            p.Start();
            p.Dispose();
        }


        public void rb_choiceAL_CheckedChanged(object sender, EventArgs e)
        {
            // Load-all choice: clears both the QC choice and the no-QC load flag.
            m_bChoiceQC = false;
            m_bLoadNoQC = false;
        }

        public void rb_choiceQC_CheckedChanged(object sender, EventArgs e)
        {
            // QC choice sets m_bChoiceQC and clears the no-QC load flag.
            m_bChoiceQC = true;
            m_bLoadNoQC = false;
        }

        public void bu_UpDownAPI_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This and the following selection handlers have empty bodies, so changing these combo
        /// boxes runs no code here.
        /// </summary>
        public void cb_Bott_LatDB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public void cb_Surf_LatInput_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public void cb_Surf_LatDB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public void cb_Surf_LatComp_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public void cb_Surf_Area_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public void cb_Surf_LonInput_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public void cb_Surf_LonDB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public void cb_Proj_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public void cb_Surf_LonComp_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public void cb_Bott_LatComp_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public void cb_Bott_Area_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public void cb_Bott_LonDB_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public void cb_Bott_LonComp_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public void cb_Surf_InputX_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public void cb_Surf_CompX_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public void cb_Surf_ConvertX_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public void cb_Surf_InputY_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public void cb_Surf_CompY_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public void cb_Surf_ConvertY_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public void cb_Surf_LatConvert_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public void cb_Surf_LonConvert_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
