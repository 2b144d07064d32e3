/*
 * The OOSA scout file reader: fixed-width text, one record a line (README, "The scout file"). Columns 6-7 give the
 * record type (01 well header, 03 proposed and 04 actual bottom hole, 05 casing, 06 completion, 07 drilling
 * remark), 11-22 the API number. The columns the loader form reads itself stay where it reads them; every other
 * field of a record follows the last of those, in the order of its table's columns. Missing values come back as
 * EgDbUtility's null values (-121212, -1212.1212, "NULL"); dates as yyyymmdd.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using static EgDbMgrCommon.CommonType;

namespace EgDbMgrCommon
{
    public class OOSA_IO
    {
        EgLog m_cEgLog;
        string m_strUID, m_strServer, m_strAPI;
        bool m_bOldFormat;
        int m_nSpbhSeq, m_nAbhSeq, m_nCasCompSeq, m_nDrlgSeq;

        public string Filename { get; set; }
        public string Dataset { get; set; }
        public string CurrTableKey { get; set; }
        public int WEH_HDR_REFNUM { get; set; }
        public int WELL_HDR_REFNUM { get; set; }
        public LDW_STRUCT LDW { get; set; }

        /// <summary>
        /// The error log of the reader: OOSA_<name>.ERR.
        /// </summary>
        public void Setup_DbLoaderLog(string strName)
        {
            m_cEgLog = new EgLog(true, "OOSA_" + strName, "ERR");
            m_cEgLog.Diagnostics = true;
        }

        public void SetLogin(string strUID, string strPWD, string strServer)
        {
            m_strUID = strUID;
            m_strServer = strServer;
        }

        public void Startup()
        {
            INITIALIZE();
            m_cEgLog.LogMsg("Start OOSA reader for " + m_strUID + "@" + m_strServer + " at " + DateTime.Now, LOGLEVEL.FATAL);
        }

        /// <summary>
        /// Starts a new well: its records are numbered from 1 again.
        /// </summary>
        public void INITIALIZE()
        {
            m_nSpbhSeq = m_nAbhSeq = m_nCasCompSeq = m_nDrlgSeq = 1;
        }

        /// <summary>
        /// The tables of a scout dataset <DS>_<prefix>: the WEH tables of the scout header, then the WELL tables.
        /// </summary>
        public List<string> GetDSPrefix(LoadType eLoadType)
        {
            return new List<string> { "WEH_HDR", "WEH_MAINT", "WEH_DRLG", "WEH_COMP_INFO", "WEH_CASE_INFO", "WEH_SPBHLOC",
                                      "WEH_ABHLOC", "WEH_CASCOMP", "WELL_HDR", "WELL_OFFSHORE", "WELL_LOC" };
        }

        static bool IsRecord(string strLine, string strType)
        {
            return strLine.Length > 10 && strLine.Substring(6, 2) == strType;
        }

        /// <summary>
        /// The number of wells (01 records) in Filename.
        /// </summary>
        public int Get_NumberWellRecords()
        {
            int nWells = 0;
            foreach (string strLine in File.ReadLines(Filename))
            {
                if (IsRecord(strLine, "01"))
                    nWells++;
            }
            return nWells;
        }

        /// <summary>
        /// Whether the file has the old layout, where the projection code of the well header starts at column 479
        /// (the new layout leaves 479-482 blank and starts it at 483).
        /// </summary>
        public bool IsOldFormat(string strFileName)
        {
            m_bOldFormat = false;
            foreach (string strLine in File.ReadLines(strFileName))
            {
                if (IsRecord(strLine, "01"))
                {
                    m_bOldFormat = GetSubString(strLine, strLine.Length, 479, 4).Trim().Length > 0;
                    break;
                }
            }
            return m_bOldFormat;
        }

        public string GetToday()
        {
            return DateTime.Today.ToString("yyyyMMdd");
        }

        /// <summary>
        /// The last lat/lon of the list that is given.
        /// </summary>
        public LAT_LON_STRUCT GetLatLonFromPBHLoc(List<LAT_LON_STRUCT> listLatLon)
        {
            LAT_LON_STRUCT eLatLon;
            eLatLon.LAT = eLatLon.LON = EgDbUtility.NullFloat;
            for (int i = listLatLon.Count - 1; i >= 0; i--)
            {
                if (listLatLon[i].LAT != EgDbUtility.NullFloat && listLatLon[i].LON != EgDbUtility.NullFloat)
                    return listLatLon[i];
            }
            return eLatLon;
        }

        /// <summary>
        /// One line in the reader's log: the table being read, the well, the message key and text.
        /// </summary>
        public void WriteErrorLogToFile(string strMsgKey, int nCode, string strMsg, int nSeverity, int nLevel)
        {
            m_cEgLog.LogMsg(CurrTableKey + " " + m_strAPI + " " + strMsgKey + " (" + nCode + "/" + nSeverity + "): " + strMsg, nLevel);
        }

        /// <summary>
        /// The text at nFrom, nLen long, as far as the line goes; empty past its end.
        /// </summary>
        public string GetSubString(string strLine, int nLineLen, int nFrom, int nLen)
        {
            if (nFrom >= nLineLen)
                return "";
            return strLine.Substring(nFrom, Math.Min(nLen, nLineLen - nFrom));
        }

        /// <summary>
        /// The trimmed text at nFrom, nLen long; "NULL" when blank.
        /// </summary>
        public string ParseSubString(string strLine, int nLineLen, int nFrom, int nLen, string strLogInfo)
        {
            string str = GetSubString(strLine, nLineLen, nFrom, nLen).Trim();
            return str.Length > 0 ? str : EgDbUtility.NullText;
        }

        string Field(string strLine, int nFrom, int nLen)
        {
            return GetSubString(strLine, strLine.Length, nFrom, nLen).Trim();
        }

        void LogInvalid(string strKey, string strLogInfo, string str)
        {
            WriteErrorLogToFile(strKey, LOGMSG_CODE.DATA_FORMAT, strLogInfo + " '" + str + "'", ERR_SEVERITY.NOTICE, LOGLEVEL.FATAL);
        }

        public bool ParseDouble(string strLine, int nFrom, int nLen, out double dValue, string strLogInfo)
        {
            string str;
            dValue = EgDbUtility.NullDouble;
            if ((str = Field(strLine, nFrom, nLen)).Length < 1)
                return false;
            if (double.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue))
                return true;
            dValue = EgDbUtility.NullDouble;
            LogInvalid("InvalidFLOAT", strLogInfo, str);
            return false;
        }

        public bool ParseInt(string strLine, int nFrom, int nLen, out int nValue, string strLogInfo)
        {
            string str;
            nValue = EgDbUtility.NullInt;
            if ((str = Field(strLine, nFrom, nLen)).Length < 1)
                return false;
            if (int.TryParse(str, NumberStyles.Integer, CultureInfo.InvariantCulture, out nValue))
                return true;
            nValue = EgDbUtility.NullInt;
            LogInvalid("InvalidINTEGER", strLogInfo, str);
            return false;
        }

        /// <summary>
        /// A date written yyyymmdd; "NULL" when blank or no date.
        /// </summary>
        public bool ParseDate(string strLine, int nFrom, int nLen, out string strDate, string strLogInfo)
        {
            string str;
            DateTime date;
            strDate = EgDbUtility.NullText;
            if ((str = Field(strLine, nFrom, nLen)).Length < 1)
                return false;
            if (DateTime.TryParseExact(str, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                strDate = str;
                return true;
            }
            LogInvalid("InvalidDATE", strLogInfo, str);
            return false;
        }

        /// <summary>
        /// The latitude at nLatFrom and longitude at nLonFrom, 13 columns each, in degrees (west negative); false,
        /// with both missing, unless both are given and in range.
        /// </summary>
        public bool ParseLatLon(string strLine, int nLatFrom, int nLonFrom, out float fLat, out float fLon, string strLogInfo)
        {
            double dLat, dLon;
            bool bValid = ParseDouble(strLine, nLatFrom, 13, out dLat, strLogInfo) & ParseDouble(strLine, nLonFrom, 13, out dLon, strLogInfo);
            bValid = bValid && Math.Abs(dLat) <= 90 && Math.Abs(dLon) <= 180 && (dLat != 0 || dLon != 0);
            fLat = bValid ? (float)dLat : EgDbUtility.NullFloat;
            fLon = bValid ? (float)dLon : EgDbUtility.NullFloat;
            return bValid;
        }

        public bool ParseRemarkString(string strLine, int nFrom, int nLen, out string strRemark, string strLogInfo)
        {
            strRemark = ParseSubString(strLine, strLine.Length, nFrom, nLen, strLogInfo);
            return strRemark != EgDbUtility.NullText;
        }

        // Fields read one after another from a column on.
        string Text(string strLine, ref int nCol, int nLen)
        {
            nCol += nLen;
            return ParseSubString(strLine, strLine.Length, nCol - nLen, nLen, CurrTableKey);
        }

        int Int(string strLine, ref int nCol, int nLen)
        {
            int nValue;
            nCol += nLen;
            ParseInt(strLine, nCol - nLen, nLen, out nValue, CurrTableKey);
            return nValue;
        }

        float Float(string strLine, ref int nCol, int nLen)
        {
            double dValue;
            nCol += nLen;
            ParseDouble(strLine, nCol - nLen, nLen, out dValue, CurrTableKey);
            return dValue == EgDbUtility.NullDouble ? EgDbUtility.NullFloat : (float)dValue;
        }

        string Date(string strLine, ref int nCol)
        {
            string strDate;
            nCol += 8;
            ParseDate(strLine, nCol - 8, 8, out strDate, CurrTableKey);
            return strDate;
        }

        // Where the well header's own fields start: after the surface remark (542 or 546, 126 long).
        int HeaderFields
        {
            get { return m_bOldFormat ? 668 : 672; }
        }

        // The sequence number of a record, the next one leaving room for the rows its remark is cut into.
        static int NextSeq(ref int nSeq, string strRemark, int nWidth)
        {
            int nThis = nSeq;
            nSeq += strRemark == EgDbUtility.NullText ? 1 : strRemark.Length / nWidth + 1;
            return nThis;
        }

        public bool Parse_WEH_HDR(string strLine, out WEH_HDR_STRUCT s)
        {
            int n = HeaderFields;
            s = new WEH_HDR_STRUCT();
            s.REFNUM = WEH_HDR_REFNUM;
            s.WELL_ID = m_strAPI = GetSubString(strLine, strLine.Length, 11, 12);
            s.SEQNUM = Int(strLine, ref n, 3);
            s.WELLKEY = Text(strLine, ref n, 20);
            s.FIELD_DESC = Text(strLine, ref n, 40);
            s.PERMIT_NUM = Text(strLine, ref n, 20);
            s.TD_DATE = Date(strLine, ref n);
            s.SUSP_DATE = Date(strLine, ref n);
            s.PROP_TVD = Int(strLine, ref n, 6);
            s.ATD_OH = Int(strLine, ref n, 6);
            s.ATD_ST1 = Int(strLine, ref n, 6);
            s.ATD_ST2 = Int(strLine, ref n, 6);
            s.ATD_ST3 = Int(strLine, ref n, 6);
            s.ATD_ST4 = Int(strLine, ref n, 6);
            s.ATD_ST5 = Int(strLine, ref n, 6);
            s.ATD_ST6 = Int(strLine, ref n, 6);
            s.PLGBK_TD = Int(strLine, ref n, 6);
            s.PROP_MD = Int(strLine, ref n, 6);
            s.DEEPEST_MD = Int(strLine, ref n, 6);
            s.PRES_ATD = Int(strLine, ref n, 6);
            s.HORIZONTAL = Text(strLine, ref n, 1);
            s.SUBSALT = Text(strLine, ref n, 1);
            s.EXPLORATRY = Text(strLine, ref n, 1);
            s.PLUG = Text(strLine, ref n, 1);
            return strLine.Length >= 23;
        }

        public bool Parse_WELL_HDR(string strLine, out WELL_HDR_STRUCT s)
        {
            int n = HeaderFields + 175;
            s = new WELL_HDR_STRUCT();
            s.REFNUM = WELL_HDR_REFNUM;
            s.WELL_ID = GetSubString(strLine, strLine.Length, 11, 12);
            s.WELL_TYPE = Text(strLine, ref n, 10);
            s.WELL_NUMBER = Text(strLine, ref n, 20);
            s.OPERATOR_CODE = Int(strLine, ref n, 6);
            s.OPERATOR_NAME = Text(strLine, ref n, 40);
            s.MDEPTH = Int(strLine, ref n, 6);
            s.TVD = Int(strLine, ref n, 6);
            s.DEPTH_UNIT = Text(strLine, ref n, 1);
            s.COMP_DATE = Date(strLine, ref n);
            s.SPUD_DATE = Date(strLine, ref n);
            s.RIGOPER = Text(strLine, ref n, 40);
            s.RIGNAME = Text(strLine, ref n, 40);
            s.FIELD_NAME = Text(strLine, ref n, 40);
            s.SOURCE = Text(strLine, ref n, 10);
            s.ACTIVITY = (Field(strLine, n, 1) + " ")[0];
            s.REVISION_DATE = s.ENTRY_DATE = GetToday();
            return strLine.Length >= 23;
        }

        /// <summary>
        /// The well's area, block and offsets; the bottom hole is the surface until a 03 or 04 record gives it.
        /// </summary>
        public bool Parse_WELL_OFFSHORE(string strLine, out WELL_OFFSHORE_STRUCT s)
        {
            int n = HeaderFields + 411;
            s = new WELL_OFFSHORE_STRUCT();
            s.REFNUM = WELL_HDR_REFNUM;
            s.SURF_AREA = s.BOTT_AREA = Text(strLine, ref n, 10);
            s.SURF_BLOCK = s.BOTT_BLOCK = Int(strLine, ref n, 6);
            s.SURF_BEXT = s.BOTT_BEXT = Text(strLine, ref n, 2);
            s.SURF_NS_OFFSET = s.BOTT_NS_OFFSET = Int(strLine, ref n, 6);
            s.SURF_NS_TEXT = s.BOTT_NS_TEXT = Text(strLine, ref n, 3);
            s.SURF_EW_OFFSET = s.BOTT_EW_OFFSET = Int(strLine, ref n, 6);
            s.SURF_EW_TEXT = s.BOTT_EW_TEXT = Text(strLine, ref n, 3);
            s.LEASE_NUMBER = Text(strLine, ref n, 10);
            s.LEASE_TYPE = Text(strLine, ref n, 10);
            s.WATER_DEPTH = Int(strLine, ref n, 6);
            s.DRILLING_ELEVATION = Int(strLine, ref n, 6);
            s.ELEVATION_DATUM = Text(strLine, ref n, 4);
            s.DEPTH_UNIT = s.ELEVATION_UNIT = EgDbUtility.NullText;
            return strLine.Length >= 23;
        }

        /// <summary>
        /// The surface location row (LOC_TYPE 02) of the well header: its area, block and offsets, lat/lon and remark.
        /// </summary>
        public bool Parse_OOSA_WELL_SURF_LOC(string strLine, out WEH_SPBHLOC_STRUCT s)
        {
            WELL_OFFSHORE_STRUCT eOffshore;
            bool bOK = Parse_WELL_OFFSHORE(strLine, out eOffshore);
            s = new WEH_SPBHLOC_STRUCT();
            s.REFNUM = WEH_HDR_REFNUM;
            s.LOC_TYPE = "02";
            s.NS_OFFSET = eOffshore.SURF_NS_OFFSET;
            s.NS_DIR = eOffshore.SURF_NS_TEXT;
            s.EW_OFFSET = eOffshore.SURF_EW_OFFSET;
            s.EW_DIR = eOffshore.SURF_EW_TEXT;
            s.AREA_CODE = eOffshore.SURF_AREA;
            s.BLK_NUM = eOffshore.SURF_BLOCK;
            s.BLK_EXT = eOffshore.SURF_BEXT;
            ParseRemarkString(strLine, m_bOldFormat ? 542 : 546, 126, out s.REMARK, CurrTableKey);
            ParseLatLon(strLine, m_bOldFormat ? 392 : 393, m_bOldFormat ? 405 : 406, out s.LAT27, out s.LON27, CurrTableKey);
            s.REC_SEQ = NextSeq(ref m_nSpbhSeq, s.REMARK, 120);
            return bOK;
        }

        public bool Parse_OOSA_WEH_SPBHLOC(string strLine, out WEH_SPBHLOC_STRUCT s)
        {
            int n = 23;
            s = new WEH_SPBHLOC_STRUCT();
            s.REFNUM = WEH_HDR_REFNUM;
            s.LOC_TYPE = Text(strLine, ref n, 2);
            s.NS_OFFSET = Int(strLine, ref n, 6);
            s.NS_DIR = Text(strLine, ref n, 3);
            s.EW_OFFSET = Int(strLine, ref n, 6);
            s.EW_DIR = Text(strLine, ref n, 3);
            s.AREA_CODE = Text(strLine, ref n, 10);
            s.BLK_NUM = Int(strLine, ref n, 6);
            s.BLK_EXT = Text(strLine, ref n, 2);
            s.REMARK = Text(strLine, ref n, 120);
            ParseLatLon(strLine, n, n + 13, out s.LAT27, out s.LON27, CurrTableKey);
            s.REC_SEQ = NextSeq(ref m_nSpbhSeq, s.REMARK, 120);
            return strLine.Length >= 23;
        }

        public bool Parse_OOSA_WEH_ABHLOC(string strLine, out WEH_ABHLOC_STRUCT s)
        {
            int n = 23;
            s = new WEH_ABHLOC_STRUCT();
            s.REFNUM = WEH_HDR_REFNUM;
            s.REC_SEQ = m_nAbhSeq++;
            s.ABHL_MD = Int(strLine, ref n, 6);
            s.ABHL_TVD = Int(strLine, ref n, 6);
            s.NS_OFFSET = Int(strLine, ref n, 6);
            s.NS_DIR = Text(strLine, ref n, 3);
            s.EW_OFFSET = Int(strLine, ref n, 6);
            s.EW_DIR = Text(strLine, ref n, 3);
            s.REMARK = Text(strLine, ref n, 120);
            s.HOLE_ID = Text(strLine, ref n, 4);
            s.AREA_CODE = Text(strLine, ref n, 10);
            s.BLK_NUM = Int(strLine, ref n, 6);
            s.BLK_EXT = Text(strLine, ref n, 2);
            ParseLatLon(strLine, n, n + 13, out s.LAT27, out s.LON27, CurrTableKey);
            return strLine.Length >= 23;
        }

        /// <summary>
        /// The casing of a 05 record, from column 162 on (its remark, 83-161, is a WEH_CASCOMP row).
        /// </summary>
        public bool Parse_OOSA_WEH_CASE_INFO(string strLine, out WEH_CASE_INFO_STRUCT s)
        {
            int n = 162;
            double dSize;
            s = new WEH_CASE_INFO_STRUCT();
            s.CASING_TYPE = Text(strLine, ref n, 10);
            ParseDouble(strLine, n, 8, out dSize, CurrTableKey);
            n += 8;
            s.SIZE_AT_BASE = dSize;
            s.DEPTH_AT_TOP = Int(strLine, ref n, 6);
            s.DEPTH_AT_BASE = Int(strLine, ref n, 6);
            s.PENETRATION_DEPTH = Int(strLine, ref n, 6);
            s.SACKS = Int(strLine, ref n, 6);
            return strLine.Length >= 23;
        }

        /// <summary>
        /// The remark of a 05 or 06 record as a WEH_CASCOMP row; false when there is none.
        /// </summary>
        public bool Parse_OOSA_WEH_CASCOMP_INFO(string strLine, int nRemFrom, int nRemLen, out WEH_CASCOMP_STRUCT s)
        {
            s = new WEH_CASCOMP_STRUCT();
            s.REFNUM = WEH_HDR_REFNUM;
            if (!ParseRemarkString(strLine, nRemFrom, nRemLen, out s.REMARK, CurrTableKey))
                return false;
            s.REC_SEQ = NextSeq(ref m_nCasCompSeq, s.REMARK, 126);
            return true;
        }

        /// <summary>
        /// The completion of a 06 record, from column 382 on (its remark, 193-381, is a WEH_CASCOMP row).
        /// </summary>
        public bool Parse_OOSA_WEH_COMP_INFO(string strLine, out WEH_COMP_INFO_STRUCT s)
        {
            int n = 382;
            s = new WEH_COMP_INFO_STRUCT();
            s.STATUS = Text(strLine, ref n, 10);
            s.COMP_DATE = Date(strLine, ref n);
            s.COMP_NAME = Text(strLine, ref n, 40);
            s.SAND_NAME = Text(strLine, ref n, 40);
            s.TOP_OF_PERF = Float(strLine, ref n, 10);
            s.BASE_OF_PERF = Float(strLine, ref n, 10);
            s.INITIAL_PROD_GAS = Float(strLine, ref n, 10);
            s.INITIAL_PROD_OIL = Float(strLine, ref n, 10);
            s.INITIAL_PROD_COND = Float(strLine, ref n, 10);
            s.INITIAL_PROD_SEDIMENT = Float(strLine, ref n, 10);
            s.INITIAL_PROD_WATER = Float(strLine, ref n, 10);
            s.FLOWING_TUBING_PRESSURE = Float(strLine, ref n, 10);
            s.SHUT_IN_TUBING_PRESSURE = Float(strLine, ref n, 10);
            s.CASING_PRESSURE = Float(strLine, ref n, 10);
            s.GAS_OIL_RATIO = Float(strLine, ref n, 10);
            s.GAS_CONDENSATE_RATIO = Float(strLine, ref n, 10);
            s.GRAVITY = Float(strLine, ref n, 10);
            s.CHOKE_SIZE = Float(strLine, ref n, 10);
            return strLine.Length >= 23;
        }

        public bool Parse_OOSA_WEH_DRLG(string strLine, out WEH_DRLG_INFO_STRUCT s)
        {
            int n = 23;
            s = new WEH_DRLG_INFO_STRUCT();
            s.REFNUM = WEH_HDR_REFNUM;
            s.Source = 'I';
            s.SCOUT_DATE = Date(strLine, ref n);
            s.ACTIVITY = Text(strLine, ref n, 1);
            s.PRESDEP = Int(strLine, ref n, 6);
            s.HOLE_IND = Text(strLine, ref n, 2);
            s.MUD_WT = Float(strLine, ref n, 5);
            s.REMARK = Text(strLine, ref n, 240);
            s.REC_SEQ = NextSeq(ref m_nDrlgSeq, s.REMARK, 120);
            return strLine.Length >= 23;
        }
    }
}
