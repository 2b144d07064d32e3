/*
 * Types the programs share: structs and enums nested in one class, so that callers name them either
 * as CommonType.X or through "using static EgDbMgrCommon.CommonType".
 */
using System;

namespace EgDbMgrCommon
{
    public static class CommonType
    {
        /// <summary>
        /// One row of PIPEAREA: the scout area and block range that an EG area code (SCCODE) covers.
        /// </summary>
        public struct EG_AREACODE_STRUCT
        {
            public int MINBLOCK;
            public int MAXBLOCK;
            public string SCOUT_AREA;
            public string BLOCKEXT;
            public string SCCODE;
            public string AREACODE;
        }

        /// <summary>
        /// Which way an offset call runs: North/South/East/West of a line or vertex, or from a block line (FNL, FSL, FEL, FWL).
        /// </summary>
        public enum E_DIRECTION_CHOICE { E_NONE = 0, E_NORTH, E_SOUTH, E_EAST, E_WEST, E_FNL, E_FSL, E_FEL, E_FWL }

        /// <summary>
        /// What an offset call is measured from: a block line, the block's min/max X or Y, or one of its vertices.
        /// </summary>
        public enum E_FROM_CHOICE { E_FROM_NONE = 0, E_FROM_NL, E_FROM_SL, E_FROM_WL, E_FROM_EL, E_FROM_MINY, E_FROM_MAXY, E_FROM_MINX, E_FROM_MAXX, E_FROM_POINT }

        /// <summary>
        /// One column of one row of a query, as text (DBMgrOracle.GetRecords).
        /// </summary>
        public struct ORACLE_COLUMN_INFO
        {
            public string ColValue;
        }

        /// <summary>
        /// What a scout load updates: the scout table sets (OOSA_IO.GetDSPrefix names their tables).
        /// </summary>
        public enum LoadType { UPDATE_SCOUT = 0, UPDATE_OOSAW }

        /// <summary>
        /// The final QC result of a well.
        /// </summary>
        public struct QC_FINAL_RESULT
        {
        }

        /// <summary>
        /// Wells loaded, counted by their activity (C complete, A active, N new, S suspended).
        /// </summary>
        public struct LOAD_RESULT_STRUCT
        {
            public int nComplete;
            public int nActive;
            public int nNew;
            public int nSuspend;
        }

        /// <summary>
        /// One row of <DS>_WEH_HDR, the scout header of a well; Type 'I' parsed from the file, 'D' read from the
        /// database, Source '1' the SCOUT-CHECK dataset, '2' the SCOUT one.
        /// </summary>
        public struct WEH_HDR_STRUCT
        {
            public int REFNUM;
            public string WELL_ID;
            public int SEQNUM;
            public string WELLKEY;
            public string FIELD_DESC;
            public string PERMIT_NUM;
            public string TD_DATE;
            public string SUSP_DATE;
            public int PROP_TVD;
            public int ATD_OH;
            public int ATD_ST1;
            public int ATD_ST2;
            public int ATD_ST3;
            public int ATD_ST4;
            public int ATD_ST5;
            public int ATD_ST6;
            public int PLGBK_TD;
            public int PROP_MD;
            public int DEEPEST_MD;
            public int PRES_ATD;
            public string HORIZONTAL;
            public string SUBSALT;
            public string EXPLORATRY;
            public string PLUG;
            public char Type;
            public char Source;
        }

        /// <summary>
        /// One row of <DS>_WELL_HDR, with the well's activity (C, A, N or S) and operator name from the scout file.
        /// </summary>
        public struct WELL_HDR_STRUCT
        {
            public int REFNUM;
            public string WELL_ID;
            public string WELL_TYPE;
            public string WELL_NUMBER;
            public int OPERATOR_CODE;
            public string OPERATOR_NAME;
            public int MDEPTH;
            public int TVD;
            public string DEPTH_UNIT;
            public string COMP_DATE;
            public string SPUD_DATE;
            public string RIGOPER;
            public string RIGNAME;
            public string FIELD_NAME;
            public string SOURCE;
            public string REVISION_DATE;
            public string ENTRY_DATE;
            public char ACTIVITY;
            public string LOCATION_REF;
            public string WELLNAME;
            public string FIELD_TYPE;
        }

        /// <summary>
        /// One row of <DS>_WELL_LOC: NAD27 latitudes and longitudes, and the surface X/Y in the well's projection.
        /// </summary>
        public struct WELL_LOC_STRUCT
        {
            public int REFNUM;
            public int PRIORITY;
            public string LOCATION_TYPE;
            public string SOURCE;
            public float SURF_LAT27;
            public float SURF_LONG27;
            public float BOTT_LAT27;
            public float BOTT_LONG27;
            public double SURF_X27;
            public double SURF_Y27;
            public int Projection;
        }

        /// <summary>
        /// One row of <DS>_WELL_OFFSHORE: the area, block and offset calls of the surface and the bottom hole.
        /// </summary>
        public struct WELL_OFFSHORE_STRUCT
        {
            public int REFNUM;
            public string SURF_AREA;
            public int SURF_BLOCK;
            public string SURF_BEXT;
            public int SURF_NS_OFFSET;
            public string SURF_NS_TEXT;
            public int SURF_EW_OFFSET;
            public string SURF_EW_TEXT;
            public string BOTT_AREA;
            public int BOTT_BLOCK;
            public string BOTT_BEXT;
            public int BOTT_NS_OFFSET;
            public string BOTT_NS_TEXT;
            public int BOTT_EW_OFFSET;
            public string BOTT_EW_TEXT;
            public string LEASE_NUMBER;
            public string LEASE_TYPE;
            public int WATER_DEPTH;
            public int DRILLING_ELEVATION;
            public string ELEVATION_DATUM;
            public string DEPTH_UNIT;
            public string ELEVATION_UNIT;
        }

        /// <summary>
        /// One row of <DS>_WEH_MAINT.
        /// </summary>
        public struct WEH_MAINT_STRUCT
        {
            public int REFNUM;
            public string REACTIV_DATE;
            public string MAINT_DATE;
            public int PROSPECT_CODE;
            public string PROSPECT_NAME;
        }

        /// <summary>
        /// One row of <DS>_WEH_DRLG, a drilling remark; Source tells where it was read from.
        /// </summary>
        public struct WEH_DRLG_INFO_STRUCT
        {
            public int REFNUM;
            public int REC_SEQ;
            public string SCOUT_DATE;
            public string ACTIVITY;
            public int PRESDEP;
            public string HOLE_IND;
            public float MUD_WT;
            public string REMARK;
            public char Source;
        }

        /// <summary>
        /// One row of <DS>_WEH_COMP_INFO, a completion.
        /// </summary>
        public struct WEH_COMP_INFO_STRUCT
        {
            public string STATUS;
            public string COMP_DATE;
            public string COMP_NAME;
            public string SAND_NAME;
            public float TOP_OF_PERF;
            public float BASE_OF_PERF;
            public float INITIAL_PROD_GAS;
            public float INITIAL_PROD_OIL;
            public float INITIAL_PROD_COND;
            public float INITIAL_PROD_SEDIMENT;
            public float INITIAL_PROD_WATER;
            public float FLOWING_TUBING_PRESSURE;
            public float SHUT_IN_TUBING_PRESSURE;
            public float CASING_PRESSURE;
            public float GAS_OIL_RATIO;
            public float GAS_CONDENSATE_RATIO;
            public float GRAVITY;
            public float CHOKE_SIZE;
        }

        /// <summary>
        /// One row of <DS>_WEH_CASE_INFO, a casing string.
        /// </summary>
        public struct WEH_CASE_INFO_STRUCT
        {
            public string CASING_TYPE;
            public double SIZE_AT_BASE;
            public int DEPTH_AT_TOP;
            public int DEPTH_AT_BASE;
            public int PENETRATION_DEPTH;
            public int SACKS;
        }

        /// <summary>
        /// One row of <DS>_WEH_CASCOMP, a casing ("06") or completion ("07") remark.
        /// </summary>
        public struct WEH_CASCOMP_STRUCT
        {
            public int REFNUM;
            public int REC_SEQ;
            public string DATA_TYPE;
            public string REMARK;
        }

        /// <summary>
        /// One row of <DS>_WEH_SPBHLOC, the surface ("02") or a proposed bottom hole location, with its NAD27 lat/lon.
        /// </summary>
        public struct WEH_SPBHLOC_STRUCT
        {
            public int REFNUM;
            public int REC_SEQ;
            public string LOC_TYPE;
            public int NS_OFFSET;
            public string NS_DIR;
            public int EW_OFFSET;
            public string EW_DIR;
            public string AREA_CODE;
            public int BLK_NUM;
            public string BLK_EXT;
            public string REMARK;
            public float LAT27;
            public float LON27;
        }

        /// <summary>
        /// One row of <DS>_WEH_ABHLOC, an actual bottom hole location, with its area, block and NAD27 lat/lon.
        /// </summary>
        public struct WEH_ABHLOC_STRUCT
        {
            public int REFNUM;
            public int REC_SEQ;
            public int ABHL_MD;
            public int ABHL_TVD;
            public int NS_OFFSET;
            public string NS_DIR;
            public int EW_OFFSET;
            public string EW_DIR;
            public string REMARK;
            public string HOLE_ID;
            public string AREA_CODE;
            public int BLK_NUM;
            public string BLK_EXT;
            public float LAT27;
            public float LON27;
        }

        /// <summary>
        /// A latitude and longitude; -1212.1212 when missing.
        /// </summary>
        public struct LAT_LON_STRUCT
        {
            public float LAT;
            public float LON;
        }

        /// <summary>
        /// Whether the current well already has WEH_HDR/WELL_HDR rows in the SCOUT-CHECK (scoChk) and SCOUT (sco)
        /// datasets, and their REFNUMs; fresh_load when the tables were just created.
        /// </summary>
        public struct LDW_STRUCT
        {
            public bool fresh_load;
            public bool scoChk_weh_xist;
            public bool scoChk_well_xist;
            public bool sco_weh_xist;
            public bool sco_well_xist;
            public int scoChk_weh_refnum;
            public int scoChk_well_refnum;
            public int sco_weh_refnum;
            public int sco_well_refnum;
        }

        /// <summary>
        /// An operator name of the scout file set against the one EGI_OPERATORS holds for its code.
        /// </summary>
        public struct OPERATORS_QC_STRUCT
        {
            public bool bMatch;
            public string OOSA_Spec;
            public string EGI_Spec;
        }

        /// <summary>
        /// One row of EGI_OPERATORS.
        /// </summary>
        public struct EGI_OPERATORS_STRUCT
        {
            public int CODE;
            public string OPERATOR;
        }

        /// <summary>
        /// The scout area and block range of a PIPEAREA row, as a dictionary key.
        /// </summary>
        public struct EG_AREACODE_KEY
        {
            public int MINBLOCK;
            public int MAXBLOCK;
            public string SCOUT_AREA;
            public string BLOCKEXT;
        }

        /// <summary>
        /// A proposed bottom hole location as the QC_PBHL log lists it: given and computed lat/lon and X/Y.
        /// </summary>
        public struct SPBH_QC_STRUCT
        {
            public int SEQ;
            public string TYPE;
            public bool bFound;
            public string Area;
            public double inputLat;
            public double inputLong;
            public double ComputeLat;
            public double ComputeLon;
            public double ComputeX;
            public double ComputeY;
            public int NSOffset;
            public string NSDir;
            public int EWOffset;
            public string EWDir;
            public string Remark;
        }

        /// <summary>
        /// Levels of EgLog.LogMsg.
        /// </summary>
        public static class LOGLEVEL
        {
            public const int INFO = 0;
            public const int FATAL = 1;
        }

        /// <summary>
        /// Kinds of message of OOSA_IO.WriteErrorLogToFile.
        /// </summary>
        public static class LOGMSG_CODE
        {
            public const int NullData = 0;
            public const int DATA_FORMAT = 1;
        }

        /// <summary>
        /// Severities of OOSA_IO.WriteErrorLogToFile.
        /// </summary>
        public static class ERR_SEVERITY
        {
            public const int NOTICE = 0;
        }
    }
}
