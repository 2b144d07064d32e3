/*
 * Coordinate conversions in the programs' zone numbering: lat/lon (NAD27, degrees, west negative) to
 * X/Y in US survey feet and back. 1 = Texas South Central, 2 = Texas South, 3 = Louisiana South
 * (Lambert conformal conic), 114..119 = UTM 14..19, 5002 = Alabama West, 5036 = Mississippi East
 * (transverse Mercator); the codes and their EPSG numbers are those of ExportToMXD's EgDispProjection.
 * The scout loader's calls take float lat/lon and compute a location from the offset calls in a lease block.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using ProjNet.CoordinateSystems;
using ProjNet.CoordinateSystems.Transformations;

namespace EgDbMgrCommon
{
    public class UnixLib
    {
        const string NAD27 = "GEOGCS[\"NAD27\",DATUM[\"North_American_Datum_1927\",SPHEROID[\"Clarke 1866\",6378206.4,294.978698213898]]," +
                             "PRIMEM[\"Greenwich\",0],UNIT[\"degree\",0.0174532925199433]]";

        static readonly Dictionary<int, MathTransform[]> s_zones = new Dictionary<int, MathTransform[]>();

        static string Lambert(double dParallel1, double dParallel2, double dOriginLat, double dMeridian)
        {
            return FormattableString.Invariant($"PROJECTION[\"Lambert_Conformal_Conic_2SP\"],PARAMETER[\"standard_parallel_1\",{dParallel1}],") +
                   FormattableString.Invariant($"PARAMETER[\"standard_parallel_2\",{dParallel2}],PARAMETER[\"latitude_of_origin\",{dOriginLat}],") +
                   FormattableString.Invariant($"PARAMETER[\"central_meridian\",{dMeridian}],PARAMETER[\"false_easting\",2000000],PARAMETER[\"false_northing\",0]");
        }

        static string Mercator(double dOriginLat, double dMeridian, double dScale, double dFalseEastingFeet)
        {
            return FormattableString.Invariant($"PROJECTION[\"Transverse_Mercator\"],PARAMETER[\"latitude_of_origin\",{dOriginLat}],") +
                   FormattableString.Invariant($"PARAMETER[\"central_meridian\",{dMeridian}],PARAMETER[\"scale_factor\",{dScale}],") +
                   FormattableString.Invariant($"PARAMETER[\"false_easting\",{dFalseEastingFeet}],PARAMETER[\"false_northing\",0]");
        }

        /// <summary>
        /// The projection of a zone, in US survey feet; null for a zone the programs don't offer.
        /// </summary>
        static string ZoneProjection(int nZone)
        {
            switch (nZone)
            {
                case 1: return Lambert(28 + 23 / 60.0, 30 + 17 / 60.0, 27 + 50 / 60.0, -99);
                case 2: return Lambert(26 + 10 / 60.0, 27 + 50 / 60.0, 25 + 40 / 60.0, -(98 + 30 / 60.0));
                case 3: return Lambert(29 + 18 / 60.0, 30 + 42 / 60.0, 28 + 40 / 60.0, -(91 + 20 / 60.0));
                case 5002: return Mercator(30, -(87 + 30 / 60.0), 1 - 1 / 15000.0, 500000);
                case 5036: return Mercator(29 + 40 / 60.0, -(88 + 50 / 60.0), 1 - 1 / 25000.0, 500000);
            }
            if (nZone >= 114 && nZone <= 119)
                return Mercator(0, -183 + 6 * (nZone - 100), 0.9996, 500000 / 0.3048006096012192);
            return null;
        }

        static MathTransform[] Transforms(int nZone)
        {
            lock (s_zones)
            {
                MathTransform[] transforms;
                if (!s_zones.TryGetValue(nZone, out transforms))
                {
                    string strProjection = ZoneProjection(nZone);
                    if (strProjection == null)
                        throw new ArgumentException("Unknown projection zone " + nZone);
                    CoordinateSystemFactory csFactory = new CoordinateSystemFactory();
                    CoordinateSystem geographic = csFactory.CreateFromWkt(NAD27);
                    CoordinateSystem projected = csFactory.CreateFromWkt("PROJCS[\"EG zone\"," + NAD27 + "," + strProjection +
                                                                         ",UNIT[\"US survey foot\",0.304800609601219]]");
                    CoordinateTransformationFactory ctFactory = new CoordinateTransformationFactory();
                    transforms = new MathTransform[] { ctFactory.CreateFromCoordinateSystems(geographic, projected).MathTransform,
                                                       ctFactory.CreateFromCoordinateSystems(projected, geographic).MathTransform };
                    s_zones.Add(nZone, transforms);
                }
                return transforms;
            }
        }

        /// <summary>
        /// Lat/lon to X/Y in the zone.
        /// </summary>
        public void LLdrv(double dLat, double dLon, ref double dX, ref double dY, int nZone, int nFlag)
        {
            double[] xy = Transforms(nZone)[0].Transform(new double[] { dLon, dLat });
            dX = xy[0];
            dY = xy[1];
        }

        /// <summary>
        /// X/Y in the zone to lat/lon.
        /// </summary>
        public void XYdrv(double dX, double dY, ref double dLat, ref double dLon, int nZone, int nFlag)
        {
            double[] lonLat = Transforms(nZone)[1].Transform(new double[] { dX, dY });
            dLon = lonLat[0];
            dLat = lonLat[1];
        }

        static readonly int[] s_offered = { 1, 2, 3, 114, 115, 116, 117, 118, 119, 5002, 5036 };

        DBMgrOracle m_dbBlocks;

        /// <summary>
        /// Sets up the conversions of every zone the programs offer (bAllZones), or leaves them to their first use.
        /// </summary>
        public void Initialize(bool bAllZones)
        {
            if (bAllZones)
            {
                foreach (int nZone in s_offered)
                    Transforms(nZone);
            }
        }

        static bool IsLatLon(double dLat, double dLon)
        {
            return Math.Abs(dLat) <= 90 && Math.Abs(dLon) <= 180 && (dLat != 0 || dLon != 0);
        }

        /// <summary>
        /// A scout lat/lon to X/Y in the zone; false, leaving X/Y, when the lat/lon is missing or the zone unknown.
        /// </summary>
        public bool LLDRV_OOSA(float fLat, float fLon, ref double dX, ref double dY, int nZone, int nFlag)
        {
            if (!IsLatLon(fLat, fLon) || ZoneProjection(nZone) == null)
                return false;
            LLdrv(fLat, fLon, ref dX, ref dY, nZone, nFlag);
            return true;
        }

        /// <summary>
        /// X/Y in the zone to a scout lat/lon; false, leaving the lat/lon, when the zone is unknown.
        /// </summary>
        public bool XYDRV_OOSA(ref float fLat, ref float fLon, double dX, double dY, int nZone, int nFlag)
        {
            if (ZoneProjection(nZone) == null)
                return false;
            double dLat = 0, dLon = 0;
            XYdrv(dX, dY, ref dLat, ref dLon, nZone, nFlag);
            fLat = (float)dLat;
            fLon = (float)dLon;
            return true;
        }

        /// <summary>
        /// The location of offset calls in a lease block: the block's vertices (GULF_MEXICO_LBI/_LBV, the area code of
        /// the scout area and block from PIPEAREA) in X/Y of the zone, then N/S feet from its north or south line and
        /// E/W feet from its east or west line, as lat/lon and X/Y. 0 when computed, 1 when the block or a call is missing.
        /// </summary>
        public int ComputeWellLocByAreaBlkExt(int nProjectType, string strArea, int nBlk, char chExt,
                                              ref double dLat, ref double dLon, ref double dX, ref double dY,
                                              int nNSOffset, char chNSDir, int nEWOffset, char chEWDir,
                                              int nZone, string strUID, string strPWD, string strServer)
        {
            if (ZoneProjection(nZone) == null || "NS".IndexOf(chNSDir) < 0 || "EW".IndexOf(chEWDir) < 0)
                return 1;
            if (m_dbBlocks == null)
                m_dbBlocks = new DBMgrOracle(strUID, strPWD, strServer);
            if (m_dbBlocks.M_oraConnection == null)
                return 1;

            OracleCommand command = m_dbBlocks.M_oraConnection.CreateCommand();
            command.CommandText = "select v.LAT, v.LON from PIPEAREA p, GULF_MEXICO_LBI b, GULF_MEXICO_LBV v " +
                                  "where p.SCOUT_AREA = :P_AREA and :P_BLK between p.MINBLOCK and p.MAXBLOCK and b.AREACODE = p.AREACODE " +
                                  "and b.LBNUM = :P_BLK and nvl(trim(b.LBEXT), ' ') = :P_EXT and v.REFNUM = b.REFNUM order by v.PTNUM";
            command.Parameters.Add(new OracleParameter("P_AREA", (strArea ?? "").Trim().ToUpper()));
            command.Parameters.Add(new OracleParameter("P_BLK", nBlk));
            command.Parameters.Add(new OracleParameter("P_EXT", (chExt == '\0' ? ' ' : chExt).ToString()));
            OracleDataReader dataReader = command.ExecuteReader();
            if (!dataReader.HasRows)
                return 1;
            double dXmin = double.MaxValue, dXmax = double.MinValue, dYmin = double.MaxValue, dYmax = double.MinValue;
            while (dataReader.Read())
            {
                double dVertexX = 0, dVertexY = 0;
                LLdrv(Convert.ToDouble(dataReader[0]), Convert.ToDouble(dataReader[1]), ref dVertexX, ref dVertexY, nZone, 0);
                dXmin = Math.Min(dXmin, dVertexX);
                dXmax = Math.Max(dXmax, dVertexX);
                dYmin = Math.Min(dYmin, dVertexY);
                dYmax = Math.Max(dYmax, dVertexY);
            }
            dY = chNSDir == 'N' ? dYmax - nNSOffset : dYmin + nNSOffset;
            dX = chEWDir == 'E' ? dXmax - nEWOffset : dXmin + nEWOffset;
            XYdrv(dX, dY, ref dLat, ref dLon, nZone, 0);
            return 0;
        }
    }
}
