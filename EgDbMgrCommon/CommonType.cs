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
    }
}
