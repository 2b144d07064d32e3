/*
 * Tests the MXD export: the converter writing a map from the example shapefiles, the shared
 * petroleum markers, the settings and colour file readers, the tickmark label parameters and the
 * lease text position. The static constructor puts stubs/commands first on PATH. Each instance
 * copies examples/mxd/work into a random temp folder under the current user's short name, then
 * points HOME_DIR at the example home and WORK_DIR at the temp work folder. Dispose deletes the
 * whole registry key and the temp tree. MessageBoxes closes the message boxes the code shows and
 * records their texts, so tests can check them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using ESRI.ArcGIS.Display;
using ExportToMXD;
using Microsoft.Win32;
using Xunit;

namespace Backend.Tests
{
    // Each test has a copy of examples/mxd: HOME_DIR is its home folder, WORK_DIR\<user> its work folder.
    public class ExportToMXDTests : IDisposable
    {
        /// <summary>
        /// Dispose deletes this whole key tree, not only the two values the constructor sets.
        /// </summary>
        const string C_INTELLEX = @"SOFTWARE\ENERGY GRAPHICS\INTELLEX";
        /// <summary>
        /// Four levels above the build output directory is the folder holding examples and stubs.
        /// </summary>
        static readonly string s_root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        /// <summary>
        /// A new random folder for each test instance, so tests never share files.
        /// </summary>
        readonly string m_dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly string m_mxdFiles;

        static ExportToMXDTests()
        {
            // Stub commands come before every other PATH entry; the entries are joined with ':',
            // the separator on Unix-like systems.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(s_root, "stubs", "commands") + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        public ExportToMXDTests()
        {
            string user = WindowsIdentity.GetCurrent().Name;
            string work = Path.Combine(m_dir, "work", user.Substring(user.LastIndexOf('\\') + 1));
            EgMxdConverter.CopyDirectory(Path.Combine(s_root, "examples", "mxd", "work"), work);
            m_mxdFiles = Path.Combine(work, "MXD Files");
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(C_INTELLEX))
            {
                key.SetValue("HOME_DIR", Path.Combine(s_root, "examples", "mxd", "home"));
                // WORK_DIR holds the parent folder; the per-user folder created above sits beneath
                // it.
                key.SetValue("WORK_DIR", Path.Combine(m_dir, "work"));
            }
        }

        public void Dispose()
        {
            Registry.LocalMachine.DeleteSubKeyTree(C_INTELLEX, false);
            Directory.Delete(m_dir, true);
        }

        [Fact]
        public void Export_StopsAtTheLicenceCheck()
        {
            using (var form = new EgExportToMXD())
            using (var boxes = new MessageBoxes())
            {
                // Calls the OK handler directly rather than through a real click.
                MessageBoxes.Click(form, "buttonOK_Click");
                // Exactly one message box, the licence one, is shown before the export stops.
                Assert.Equal(new[] { "Unable to convert to MXD due to lacking of license for ArcMap 10.0" }, boxes.Texts);
            }
        }

        [Fact]
        public void CreateMXDFile_WritesTheExampleMap()
        {
            using (var boxes = new MessageBoxes())
            {
                // The converter reports success even though a box says IGIS is missing.
                Assert.True(new EgMxdConverter().CreateMXDFile(true, true));
                Assert.Equal(new[] { "IGIS is not installed in this system" }, boxes.Texts);
            }
            string mxd = File.ReadAllText(Path.Combine(m_mxdFiles, "GOM_LEASE_MAP1.mxd"));
            // The written map is read back as text: spatial reference, extent and reference scale
            // appear first, in that order.
            Assert.Contains("Spatial reference PCS_26782\nExtent -91.65 27.35 -89.85 29.15\nReference scale 24000\n", mxd);

            // groups in EgDispOrder's order, each with its layers
            string[] groups = mxd.Split(new[] { "Group layer " }, StringSplitOptions.None);
            // Splitting on "Group layer " leaves the text before the first group plus one piece
            // per group, so 4 pieces means 3 groups.
            Assert.Equal(4, groups.Length);
            Assert.StartsWith("tickmark_Layer", groups[1]);
            Assert.Contains("  Layer TopTickXY: 2 Point features", groups[1]);
            Assert.Contains("  Layer tickmarkBoundary: 1 PolyLine features", groups[1]);
            Assert.StartsWith("lease_Layer", groups[2]);
            Assert.Contains("  Layer Leases: 2 Polygon features", groups[2]);
            // Lease labels stack number, status, and first lessee with percentage on separate
            // lines, in blue size-8 text below the point.
            Assert.Contains("Label lease_label: [LeaseNum]&vbcr&[Status]&vbcr&[Lessee01]&\" \"&[Less01_pct]&vbcr, point esriAroundPoint BelowCenter, text size 8 colour RGB(0,0,255)", groups[2]);
            Assert.StartsWith("well_Layer", groups[3]);
            // Types not listed fall back to marker 1 in black; OIL, GAS and D&A each get their own
            // marker in red.
            Assert.Contains("Renderer unique values of WellType, others: Petroleum.style marker 1 colour RGB(0,0,0)\n"
                          + "      OIL (EgWellType): Petroleum.style marker 6 colour RGB(255,0,0)\n"
                          + "      GAS (EgWellType): Petroleum.style marker 13 colour RGB(255,0,0)\n"
                          + "      D&A (EgWellType): Petroleum.style marker 42 colour RGB(255,0,0)\n", groups[3]);
            Assert.Contains("Label welll_bottom_label: [WellNum]&vbcr&[WellID]&vbcr&[OpName]&vbcr, point esriAroundPoint BelowCenter", groups[3]);
        }

        [Fact]
        public void CreateMXDFile_GroupsConcessionsAndPlansApart()
        {
            // Copying the Leases shapefile triplet under these names gives the converter
            // concession and plan layers to group.
            string shapes = Path.Combine(m_mxdFiles, "Shapefiles_GOM_LEASE_MAP1");
            foreach (string ext in new[] { ".shp", ".shx", ".dbf" })
                foreach (string name in new[] { "concessionArea", "planArea" })
                    File.Copy(Path.Combine(shapes, "Leases" + ext), Path.Combine(shapes, name + ext));
            using (var boxes = new MessageBoxes())
                Assert.True(new EgMxdConverter().CreateMXDFile(true, false));
            string mxd = File.ReadAllText(Path.Combine(m_mxdFiles, "GOM_LEASE_MAP1.mxd"));
            Assert.Contains("Group layer concession_Layer", mxd);
            Assert.Contains("Group layer plan_Layer", mxd);
        }

        [Fact]
        public void PetroleumSymbol_SharesMarkersBetweenWellTypes()
        {
            var symbols = new EgPetroleumSymbol();
            symbols.LoadPetroleumSymbol(new RgbColorClass());
            foreach (string type in new[] { "UNDT", "VCW", "WSW" })
                Assert.Same(symbols.GetSymbol("KIL"), symbols.GetSymbol(type));
            // A type that is not listed still gets a symbol, but not the KIL one.
            Assert.NotSame(symbols.GetSymbol("UNKNOWN"), symbols.GetSymbol("KIL"));
        }

        [Fact]
        public void CreateMXDFile_StopsWithoutMapParam()
        {
            // Without map_param.txt the converter returns false after one message.
            File.Delete(Path.Combine(m_mxdFiles, "map_param.txt"));
            using (var boxes = new MessageBoxes())
            {
                Assert.False(new EgMxdConverter().CreateMXDFile(true, false));
                Assert.Equal(new[] { "map_param does not exist." }, boxes.Texts);
            }
        }

        [Fact]
        public void EgSettings_ReadsMonikersUntilOneRepeats()
        {
            // MXD_PROJECTION appears twice, so reading stops at its second line and
            // LEASE_TEXT_LOCATION_LS after it is never read; the trailing word on the first
            // MXD_PROJECTION line is dropped.
            File.WriteAllText(Path.Combine(m_dir, "settingsMXD.txt"), "MAPSCALE 2000\nMXD_PROJECTION 3 ignored\nWELL_TEXT_LOCATION_BH WELL_NAME,API_NUMBER\n"
                + "LEASE_TEXT_LOCATION_LT LEASE_ID,STATUS\nMXD_PROJECTION 5\nLEASE_TEXT_LOCATION_LS ACRES\n");
            var settings = new EgSettings { FileFolder = m_dir };
            settings.PopulateSettings();
            var list = new List<string>();
            using (var boxes = new MessageBoxes())
            {
                // MapScale is parsed from the MAPSCALE line as the number 2000.
                Assert.Equal(2000, settings.MapScale);
                Assert.Equal("3", settings.GetSettings("MXD_PROJECTION"));
                Assert.Equal("WELL_NAME,API_NUMBER", settings.GetSettings("WELL_TEXT_LOCATION_BH"));
                // This key gives "" through GetSettings and shows the one message box, yet
                // GetListString below still finds its list.
                Assert.Equal("", settings.GetSettings("LEASE_TEXT_LOCATION_LT"));
                Assert.Equal(new[] { "Can's find value from settings file." }, boxes.Texts);
            }
            Assert.True(settings.GetListString("WELL_TEXT_LOCATION", "BH", list));
            // Comma-separated values come back as separate items.
            Assert.Equal(new[] { "WELL_NAME", "API_NUMBER" }, list);
            Assert.True(settings.GetListString("LEASE_TEXT_LOCATION", "LT", list));
            // The same list is reused, and it holds only the new items, so GetListString empties
            // it before filling it.
            Assert.Equal(new[] { "LEASE_ID", "STATUS" }, list);
            // The LS key lies after the repeated moniker, so it is not found; neither is a prefix
            // that matches no key.
            Assert.False(settings.GetListString("LEASE_TEXT_LOCATION", "LS", list));
            Assert.False(settings.GetListString("TEXT_LOCATION", "LT", list));
        }

        [Fact]
        public void EgLayerColor_ReadsColorTxt()
        {
            // Leases appears twice, first white then 1 2 3; the fbdr and custom lines carry extra
            // numbers after the colour, for font size, justification characters, line type and
            // weight.
            File.WriteAllText(Path.Combine(m_dir, "color.txt"), "Leases.shp_FillColor 255 255 255\nLeases.shp_FillColor 1 2 3\n"
                + "fbdr_title_text.shp_LineColor 1 2 3 0 0 0 0 12 108 97\ncustom_route_polyline.shp_LineColor 0 128 0 0 0 0 0 2 3\n");
            var colors = new EgLayerColor();
            colors.FindLayerColor(m_dir);
            colors.PopulateLayerAttribute(m_dir);
            IRgbColor color = new RgbColorClass();

            // white is drawn black, and the first line of a key counts
            Assert.True(colors.GetLayerColor("Leases.shp_FillColor", color));
            // The first Leases line, white 255 255 255, counts, and white is stored as black.
            Assert.Equal("RGB(0,0,0)", color.ToString());
            Assert.False(colors.GetLayerColor("Wells.shp_FillColor", color));
            // font size, justification, line type and weight: for fbdr and custom layers only
            Assert.Equal(new[] { 12, 'l', 'a', 0, 1 }, Attributes(colors, "fbdr_title_text.shp_LineColor"));
            // The custom layer keeps the default font and justification but takes line type 2 and
            // weight 3.
            Assert.Equal(new[] { 8, 'c', 'o', 2, 3 }, Attributes(colors, "custom_route_polyline.shp_LineColor"));
            // A layer without extra numbers gets the defaults: size 8, 'c', 'o', type 0, weight 1.
            Assert.Equal(new[] { 8, 'c', 'o', 0, 1 }, Attributes(colors, "Leases.shp_FillColor"));
        }

        /// <summary>
        /// Gathers the five out values into one array so one assert covers them all; the
        /// justification characters arrive as their int codes.
        /// </summary>
        static int[] Attributes(EgLayerColor colors, string key)
        {
            int font, horz, vert, type, weight;
            colors.GetFontSize(key, out font);
            colors.GetHorzJustify(key, out horz);
            colors.GetVertJustify(key, out vert);
            colors.GetLineType(key, out type);
            colors.GetLineWeight(key, out weight);
            return new[] { font, horz, vert, type, weight };
        }

        /// <summary>
        /// Files named XY get size 4 and names with LL or Lat get size 8; the placement follows the
        /// side named in the file; the center file gets no text and the expression "[]".
        /// </summary>
        [Theory]
        [InlineData("TopTickXY.shp", 4, true, "[TickX]", "eAboveCenter")]
        [InlineData("LeftTickXY.shp", 4, true, "[TickY]", "eCenterLeft")]
        [InlineData("RightTickLL.shp", 8, true, "[TickLat]", "eCenterRight")]
        [InlineData("BottomTickLL.shp", 8, true, "[TickLon]", "eBelowCenter")]
        [InlineData("CornerTickLat.shp", 8, true, "[TickLat]", "eAboveCenter")]
        [InlineData("CenterTickXY.shp", 4, false, "[]", "eAboveCenter")]
        public void TickmarkLabelParam(string file, int size, bool withText, string expression, string placement)
        {
            int nSize = 0;
            bool bText = false;
            string strExp = "";
            EgMxdCommon.E_POINT_PLACE place = EgMxdCommon.E_POINT_PLACE.eOnTopPoint;
            EgLayerLabel.GetTickmarkLabelParam(file, ref nSize, ref bText, ref strExp, ref place);
            // Comparing object arrays checks all four outputs in one assert, with the enum
            // compared by name.
            Assert.Equal(new object[] { size, withText, expression, placement }, new object[] { nSize, bText, strExp, place.ToString() });
        }

        [Fact]
        public void LeaseTextPosition_FromTheMapSettings()
        {
            // The mpi file has the map's name and sits in Savefiles, beside MXD Files.
            string mpi = Path.Combine(m_mxdFiles, "..", "Savefiles", "GOM_LEASE_MAP1.mpi");
            File.WriteAllText(mpi, "1 LEASES\\LEASE_ID\\TEXT_COLOR 2\n2 LEASES\\LEASE_ID\\TEXT_HEIGHT 0.1\n"
                + "3 LEASES\\LEASE_ID\\LEASE_PROP_BLOCK_VER_LOC BOTTOM\n4 LEASES\\LEASE_ID\\LEASE_PROP_BLOCK_HOR_LOC LEFT\n");
            var settings = new EgSettings { FileFolder = Path.Combine(m_mxdFiles, "Shapefiles_GOM_LEASE_MAP1") };
            settings.PopulateSettings();
            EgLayerColor.LoadFile("");
            // The private method writes its results into arguments 3 to 5, which are read back
            // from the args array after Invoke.
            MethodInfo position = typeof(EgMxdConverter).GetMethod("GetLeaseTextPositionColorHeight", BindingFlags.NonPublic | BindingFlags.Instance);

            object[] args = { settings, "LEASES", "LEASE_TEXT", "", null, 0.0 };
            position.Invoke(new EgMxdConverter(), args);
            // Vertical BOTTOM and horizontal LEFT combine to BOTTOM_LEFT; colour 2 gives green and
            // the text height 0.1 passes through.
            Assert.Equal(new object[] { "BOTTOM_LEFT", "RGB(0,255,0)", 0.1 }, new[] { args[3], args[4].ToString(), args[5] });

            File.Delete(mpi);
            // A fresh args array, because the previous Invoke wrote its results into the old one.
            args = new object[] { settings, "LEASES", "LEASE_TEXT", "", null, 0.0 };
            position.Invoke(new EgMxdConverter(), args);
            // Without the mpi file the defaults apply: TOP_CENTER, red, height 0.2.
            Assert.Equal(new object[] { "TOP_CENTER", "RGB(255,0,0)", 0.2 }, new[] { args[3], args[4].ToString(), args[5] });
        }
    }
}
