using ExportToMXD;
using Xunit;

namespace Backend.Tests
{
    public class ExportToMXDTests
    {
        [Fact]
        public void Export_StopsAtTheLicenceCheck()
        {
            using (var form = new EgExportToMXD())
            using (var boxes = new MessageBoxes())
            {
                MessageBoxes.Click(form, "buttonOK_Click");
                Assert.Equal(new[] { "Unable to convert to MXD due to lacking of license for ArcMap 10.0" }, boxes.Texts);
            }
        }
    }
}
