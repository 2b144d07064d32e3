/*
 * The settings of one directional survey load, as FormLoadDir shows and collects them, and the load
 * itself (Execute), run with the login FormLoadDir hands on. Every format is read through the same
 * columns a FormLoadDirUD descriptor names: the user-defined one from the lists the dialog returns,
 * the others from their fixed layouts below. A survey is stored under the refnum of its well in the
 * well dataset: one <D>_WDIR_HDR row a well, one <D>_WDIR_SURV row a station.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EgDbMgrCommon;

namespace DBMgrGUI
{
    public class ImplLoadDir
    {
        public enum EFormat { mms, halliburton, schlumberger, openworks, userdef };

        public EFormat M_eFormat { get; set; }
        public bool M_bCreateNew { get; set; }
        public bool M_bDelete { get; set; }
        public bool M_bOverwrite { get; set; }
        public string M_strWellDataset { get; set; }
        public string M_strDirDataset { get; set; }
        public string M_strWellID { get; set; }
        public string M_strRefnum { get; set; }
        public string M_strFile { get; set; }
        public bool M_bWellIdEnabled { get; set; }
        public List<string> M_strListChosenColName { get; set; }
        public List<string> M_strListChosenColFromLn { get; set; }
        public List<string> M_strListChosenColToLn { get; set; }
        public List<string> M_strListChosenColType { get; set; }
        public string M_strSavedColSetFileName { get; set; }
        public int M_nCurrInputLine { get; set; }
        public bool M_bComputeSurvey { get; set; }

        /// <summary>
        /// The layout of each fixed-column format, written as a FormLoadDirUD descriptor: one
        /// "NAME FROM TO TYPE" line a column (1-based, inclusive), then the first data line, then
        /// whether TVD and the offsets are computed from MD, inclination and azimuth.
        /// </summary>
        private static readonly Dictionary<EFormat, string[]> s_layouts = new Dictionary<EFormat, string[]>
        {
            { EFormat.mms, new[] { "WELL_ID 1 12 STRING", "MDEPTH 13 20 FLOAT", "INC_ANG 21 28 FLOAT", "AZIMUTH 29 36 FLOAT",
                                   "TVD 37 46 FLOAT", "YOFFSET 47 56 FLOAT", "XOFFSET 57 66 FLOAT", "2", "False" } },
            { EFormat.halliburton, new[] { "MDEPTH 1 8 FLOAT", "INC_ANG 9 16 FLOAT", "AZIMUTH 17 24 FLOAT",
                                           "TVD 25 34 FLOAT", "YOFFSET 35 44 FLOAT", "XOFFSET 45 54 FLOAT", "3", "False" } },
            { EFormat.schlumberger, new[] { "WELL_ID 1 12 STRING", "MDEPTH 13 20 FLOAT", "INC_ANG 21 28 FLOAT",
                                            "AZIMUTH 29 36 FLOAT", "2", "True" } },
            { EFormat.openworks, new[] { "MDEPTH 1 8 FLOAT", "INC_ANG 9 16 FLOAT", "AZIMUTH 17 24 FLOAT", "2", "True" } },
        };

        private DBMgrOracle m_dbOracle;

        public ImplLoadDir(string strD_Dataset, string strW_Dataset, string strRefnum, string strWellID)
        {
            M_strDirDataset = strD_Dataset;
            M_strWellDataset = strW_Dataset;
            M_strRefnum = strRefnum;
            M_strWellID = strWellID;
        }

        /// <summary>
        /// Loads the survey file into the directional dataset: the dataset is cloned when it is new
        /// (or dropped and cloned again with Drop), the stations are read in the chosen format and
        /// grouped by well, and each well's survey is stored unless the dataset has one already and
        /// Overwrite is off.
        /// </summary>
        public void Execute(string strUID, string strPwd, string strServer)
        {
            List<string> names = M_strListChosenColName ?? new List<string>();
            List<string> froms = M_strListChosenColFromLn ?? new List<string>();
            List<string> tos = M_strListChosenColToLn ?? new List<string>();
            List<string> types = M_strListChosenColType ?? new List<string>();
            int nStartLine = M_nCurrInputLine;
            bool bCompute = M_bComputeSurvey;
            if (M_eFormat != EFormat.userdef)
            {
                string[] layout = s_layouts[M_eFormat];
                names = new List<string>(); froms = new List<string>(); tos = new List<string>(); types = new List<string>();
                for (int i = 0; i < layout.Length - 2; i++)
                {
                    string[] s = layout[i].Split(' ');
                    names.Add(s[0]); froms.Add(s[1]); tos.Add(s[2]); types.Add(s[3]);
                }
                nStartLine = Int32.Parse(layout[layout.Length - 2]);
                bCompute = bool.Parse(layout[layout.Length - 1]);
            }

            m_dbOracle = new DBMgrOracle(strUID, strPwd, strServer);
            try
            {
                string strDS = M_strDirDataset.ToUpper();
                if (M_bDelete || !m_dbOracle.IsTableExisted(strDS + "_WDIR_HDR"))
                    m_dbOracle.CreateCloneDS(null, strDS, new List<string> { "WDIR_HDR", "WDIR_SURV" });

                // The stations of each well, in the order of the file: the well ID comes from the
                // file's WELL_ID column when the form leaves no Well ID to type.
                List<string> listWellID = new List<string>();
                List<List<Dictionary<string, object>>> listStations = new List<List<Dictionary<string, object>>>();
                string[] lines = File.ReadAllLines(M_strFile);
                for (int n = Math.Max(nStartLine, 1); n <= lines.Length; n++)
                {
                    Dictionary<string, object> station = ReadStation(lines[n - 1], names, froms, tos, types);
                    if (station == null)
                        continue;
                    string strWellID = M_bWellIdEnabled || !station.ContainsKey("WELL_ID") ? M_strWellID : (string)station["WELL_ID"];
                    station.Remove("WELL_ID");
                    int nWell = listWellID.IndexOf(strWellID);
                    if (nWell < 0)
                    {
                        listWellID.Add(strWellID);
                        listStations.Add(new List<Dictionary<string, object>>());
                        nWell = listWellID.Count - 1;
                    }
                    listStations[nWell].Add(station);
                }
                if (listWellID.Count == 0)
                {
                    MessageBox.Show("No survey stations were read from " + M_strFile + ".");
                    return;
                }

                int nSurveys = 0, nStations = 0;
                for (int i = 0; i < listWellID.Count; i++)
                {
                    if (StoreSurvey(strDS, listWellID[i], listStations[i], bCompute))
                    {
                        nSurveys++;
                        nStations += listStations[i].Count;
                    }
                }
                MessageBox.Show("Loaded " + nSurveys + " surveys and " + nStations + " stations into directional dataset " + strDS + ".");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                m_dbOracle.Close();
            }
        }

        /// <summary>
        /// The values of the mapped columns in one line, by name: INTEGER and FLOAT columns as
        /// numbers, STRING columns as trimmed text. A line whose MDEPTH or any other number does not
        /// read (a heading, a blank line) is no station: null.
        /// </summary>
        private static Dictionary<string, object> ReadStation(string strLine, List<string> names, List<string> froms,
            List<string> tos, List<string> types)
        {
            if (names.IndexOf("MDEPTH") < 0)
                return null;
            Dictionary<string, object> station = new Dictionary<string, object>();
            for (int i = 0; i < names.Count; i++)
            {
                int nFrom = Math.Min(Int32.Parse(froms[i]) - 1, strLine.Length);
                string strText = strLine.Substring(nFrom, Math.Min(Int32.Parse(tos[i]), strLine.Length) - nFrom).Trim();
                int nValue;
                double dValue;
                if (types[i] == "STRING")
                    station[names[i]] = strText;
                else if (types[i] == "INTEGER" && Int32.TryParse(strText, NumberStyles.Integer, CultureInfo.InvariantCulture, out nValue))
                    station[names[i]] = nValue;
                else if (types[i] == "FLOAT" && Double.TryParse(strText, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue))
                    station[names[i]] = dValue;
                else
                    return null;
            }
            return station;
        }

        /// <summary>
        /// Stores one well's survey under the refnum of the well, found in the well dataset by its
        /// well ID (or by the refnum given when there is no well ID). False when the well is not
        /// there, or when it has a survey already and Overwrite is off.
        /// </summary>
        private bool StoreSurvey(string strDS, string strWellID, List<Dictionary<string, object>> stations, bool bCompute)
        {
            if (string.IsNullOrEmpty(strWellID) && string.IsNullOrEmpty(M_strRefnum))
            {
                MessageBox.Show("Please give the Well ID.");
                return false;
            }
            string strWellTable = M_strWellDataset + "_WELL_HDR";
            OracleDataReader reader = string.IsNullOrEmpty(strWellID)
                ? Command("select REFNUM, WELL_ID from " + strWellTable + " where REFNUM = :REFNUM",
                          new OracleParameter("REFNUM", Convert.ToDecimal(M_strRefnum))).ExecuteReader()
                : Command("select REFNUM, WELL_ID from " + strWellTable + " where WELL_ID = :WELL_ID",
                          new OracleParameter("WELL_ID", strWellID)).ExecuteReader();
            if (!reader.Read())
            {
                MessageBox.Show("Well " + (string.IsNullOrEmpty(strWellID) ? "refnum " + M_strRefnum : strWellID) +
                                " is not in well dataset " + M_strWellDataset + ".");
                return false;
            }
            object refnum = reader[0];
            object wellID = reader[1];

            if (Command("select REFNUM from " + strDS + "_WDIR_HDR where REFNUM = :REFNUM",
                        new OracleParameter("REFNUM", refnum)).ExecuteReader().HasRows)
            {
                if (!M_bOverwrite)
                {
                    MessageBox.Show("Well " + wellID + " has a survey in dataset " + strDS + " already: choose Overwrite to replace it.");
                    return false;
                }
                Command("delete from " + strDS + "_WDIR_SURV where REFNUM = :REFNUM", new OracleParameter("REFNUM", refnum)).ExecuteNonQuery();
                Command("delete from " + strDS + "_WDIR_HDR where REFNUM = :REFNUM", new OracleParameter("REFNUM", refnum)).ExecuteNonQuery();
            }
            Command("insert into " + strDS + "_WDIR_HDR (REFNUM, WELL_ID) values (:REFNUM, :WELL_ID)",
                    new OracleParameter("REFNUM", refnum), new OracleParameter("WELL_ID", wellID)).ExecuteNonQuery();

            if (bCompute)
            {
                double[] md = stations.Select(s => Convert.ToDouble(s["MDEPTH"])).ToArray();
                double[] inc = stations.Select(s => Convert.ToDouble(s["INC_ANG"])).ToArray();
                double[] azi = stations.Select(s => Convert.ToDouble(s["AZIMUTH"])).ToArray();
                double[] tvd = new double[md.Length], x = new double[md.Length], y = new double[md.Length];
                MinimumCurvature(md, inc, azi, tvd, x, y);
                for (int i = 0; i < stations.Count; i++)
                {
                    stations[i]["TVD"] = tvd[i];
                    stations[i]["XOFFSET"] = x[i];
                    stations[i]["YOFFSET"] = y[i];
                }
            }
            foreach (Dictionary<string, object> station in stations)
            {
                List<OracleParameter> parameters = station.Select(c => new OracleParameter(c.Key, c.Value)).ToList();
                parameters.Add(new OracleParameter("REFNUM", refnum));
                Command("insert into " + strDS + "_WDIR_SURV (REFNUM, " + string.Join(", ", station.Keys) +
                        ") values (:REFNUM, :" + string.Join(", :", station.Keys) + ")", parameters.ToArray()).ExecuteNonQuery();
            }
            return true;
        }

        private OracleCommand Command(string strSQL, params OracleParameter[] parameters)
        {
            OracleCommand oraComm = m_dbOracle.M_oraConnection.CreateCommand();
            oraComm.CommandText = strSQL;
            foreach (OracleParameter parameter in parameters)
                oraComm.Parameters.Add(parameter);
            return oraComm;
        }

        /// <summary>
        /// TVD, X offset (east) and Y offset (north) of each station by the minimum curvature
        /// method, from a vertical start at the surface (MD 0) through the stations in their order.
        /// Angles are in degrees, azimuths from north toward east.
        /// </summary>
        private static void MinimumCurvature(double[] md, double[] inc, double[] azi, double[] tvd, double[] x, double[] y)
        {
            double dMD = 0, dInc = 0, dAzi = 0, dTVD = 0, dX = 0, dY = 0;
            for (int i = 0; i < md.Length; i++)
            {
                double dInc2 = inc[i] * Math.PI / 180, dAzi2 = azi[i] * Math.PI / 180;
                double dDogleg = Math.Acos(Math.Min(1, Math.Cos(dInc2 - dInc) - Math.Sin(dInc) * Math.Sin(dInc2) * (1 - Math.Cos(dAzi2 - dAzi))));
                double dRatio = dDogleg > 1e-9 ? 2 / dDogleg * Math.Tan(dDogleg / 2) : 1;
                double dHalf = (md[i] - dMD) / 2 * dRatio;
                tvd[i] = dTVD += dHalf * (Math.Cos(dInc) + Math.Cos(dInc2));
                x[i] = dX += dHalf * (Math.Sin(dInc) * Math.Sin(dAzi) + Math.Sin(dInc2) * Math.Sin(dAzi2));
                y[i] = dY += dHalf * (Math.Sin(dInc) * Math.Cos(dAzi) + Math.Sin(dInc2) * Math.Cos(dAzi2));
                dMD = md[i];
                dInc = dInc2;
                dAzi = dAzi2;
            }
        }
    }
}
