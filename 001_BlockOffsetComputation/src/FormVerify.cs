using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions; 

using System.Drawing.Drawing2D;
using System.IO;

using static EgDbMgrCommon.CommonType;

namespace BlockOffsetComputation
{
    public partial class FormVerify : Form
    {
        /// <summary>
        /// Adds a folder to the process DLL search path; FormVerify_Load passes it the current
        /// working directory.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        public static extern bool SetDllDirectory(string pathName);
        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        public static extern IntPtr LoadLibrary(string lpLibFileName);

        /// <summary>
        /// The single Graphics object used by every draw method, made from panel1 in
        /// FormVerify_Load; anything that draws or clears must run after Load has set it. It is
        /// static, so it is shared by all FormVerify instances.
        /// </summary>
        static Graphics g;
        /// <summary>
        /// Replaced on each successful login; it stays null until MakeOracleConnection or
        /// bu_Login_Click obtains credentials, and the lookup and block queries all go through it.
        /// </summary>
        EgDbMgrCommon.DBMgrOracle m_dbOracle;
        EgDbMgrCommon.EgDbUtility m_Utility;
        EgDbMgrCommon.UnixLib m_UnixLib;

        /// <summary>
        /// Login values kept after the dialog so later reconnects and the projection dialog opened
        /// from combo_Zone can reuse them.
        /// </summary>
        string m_UID;
        string m_PWD;
        string m_DB;

        List<string> m_strListDS; 
        /// <summary>
        /// Zone handed to LLdrv and XYdrv when converting the typed point and the loaded block. It
        /// is overwritten from the areacode map (TryGetValue leaves it 0 for an unknown areacode),
        /// from the combo selection, or from the projection dialog.
        /// </summary>
        int m_iZone = 3;
        /// <summary>
        /// Pixel inset between the panel edge and the dashed frame; the block is scaled to fit
        /// inside that frame, and the same value shifts every mapped point.
        /// </summary>
        int m_iBlockMargin = 30;


        /// <summary>
        /// Set by ComputeBlockVertices once at least three screen vertices exist; panel1_Paint
        /// draws nothing until then.
        /// </summary>
        bool m_bReady;
        /// <summary>
        /// True once a corner-call point has been computed or found, so repaints also draw the blue
        /// cross; ResetAllControls clears it.
        /// </summary>
        bool m_bVerify;
        /// <summary>
        /// Set only by a successful load by areacode; ComputeOffsetByAreaBlkExt refuses to run
        /// without it.
        /// </summary>
        bool m_bLoad;
        /// <summary>
        /// Filled with lat/lon pairs by GetXYFromBlock. It is read only by the Count checks in
        /// DrawNSEW and DrawPointLabel, so an empty list suppresses the compass letters and vertex
        /// numbers.
        /// </summary>
        List<PointF> m_listLatLon = new List<PointF>();
        /// <summary>
        /// Projected X/Y vertices of the current block in database point order; the bounding box,
        /// the point-number references and the point-in-polygon tests all read it.
        /// </summary>
        List<PointF> m_listXY = new List<PointF>();

        /// <summary>
        /// Screen positions of the N, S, E and W letters, worked out once in FormVerify_Load from
        /// the frame corners.
        /// </summary>
        PointF m_pointN;
        PointF m_pointS;
        PointF m_pointE;
        PointF m_pointW;
        /// <summary>
        /// Screen-space copy of m_listXY made by ComputeBlockVertices; DrawBlock outlines it and
        /// DrawPointLabel numbers it.
        /// </summary>
        PointF[] m_curvePointsBlock;
        /// <summary>
        /// Five points so that DrawPolygon gets a closed rectangle: the fifth repeats the first
        /// corner.
        /// </summary>
        PointF[] m_curvePointsFrame = new PointF[5];
        PointF[] m_curvePointsDirection = new PointF[5];

        /// <summary>
        /// Direction (North Of, FNL, ...) and reference (line, min/max, point) picked for each
        /// axis; both offset computations switch on these.
        /// </summary>
        E_DIRECTION_CHOICE m_iDirectionChoiceNS;
        E_FROM_CHOICE m_iFromChoiceNS;
        E_DIRECTION_CHOICE m_iDirectionChoiceEW;
        E_FROM_CHOICE m_iFromChoiceEW;

        /// <summary>
        /// Frame size in pixels and pixels per projected unit, set by ComputeBlockVertices and
        /// reused by DrawCornerCall so the cross lands on the same transform as the block.
        /// </summary>
        float m_fDeltaFrameX;
        float m_fDeltaFrameY;
        float m_fScaleX;
        float m_fScaleY;
        /// <summary>
        /// Projected X/Y of the corner call, drawn as a cross and converted back to lat/lon on each
        /// repaint.
        /// </summary>
        PointF m_CornerCallPoint;
        string NString = "N";
        string SString = "S";
        string WString = "W";
        string EString = "E";

        /// <summary>
        /// Bounding box of m_listXY in projected units; FNL/FSL, North/South Line and Min/Max
        /// choices all measure from these values rather than from individual edges.
        /// </summary>
        float m_fXmin;
        float m_fYmin;
        float m_fXmax;
        float m_fYmax;
        double m_dXAreaMin;
        double m_dYAreaMin;
        double m_dXAreaMax;
        double m_dYAreaMax;
        double m_dXBlkMin;
        double m_dYBlkMin;
        double m_dXBlkMax;
        double m_dYBlkMax;

        /// <summary>
        /// Areacode to zone, filled from GULF_MEXICO_LBD; when an areacode appears more than once,
        /// the first zone read wins.
        /// </summary>
        SortedDictionary<string, int> m_SortedZoneCodeByAreacode = new SortedDictionary<string, int>();
        /// <summary>
        /// Zone numbers in the same order as the combo_Zone items, so a selected index maps
        /// straight to a zone; the -1 entry sits at the index of "More...".
        /// </summary>
        List<int> list_Default_Zone = new List<int>();

        /// <summary>
        /// Which kind of input the user last typed into; it decides which fields the resets clear
        /// and which offset computation runs.
        /// </summary>
        public enum E_ENTER_METHOD
        {
            eUnknown = 0,
            eByLatLon = 1,
            eByXY = 2,
            eByAreaBlkExt = 3
        }

        /// <summary>
        /// Starts as eUnknown; in that state bu_Compute_Offset_Click does nothing and
        /// bu_LoadByXYLatLon_Click takes the X/Y branch.
        /// </summary>
        E_ENTER_METHOD m_eEnterMode = E_ENTER_METHOD.eUnknown;

        public FormVerify()
        {
            InitializeComponent();
        }

        private void FormVerify_Load(object sender, EventArgs e)
        {
            // Must come before ResetAllControls, whose first step clears through g.
            g = panel1.CreateGraphics();

            m_Utility = new EgDbMgrCommon.EgDbUtility();
            m_UnixLib = new EgDbMgrCommon.UnixLib();

            m_strListDS = new List<string>();
            m_listLatLon = new List<PointF>();
            
            // A three-element placeholder so ComputeBlockVertices has an array to check the length
            // of on the first load.
            m_curvePointsBlock = new PointF[3];

          
            // iOffset pulls the compass letters up and left of their anchor so the glyphs sit
            // outside the frame edge.
            int iOffset = 20;
            // The frame is the panel's display rectangle inset by m_iBlockMargin on every side; if
            // the client area is 346 pixels square, the corners are (30,30), (316,30), (316,316)
            // and (30,316).
            m_curvePointsFrame[0] = new PointF(panel1.DisplayRectangle.Left + m_iBlockMargin, panel1.DisplayRectangle.Top + m_iBlockMargin);
            m_curvePointsFrame[1] = new PointF(panel1.DisplayRectangle.Right - m_iBlockMargin, panel1.DisplayRectangle.Top + m_iBlockMargin);
            m_curvePointsFrame[2] = new PointF(panel1.DisplayRectangle.Right - m_iBlockMargin, panel1.DisplayRectangle.Bottom - m_iBlockMargin);
            m_curvePointsFrame[3] = new PointF(panel1.DisplayRectangle.Left + m_iBlockMargin, panel1.DisplayRectangle.Bottom - m_iBlockMargin);
            // Closes the rectangle for DrawPolygon.
            m_curvePointsFrame[4] = m_curvePointsFrame[0];

            // With the 346-pixel example, N sits at (153, 10): half the width less 20, and the
            // frame top (30) less 20. The others are placed the same way from their edges.
            m_pointN = new PointF(panel1.DisplayRectangle.Width / 2f - iOffset, m_curvePointsFrame[0].Y - iOffset);
            m_pointE = new PointF(m_curvePointsFrame[1].X - iOffset, panel1.DisplayRectangle.Height / 2 - iOffset);
            m_pointS = new PointF(panel1.DisplayRectangle.Width / 2f - iOffset, m_curvePointsFrame[2].Y - iOffset);
            m_pointW = new PointF(m_curvePointsFrame[3].X - iOffset, panel1.DisplayRectangle.Height / 2f - iOffset);

            // Starts from a blank panel with no direction choices, so the compute button stays
            // disabled until the user picks them.
            ResetAllControls();

            // Uses stored login values if present, otherwise asks for them; a false result only
            // means no credentials were obtained.
            bool bL = MakeOracleConnection();
            if (!bL)
            {
                MessageBox.Show("Unable to access Oracle");
            }

            string szCurrentDir = System.IO.Directory.GetCurrentDirectory();
            // Runs after the connection attempt, so it affects only DLLs loaded from here on.
            SetDllDirectory(szCurrentDir);
            
            // The lookup tables need a live connection, so without one the location search has no
            // areacode boxes to search.
            if (m_dbOracle != null && m_dbOracle.M_oraConnection != null)
                InitializeParameterLookup();

            // Kept disabled until a direction radio button enables it.
            bu_Compute_Offset.Enabled = false;
        }

        /// <summary>
        /// Writes one LBI_info\&lt;areacode&gt;_LBI.dat file per areacode, holding the area's
        /// header values, then for each block a BLK line, the raw lat/lon vertices, the converted
        /// X/Y vertices and a lat/lon extent line.
        /// </summary>
        protected void CreateFilesForLookup()
        {
            List<EgDbMgrCommon.CommonType.ORACLE_COLUMN_INFO> columnInfo = new List<EgDbMgrCommon.CommonType.ORACLE_COLUMN_INFO>();
            // Seven columns per row; the loop below depends on that count and order.
            string stringQuery = @" select AREACODE, MAXLON,  MINLON, MAXLAT, MINLAT, BPROJ, BUNIT ";
            stringQuery += @" from rensanor.GULF_MEXICO_LBD order by AREACODE";
            m_dbOracle.GetRecords(stringQuery, ref columnInfo);
            // The code reads columnInfo as one flat list of values, row after row, so iCount is
            // rows times seven, not the row count.
            int iCount = columnInfo.Count;

            if (iCount > 0)
            {
                string szDir = System.IO.Directory.GetCurrentDirectory();
                string szPathLBI = szDir + @"\LBI_info";
                // Creates the output folder on first use; File.Create later replaces any existing
                // file of the same name.
                if (!System.IO.Directory.Exists(szPathLBI))
                {
                    System.IO.Directory.CreateDirectory(szPathLBI);
                }

                // Each pass covers one row: i points at AREACODE, i+1..i+6 are the other columns,
                // and the i += 6 plus the loop's i++ moves on by seven, so row 0 uses entries 0–6
                // and row 1 starts at 7.
                for (int i = 0; i < iCount; i++)
                {
                    string szAreacode = columnInfo[i].ColValue;
                    // Rows whose areacode is not five characters are stepped over with the same
                    // seven-entry stride, so no file is written for them.
                    if (szAreacode.Length != 5)
                    {
                        i += 6;
                        continue;
                    }

                    int iZone = 0;
                    // BPROJ, the sixth column, is read as the zone for converting this area's
                    // vertices; TryParse leaves 0 on text that does not parse.
                    Int32.TryParse(columnInfo[i + 5].ColValue, out iZone);

                    // Areacode "12345" gives LBI_info\12345_LBI.dat under the working directory.
                    string szFullLBIFileName = szPathLBI + @"\" + szAreacode + @"_LBI.dat";
                    System.IO.FileStream lbiFile = System.IO.File.Create(szFullLBIFileName);
                    System.IO.TextWriter tw = new System.IO.StreamWriter(lbiFile);
                    // tw and twLL wrap the same FileStream, each with its own buffer; the Flush
                    // calls below decide the order in which their lines reach the file.
                    System.IO.TextWriter twLL = new System.IO.StreamWriter(lbiFile);
                    // Header: the seven LBD values for this area, one per line, in query order.
                    tw.WriteLine(columnInfo[i].ColValue);
                    tw.WriteLine(columnInfo[i + 1].ColValue);
                    tw.WriteLine(columnInfo[i + 2].ColValue);
                    tw.WriteLine(columnInfo[i + 3].ColValue);
                    tw.WriteLine(columnInfo[i + 4].ColValue);
                    tw.WriteLine(columnInfo[i + 5].ColValue);
                    tw.WriteLine(columnInfo[i + 6].ColValue);
                    // Moves i to this row's last value so the loop's increment lands on the next
                    // row's AREACODE.
                    i += 6;

                    // GULF_MEXICO_LBI
                    List<EgDbMgrCommon.CommonType.ORACLE_COLUMN_INFO> columnInfoLBI = new List<EgDbMgrCommon.CommonType.ORACLE_COLUMN_INFO>();
                    // nvl turns a missing extension into a single space, so every block row still
                    // has three values and the ColValue of the extension is never empty.
                    stringQuery = @" select LBNUM, nvl(lbext, ' '),  REFNUM from rensanor.GULF_MEXICO_LBI where AREACODE='";
                    stringQuery += szAreacode.Replace("'", "''");
                    stringQuery += @"' order by LBNUM";
                    m_dbOracle.GetRecords(stringQuery, ref columnInfoLBI);
                    // Three values per LBI row (LBNUM, extension, REFNUM), hence the reads at j,
                    // j+1, j+2 and the j += 2 step.
                    int NumRecordsLBI = columnInfoLBI.Count;
                    if (NumRecordsLBI > 0)
                    {
                        for (int j = 0; j < NumRecordsLBI; j++)
                        {
                            int iLBNUM = -1, iRefNum = -1;
                            Int32.TryParse(columnInfoLBI[j].ColValue, out iLBNUM);
                            Int32.TryParse(columnInfoLBI[j + 2].ColValue, out iRefNum);
                            char[] szLBEXT = columnInfoLBI[j + 1].ColValue.ToCharArray();

                            char ch = szLBEXT[0];
                            // Produces for example "BLK:,42, " for block 42 with no extension.
                            string tstr = @"BLK:,";
                            tstr += columnInfoLBI[j].ColValue;
                            tstr += @",";
                            tstr += columnInfoLBI[j + 1].ColValue;
                            tw.WriteLine(tstr);
                            j += 2;

                            // GULF_MEXICO_LBV
                            List<EgDbMgrCommon.CommonType.ORACLE_COLUMN_INFO> columnInfoLBV = new List<EgDbMgrCommon.CommonType.ORACLE_COLUMN_INFO>();
                            // Ordering by PTNUM keeps the vertices in outline order, which the
                            // point numbers and the polygon tests depend on.
                            stringQuery = @" select LAT, LON from rensanor.GULF_MEXICO_LBV where REFNUM=";
                            stringQuery += iRefNum.ToString();
                            stringQuery += @" order by PTNUM";
                            m_dbOracle.GetRecords(stringQuery, ref columnInfoLBV);
                            int NumRecordsLBV = columnInfoLBV.Count;
                            if (NumRecordsLBV > 0)
                            {
                                // "LL:" followed by every LAT and LON value in turn, for example
                                // "LL:,28.5,-90.1,28.6,-90.1".
                                tstr = @"LL:";
                                for (int k = 0; k < NumRecordsLBV; k++)
                                {
                                    tstr += @",";
                                    tstr += columnInfoLBV[k].ColValue;
                                }
                                tw.WriteLine(tstr);
                                // Pushes tw's BLK and LL lines into the shared stream before twLL
                                // writes its lines, keeping BLK, LL, XY, MinMaxLL in that order
                                // for each block.
                                tw.Flush();

                                tstr = @"XY:";
                                double dMinLat = 0, dMaxLat = 0;
                                double dMinLon = 0, dMaxLon = 0;
                                // Values come as LAT, LON pairs, so k steps by two and k+1 is the
                                // longitude of the same point.
                                for (int k = 0; k < NumRecordsLBV; k += 2)
                                {
                                    double dLat = 0, dLon = 0;
                                    Double.TryParse(columnInfoLBV[k].ColValue, out dLat);
                                    Double.TryParse(columnInfoLBV[k + 1].ColValue, out dLon);

                                    // The first pair seeds all four extremes so the comparisons
                                    // that follow have a starting value.
                                    if (k == 0)
                                    {
                                        dMinLat = dMaxLat = dLat;
                                        dMinLon = dMaxLon = dLon;
                                    }
                                    else
                                    {
                                        if (dLat < dMinLat)
                                            dMinLat = dLat;
                                        if (dLat > dMaxLat)
                                            dMaxLat = dLat;
                                        if (dLon < dMinLon)
                                            dMinLon = dLon;
                                        if (dLon > dMaxLon)
                                            dMaxLon = dLon;
                                    }

                                    double dX = 0, dY = 0;
                                    // LLdrv fills dX and dY for this pair using the area's BPROJ
                                    // zone.
                                    m_UnixLib.LLdrv(dLat, dLon, ref dX, ref dY, iZone, 0);

                                    tstr += @"," + dX.ToString();
                                    tstr += @",";
                                    tstr += dY.ToString();
                                }
                                // "XY:" followed by X,Y for each vertex, written through twLL and
                                // flushed before the next block's lines from tw.
                                twLL.WriteLine(tstr);
                                twLL.Flush();
                                // Extent line in the order min lat, min lon, max lat, max lon.
                                tstr = @"MinMaxLL:,";
                                tstr += dMinLat.ToString();
                                tstr += @",";
                                tstr += dMinLon.ToString();
                                tstr += @",";
                                tstr += dMaxLat.ToString();
                                tstr += @",";
                                tstr += dMaxLon.ToString();
                                twLL.WriteLine(tstr);
                                twLL.Flush();
                            }
                        }
                    }
                    // Closing tw also closes the shared FileStream, after both writers have
                    // flushed.
                    tw.Close();
                }  // for (int i = 0; i < iCount; i++)
                
            }

        }  // protected void CreateFilesForLookup()



        /// <summary>
        /// Rebuilds the areacode search data: the block files, the two lookup files, the in-memory
        /// lat/lon and X/Y boxes used by the location search, the areacode-to-zone map, and, on
        /// first call only, the default zone list.
        /// </summary>
        protected void InitializeParameterLookup()
        {
            // Rewrites every area file each time this runs, which happens on form load and after
            // each login.
            CreateFilesForLookup();

            string szDir = System.IO.Directory.GetCurrentDirectory();
            // Both files are recreated in the working directory; each gets one line per LBD row.
            string szAreacodeLookupXYFile = szDir + @"\AreacodeLookupXY.dat";
            System.IO.FileStream lbiFile = System.IO.File.Create(szAreacodeLookupXYFile);
            System.IO.TextWriter tw = new System.IO.StreamWriter(lbiFile);

            string szAreacodeLookupLLFile = szDir + @"\AreacodeLookupLL.dat";
            System.IO.FileStream llFile = System.IO.File.Create(szAreacodeLookupLLFile);
            System.IO.TextWriter twLL = new System.IO.StreamWriter(llFile);

            List<EgDbMgrCommon.CommonType.ORACLE_COLUMN_INFO> columnInfo = new List<EgDbMgrCommon.CommonType.ORACLE_COLUMN_INFO>();
            // Six columns per row in this order; note that MINLON precedes MAXLON here, unlike the
            // query in CreateFilesForLookup, and the indices below follow this order.
            string strQuery = @" select AREACODE, MINLON, MAXLON, MINLAT, MAXLAT, BPROJ from GULF_MEXICO_LBD order by AREACODE";
            m_dbOracle.GetRecords(strQuery, ref columnInfo);
            int iCount = columnInfo.Count;
            if (iCount > 0)
            {
                // The old boxes are dropped only when rows came back, so an empty result keeps the
                // previous boxes.
                eLBDxy_Array.Clear();
                eLBDll_Array.Clear();

                string szTemp = "";
                for (int i = 0; i < iCount; i++)
                {
                    E_LBD_XY eLBD_XY = new E_LBD_XY();
                    E_LBD_LL eLBD_LL = new E_LBD_LL();

                    eLBD_XY.Areacode = columnInfo[i].ColValue;
                    eLBD_LL.Areacode = columnInfo[i].ColValue;
                    
                    // Same flat-list reading as in CreateFilesForLookup, with a stride of six:
                    // i+1..i+5 are the extents and zone, and i += 5 plus the loop's i++ reaches
                    // the next row.
                    double dMinLon = m_Utility.GetDoubleFromString(columnInfo[i + 1].ColValue);
                    double dMaxLon = m_Utility.GetDoubleFromString(columnInfo[i + 2].ColValue);
                    double dMinLat = m_Utility.GetDoubleFromString(columnInfo[i + 3].ColValue);
                    double dMaxLat = m_Utility.GetDoubleFromString(columnInfo[i + 4].ColValue);
                    eLBD_LL.Zone = m_Utility.GetIntegerFromString(columnInfo[i + 5].ColValue);
                    eLBD_XY.Zone = eLBD_LL.Zone;
                    i += 5;

                    double dXMin = 0.0, dYMin = 0.0, dXMax = 0.0, dYMax = 0.0;
                    // Only the min and max corners are converted, and the X/Y box is built from
                    // those two projected points.
                    m_UnixLib.LLdrv(dMinLat, dMinLon, ref dXMin, ref dYMin, eLBD_XY.Zone, 0);
                    m_UnixLib.LLdrv(dMaxLat, dMaxLon, ref dXMax, ref dYMax, eLBD_XY.Zone, 0);
                    eLBD_XY.dXMin = dXMin;
                    eLBD_XY.dYMin = dYMin;
                    eLBD_XY.dXMax = dXMax;
                    eLBD_XY.dYMax = dYMax;
                    eLBDxy_Array.Add(eLBD_XY);

                    // XY line layout: areacode, Xmin, Xmax, Ymin, Ymax, zone.
                    szTemp = eLBD_XY.Areacode + @",";
                    szTemp = szTemp + eLBD_XY.dXMin.ToString() + @",";
                    szTemp = szTemp + eLBD_XY.dXMax.ToString() + @",";
                    szTemp = szTemp + eLBD_XY.dYMin.ToString() + @",";
                    szTemp = szTemp + eLBD_XY.dYMax.ToString() + @",";
                    szTemp += eLBD_XY.Zone.ToString();
                    tw.WriteLine(szTemp);

                    eLBD_LL.dMinLat = dMinLat; eLBD_LL.dMinLon = dMinLon;
                    eLBD_LL.dMaxLat = dMaxLat; eLBD_LL.dMaxLon = dMaxLon;
                    eLBDll_Array.Add(eLBD_LL);

                    // LL line layout: areacode, min lat, max lat, min lon, max lon, zone.
                    szTemp = eLBD_LL.Areacode + @",";
                    szTemp = szTemp + eLBD_LL.dMinLat.ToString() + @",";
                    szTemp = szTemp + eLBD_LL.dMaxLat.ToString() + @",";
                    szTemp = szTemp + eLBD_LL.dMinLon.ToString() + @",";
                    szTemp = szTemp + eLBD_LL.dMaxLon.ToString() + @",";
                    szTemp += eLBD_LL.Zone.ToString();
                    twLL.WriteLine(szTemp);

                } // for (int i = 0; i < iCount; i++)
            }

            // Both writers own their streams, so closing them releases both files.
            tw.Flush();
            tw.Close();
            twLL.Flush();
            twLL.Close();

            // Second pass over LBD just for the areacode-to-zone map; two values per row, so i++
            // inside the loop plus the loop's own increment moves one row.
            strQuery = @" select AREACODE, BPROJ from GULF_MEXICO_LBD order by AREACODE";
            columnInfo.Clear();
            m_dbOracle.GetRecords(strQuery, ref columnInfo);
            iCount = columnInfo.Count;
            if (iCount > 0)
            {
                m_SortedZoneCodeByAreacode.Clear();
                for (int i = 0; i < iCount; i++)
                {
                    string szAreacode = columnInfo[i].ColValue;

                    int iZone = m_Utility.GetIntegerFromString(columnInfo[i + 1].ColValue);
                    i++;

                    // A repeated areacode keeps the zone from its first row in AREACODE order.
                    if (!m_SortedZoneCodeByAreacode.ContainsKey(szAreacode))
                    {
                        m_SortedZoneCodeByAreacode.Add(szAreacode, iZone);
                    }
                }
            }

            if (list_Default_Zone.Count > 0)
                return;   // the zones added through More... keep their places after the default ones
            // One entry per combo_Zone item, in the designer's order, so index 3 ("114 UTM") maps
            // to 114.
            list_Default_Zone.Add(1);
            list_Default_Zone.Add(2);
            list_Default_Zone.Add(3);
            list_Default_Zone.Add(114);
            list_Default_Zone.Add(115);
            list_Default_Zone.Add(116);
            list_Default_Zone.Add(117);
            // Placeholder for the "More..." item, whose selection is handled before this list is
            // read.
            list_Default_Zone.Add(-1);

        }  //protected void InitializeParameterLookup()

        /// <summary>
        /// Lets the user switch databases: stores the new login, replaces the connection, and, if
        /// it opened, rebuilds the lookups and the dataset list.
        /// </summary>
        private void bu_Login_Click(object sender, EventArgs e)
        {
            EgDbMgrCommon.FormLogIn logon = new EgDbMgrCommon.FormLogIn();
            if (logon.ShowDialog() == DialogResult.OK)
            {
                m_UID     = logon.StrUID;
                m_PWD     = logon.StrPW;
                m_DB      = logon.StrServer;
                // Saves the values so a later MakeOracleConnection finds them without showing the
                // dialog.
                m_Utility.SetLoginParameter(true, m_UID, m_PWD, m_DB);

                if (m_dbOracle != null)
                {
                    // The old connection is closed before being replaced so only one stays open.
                    m_dbOracle.Close();
                }

                m_dbOracle = new EgDbMgrCommon.DBMgrOracle(m_UID, m_PWD, m_DB);
                // Lookups and datasets are rebuilt only when the new connection object has an open
                // connection; otherwise the form keeps the earlier lookup data.
                if (m_dbOracle.M_oraConnection != null)
                {
                    tb_Database.Text = m_DB;

                    InitializeParameterLookup();
                    PopulateDS();
                }
            }
        }

        /// <summary>
        /// Redraws from stored state whenever the panel repaints, since drawing done through g is
        /// not kept by the control.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is drawn before a block with at least three vertices has been scaled.
            if (m_bReady)
            {
                DrawBlock();
                DrawNSEW();
                if (m_bVerify)
                {
                    DrawCornerCall(Color.Blue);
                }
            }
        }

        /// <summary>
        /// Same sequence as the Paint handler without the m_bReady check; callers use it right
        /// after computing a point.
        /// </summary>
        private void RedrawAll()
        {
            DrawBlock();
            DrawNSEW();
            if (m_bVerify)
            {
                DrawCornerCall(Color.Blue);
            }
        }

        /// <summary>
        /// Gets credentials from stored login values or the login dialog, then opens a new
        /// connection and fills the dataset list. The return value reports only whether credentials
        /// were obtained, not whether the connection opened.
        /// </summary>
        protected bool MakeOracleConnection()
        {
            // Stored parameters skip the dialog entirely.
            bool bRC = m_Utility.GetLoginParameter(true, ref m_UID, ref m_PWD, ref m_DB);
            if (!bRC)
            {
                EgDbMgrCommon.FormLogIn logon = new EgDbMgrCommon.FormLogIn();
                if (logon.ShowDialog() == DialogResult.OK)
                {
                    // Shows a wait cursor during the connection attempt that follows.
                    Cursor.Current = Cursors.WaitCursor;

                    m_UID     = logon.StrUID;
                    m_PWD     = logon.StrPW;
                    m_DB      = logon.StrServer;
                    m_Utility.SetLoginParameter(true, m_UID, m_PWD, m_DB);
                    bRC = true;
                    tb_Database.Text = m_DB;
                }
            }
            // The old connection is closed before a new one is made with the same or newly entered
            // values.
            if (bRC)
            {
                if (m_dbOracle != null)
                {
                    m_dbOracle.Close();
                }
                m_dbOracle = new EgDbMgrCommon.DBMgrOracle(m_UID, m_PWD, m_DB);
                if (m_dbOracle.M_oraConnection != null)
                {
                    tb_Database.Text = m_DB;

                    PopulateDS();
                }
            }
            return bRC;
        }

        /// <summary>
        /// Binds the dataset names to comboBoxDS and preselects the first one starting with
        /// "GULF_MEXICO"; returns true only when at least one dataset came back.
        /// </summary>
        protected bool PopulateDS()
        {
            Cursor.Current = Cursors.WaitCursor;

            comboBoxDS.ResetText();
            int iDSCount = 0;
            List<string> DSList = m_dbOracle.GetWellBlockDatasets();
            bool bCompleted = false;

            if (DSList != null)
            {
                iDSCount = DSList.Count;
                if (iDSCount > 0)
                {
                    // The combo shows the list directly, so comboBoxDS.Text is later used as a
                    // table-name prefix.
                    comboBoxDS.DataSource = DSList;
                    bCompleted = true;
                }
            }

            // FindString matches by prefix, case-insensitively, from the top, so "GULF_MEXICO_X"
            // would also match; -1 when nothing matches clears the selection.
            int iIndex = comboBoxDS.FindString("GULF_MEXICO");
            comboBoxDS.SelectedIndex = iIndex;

            Cursor.Current = Cursors.Default;
            return bCompleted;
        }

        /// <summary>
        /// Takes the bounding box of m_listXY, fills the Min/Max boxes, works out the pixel scale,
        /// and maps every vertex to panel coordinates with Y flipped so north is up.
        /// </summary>
        public bool ComputeBlockVertices()
        {
            bool bCoordinates = false;
            int iNum = m_listXY.Count;
            float fX = 0, fY = 0;
            // The first vertex seeds min and max; later ones widen them.
            for (int i = 0; i < iNum; i++)
            {
                fX = 0; fY = 0;
                if (i == 0)
                {
                    fX = m_fXmin = m_fXmax = m_listXY[i].X;
                    fY = m_fYmin = m_fYmax = m_listXY[i].Y;
                }
                else
                {
                    fX = m_listXY[i].X;
                    fY = m_listXY[i].Y;

                    if (fX < m_fXmin)
                        m_fXmin = fX;
                    if (fY < m_fYmin)
                        m_fYmin = fY;
                    if (fX > m_fXmax)
                        m_fXmax = fX;
                    if (fY > m_fYmax)
                        m_fYmax = fY;
                }
            }
            // Two decimals in the read-only Min/Max boxes; the offset math uses the unrounded
            // floats.
            tb_MinX.Text = m_fXmin.ToString("#0.00");
            tb_MinY.Text = m_fYmin.ToString("#0.00");
            tb_MaxX.Text = m_fXmax.ToString("#0.00");
            tb_MaxY.Text = m_fYmax.ToString("#0.00");

            // Frame width and height in pixels; m_fDeltaFrameY is also the base for flipping Y.
            m_fDeltaFrameX = m_curvePointsFrame[1].X - m_curvePointsFrame[0].X;
            m_fDeltaFrameY = m_curvePointsFrame[3].Y - m_curvePointsFrame[0].Y;

            // Pixels per projected unit, kept separately per axis, so the block is stretched to
            // fill the frame. With a 286-pixel frame and an X range of 5,000, m_fScaleX is about
            // 0.0572. A block whose vertices all share one X or one Y gives a zero divisor, which
            // for float yields Infinity or NaN rather than an exception.
            m_fScaleX = (m_curvePointsFrame[1].X - m_curvePointsFrame[0].X) / (m_fXmax - m_fXmin);
            m_fScaleY = (m_curvePointsFrame[3].Y - m_curvePointsFrame[0].Y) / (m_fYmax - m_fYmin);

            // The old screen array is discarded and a new one is sized to the current vertex
            // count.
            if (m_curvePointsBlock.Length > 0)
            {
                System.Array.Clear(m_curvePointsBlock, 0, m_curvePointsBlock.Length);
            }

            int iDim = m_listXY.Count;
            m_curvePointsBlock = new PointF[iDim];
            for (int i = 0; i < iDim; i++)
            {
                // X example: with Xmin 1,000,000 and scale 0.0572, X 1,002,500 maps to 2,500 ×
                // 0.0572 + 30 ≈ 173. Y is flipped: Ymin lands at m_fDeltaFrameY + margin (the
                // frame bottom) and Ymax at the margin (the top).
                m_curvePointsBlock[i].X = (m_listXY[i].X - m_fXmin) * m_fScaleX + m_iBlockMargin;
                m_curvePointsBlock[i].Y = m_fDeltaFrameY - (m_listXY[i].Y - m_fYmin) * m_fScaleY + m_iBlockMargin;
            }

            bool bMirrorState=false;
            int iCount = m_listXY.Count;
            for (int i = 0; i < iCount && !bMirrorState; i++)
            {
                if (m_listXY[i].X > m_fXmin)
                {
                    if (m_listXY[i].Y > m_fYmin)
                    {
                        bMirrorState = true;
                    }
                }
            }



            // Three or more screen points are needed for a polygon, so Paint starts drawing only
            // from then on.
            m_bReady = m_curvePointsBlock.Length > 2;
            return bCoordinates; 

        }

        private void buTEST_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws text at pos through the shared Graphics object in Arial at the given size.
        /// </summary>
        private void DrawText(string str, PointF pos, Color clr, int textSize)
        {
            Font drawFont = new Font("Arial", textSize);
            SolidBrush drawBrush = new SolidBrush(clr);
            g.DrawString(str, drawFont, drawBrush, pos.X, pos.Y);
        }

        /// <summary>
        /// Writes the four compass letters in green at their fixed positions.
        /// </summary>
        public void DrawNSEW()
        {
            // Skipped until a block's lat/lon list has entries.
            if (m_listLatLon.Count < 1)
                return;
            int iTextSize = 30;
            DrawText(NString, m_pointN, Color.Green, iTextSize);
            DrawText(EString, m_pointE, Color.Green, iTextSize);
            DrawText(SString, m_pointS, Color.Green, iTextSize);
            DrawText(WString, m_pointW, Color.Green, iTextSize);
        }

        /// <summary>
        /// Numbers the block vertices on screen, starting at 1, to match the numbers IsBlockPoint
        /// accepts.
        /// </summary>
        public void DrawPointLabel()
        {
            if (m_listLatLon.Count < 1)
                return;
            int iTextSize = 20;
            // Stops one short of the last vertex, so the final point gets no label.
            for (int i = 0; i < m_curvePointsBlock.Length - 1; i++)
            {
                PointF pos = m_curvePointsBlock[i];

                // Labels within 40 pixels of the left edge (margin plus 10) move left by the
                // margin; a vertex at x 30 puts its label at x 0, outside the frame line.
                if (pos.X <= m_iBlockMargin + 10)
                {
                    pos.X = pos.X - m_iBlockMargin;
                }

                // Label i+1 belongs to m_listXY[i], which is why the point-based offsets read
                // m_listXY[i - 1].
                DrawText((i + 1).ToString(), pos, Color.Yellow, iTextSize);
            }
        }


        void DrawCornerCall(PointF Pt1, PointF Pt2, Color ColorID)
        {
            Pen drawingPenUsed = new Pen(ColorID, 2.0F);

            g.DrawLine(drawingPenUsed, Pt1, Pt2);
        }

        /// <summary>
        /// Draws the corner call as a 20-pixel cross and shows its lat/lon. It runs on every
        /// repaint while m_bVerify is set, so the Lat/Lon boxes are rewritten from
        /// m_CornerCallPoint each time.
        /// </summary>
        private void DrawCornerCall(Color ColorID)
        {
            double a = 0, b = 0;
            PointF Pt1 = new PointF(0, 0);
            PointF Pt2 = new PointF(0, 0);
            PointF Pt3 = new PointF(0, 0);
            PointF Pt4 = new PointF(0, 0);
            PointF PtCC = new PointF(0, 0);

            // XYdrv fills a and b with lat and lon from the stored X/Y using m_iZone, which
            // GetXYFromBlock set to the loaded area's zone. Setting Text from code raises no
            // KeyPress, so the entry mode is left alone.
            m_UnixLib.XYdrv(m_CornerCallPoint.X, m_CornerCallPoint.Y, ref a, ref b, m_iZone, 0);
            tb_Lat.Text = a.ToString("#0.000000");
            tb_Lon.Text = b.ToString("#0.000000");

            // Same transform as the block vertices in ComputeBlockVertices, so the cross lines up
            // with the outline.
            PtCC.X = (m_CornerCallPoint.X - m_fXmin) * m_fScaleX + m_iBlockMargin;
            PtCC.Y = m_fDeltaFrameY - (m_CornerCallPoint.Y - m_fYmin) * m_fScaleY + m_iBlockMargin;

            // Horizontal and vertical arms of 10 pixels either side of the centre.
            Pt1.X = PtCC.X - 10;Pt1.Y = PtCC.Y;
            Pt2.X = PtCC.X + 10;Pt2.Y = PtCC.Y;
            Pt3.X = PtCC.X;Pt3.Y = PtCC.Y - 10;
            Pt4.X = PtCC.X;Pt4.Y = PtCC.Y + 10;

            Pen drawingPenUsed = new Pen(ColorID, 2.0F);

            g.DrawLine(drawingPenUsed, Pt1, Pt2);
            g.DrawLine(drawingPenUsed, Pt3, Pt4);
        }

        /// <summary>
        /// Draws the dashed yellow frame, the compass letters, the red block outline and the vertex
        /// numbers, in that order.
        /// </summary>
        public void DrawBlock()
        {
            //Create a pen object to draw the frame
            int iCount = m_listXY.Count;
            // Nothing to draw before a block is loaded.
            if (iCount < 1)
            {
                return;
            }

            Pen drawingPenFrame = new Pen(Color.Yellow, 1.0F);
            drawingPenFrame.DashStyle = DashStyle.Dash;
            // The five-point frame array closes the rectangle.
            g.DrawPolygon(drawingPenFrame, m_curvePointsFrame);

            DrawNSEW();

            Pen drawingPenBlock = new Pen(Color.Red, 1.0F);
            // Uses the screen points from ComputeBlockVertices; DrawPolygon closes the outline
            // back to the first point.
            g.DrawPolygon(drawingPenBlock, m_curvePointsBlock);

            DrawPointLabel();

        }

        private void cb_APIs_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cb_APIs_KeyDown(object sender, KeyEventArgs e)
        {
            DoKeyDown(e);
        }


        /// <summary>
        /// Checks the inputs for a load by areacode, showing a message at the first missing one,
        /// and fills in the zone from the areacode when none is selected.
        /// </summary>
        private bool IsReady4LoadingBlock()
        {
            bool bReady = false;

            // Areacodes are exactly five characters, the same rule CreateFilesForLookup uses.
            bReady = tb_Areacode.Text.Length == 5;
            if (!bReady)
            {
                MessageBox.Show(@"Requires Areacode");
                return false;
            }

            bReady = tb_Blk.Text.Length > 0;
            if (!bReady)
            {
                MessageBox.Show(@"Requires Block");
                return false;
            }

            bReady = comboBoxDS.Text.Length > 0;
            if (!bReady)
            {
                MessageBox.Show(@"Requires Dataset");
                return false;
            }

            // With no zone text, the areacode's zone is looked up and selected. For a mapped zone
            // of 114, FindString("114") hits "114 UTM" at index 3, and SelectedIndexChanged then
            // sets m_iZone from list_Default_Zone[3]. An unknown areacode leaves m_iZone 0,
            // nothing matches, and the index becomes -1; the method still returns true.
            bReady = combo_Zone.Text.Length > 0;
            if (!bReady)
            {
                m_SortedZoneCodeByAreacode.TryGetValue(tb_Areacode.Text, out m_iZone);
                int iIndex = combo_Zone.FindString(m_iZone.ToString());
                combo_Zone.SelectedIndex = iIndex;
                bReady = true;
            }

            return bReady;
        }

        /// <summary>
        /// Reads one block's vertices from &lt;dataset&gt;_LBI and &lt;dataset&gt;_LBV and returns
        /// them projected to X/Y with the areacode's zone; the raw lat/lon go into m_listLatLon.
        /// Returns an empty list when the dataset is rejected or no vertices match.
        /// </summary>
        public List<PointF> GetXYFromBlock(string Areacode, int Blk, string Ext)
        {
            char[] szBlkChar = Ext.ToCharArray();

            List<PointF> listXY = new List<PointF>();
            List<EgDbMgrCommon.CommonType.ORACLE_COLUMN_INFO> columnInfo = new List<EgDbMgrCommon.CommonType.ORACLE_COLUMN_INFO>();

            int iRefnum = 0;
            // Sets the shared m_iZone, so later conversions such as DrawCornerCall use this area's
            // zone.
            m_SortedZoneCodeByAreacode.TryGetValue(Areacode, out m_iZone);

            // Doubling single quotes keeps an apostrophe in the areacode inside the SQL string
            // literal.
            string stringQuery = @"where AREACODE = '" + Areacode.Replace("'", "''") + "'";
            stringQuery += @" and LBNUM = " + Blk.ToString();
            // Only the first character of the extension is matched; an empty extension adds no
            // LBEXT condition.
            if (Ext.Length > 0)
                stringQuery += @" and LBEXT='" + szBlkChar[0].ToString().Replace("'", "''") + @"'";
            string szDataset = comboBoxDS.Text;
            // The dataset name is spliced into table names, so it must pass IsDatasetName and the
            // _LBI table must exist before any query runs.
            if (!IsDatasetName(szDataset) || !m_dbOracle.IsTableExisted(szDataset + @"_LBI"))
            {
                MessageBox.Show(@"Missing table " + szDataset + @"_LBI");
            }
            else
            {
                // REFNUM links the block row in _LBI to its vertices in _LBV; iRefnum stays 0 when
                // GetIntItem finds nothing.
                m_dbOracle.GetIntItem("REFNUM", szDataset + @"_LBI", stringQuery, ref iRefnum);
                // PTNUM order gives the outline order that the point numbers and polygon tests
                // rely on.
                stringQuery = @"select LAT,LON from " + szDataset + "_LBV where REFNUM = " + iRefnum.ToString();
                stringQuery += @" order by PTNUM";
                m_dbOracle.GetRecords(stringQuery, ref columnInfo);
                int NumRecords = columnInfo.Count;
                if (NumRecords > 0)
                {
                    // Values alternate LAT, LON, so i is advanced once inside the loop and once by
                    // the loop, reading one pair per pass.
                    for (int i = 0; i < NumRecords; i++)
                    {
                        double dLat = m_Utility.GetDoubleFromString(columnInfo[i].ColValue);
                        i++;
                        double dLon = m_Utility.GetDoubleFromString(columnInfo[i].ColValue);

                        // Appends rather than replaces; callers clear m_listLatLon first when they
                        // want a fresh list.
                        m_listLatLon.Add(new PointF((float)dLat, (float)dLon));

                        double deX = 0, deY = 0;
                        m_UnixLib.LLdrv(dLat, dLon, ref deX, ref deY, m_iZone, 0);

                        // Stored as float, so coordinates keep about seven significant digits.
                        listXY.Add(new PointF((float)deX, (float)deY));
                    }
                }
                else
                {
                    MessageBox.Show("Invalid value of Areacode and/or Block/Ext");
                }
            }
            return listXY;
        }

        /// <summary>
        /// Accepts a letter followed by letters, digits, _, $ or #, with one optional dotted second
        /// part: "GULF_MEXICO" and "SCHEMA.TABLE" pass, "1ABC" and names with spaces fail.
        /// </summary>
        private static bool IsDatasetName(string name)
        {
            return !string.IsNullOrEmpty(name) &&
                   Regex.IsMatch(name, @"^[A-Za-z][A-Za-z0-9_$#]*(\.[A-Za-z][A-Za-z0-9_$#]*)?$");
        }

        /// <summary>
        /// Loads the block named in the Areacode/Block/Ext boxes, then scales and draws it and
        /// unlocks the offset boxes as inputs.
        /// </summary>
        private void bu_LoadBlock_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            m_eEnterMode = E_ENTER_METHOD.eByAreaBlkExt;

            // In this mode the reset clears X, Y, Lat and Lon but keeps the areacode fields being
            // loaded.
            ResetAllControls();
            if (!IsReady4LoadingBlock())
            {
                return;
            }

            // Clearing both lists first keeps vertices from an earlier block out of the new
            // outline.
            m_listLatLon.Clear();
            m_listXY.Clear();

            // The Block box text is turned into an integer for the LBNUM match.
            m_listXY = GetXYFromBlock(tb_Areacode.Text, m_Utility.GetIntegerFromString(tb_Blk.Text), tb_Ext.Text);
            int iCount = m_listXY.Count;
            if (iCount <= 0)
            {
                MessageBox.Show("Invalid value of Areacode and/or Block/Ext");
            }
            else
            {
                // Marks a block as loaded by areacode, which ComputeOffsetByAreaBlkExt requires.
                m_bLoad = true;
                ComputeBlockVertices();
                DrawBlock();
                DrawNSEW();

                // In this mode the offsets are inputs, so their boxes are made editable; the
                // location load makes them read-only.
                tb_EastWest_Offset.ReadOnly = tb_NorthSouth_Offset.ReadOnly = false;
                m_eEnterMode = E_ENTER_METHOD.eByAreaBlkExt;
            }

            Cursor.Current = Cursors.Default;

        }

        private void FormVerify_KeyDown(object sender, KeyEventArgs e)
        {
             DoKeyDown(e);
        }

        private void DoKeyDown(KeyEventArgs e)
        {
        }

        /// <summary>
        /// Records the north-south direction and enables only the references that make sense for
        /// it: North Of measures from the South Line or Min Y, South Of from the North Line or Max
        /// Y. FNL and FSL need no reference choice.
        /// </summary>
        private void rb_NorthSouthOf_Click(object sender, EventArgs e)
        {
            //Reset 
            rb_PointNS.Checked = false;
            // The radio buttons are unchecked here, but m_iFromChoiceNS keeps its old value until
            // rb_NS_From_Click runs again.
            rb_NorthLine.Checked = rb_SouthLine.Checked = false;
            // Both Min/Max choices start disabled; the branch below re-enables the one that fits.
            rb_MinY.Enabled = rb_MaxY.Enabled = false;

            // The four direction buttons share gb_NS_Dir, so at most one of them is checked.
            if (rb_NorthOf.Checked)
            {
                m_iDirectionChoiceNS = E_DIRECTION_CHOICE.E_NORTH;
                rb_NorthLine.Enabled = false;
                rb_SouthLine.Enabled = true;
                rb_MinY.Enabled = true;
                bu_Compute_Offset.Enabled = true;
            }
            else if (rb_SouthOf.Checked)
            {
                // South Of measures downward, so the reference must be on the north side.
                m_iDirectionChoiceNS = E_DIRECTION_CHOICE.E_SOUTH;
                rb_NorthLine.Enabled = true;
                rb_SouthLine.Enabled = false;
                rb_MaxY.Enabled = true;
                bu_Compute_Offset.Enabled = true;
            }
            else if (rb_FNL.Checked)
            {
                // FNL and FSL measure from the block's max or min Y directly, so any reference
                // choice is ignored in the computation.
                m_iDirectionChoiceNS = E_DIRECTION_CHOICE.E_FNL;
                bu_Compute_Offset.Enabled = true;
            }
            else if (rb_FSL.Checked)
            {
                m_iDirectionChoiceNS = E_DIRECTION_CHOICE.E_FSL;
                bu_Compute_Offset.Enabled = true;
            }
 
            SetButtonTextColor(); 
        }

        /// <summary>
        /// Records the east-west direction and enables its matching references: East Of from the
        /// West Line or Min X, West Of from the East Line or Max X.
        /// </summary>
        private void rb_EastWestOf_Click(object sender, EventArgs e)
        {
            //Reset 
            rb_PointEW.Checked = false;
            rb_EastLine.Checked = rb_WestLine.Checked = false;
            rb_MinX.Enabled = rb_MaxX.Enabled = false;

            // The compute button stays disabled unless one of the branches below recognises a
            // checked direction.
            bu_Compute_Offset.Enabled = false;
            if (rb_EastOf.Checked)
            {
                // East Of measures from the west side, so the West Line and Min X are the usable
                // references.
                m_iDirectionChoiceEW = E_DIRECTION_CHOICE.E_EAST;
                rb_WestLine.Enabled = true;
                rb_EastLine.Enabled = false;
                rb_MinX.Enabled = true;
                bu_Compute_Offset.Enabled = true;
            }
            else if (rb_WestOf.Checked)
            {
                // West Of measures from the east side, so the East Line and Max X are the usable
                // references.
                m_iDirectionChoiceEW = E_DIRECTION_CHOICE.E_WEST;
                rb_WestLine.Enabled = false;
                rb_EastLine.Enabled = true;
                rb_MaxX.Enabled = true;
                bu_Compute_Offset.Enabled = true;
            }
            else if (rb_FEL.Checked)
            {
                m_iDirectionChoiceEW = E_DIRECTION_CHOICE.E_FEL;
                bu_Compute_Offset.Enabled = true;
            }
            else if (rb_FWL.Checked)
            {
                m_iDirectionChoiceEW = E_DIRECTION_CHOICE.E_FWL;
                bu_Compute_Offset.Enabled = true;
            }
            SetButtonTextColor(); 
        }


        /// <summary>
        /// Unchecks every north-south choice and disables the point-number box, whose text is set
        /// to a single space.
        /// </summary>
        private void ResetNSOrientation()
        {
            rb_NorthOf.Checked = rb_SouthOf.Checked = false;
            rb_NorthLine.Checked = false;
            rb_SouthLine.Checked = false;
            rb_MinY.Checked = false;
            rb_MaxY.Checked = false;
            rb_PointNS.Checked = false;
            tb_NS_Point.Text = " ";
            tb_NS_Point.Enabled = false;
            // Also unchecks FEL and FWL, even though those belong to the east-west group.
            rb_FEL.Checked = rb_FWL.Checked = rb_FNL.Checked = rb_FSL.Checked = false;
        }

        /// <summary>
        /// Unchecks the east-west direction and reference choices and disables the point-number
        /// box; FEL and FWL are cleared by ResetNSOrientation.
        /// </summary>
        private void ResetEWOrientation()
        {
            rb_EastOf.Checked = rb_WestOf.Checked = false;
            rb_WestLine.Checked = false;
            rb_EastLine.Checked = false;
            rb_MaxX.Checked = false;
            rb_MinX.Checked = false;
            rb_PointEW.Checked = false;
            tb_EW_Point.Text = " ";
            tb_EW_Point.Enabled = false;
        }

        /// <summary>
        /// Clears the fields that belong to the other entry method, so results from one method are
        /// not mistaken for input to another: in areacode mode it clears the coordinates; in
        /// lat/lon or X/Y mode it clears areacode, block, extension and zone.
        /// </summary>
        private void ResetOffsetResult()
        {
            if (m_eEnterMode == E_ENTER_METHOD.eByAreaBlkExt)
            {
                tb_X.Text = tb_Y.Text = tb_Lat.Text = tb_Lon.Text = "";
            }
            else if (m_eEnterMode == E_ENTER_METHOD.eByLatLon)
            {
                tb_Areacode.Text = tb_Blk.Text = tb_Ext.Text = combo_Zone.Text = "";
            }
            else if (m_eEnterMode == E_ENTER_METHOD.eByXY)
            {
                tb_Areacode.Text = tb_Blk.Text = tb_Ext.Text = combo_Zone.Text = "";
            }
        }

        /// <summary>
        /// Empties the areacode inputs and the block extent boxes.
        /// </summary>
        private void ResetAreaBlkExt()
        {
            tb_Areacode.Text = tb_Blk.Text = tb_Ext.Text = "";
            tb_MinX.Text = tb_MinY.Text = tb_MaxX.Text = tb_MaxY.Text = "";
        }

        /// <summary>
        /// Blanks the panel and returns every direction, reference and offset input to its empty
        /// state, disables Compute Offset and drops the corner-call flag so repaints stop drawing
        /// the cross.
        /// </summary>
        private void ResetAllControls()
        {
            // Requires g, so it cannot run before FormVerify_Load creates it.
            g.Clear(Color.Black);  // clear the graphics screen

            // With both directions back at E_NONE, either offset computation stops at its first
            // check until new choices are made.
            m_iFromChoiceNS = E_FROM_CHOICE.E_FROM_NONE;
            m_iFromChoiceEW = E_FROM_CHOICE.E_FROM_NONE;
            m_iDirectionChoiceNS = E_DIRECTION_CHOICE.E_NONE;
            m_iDirectionChoiceEW = E_DIRECTION_CHOICE.E_NONE;
            tb_EastWest_Offset.Text = tb_NorthSouth_Offset.Text = "";

            ResetNSOrientation();
            ResetEWOrientation();
            ResetOffsetResult();
            tb_MinX.Text = "";
            tb_MinY.Text = "";
            tb_MaxX.Text = "";
            tb_MaxY.Text = "";

            // Compute Offset is re-enabled only by a direction radio button.
            bu_Compute_Offset.Enabled = false;
            m_bVerify = false;
            SetButtonTextColor(); 
        }

        /// <summary>
        /// Records which reference the north-south offset is measured from; only the Point choice
        /// enables the box for a vertex number.
        /// </summary>
        private void rb_NS_From_Click(object sender, EventArgs e)
        {
            tb_NS_Point.Enabled=false;
            if (rb_NorthLine.Checked)
                m_iFromChoiceNS = E_FROM_CHOICE.E_FROM_NL;
            else if (rb_SouthLine.Checked)
                m_iFromChoiceNS = E_FROM_CHOICE.E_FROM_SL;
            else if (rb_MinY.Checked)
                m_iFromChoiceNS = E_FROM_CHOICE.E_FROM_MINY;
            else if (rb_MaxY.Checked)
                m_iFromChoiceNS = E_FROM_CHOICE.E_FROM_MAXY;
            else if (rb_PointNS.Checked)
            {
                m_iFromChoiceNS = E_FROM_CHOICE.E_FROM_POINT;
                // The vertex number typed here is the label drawn by DrawPointLabel.
                tb_NS_Point.Enabled = true;
            }

            // A reference choice also enables the location-load button.
            bu_LoadByXYLatLon.Enabled = true;
            SetButtonTextColor();

        }

        /// <summary>
        /// East-west counterpart of rb_NS_From_Click, storing the reference in m_iFromChoiceEW.
        /// </summary>
        private void rb_EW_From_Click(object sender, EventArgs e)
        {
            tb_EW_Point.Enabled = false;
            if (rb_WestLine.Checked)
                m_iFromChoiceEW = E_FROM_CHOICE.E_FROM_WL;
            else if (rb_EastLine.Checked)
                m_iFromChoiceEW = E_FROM_CHOICE.E_FROM_EL;
            else if (rb_MaxX.Checked)
                m_iFromChoiceEW = E_FROM_CHOICE.E_FROM_MAXX;
            else if (rb_MinX.Checked)
                m_iFromChoiceEW = E_FROM_CHOICE.E_FROM_MINX;
            else if (rb_PointEW.Checked)
            {
                m_iFromChoiceEW = E_FROM_CHOICE.E_FROM_POINT;
                tb_EW_Point.Enabled = true;
            }
            bu_LoadByXYLatLon.Enabled = true;
            SetButtonTextColor();
        }

        /// <summary>
        /// Enabled buttons get green text and disabled ones black; call it after changing any of
        /// these four buttons' Enabled state.
        /// </summary>
        private void SetButtonTextColor()
        {
            bu_LoadByXYLatLon.ForeColor =
            bu_Login.ForeColor =
            bu_LoadBlock.ForeColor = 
            bu_Compute_Offset.ForeColor = Color.Black;

            if (bu_LoadByXYLatLon.Enabled)
                bu_LoadByXYLatLon.ForeColor = Color.Green;

            if (bu_Login.Enabled)
                bu_Login.ForeColor = Color.Green;

            if (bu_LoadBlock.Enabled)
                bu_LoadBlock.ForeColor = Color.Green;

            if (bu_Compute_Offset.Enabled)
                bu_Compute_Offset.ForeColor = Color.Green;
        }
         private void bu_Verify_Click(object sender, EventArgs e)
         {
             bool bReady = true;
             m_bVerify = false;
             if (m_eEnterMode == E_ENTER_METHOD.eByAreaBlkExt)
             {
                 if (!m_bLoad)
                 {
                     MessageBox.Show("Please load a block");
                     return;
                 }
                 if (m_iDirectionChoiceNS == E_DIRECTION_CHOICE.E_NONE)
                 {
                     MessageBox.Show("North-South Direction required");
                     bReady = false;
                     return;
                 }
                 if (m_iDirectionChoiceEW == E_DIRECTION_CHOICE.E_NONE)
                 {
                     MessageBox.Show("East-West Direction required");
                     bReady = false;
                     return;
                 }
                 if (m_iFromChoiceNS == E_FROM_CHOICE.E_FROM_NONE && m_iDirectionChoiceNS == E_DIRECTION_CHOICE.E_NONE)
                 {
                     MessageBox.Show("North-South Direction required");
                     bReady = false;
                     return;
                 }
                 if (m_iFromChoiceEW == E_FROM_CHOICE.E_FROM_NONE && m_iDirectionChoiceEW == E_DIRECTION_CHOICE.E_NONE)
                 {
                     MessageBox.Show("North-South Direction required");
                     bReady = false;
                     return;
                 }
                 if (tb_NorthSouth_Offset.Text.Length < 1)
                 {
                     MessageBox.Show("North-South Offset required");
                     bReady = false;
                     return;
                 }
                 if (tb_EastWest_Offset.Text.Length < 1)
                 {
                     MessageBox.Show("East-West Offset required");
                     bReady = false;
                     return;
                 }
                 g.Clear(Color.Black);  // clear the graphics screen

                 float fNSOffset = m_Utility.GetFloatFromString(tb_NorthSouth_Offset.Text);
                 float fEWOffset = m_Utility.GetFloatFromString(tb_EastWest_Offset.Text);
                 float fYvalue = 0.0F;
                 float fXvalue = 0.0F;
                 switch (m_iDirectionChoiceNS)
                 {
                     case E_DIRECTION_CHOICE.E_FNL:
                         fYvalue = m_fYmax - fNSOffset;
                         break;
                     case E_DIRECTION_CHOICE.E_FSL:
                         fYvalue = m_fYmin + fNSOffset;
                         break;
                     case E_DIRECTION_CHOICE.E_NORTH:
                        if (m_iFromChoiceNS == E_FROM_CHOICE.E_FROM_POINT)
                        {
                            int i = m_Utility.GetIntegerFromString(tb_NS_Point.Text);
                            if (!IsBlockPoint(i, "North-South"))
                                return;
                            fYvalue = m_listXY[i-1].Y + fNSOffset;
                        }
                        else if (m_iFromChoiceNS == E_FROM_CHOICE.E_FROM_SL)  // that is N Offset From south line
                     {
                            fYvalue = m_fYmin + fNSOffset;
                        }
                        break;
                     case E_DIRECTION_CHOICE.E_SOUTH:
                         if (m_iFromChoiceNS == E_FROM_CHOICE.E_FROM_POINT)
                         {
                             int i = m_Utility.GetIntegerFromString(tb_NS_Point.Text);
                             if (!IsBlockPoint(i, "North-South"))
                                 return;
                             fYvalue = m_listXY[i - 1].Y - fNSOffset;
                         }
                         else if (m_iFromChoiceNS == E_FROM_CHOICE.E_FROM_NL)  // That is S Offset From North line
                         {
                            fYvalue = m_fYmax - fNSOffset;
                        }
                         break;
                 }
                 tb_Y.Text = fYvalue.ToString("#0.00");

                 switch (m_iDirectionChoiceEW)
                 {
                     case E_DIRECTION_CHOICE.E_FWL:
                         fXvalue = m_fXmin + fEWOffset;
                         break;
                     case E_DIRECTION_CHOICE.E_FEL:
                         fXvalue = m_fXmax - fEWOffset;
                         break;
                     case E_DIRECTION_CHOICE.E_EAST:
                         if (m_iFromChoiceEW == E_FROM_CHOICE.E_FROM_POINT)
                         {
                             int i = m_Utility.GetIntegerFromString(tb_EW_Point.Text);
                             if (!IsBlockPoint(i, "East-West"))
                                 return;
                             fXvalue = m_listXY[i-1].X + fEWOffset;
                         }
                        else if (m_iFromChoiceEW == E_FROM_CHOICE.E_FROM_WL) // That is E Offset From West line
                     {
                            fXvalue = m_fXmin + fEWOffset;
                        }
                        break;
                     case E_DIRECTION_CHOICE.E_WEST:
                        if (m_iFromChoiceEW == E_FROM_CHOICE.E_FROM_POINT)
                        {
                            int i = m_Utility.GetIntegerFromString(tb_EW_Point.Text);
                            if (!IsBlockPoint(i, "East-West"))
                                return;
                            fXvalue = m_listXY[i-1].X - fEWOffset;
                        }
                        else if (m_iFromChoiceEW == E_FROM_CHOICE.E_FROM_EL)  // that is W offset from east line
                        {
                            fXvalue = m_fXmax - fEWOffset;
                        }
                        break;
                 }

                 tb_X.Text = fXvalue.ToString("#0.00");

                 m_CornerCallPoint = new PointF(fXvalue, fYvalue);
                 DrawCornerCall(Color.Blue);
                 RedrawAll();

                 {
                     PointF[] points = new PointF[m_listXY.Count];
                     PointF ptCornerCall = new PointF(fXvalue, fYvalue);

                     for (int i = 0; i < m_listXY.Count; i++)
                     {
                         points[i] = m_listXY[i];
                     }

                     bool b = m_Utility.IsPointInPolygon(points, ptCornerCall);
                     if (!b)
                     {
                         MessageBox.Show(@"Corner Call is out-of-bound");
                     }
                }

                 m_bVerify = true;
             }
         }

         /// <summary>
         /// Per-areacode boxes built by InitializeParameterLookup, in AREACODE order; the lat/lon
         /// list is the one the location search scans.
         /// </summary>
         List<E_LBD_XY> eLBDxy_Array = new List<E_LBD_XY>();
         List<E_LBD_LL> eLBDll_Array = new List<E_LBD_LL>();

         bool FindAreaInfoByXY(double Xvalue, double Yvalue, out E_LBD_XY eLBDInfo)
         {
             int iCount = eLBDxy_Array.Count;
             PointF pt = new PointF((float)Xvalue, (float)Yvalue);

             bool bFound = false;
             eLBDInfo = new E_LBD_XY();

             for (int i = 0; i < iCount; i++)
             {
                E_LBD_XY eLBD = eLBDxy_Array[i];
                 PointF ptMin = new PointF((float)eLBD.dXMin, (float)eLBD.dYMin);
                 PointF ptMax = new PointF((float)eLBD.dXMax, (float)eLBD.dYMax);
                
                if (pt.X >= ptMin.X && pt.X <= ptMax.X && pt.Y >= ptMin.Y && pt.Y <= ptMax.Y)
                 {
                     eLBDInfo = eLBD;
                     bFound = true;
                     break;
                 }
             }
             return bFound;
         }

         /// <summary>
         /// Collects every areacode whose lat/lon box contains the point, in table order;
         /// overlapping boxes give several candidates. Returns false and an empty list when none
         /// contain it.
         /// </summary>
         bool FindMultipleAreacodeByLatLon(double dLat, double dLon, out List<E_LBD_LL> eLBDInfo)
         {
             eLBDInfo = new List<E_LBD_LL>();

             bool bFound = false;
             int iCount = eLBDll_Array.Count;

             for (int i = 0; i < iCount; i++)
             {
                 E_LBD_LL eLBD = eLBDll_Array[i];

                 // Bounds are inclusive, so a point exactly on a shared edge matches both
                 // neighbouring areas.
                 if (dLat >= eLBD.dMinLat && dLat <= eLBD.dMaxLat && dLon >= eLBD.dMinLon && dLon <= eLBD.dMaxLon)
                 {
                     eLBDInfo.Add(eLBD);
                     bFound = true;
                 }
             }
             return bFound;
         }
         bool FindAreaInfoByLatLon(double dLat, double dLon, out E_LBD_LL eLBDInfo)
         {
             bool bFound = false;
             eLBDInfo = new E_LBD_LL();

             int iCount = eLBDll_Array.Count;

             for (int i = 0; i < iCount; i++)
             {
                 E_LBD_LL eLBD = eLBDll_Array[i];

                 if (dLat >= eLBD.dMinLat && dLat <= eLBD.dMaxLat && dLon >= eLBD.dMinLon && dLon <= eLBD.dMaxLon)
                 {
                     eLBDInfo = eLBD;
                     bFound = true;
                     break;
                 }
             }
             return bFound;
         }

        private void tb_Validate_TextChanged(TextBox eTextBox)
        {
            if (Regex.IsMatch(eTextBox.Text, "[^0-9]"))
            {
                MessageBox.Show("Please enter only numbers for " + eTextBox.ToString());
                eTextBox.Text = eTextBox.Text.Remove(eTextBox.Text.Length - 1);
            }
        }

        private void tb_Zone_KeyPress(object sender, KeyPressEventArgs e)
        {
            //UPPER CASE NAME OF THE TEXT BOX 
            string eString = (sender as TextBox).Name.ToUpper();
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
                MessageBox.Show("Please enter only numbers for " + eString);
            }
        }

        private void tb_Zone2_KeyPress(object sender, KeyPressEventArgs e)
        {
            string eString = (sender as TextBox).Name.ToUpper();
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
                MessageBox.Show("Please enter only numbers for " + eString);
            }
        }

        /// <summary>
        /// Key filter for the block, offset and point-number boxes: digits, control keys and '.'
        /// pass, with extra dot rules chosen by the upper-cased control name. A rejected key is
        /// marked handled and the message names the control, for example "Decimal not allowed for
        /// TB_NS_POINT".
        /// </summary>
        private void tb_Validate_KeyPress(object sender, KeyPressEventArgs e)
        {
            //UPPER CASE NAME OF THE TEXT BOX 
            string eString = (sender as TextBox).Name.ToUpper();
            // Letters and signs are rejected here before the dot rules are checked.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
                MessageBox.Show("Please enter only numbers for " + eString);
            }
            if (e.KeyChar == '.')
            {
                // Point numbers index m_listXY, so a dot is refused in those boxes.
                if(eString.Contains("AREACODE") || eString.Contains("NS_POINT") || eString.Contains("EW_POINT"))
                {
                e.Handled = true;
                    MessageBox.Show("Decimal not allowed for " + eString);
            }
            }
            if (e.KeyChar == '.')
            {
                // The offsets may carry a fraction but only one dot; a second '.' in "12.5" is
                // refused.
                if(eString.Contains("NORTHSOUTH") || eString.Contains("EASTWEST"))
                    if ((sender as TextBox).Text.IndexOf('.') > -1)
                    {
                        //only allow one decimal 
                        e.Handled = true;
                        MessageBox.Show("Only allow 1 decimal point for " + eString);
                    }
            }

            if (!e.Handled)
            {
                if( eString.Contains("AREACODE") || eString.Contains("BLOCK") || eString.Contains("EXT") )
                {
                    m_eEnterMode = E_ENTER_METHOD.eByAreaBlkExt;
                }
            }
        }

        /// <summary>
        /// Key filter for the X, Y, Lat and Lon boxes: digits, '.', '-', '+' and control keys pass.
        /// An accepted key also switches the entry mode from the box name and clears all other
        /// inputs and choices, since a new location makes the previous block and offsets stale.
        /// </summary>
        private void OnFloatingPoint_KeyPress(object sender, KeyPressEventArgs e)
        {
           //UPPER CASE NAME OF THE TEXT BOX 
            string eString = (sender as TextBox).Name.Substring(3).ToUpper();
            // Signs are allowed because longitudes and projected coordinates can be negative.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.' && e.KeyChar != '-' && e.KeyChar != '+'))
            {
                e.Handled = true;
                MessageBox.Show("Please enter only numbers for " + eString);
            }
            if (e.KeyChar == '.')
            {
                    // Only one dot per box: with "28.5" present, another '.' is refused.
                    if ((sender as TextBox).Text.IndexOf('.') > -1)
                    {
                        //only allow one decimal 
                        e.Handled = true;
                        MessageBox.Show("Only allow 1 decimal point for " + eString);
                    }
            }

            if (!e.Handled)
            {
                // The name after "tb_" decides the mode: "tb_Lat" gives "LAT", "tb_X" gives "X".
                // Neither "LAT" nor "LON" contains X or Y, so the two tests never both fire.
                if( eString.Contains("LAT") || eString.Contains("LON") )
                {
                    m_eEnterMode = E_ENTER_METHOD.eByLatLon;
                }
                if( eString.Contains("X") || eString.Contains("Y") )
                {
                    m_eEnterMode = E_ENTER_METHOD.eByXY;
                }
                this.bu_LoadByXYLatLon.Enabled = true;
                // KeyPress runs before the character is inserted, and the reset leaves this box's
                // own text alone, so the accepted key still lands.
                ResetAllControls();
                SetButtonTextColor();
                // X/Y input needs a zone to convert, so the zone combo is enabled only in this
                // mode, and the stale lat/lon is cleared.
                if (m_eEnterMode == E_ENTER_METHOD.eByXY)
                 {
                    tb_Lat.Text = tb_Lon.Text = "";
                    combo_Zone.Enabled = true;

                    ResetAreaBlkExt();

                    // reset NS and EW direction
                     ResetNSOrientation();
                     ResetEWOrientation();
                }
                 else if (m_eEnterMode == E_ENTER_METHOD.eByLatLon)
                 {
                     // Lat/lon input carries its own area lookup, so the zone combo is disabled
                     // and the stale X/Y cleared.
                     tb_X.Text = tb_Y.Text = "";
                     combo_Zone.Enabled = false;   
                 
                     ResetAreaBlkExt();

                     ResetNSOrientation();
                     ResetEWOrientation();
                }
            }
        }

      
        /// <summary>
        /// Key filter for the Areacode and Ext boxes. Areacode takes digits only; Ext ("TB_EXT")
        /// also takes letters, since the digit rule applies only to names containing AREACODE or
        /// BLK; both refuse '.'.
        /// </summary>
        private void tb_AreaBlkExt_KeyPress(object sender, KeyPressEventArgs e)
        {
            //UPPER CASE NAME OF THE TEXT BOX 
            string eString = (sender as TextBox).Name.ToUpper();

            // The name test limits the digits-only rule to the areacode and block boxes.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && (eString.Contains("AREACODE") || eString.Contains("BLK")) )
            {
                e.Handled = true;
                MessageBox.Show("Please enter only numbers for " + eString);
            }

            if (e.KeyChar == '.')
            {
                if (eString.Contains("AREACODE") || eString.Contains("BLOCK") || eString.Contains("EXT"))
                {
                    e.Handled = true;
                    MessageBox.Show("Decimal not allowed for " + eString);
                }
            }

            if (!e.Handled)
            {
                if( eString.Contains("AREACODE") || eString.Contains("BLOCK") || eString.Contains("EXT") )
                {
                    // Resets only when the areacode mode is already active, which
                    // bu_LoadBlock_Click sets. Clearing the zone selection makes
                    // IsReady4LoadingBlock fill it in from the areacode on the next load.
                    if (m_eEnterMode == E_ENTER_METHOD.eByAreaBlkExt)
                    {
                        bu_LoadBlock.Enabled = true;
                        ResetAllControls();
                        combo_Zone.SelectedIndex = -1;
                        SetButtonTextColor();
                    }
                }
            }

        }

        private void tb_Zone_KeyUp(object sender, KeyEventArgs e)
        {
            string eString = (sender as TextBox).Name.ToUpper();

            if (!e.Handled)
            {
                if (eString.Contains("ZONE"))
                {
                }
            }
        }

        private void tb_Zone2_KeyUp(object sender, KeyEventArgs e)
        {
            string eString = (sender as TextBox).Name.ToUpper();

            if (!e.Handled)
            {
                if (eString.Contains("ZONE2"))
                {
                }
            }
        }

        // true when i numbers one of the loaded block's points; else says which numbers do
        bool IsBlockPoint(int i, string szDirection)
        {
            // Valid numbers run from 1 to the vertex count; with five vertices, 0 or 6 fails and
            // the message says "from 1 to 5".
            if (i >= 1 && i <= m_listXY.Count)
                return true;
            MessageBox.Show(szDirection + " Point must be from 1 to " + m_listXY.Count.ToString());
            return false;
        }

        /// <summary>
        /// Turns the entered offsets and the chosen directions into a corner-call X/Y on the loaded
        /// block, shows it in the X/Y boxes, draws it, and warns when it falls outside the outline.
        /// Returns false only when a check fails.
        /// </summary>
        bool ComputeOffsetByAreaBlkExt()
        {
            bool bReady = false;
            if (!m_bLoad)
            {
                MessageBox.Show("Please load a block");
                return bReady;
            }
            // Each missing input stops the computation with a message naming it, before anything
            // is drawn or changed.
            if (m_iDirectionChoiceNS == E_DIRECTION_CHOICE.E_NONE)
            {
                MessageBox.Show("North-South Direction required");
                bReady = false;
                return bReady;
            }
            if (m_iDirectionChoiceEW == E_DIRECTION_CHOICE.E_NONE)
            {
                MessageBox.Show("East-West Direction required");
                bReady = false;
                return bReady;
            }
            if (m_iFromChoiceNS == E_FROM_CHOICE.E_FROM_NONE && m_iDirectionChoiceNS == E_DIRECTION_CHOICE.E_NONE)
            {
                MessageBox.Show("North-South Direction required");
                bReady = false;
                return bReady;
            }
            if (m_iFromChoiceEW == E_FROM_CHOICE.E_FROM_NONE && m_iDirectionChoiceEW == E_DIRECTION_CHOICE.E_NONE)
            {
                MessageBox.Show("North-South Direction required");
                bReady = false;
                return bReady;
            }
            if (tb_NorthSouth_Offset.Text.Length < 1)
            {
                MessageBox.Show("North-South Offset required");
                bReady = false;
                return bReady;
            }
            if (tb_EastWest_Offset.Text.Length < 1)
            {
                MessageBox.Show("East-West Offset required");
                bReady = false;
                return bReady;
            }
            // Clears the old cross before RedrawAll draws the block again with the new point.
            g.Clear(Color.Black);  // clear the graphics screen

            // The offsets are added to the projected X/Y as they are, so they must be in the same
            // unit as LLdrv's output; the form labels them feet.
            float fNSOffset = m_Utility.GetFloatFromString(tb_NorthSouth_Offset.Text);
            float fEWOffset = m_Utility.GetFloatFromString(tb_EastWest_Offset.Text);
            float fYvalue = 0.0F;
            float fXvalue = 0.0F;
            switch (m_iDirectionChoiceNS)
            {
                // FNL counts down from the top of the bounding box: Ymax 10,000 with an offset of
                // 2,000 gives Y 8,000. FSL counts up from Ymin, so Ymin 6,000 with 2,000 also
                // gives 8,000.
                case E_DIRECTION_CHOICE.E_FNL:
                    fYvalue = m_fYmax - fNSOffset;
                    break;
                case E_DIRECTION_CHOICE.E_FSL:
                    fYvalue = m_fYmin + fNSOffset;
                    break;
                case E_DIRECTION_CHOICE.E_NORTH:
                    // From a vertex: North Of point 3 with an offset of 500 gives m_listXY[2].Y +
                    // 500. An invalid point number ends the method with bReady still false.
                    if (m_iFromChoiceNS == E_FROM_CHOICE.E_FROM_POINT)
                    {
                        int i = m_Utility.GetIntegerFromString(tb_NS_Point.Text);
                        if (!IsBlockPoint(i, "North-South"))
                            return bReady;
                        fYvalue = m_listXY[i - 1].Y + fNSOffset;
                    }
                    else if (m_iFromChoiceNS == E_FROM_CHOICE.E_FROM_SL || m_iFromChoiceNS == E_FROM_CHOICE.E_FROM_MINY)  // that is N Offset From south line
                    {
                        // The South Line and Min Y choices give the same value, since both measure
                        // from the bounding-box minimum. With no matching reference, fYvalue stays
                        // 0.0 and shows as 0.00.
                        fYvalue = m_fYmin + fNSOffset;
                    }
                    break;
                case E_DIRECTION_CHOICE.E_SOUTH:
                    if (m_iFromChoiceNS == E_FROM_CHOICE.E_FROM_POINT)
                    {
                        int i = m_Utility.GetIntegerFromString(tb_NS_Point.Text);
                        if (!IsBlockPoint(i, "North-South"))
                            return bReady;
                        fYvalue = m_listXY[i - 1].Y - fNSOffset;
                    }
                    else if (m_iFromChoiceNS == E_FROM_CHOICE.E_FROM_NL || m_iFromChoiceNS == E_FROM_CHOICE.E_FROM_MAXY)  // That is S Offset From North line
                    {
                        // South Of from the North Line or Max Y counts down from Ymax, the mirror
                        // of the North Of branch.
                        fYvalue = m_fYmax - fNSOffset;
                    }
                    break;
            }
            // Y is written before X is computed, so an invalid east-west point number still leaves
            // the new Y in its box.
            tb_Y.Text = fYvalue.ToString("#0.00");

            switch (m_iDirectionChoiceEW)
            {
                case E_DIRECTION_CHOICE.E_FWL:
                    // East-west works like north-south: FWL adds to Xmin and FEL subtracts from
                    // Xmax, so Xmin 1,000,000 with FWL 1,500 gives 1,001,500.
                    fXvalue = m_fXmin + fEWOffset;
                    break;
                case E_DIRECTION_CHOICE.E_FEL:
                    fXvalue = m_fXmax - fEWOffset;
                    break;
                case E_DIRECTION_CHOICE.E_EAST:
                    if (m_iFromChoiceEW == E_FROM_CHOICE.E_FROM_POINT)
                    {
                        int i = m_Utility.GetIntegerFromString(tb_EW_Point.Text);
                        if (!IsBlockPoint(i, "East-West"))
                            return bReady;
                        // East Of a vertex adds the offset to that vertex's X; West Of subtracts
                        // it.
                        fXvalue = m_listXY[i - 1].X + fEWOffset;
                    }
                    else if (m_iFromChoiceEW == E_FROM_CHOICE.E_FROM_WL || m_iFromChoiceEW == E_FROM_CHOICE.E_FROM_MINX) // That is E Offset From West line
                    {
                        fXvalue = m_fXmin + fEWOffset;
                    }
                    break;
                case E_DIRECTION_CHOICE.E_WEST:
                    if (m_iFromChoiceEW == E_FROM_CHOICE.E_FROM_POINT)
                    {
                        int i = m_Utility.GetIntegerFromString(tb_EW_Point.Text);
                        if (!IsBlockPoint(i, "East-West"))
                            return bReady;
                        fXvalue = m_listXY[i - 1].X - fEWOffset;
                    }
                    else if (m_iFromChoiceEW == E_FROM_CHOICE.E_FROM_EL || m_iFromChoiceEW == E_FROM_CHOICE.E_FROM_MAXX)  // that is W offset from east line
                    {
                        fXvalue = m_fXmax - fEWOffset;
                    }
                    break;
            }

            tb_X.Text = fXvalue.ToString("#0.00");

            // Stored so that DrawCornerCall and later repaints can redraw the point and refresh
            // Lat/Lon.
            m_CornerCallPoint = new PointF(fXvalue, fYvalue);
            // Draws the cross and fills the Lat/Lon boxes through XYdrv.
            DrawCornerCall(Color.Blue);

            // Redraws the block over the cleared panel; the cross is drawn again only if m_bVerify
            // was already set.
            RedrawAll();

            {
                // Tests the point against the unscaled vertex ring; an outside result only warns,
                // and the point is kept and drawn.
                PointF[] points = new PointF[m_listXY.Count];
                PointF ptCornerCall = new PointF(fXvalue, fYvalue);

                for (int i = 0; i < m_listXY.Count; i++)
                {
                    points[i] = m_listXY[i];
                }

                bool b = m_Utility.IsPointInPolygon(points, ptCornerCall);
                if (!b)
                {
                    MessageBox.Show(@"Corner Call is out-of-bound");
                }
            }

            // From here on, repaints include the cross.
            m_bVerify = true;

            return true;
        }

        /// <summary>
        /// Inverse of ComputeOffsetByAreaBlkExt: takes the X/Y in the text boxes and the chosen
        /// directions and writes the resulting offsets. It relies on m_fXmin..m_fYmax and m_listXY
        /// from the block that the last location search loaded.
        /// </summary>
        bool ComputeOffsetByLocation()
        {
            bool bReady = false;

            if (m_iDirectionChoiceNS == E_DIRECTION_CHOICE.E_NONE)
            {
                MessageBox.Show("North-South Direction required");
                bReady = false;
                return bReady;
            }
            if (m_iDirectionChoiceEW == E_DIRECTION_CHOICE.E_NONE)
            {
                MessageBox.Show("East-West Direction required");
                bReady = false;
                return bReady;
            }
            if (m_iFromChoiceNS == E_FROM_CHOICE.E_FROM_NONE && m_iDirectionChoiceNS == E_DIRECTION_CHOICE.E_NONE)
            {
                MessageBox.Show("North-South Direction required");
                bReady = false;
                return bReady;
            }
            if (m_iFromChoiceEW == E_FROM_CHOICE.E_FROM_NONE && m_iDirectionChoiceEW == E_DIRECTION_CHOICE.E_NONE)
            {
                MessageBox.Show("North-South Direction required");
                bReady = false;
                return bReady;
            }

            // tb_X and tb_Y hold the searched point, written by FindBlockByXY or typed by the
            // user.
            float XValue = m_Utility.GetFloatFromString(tb_X.Text);
            float YValue = m_Utility.GetFloatFromString(tb_Y.Text);
            float NS_offset = 0.0f;
            float EW_offset = 0.0f;

            switch (m_iDirectionChoiceNS)
            {
                case E_DIRECTION_CHOICE.E_FNL:
                    // With Ymax 10,000 and Y 8,500, FNL gives 1,500; FSL with Ymin 6,000 gives
                    // 2,500. A point on the far side of the reference gives a negative offset.
                    NS_offset = m_fYmax - YValue;
                    break;
                case E_DIRECTION_CHOICE.E_FSL:
                    NS_offset = YValue - m_fYmin;
                    break;
                case E_DIRECTION_CHOICE.E_NORTH:
                    if (m_iFromChoiceNS == E_FROM_CHOICE.E_FROM_POINT)
                    {
                        int i = m_Utility.GetIntegerFromString(tb_NS_Point.Text);
                        if (!IsBlockPoint(i, "North-South"))
                            return bReady;
                        // North Of a vertex is the point's Y minus that vertex's Y; South Of
                        // reverses the subtraction so that a point in the named direction gives a
                        // positive value.
                        NS_offset = YValue - m_listXY[i - 1].Y;
                    }
                    else if (m_iFromChoiceNS == E_FROM_CHOICE.E_FROM_SL || m_iFromChoiceNS == E_FROM_CHOICE.E_FROM_MINY)  // that is N Offset From south line
                    {
                        NS_offset = YValue - m_fYmin;
                    }
                    break;
                case E_DIRECTION_CHOICE.E_SOUTH:
                    if (m_iFromChoiceNS == E_FROM_CHOICE.E_FROM_POINT)
                    {
                        int i = m_Utility.GetIntegerFromString(tb_NS_Point.Text);
                        if (!IsBlockPoint(i, "North-South"))
                            return bReady;
                        NS_offset = m_listXY[i - 1].Y - YValue;
                    }
                    else if (m_iFromChoiceNS == E_FROM_CHOICE.E_FROM_NL || m_iFromChoiceNS == E_FROM_CHOICE.E_FROM_MAXY)  // That is S Offset From North line
                    {
                        NS_offset = m_fYmax - YValue;
                    }
                    break;
            }
            // Green text marks the offset as computed rather than typed.
            tb_NorthSouth_Offset.ForeColor = Color.Green;
            tb_NorthSouth_Offset.Text = NS_offset.ToString("#0.00");

            switch (m_iDirectionChoiceEW)
            {
                case E_DIRECTION_CHOICE.E_FWL:
                    EW_offset = XValue - m_fXmin;
                    break;
                case E_DIRECTION_CHOICE.E_FEL:
                    EW_offset = m_fXmax - XValue;
                    break;
                case E_DIRECTION_CHOICE.E_EAST:
                    if (m_iFromChoiceEW == E_FROM_CHOICE.E_FROM_POINT)
                    {
                        int i = m_Utility.GetIntegerFromString(tb_EW_Point.Text);
                        if (!IsBlockPoint(i, "East-West"))
                            return bReady;
                        EW_offset = XValue - m_listXY[i - 1].X;
                    }
                    else if (m_iFromChoiceEW == E_FROM_CHOICE.E_FROM_WL || m_iFromChoiceEW == E_FROM_CHOICE.E_FROM_MINX) // That is E Offset From West line
                    {
                        EW_offset = XValue - m_fXmin;
                    }
                    break;
                case E_DIRECTION_CHOICE.E_WEST:
                    if (m_iFromChoiceEW == E_FROM_CHOICE.E_FROM_POINT)
                    {
                        int i = m_Utility.GetIntegerFromString(tb_EW_Point.Text);
                        if (!IsBlockPoint(i, "East-West"))
                            return bReady;
                        EW_offset = m_listXY[i - 1].X - XValue;
                    }
                    else if (m_iFromChoiceEW == E_FROM_CHOICE.E_FROM_EL || m_iFromChoiceEW == E_FROM_CHOICE.E_FROM_MAXX)  // that is W offset from east line
                    {
                        EW_offset = m_fXmax - XValue;
                    }
                    break;
            }
            // The east-west offset follows the same sign rules, with X in place of Y.
            tb_EastWest_Offset.Text = EW_offset.ToString("#0.00");

            // Repaints draw the cross at m_CornerCallPoint, which the location search set.
            m_bVerify = true;

            return true;
        }

        /// <summary>
        /// Picks the computation from the entry mode: location modes derive offsets from X/Y,
        /// areacode mode derives X/Y from offsets; eUnknown does nothing.
        /// </summary>
        private void bu_Compute_Offset_Click(object sender, EventArgs e)
        {
            switch (m_eEnterMode)
            {
                case E_ENTER_METHOD.eByLatLon:
                case E_ENTER_METHOD.eByXY:
                    ComputeOffsetByLocation();
                    break;
                case E_ENTER_METHOD.eByAreaBlkExt:
                    ComputeOffsetByAreaBlkExt(); 
                    break;

            }
        }

        bool LoadBlockByLatLon(double dLat, double dLon)
        {
            bool Found = false;
            double X=0.0, Y=0.0;

            E_LBD_LL lbd = new E_LBD_LL();
            bool bDomainFound = FindAreaInfoByLatLon(dLat, dLon, out lbd);
            if (!bDomainFound)
            {
                MessageBox.Show("Unable to find an Areacode for this Lat-Long pair");
                return Found;
            }
            tb_Areacode.Text = lbd.Areacode;
            m_UnixLib.LLdrv(dLat, dLon, ref X, ref Y, lbd.Zone, 0);
            if (m_eEnterMode == E_ENTER_METHOD.eByLatLon)
            {
                tb_X.Text = X.ToString("#0.00");
                tb_Y.Text = Y.ToString("#0.00");
            }

            Found = FindBlockByXY(X,Y, lbd.Areacode); 
            return Found;
        }

        /// <summary>
        /// One area's extent in projected units, from converting its lat/lon min and max corners
        /// with its zone.
        /// </summary>
        public struct E_LBD_XY
        {
            public string Areacode;
            public int Zone;
            public double dXMin;
            public double dXMax;
            public double dYMin;
            public double dYMax;
        }

        /// <summary>
        /// One area's lat/lon extent and zone as read from GULF_MEXICO_LBD;
        /// FindMultipleAreacodeByLatLon scans a list of these.
        /// </summary>
        public struct E_LBD_LL
        {
            public string Areacode;
            public int Zone;
            public double dMinLat;
            public double dMaxLat;
            public double dMinLon;
            public double dMaxLon;
        }

        /// <summary>
        /// Finds the block containing a lat/lon point. Every areacode whose box holds the point is
        /// tried in table order, converting the point with that area's zone, until FindBlockByXY
        /// finds a block. When no box holds the point, the areacode typed in the box is used
        /// instead.
        /// </summary>
        bool LoadBlockByLatLon2(double dLat, double dLon)
        {
            bool Found = false;
            double X=0.0, Y=0.0;
            List<E_LBD_LL> multiple_lbd = new List<E_LBD_LL>();
            bool bIsAreacodeFoundOriginally = true;

            // Overlapping boxes can yield several candidates; the first that contains a block
            // wins.
            bool bDomainFound = FindMultipleAreacodeByLatLon(dLat, dLon, out multiple_lbd);
            if (!bDomainFound)
            {
                string szMsg = @"Unable to find an Areacode for this Lat-Long location";
                // With no candidate, a five-character areacode already in the box is the only way
                // to go on; anything else ends the search with a message.
                if (tb_Areacode.Text.Length != 5)//if blank, needs to be 5 digit characters
                {
                    szMsg += "\r\n \r\n Please provide Areacode for computation";
                    MessageBox.Show(szMsg);
                    return Found;
                }
                else
                {
                    // Marks that the fallback to the typed areacode should run.
                    bIsAreacodeFoundOriginally = false;
                }
            }
            
            // Each candidate overwrites tb_Areacode, so after a miss the box holds the last one
            // tried.
            foreach(E_LBD_LL lbd in multiple_lbd)
            {
            tb_Areacode.Text = lbd.Areacode;
            // The point is converted with each candidate's own zone, since neighbouring areas can
            // use different zones.
            m_UnixLib.LLdrv(dLat, dLon, ref X, ref Y, lbd.Zone, 0);
            if (m_eEnterMode == E_ENTER_METHOD.eByLatLon)
            {
                tb_X.Text = X.ToString("#0.00");
                tb_Y.Text = Y.ToString("#0.00");
            }

            // Stops at the first candidate where the point falls inside one of the area's blocks.
            Found = FindBlockByXY(X, Y, lbd.Areacode);
                if (Found)
                {
                    break;
                }
            }

            if (!Found)
            {
                // The fallback runs only when no box held the point. If boxes matched but none
                // contained a block, the typed areacode is not tried.
                if (bIsAreacodeFoundOriginally == false)
                {
                    // Uses the typed areacode's mapped zone, or the current m_iZone when the
                    // areacode is not in the map.
                    m_UnixLib.LLdrv(dLat, dLon, ref X, ref Y, m_SortedZoneCodeByAreacode.ContainsKey(tb_Areacode.Text) ? m_SortedZoneCodeByAreacode[tb_Areacode.Text] : m_iZone, 0);
                    if (m_eEnterMode == E_ENTER_METHOD.eByLatLon)
                    {
                        tb_X.Text = X.ToString("#0.00");
                        tb_Y.Text = Y.ToString("#0.00");
                    }

                    Found = FindBlockByXY(X, Y, tb_Areacode.Text);
                }

                // One message covers both the failed candidates and the failed fallback.
                if (!Found)
                {
                    MessageBox.Show("Unable to find any block");
                }
            }

            return Found;
        }

        /// <summary>
        /// Tries each block of one areacode until the point lies inside its outline. On a hit it
        /// fills the X/Y, block and extension boxes, keeps that block in m_listXY, rescales and
        /// redraws with the point marked. Each block tried costs the queries in GetXYFromBlock.
        /// </summary>
        bool FindBlockByXY(double dX, double dY, string szAreacode)
        {
            bool Found = false;

            PointF pt = new PointF((float)dX, (float)dY);

            List<int> eBlkNum = new List<int>();
            List<string> eBlkNumExt = new List<string>();

            // The areacode is passed to the block-list queries as a number.
            int iArea = m_Utility.GetIntegerFromString(szAreacode);
            eBlkNum = m_dbOracle.GetLBNUMbyAreacode(iArea);
            // Each entry is read as "block,extension", split on the comma below.
            eBlkNumExt = m_dbOracle.GetLeaseBlkExtbyAreacode(iArea);
            foreach (string sBLkExt in eBlkNumExt)
            {
                string[] eBlkData;
                // Element 0 is the block number and element 1 the extension passed to
                // GetXYFromBlock.
                eBlkData = sBLkExt.Split(',');
                int eBlkNum2 = m_Utility.GetIntegerFromString(eBlkData[0]);
                m_listXY.Clear();
                // m_listXY is replaced for every block tried, so after a miss it holds the last
                // block tested.
                m_listXY = GetXYFromBlock(szAreacode, eBlkNum2, eBlkData[1]);

                PointF[] points = new PointF[m_listXY.Count];

                for (int i = 0; i < m_listXY.Count; i++)
                {
                    points[i] = m_listXY[i];
                }

                // The test uses the projected outline, so the point must already be in the same
                // zone's X/Y.
                bool b = m_Utility.IsPointInPolygon(points, pt);
                if (b)
                {
                    // Shows the point that matched, rounded to two places, and keeps it for the
                    // cross.
                    tb_X.Text = pt.X.ToString("#0.00");
                    tb_Y.Text = pt.Y.ToString("#0.00");
                    m_CornerCallPoint = new PointF(pt.X, pt.Y);
                    tb_Blk.Text = eBlkNum2.ToString();
                    tb_Ext.Text = eBlkData[1];

                    // Rescales to this block before RedrawAll, so the outline and cross use its
                    // bounding box.
                    ComputeBlockVertices();
                    m_bVerify = true;
                    Found = true;
                    RedrawAll();
                    break;
                }
            }

            return Found;
        }
        /// <summary>
        /// Searches for the block containing the typed lat/lon, or the typed X/Y converted to
        /// lat/lon with the selected zone. In this mode the offsets become outputs, filled later by
        /// Compute Offset.
        /// </summary>
        private void bu_LoadByXYLatLon_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Offsets are computed here rather than typed, so their boxes are locked.
            tb_EastWest_Offset.ReadOnly = tb_NorthSouth_Offset.ReadOnly = true;

            // Starts from empty vertex lists and clears the block fields, since the search fills
            // them in again.
            m_listLatLon.Clear();
            m_listXY.Clear();
            tb_Blk.Text = tb_Ext.Text = ""; 

            double XValue, YValue;
            double dLat = 0.0, dLon = 0.0;
            bool bZoneReady = false;

            // Any mode other than lat/lon, including eUnknown, takes the X/Y branch.
            if (m_eEnterMode == E_ENTER_METHOD.eByLatLon)
            {
                if (tb_Lat.Text.Length < 1)
                {
                    MessageBox.Show("Must enter valid Lattitude");
                    return;
                }
                if (tb_Lon.Text.Length < 1)
                {
                    MessageBox.Show("Must enter valid Longtitude");
                    return;
                }

                dLat = m_Utility.GetDoubleFromString(tb_Lat.Text);
                dLon = m_Utility.GetDoubleFromString(tb_Lon.Text);

                // The search writes the area, block and X/Y boxes on success.
                LoadBlockByLatLon2(dLat, dLon);
            }
            else
            {
                if (tb_X.Text.Length < 1)
                {
                    MessageBox.Show("Must enter valid X");
                    return;
                }
                if (tb_Y.Text.Length < 1)
                {
                    MessageBox.Show("Must enter valid Y");
                    return;
                }
                if (combo_Zone.Text.Length < 1)
                {
                    MessageBox.Show("Must select valid Zone");
                    return;
                }

                // The zone must be positive; a zone of 0 or less skips the conversion and search
                // without a message.
                XValue = m_Utility.GetDoubleFromString(tb_X.Text);
                YValue = m_Utility.GetDoubleFromString(tb_Y.Text);
                bZoneReady = (m_iZone > 0);
                if (bZoneReady)
                {
                    // XYdrv fills dLat and dLon from the typed X/Y with m_iZone; the search then
                    // runs on lat/lon so it can use the areacode boxes.
                    m_UnixLib.XYdrv(XValue, YValue, ref dLat, ref dLon, m_iZone, 0);
                    tb_Lat.Text = dLat.ToString();
                    tb_Lon.Text = dLon.ToString();

                    LoadBlockByLatLon2(dLat, dLon);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void tb_Areacode_Location_KeyPress(object sender, KeyPressEventArgs e)
        {
            //UPPER CASE NAME OF THE TEXT BOX 
            string eString = (sender as TextBox).Name.ToUpper();

            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' )
            {
                e.Handled = true;
                MessageBox.Show("Please enter only numbers for " + eString);
            }

            if (e.KeyChar == '.')
            {
                e.Handled = true;
                MessageBox.Show("Decimal not allowed for " + eString);
            }
        }

        /// <summary>
        /// Maps the selected zone item to m_iZone through list_Default_Zone. "More..." opens the
        /// projection dialog instead, and its zone is appended as a new item with its number added
        /// at the same index of list_Default_Zone.
        /// </summary>
        private void combo_Zone_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (combo_Zone.Text.Contains("More..."))
            {
                string szZoneTmp;
                // The dialog gets the current login so it can read projections from the same
                // database.
                EgDbMgrCommon.EGProjectionGUI eProjGUI = new EgDbMgrCommon.EGProjectionGUI(m_UID, m_PWD, m_DB);
                eProjGUI.ShowDialog();
                szZoneTmp = eProjGUI.S_ZONE_STRING;
                m_iZone = eProjGUI.S_ZONE_INT;

                // A zone string already in the list is not added again; m_iZone still takes the
                // dialog's value.
                if (!combo_Zone.Items.Contains(szZoneTmp))
                {
                    combo_Zone.Items.Add(szZoneTmp);
                    combo_Zone.Text = szZoneTmp;
                    list_Default_Zone.Add(m_iZone);
                }
                return;
            }
            // The range check matters because combo_Zone.Items.Add runs before
            // list_Default_Zone.Add, so for a moment the combo holds one more item than the list;
            // index -1 after a reset is skipped too.
            if (combo_Zone.SelectedIndex >= 0 && combo_Zone.SelectedIndex < list_Default_Zone.Count)
                m_iZone = list_Default_Zone[combo_Zone.SelectedIndex];
        }

    }
}
