/*
 * Checks UnixLib's coordinate conversions for two zones: LLdrv turns latitude and longitude into x
 * and y, XYdrv turns them back, and each theory runs once for each InlineData row.
 */
using EgDbMgrCommon;
using Xunit;

namespace Backend.Tests
{
    public class UnixLibTests
    {
        readonly UnixLib m_lib = new UnixLib();

        [Theory]
        [InlineData(3, 28 + 40 / 60.0, -(91 + 20 / 60.0), 2000000, 0)]
        [InlineData(115, 0, -93, 1640416.667, 0)]
        public void ZoneOrigins_FallOnTheFalseOrigin(int nZone, double dLat, double dLon, double dX, double dY)
        {
            double x = 0, y = 0;
            m_lib.LLdrv(dLat, dLon, ref x, ref y, nZone, 0);
            // Precision 2 compares both values after rounding to two decimal places, so the
            // projected point must match the expected origin to the hundredth.
            Assert.Equal(dX, x, 2);
            Assert.Equal(dY, y, 2);
        }

        [Theory]
        [InlineData(3)]
        [InlineData(115)]
        public void LatLon_RoundTripsThroughXY(int nZone)
        {
            double x = 0, y = 0, lat = 0, lon = 0;
            m_lib.LLdrv(28.25, -91.5, ref x, ref y, nZone, 0);
            m_lib.XYdrv(x, y, ref lat, ref lon, nZone, 0);
            Assert.Equal(28.25, lat, 8);
            Assert.Equal(-91.5, lon, 8);

            // one minute of latitude north is about 6,080 feet
            double x2 = 0, y2 = 0;
            m_lib.LLdrv(28.25 + 1 / 60.0, -91.5, ref x2, ref y2, nZone, 0);
            // Y must grow by roughly that distance, which ties the output units to feet.
            Assert.InRange(y2 - y, 6050, 6110);
        }
    }
}
