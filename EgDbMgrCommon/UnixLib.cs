/*
 * Coordinate conversions in the programs' zone numbering: lat/lon (NAD27, degrees, west negative) to
 * X/Y in US survey feet and back. 1 = Texas South Central, 2 = Texas South, 3 = Louisiana South
 * (Lambert conformal conic), 114..119 = UTM 14..19, 5002 = Alabama West, 5036 = Mississippi East
 * (transverse Mercator); the codes and their EPSG numbers are those of ExportToMXD's EgDispProjection.
 */
using System;
using System.Collections.Generic;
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
    }
}
