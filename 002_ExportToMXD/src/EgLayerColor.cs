/*
 * Holds per-layer drawing settings read from text tables and hands them out by layer key.
 * FindLayerColor and PopulateLayerAttribute each reread color.txt in a given folder and fill the
 * instance dictionaries, keyed by the first word of each line. The Get methods then look up a key;
 * when it is absent they return false along with a fixed fallback value, so the readers must run
 * first. A separate static list, filled by LoadFile from rgb_color.tab under the registry home
 * path, turns a numeric color index into an IRgbColor through GetRGBColor and is shared by every
 * instance.
 */
using System;
using EgDbMgrCommon;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ExportToMXD
{
    /// <summary>
    /// Rereading a folder replaces this instance's color.txt settings, while the static color-index
    /// table is shared by the whole process.
    /// </summary>
    class EgLayerColor
    {
        public EgLayerColor()
        {
        }

        /// <summary>
        /// Looks up the line type stored by PopulateLayerAttribute; keys must match exactly, case
        /// included, and an unknown key yields 0 with a false result.
        /// </summary>
        public bool GetLineType(string strFileName, out int LineType)
        {
            bool bFound = false;
            if (m_dicLineType.ContainsKey(strFileName))
            {
                LineType = m_dicLineType[strFileName];
                bFound = true;
            }
            else
            {
                LineType = 0;
                bFound = false;
            }
            return (bFound);
        }

        /// <summary>
        /// Get line weight of the layer if file color.txt contains the layer
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public bool GetLineWeight(string strFileName, out int LineWeight)
        {
            bool bFound = false;
            if (m_dicLineWeight.ContainsKey(strFileName))
            {
                LineWeight = m_dicLineWeight[strFileName];
                bFound = true;
            }
            else
            {
                // An unknown key leaves LineWeight at 1 and returns false.
                LineWeight = 1;
                bFound = false;
            }
            return (bFound);
        }

        /// <summary>
        /// Returns the font size parsed from a _TEXT line; an unknown key gives 8, the same
        /// fallback PopulateLayerAttribute stores when column 8 does not parse.
        /// </summary>
        public bool GetFontSize(string strFileName, out int FontSize)
        {
            bool bFound = false;
            if (m_dicFontSize.ContainsKey(strFileName))
            {
                FontSize = m_dicFontSize[strFileName];
                bFound = true;
            }
            else
            {
                FontSize = 8;
                bFound = false;
            }
            return (bFound);
        }

        /// <summary>
        /// Horizontal justification from column 9 of a _TEXT line; a missing key gives 99, matching
        /// the fallback stored for an unparsable column.
        /// </summary>
        public bool GetHorzJustify(string strFileName, out int HorzJustify)
        {
            bool bFound = false;
            if (m_dicHorzJustify.ContainsKey(strFileName))
            {
                HorzJustify = m_dicHorzJustify[strFileName];
                bFound = true;
            }
            else
            {
                HorzJustify = 99;
                bFound = false;
            }
            return (bFound);
        }

        /// <summary>
        /// Vertical justification from column 10 of a _TEXT line; a missing key gives 111, matching
        /// the fallback stored for an unparsable column.
        /// </summary>
        public bool GetVertJustify(string strFileName, out int VertJustify)
        {
            bool bFound = false;
            if (m_dicVertJustify.ContainsKey(strFileName))
            {
                VertJustify = m_dicVertJustify[strFileName];
                bFound = true;
            }
            else
            {
                VertJustify = 111;
                bFound = false;
            }
            return (bFound);
        }

        /// <summary>
        /// Writes the stored color into the caller's rgbColor and reports whether the key was
        /// found; the color object is written in both cases, and a fresh EgRGB makes an unknown
        /// layer black.
        /// </summary>
        public bool GetLayerColor(string strFileName, IRgbColor rgbColor)
        {
            EgRGB color;
            bool bFound = false;
            if (m_dicLayerColor.ContainsKey(strFileName))
            {
                color = m_dicLayerColor[strFileName];
                bFound = true;
            }
            else
            {
                color = new EgRGB();
                bFound = false;
            }
            EgMxdCommon.SetRGBColor(color.m_nRed, color.m_nGreen, color.m_nBlue, rgbColor);
            return (bFound);
        }

        /// <summary>
        /// Rebuilds the layer color table from the folder's color.txt, one line per layer: key,
        /// red, green, blue, with any further columns ignored. Read failures, including a missing
        /// file or a component that is not a decimal integer, are written to the console and end
        /// the read, keeping the entries added before the failing line.
        /// </summary>
        public void FindLayerColor(string strShapeFileFolder)
        {
            m_dicLayerColor.Clear();

            string fileName = strShapeFileFolder + @"\color.txt";
            try
            {
                using (System.IO.StreamReader configFile = new System.IO.StreamReader(fileName))
                {
                    string line;
                    while ((line = configFile.ReadLine()) != null)
                    {           
                        EgRGB rgbColor = new EgRGB();

                        // Fields are separated by exactly one space; a doubled space produces an
                        // empty field that shifts the later columns.
                        char[] delimiterChars = { ' ' };
                        string[] words = line.Split(delimiterChars);
                        // Lines with fewer than four fields, blank lines included, are skipped.
                        if (words.Length < 4)
                            continue;

                        string strKey = words[0];
                        // The first line for a key wins; later duplicates are ignored rather than
                        // overwriting it.
                        if (!m_dicLayerColor.ContainsKey(strKey))
                        {
                            rgbColor.m_nRed = System.Convert.ToInt32(words[1], 10);
                            rgbColor.m_nGreen = System.Convert.ToInt32(words[2], 10);
                            rgbColor.m_nBlue = System.Convert.ToInt32(words[3], 10);
                            // Pure white is stored as black: a line "roads 255 255 255" is kept as
                            // 0 0 0, while 255 255 254 is kept as given.
                            if ((rgbColor.m_nRed == 255) && (rgbColor.m_nGreen == 255) && (rgbColor.m_nBlue == 255))
                            {
                                rgbColor.m_nRed = 0;
                                rgbColor.m_nGreen = 0;
                                rgbColor.m_nBlue = 0;
                            }
                            m_dicLayerColor.Add(strKey, rgbColor);
                        }
                        
                    }
                }
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine("The file could not be read:");
                System.Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Rebuilds the font size, justification, line type and line weight tables from the same
        /// color.txt. Only keys containing CUSTOM or FBDR, in any case, are used. Among those, a
        /// _TEXT key fills the three text tables from columns 8 to 10, and otherwise a _POLYLINE
        /// key fills the line tables from columns 8 and 9. Text columns fall back to 8, 99 and 111
        /// when they do not parse. Polyline columns must be integers, and any exception stops the
        /// read with the earlier entries kept.
        /// </summary>
        public void PopulateLayerAttribute(string strShapeFileFolder)
        {
            m_dicFontSize.Clear();
            m_dicLineType.Clear();
            m_dicLineWeight.Clear();
            m_dicHorzJustify.Clear();
            m_dicVertJustify.Clear();

            string fileName = strShapeFileFolder + @"\color.txt";
            try
            {
                using (System.IO.StreamReader configFile = new System.IO.StreamReader(fileName))
                {
                    string line;
                    while ((line = configFile.ReadLine()) != null)
                    {
                        char[] delimiterChars = { ' ' };
                        string[] words = line.Split(delimiterChars);

                        string strKey = words[0];

                        int nFontSize = 8;
                        int nLineType = 1;
                        int nLineWeight = 1;
                        int horzJustify = 0;
                        int vertJustify = 0;
                        string upperStr = strKey.ToUpper();
                        // ToUpper makes the substring tests case-insensitive, but the original key
                        // is what gets stored, so lookups must use the file's exact spelling.
                        if ((upperStr.Contains("CUSTOM")) || (upperStr.Contains("FBDR")))
                        {
                            // _TEXT is tested first, so a key containing both _TEXT and _POLYLINE
                            // is treated as text.
                            if (upperStr.Contains("_TEXT"))
                            {
                                // All three text tables are filled together on the first line for
                                // a key, so they always hold the same key set; duplicate lines are
                                // skipped.
                                if (!m_dicFontSize.ContainsKey(strKey))
                                {
                                    // TryParse sets the out value to 0 on failure, which is why
                                    // the fallback is assigned again explicitly.
                                    bool bSuccess = Int32.TryParse(words[8], out nFontSize);
                                    if (!bSuccess)
                                    {
                                        nFontSize = 8;
                                    }
                                    m_dicFontSize.Add(strKey, nFontSize);
                                    bSuccess = Int32.TryParse(words[9], out horzJustify);
                                    if (!bSuccess)
                                    {
                                        horzJustify = 99;
                                    }
                                    m_dicHorzJustify.Add(strKey, horzJustify);
                                    bSuccess = Int32.TryParse(words[10], out vertJustify);
                                    if (!bSuccess)
                                    {
                                        vertJustify = 111;
                                    }
                                    m_dicVertJustify.Add(strKey, vertJustify);
                                }
                            }
                            else if (upperStr.Contains("_POLYLINE"))
                            {
                                // Both columns are parsed before the duplicate check, so even a
                                // repeated line must carry valid integers here or the read stops.
                                nLineType = System.Convert.ToInt32(words[8], 10);
                                nLineWeight = System.Convert.ToInt32(words[9], 10);
                                if (!m_dicLineType.ContainsKey(strKey))
                                {
                                    m_dicLineType.Add(strKey, nLineType);
                                }
                                if (!m_dicLineWeight.ContainsKey(strKey))
                                {
                                    m_dicLineWeight.Add(strKey, nLineWeight);
                                }
                            }
                        }

                    }
                    line = "done";
                }
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine("The file could not be read:");
                System.Console.WriteLine(e.Message);
            }
        }
        /// <summary>
        /// All tables are keyed by the layer name exactly as written in the first column of
        /// color.txt.
        /// </summary>
        private Dictionary<string, EgRGB> m_dicLayerColor = new Dictionary<string, EgRGB>();
        private Dictionary<string, int> m_dicLineType = new Dictionary<string, int>();
        private Dictionary<string, int> m_dicLineWeight = new Dictionary<string, int>();
        private Dictionary<string, int> m_dicFontSize = new Dictionary<string, int>();
        private Dictionary<string, int> m_dicHorzJustify = new Dictionary<string, int>();
        private Dictionary<string, int> m_dicVertJustify = new Dictionary<string, int>();

        /// <summary>
        /// Get the RGB color from the color list index
        /// </summary>
        /// <param name="nColor"></param>
        /// <returns></returns>
        public static IRgbColor GetRGBColor(int nColor)
        {
            // nColor is a zero-based row index into the table built by LoadFile, so LoadFile must
            // have succeeded first; an index outside the list makes the List indexer throw
            // ArgumentOutOfRangeException.
            IRgbColor rgbColor = new RgbColorClass();

            EgRGB rgb = m_listRGB[nColor];
            rgbColor.Red = rgb.m_nRed;
            rgbColor.Green = rgb.m_nGreen;
            rgbColor.Blue = rgb.m_nBlue;
            rgbColor.UseWindowsDithering = true;
            return (rgbColor);
        }

        /// <summary>
        /// Load RGB color from file
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public static bool LoadFile(string strPath)
        {
            // Clearing first restarts row positions at 0, so each data row's position becomes its
            // color index; for example, the third data row after the header comments is index 2.
            m_listRGB.Clear();

            string strHomePath = EgUtRegistry.S_GetRegistry(EgUtRegistry.HomePath, EgUtRegistry.HomeKey, false);
            string strFilePath = strHomePath + @"\Tab\rgb_color.tab";

            System.IO.StreamReader colorTable;
            colorTable = System.IO.File.OpenText(strFilePath); // Open file for reading

            string Record = colorTable.ReadLine();
            // Only the leading run of lines beginning with # is skipped; a # line after the first
            // data row is parsed like data.
            while (Record != null && Record.StartsWith("#"))
            {
                Record = colorTable.ReadLine();
            }

            while (Record != null)
            {
                // Splitting on runs of spaces tolerates aligned columns; the first field is not
                // read, and columns 1 to 3 give red, green and blue.
                System.Text.RegularExpressions.Regex RX = new System.Text.RegularExpressions.Regex(" +");
                string[] StrArray = RX.Split(Record);  // Parse the record.
                // A short row aborts the load with a message and a false result, leaving the rows
                // read so far in the list.
                if (StrArray.Length < 4)
                {
                    System.Windows.Forms.MessageBox.Show("Internal Error");
                    colorTable.Close();    // Close the stream.
                    return (false);
                }

                EgRGB rgb = new EgRGB();
                rgb.m_nRed = Convert.ToInt32(StrArray[1]);
                rgb.m_nGreen = Convert.ToInt32(StrArray[2]);
                rgb.m_nBlue = Convert.ToInt32(StrArray[3]);
                m_listRGB.Add(rgb);

                Record = colorTable.ReadLine();   // Read next line.
            }

            colorTable.Close();    // Close the stream.
            return (true);
        }

        /// <summary>
        /// Holder for one color's integer components; a new instance is black because int fields
        /// start at 0.
        /// </summary>
        public class EgRGB
        {
            public EgRGB()
            {
            }
            public int m_nRed;
            public int m_nGreen;
            public int m_nBlue;
        }
        /// <summary>
        /// Being static, one color-index table serves all instances and every caller of
        /// GetRGBColor.
        /// </summary>
        private static List<EgRGB> m_listRGB = new List<EgRGB>();
    }
}
