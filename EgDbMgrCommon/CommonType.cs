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
    }
}
