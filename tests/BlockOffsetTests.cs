/*
 * Tests FormVerify through reflection: they fetch private controls by field name, click buttons
 * and radio buttons with PerformClick and fill boxes directly, so the form's own handlers compute
 * every result. Each test gets a fresh instance, which seeds area 99999, empties its working
 * folder and shows the form; Dispose restores the working directory and deletes the seeded rows.
 * Messages are checked against the texts MessageBoxes gathers. BlockOffsetRulesTests calls the
 * point-in-polygon test and GetRecords without the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BlockOffsetComputation;
using EgDbMgrCommon;
using Xunit;

namespace Backend.Tests
{
    // 001's FormVerify on the sample blocks of db/sample_blocks.sql, shown and driven through its own
    // controls and handlers; the lookup files it writes go to a folder of the test's own.
    public class BlockOffsetTests : IDisposable
    {
        /// <summary>
        /// Kept so Dispose can return to the starting directory; otherwise m_dir would stay current
        /// for every later test.
        /// </summary>
        readonly string m_cwd = Directory.GetCurrentDirectory();
        /// <summary>
        /// The constructor deletes and recreates this folder, so files left by an earlier run
        /// cannot satisfy the File.Exists checks or the count of four files.
        /// </summary>
        readonly string m_dir = Path.Combine(Path.GetTempPath(), "block-offset-tests");
        readonly DBMgrOracle m_db = new DBMgrOracle("intellex", "intellex", "egdb");
        readonly FormVerify m_form;
        readonly MessageBoxes m_boxes = new MessageBoxes();
        /// <summary>
        /// Deletes every seeded row by its keys. It runs before the inserts, so rows left by a run
        /// that stopped early are not kept beside the new ones, and it runs again in Dispose.
        /// </summary>
        const string Cleanup = "delete from rensanor.gulf_mexico_lbv where refnum = 99902;" +
            "delete from rensanor.gulf_mexico_lbi where areacode = '99999'; delete from rensanor.gulf_mexico_lbd where areacode in ('9999', '99999')";

        public BlockOffsetTests()
        {
            // area 99999: a block with no vertices, then one with vertices; before it the area code 9999, not of five digits
            DBMgrOracleTests.Sql(m_db, Cleanup);
            // Both area rows share one extent. Of the two blocks, only refnum 99902 gets vertices,
            // three of them.
            DBMgrOracleTests.Sql(m_db, "insert into rensanor.gulf_mexico_lbd values ('9999', -93.0, -93.1, 27.1, 27.0, 3, 1), ('99999', -93.0, -93.1, 27.1, 27.0, 3, 1);" +
                "insert into rensanor.gulf_mexico_lbi values ('99999', 1, null, 99901), ('99999', 2, null, 99902);" +
                "insert into rensanor.gulf_mexico_lbv values (99902, 1, 27.1, -93.1), (99902, 2, 27.1, -93.0), (99902, 3, 27.0, -93.1)");
            TestLogin.Saved();
            if (Directory.Exists(m_dir))
                Directory.Delete(m_dir, true);
            Directory.CreateDirectory(m_dir);
            // The lookup files land in LBI_info under the current directory, so this must come
            // before the form is shown.
            Directory.SetCurrentDirectory(m_dir);
            m_form = new FormVerify();
            m_form.Show();
        }

        public void Dispose()
        {
            m_form.Dispose();
            m_boxes.Dispose();
            Directory.SetCurrentDirectory(m_cwd);
            DBMgrOracleTests.Sql(m_db, Cleanup);
            m_db.Close();
        }

        /// <summary>
        /// Reads a private instance field by name; a name the form lacks makes GetField return null
        /// and the call throw.
        /// </summary>
        T Control<T>(string name)
        {
            return (T)typeof(FormVerify).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_form);
        }

        string Text(string box)
        {
            return Control<TextBox>(box).Text;
        }

        /// <summary>
        /// Passes a backspace key to the private OnFloatingPoint_KeyPress handler for that box,
        /// then sets the text directly.
        /// </summary>
        void Type(string box, string text)
        {
            typeof(FormVerify).GetMethod("OnFloatingPoint_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(m_form, new object[] { Control<TextBox>(box), new KeyPressEventArgs('\b') });
            Control<TextBox>(box).Text = text;
        }

        /// <summary>
        /// Clicks in the given order through PerformClick of the runtime type, which Button and
        /// RadioButton both have; the theories pass a direction, then its reference, e.g.
        /// rb_NorthOf then rb_SouthLine.
        /// </summary>
        void Click(params string[] controls)
        {
            foreach (string control in controls)
            {
                object button = Control<object>(control);
                button.GetType().GetMethod("PerformClick").Invoke(button, null);
            }
        }

        /// <summary>
        /// An empty ext stands for a block without one, as with 42040 block 300.
        /// </summary>
        void LoadBlock(string area, string block, string ext)
        {
            Control<TextBox>("tb_Areacode").Text = area;
            Control<TextBox>("tb_Blk").Text = block;
            Control<TextBox>("tb_Ext").Text = ext;
            Click("bu_LoadBlock");
        }

        [Fact]
        public void Start_LogsInListsTheDatasetsAndWritesTheLookups()
        {
            Assert.Equal("egdb", Text("tb_Database"));
            ComboBox datasets = Control<ComboBox>("comboBoxDS");
            Assert.Equal(new[] { "GULF_MEXICO", "SHIP_SHOAL" }, (List<string>)datasets.DataSource);
            Assert.Equal("GULF_MEXICO", datasets.Text);

            foreach (string area in new[] { "17710", "17720", "42040" })
                Assert.True(File.Exists(Path.Combine(m_dir, "LBI_info", area + "_LBI.dat")), area);
            string[] lines = File.ReadAllLines(Path.Combine(m_dir, "LBI_info", "17710_LBI.dat"));
            string xy = Array.Find(lines, l => l.StartsWith("XY:"));
            Assert.Equal(11, xy.Split(',').Length);
            // Block 1 of 99999 has no vertices, yet it still gets its BLK line next to block 2.
            Assert.Equal(new[] { "BLK:,1, ", "BLK:,2, " }, Array.FindAll(File.ReadAllLines(Path.Combine(m_dir, "LBI_info", "99999_LBI.dat")), l => l.StartsWith("BLK:")));
            // Four files: the three sample areas and 99999, so area 9999, with its four-digit
            // code, gets none.
            Assert.Equal(4, Directory.GetFiles(Path.Combine(m_dir, "LBI_info")).Length);
            Assert.Empty(m_boxes.Texts);
        }

        // Shows the dialog of type T that the action opens, answered as given.
        static void Answer<T>(Action action, Action<T> answer) where T : Form
        {
            // A WinForms timer ticks through the message loop, so ticks arrive while the action's
            // modal dialog runs its own loop. Every 50 ms the tick looks for a visible form of
            // type T, stops the timer and answers it once. If no such dialog appears, answer is
            // never called and the timer ends with the using block.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                        if (form is T && form.Visible) { timer.Stop(); answer((T)form); break; }
                };
                timer.Start();
                action();
            }
        }

        [Fact]
        public void Start_WithoutLogin_OpensAndLoginThenReadsTheLookups_KeepingAnAddedZone()
        {
            // With no saved login, showing the form opens FormLogIn; cancelling it gives one
            // message and leaves the form open.
            TestLogin.None();
            using (FormVerify form = new FormVerify())
            {
                Answer<FormLogIn>(form.Show, login => login.DialogResult = DialogResult.Cancel);
                Assert.Equal(new[] { "Unable to access Oracle" }, m_boxes.Texts);
                Assert.True(form.Visible);

                // Logs in twice through the login button. On the second pass, zone index 7 opens
                // the projection dialog, whose entry 7 becomes zone entry 8.
                for (int i = 0; i < 2; i++)
                {
                    Answer<FormLogIn>(() => MessageBoxes.Click(form, "bu_Login_Click"), login =>
                    {
                        login.StrUID = TestLogin.UID; login.StrPW = TestLogin.PWD; login.StrServer = TestLogin.SERVER;
                        login.DialogResult = DialogResult.OK;
                    });
                    ComboBox zones = MessageBoxes.Field<ComboBox>(form, "combo_Zone");
                    if (i == 1)   // More...: 118 UTM
                        Answer<EGProjectionGUI>(() => zones.SelectedIndex = 7, projection =>
                        {
                            MessageBoxes.Field<ListBox>(projection, "listBoxZone").SelectedIndex = 7;
                            projection.DialogResult = DialogResult.OK;
                        });
                }
                // Moving to entry 0 and back to entry 8 shows the added zone stays listed and that
                // choosing it sets m_iZone to 118.
                MessageBoxes.Field<ComboBox>(form, "combo_Zone").SelectedIndex = 0;
                MessageBoxes.Field<ComboBox>(form, "combo_Zone").SelectedIndex = 8;
                Assert.Equal("118 UTM", MessageBoxes.Field<ComboBox>(form, "combo_Zone").Text);
                Assert.Equal(118, MessageBoxes.Field<int>(form, "m_iZone"));
                Assert.Equal(new[] { "GULF_MEXICO", "SHIP_SHOAL" }, (List<string>)MessageBoxes.Field<ComboBox>(form, "comboBoxDS").DataSource);
            }
            Assert.Single(m_boxes.Texts);
        }

        [Fact]
        public void LoadBlock_ByAreaBlockAndExt_GivesTheBlocksExtent()
        {
            // The extent is 16013.00 wide (2074673.00 - 2058660.00) and 14575.23 high (92203.72 -
            // 77628.49), which the offset theories start from.
            LoadBlock("17710", "191", "A");
            Assert.Equal("3   Louisiana South", Control<ComboBox>("combo_Zone").Text);
            Assert.Equal(new[] { "2058660.00", "2074673.00", "77628.49", "92203.72" },
                         new[] { Text("tb_MinX"), Text("tb_MaxX"), Text("tb_MinY"), Text("tb_MaxY") });
            Assert.Empty(m_boxes.Texts);
        }

        [Theory]
        [InlineData("", "191", "Requires Areacode")]
        [InlineData("17710", "", "Requires Block")]
        [InlineData("17710", "999", "Invalid value of Areacode and/or Block/Ext")]
        public void LoadBlock_WithoutAreaOrBlock_SaysWhatIsMissing(string area, string block, string message)
        {
            LoadBlock(area, block, "");
            Assert.Equal(message, m_boxes.Texts[0]);
            Assert.Equal("", Text("tb_MinX"));
        }

        [Theory]
        [InlineData("rb_FNL", "", "2000", "rb_FWL", "", "3000", "2061660.00", "90203.72", "28.914567", "-91.140634", 0)]
        [InlineData("rb_NorthOf rb_SouthLine", "", "2000", "rb_WestOf rb_EastLine", "", "3000", "2071673.00", "79628.49", "28.885436", "-91.109407", 1)]
        [InlineData("rb_SouthOf rb_MaxY", "", "1000", "rb_EastOf rb_PointEW", "1", "1000", "2059660.00", "91203.72", "28.917326", "-91.146879", 0)]
        [InlineData("rb_NorthOf rb_PointNS", "4", "500", "rb_WestOf rb_MaxX", "", "500", "2074173.00", "78145.11", "28.881343", "-91.101605", 1)]
        public void ComputeOffset_FromLinesExtremesAndVertices_GivesTheCornerCall(string ns, string nsPoint, string nsOffset,
            string ew, string ewPoint, string ewOffset, string x, string y, string lat, string lon, int outOfBound)
        {
            // Traced from that extent: row 1 gives y = 92203.72 - 2000 and x = 2058660 + 3000. Row
            // 2 gives y = 77628.49 + 2000 and x = 2074673 - 3000. Row 3 puts vertex 1 at x =
            // 2059660 - 1000. Row 4 puts vertex 4 at y = 78145.11 - 500. Rows 2 and 4 expect the
            // out-of-bound message once.
            LoadBlock("17710", "191", "A");
            Click(ns.Split(' '));
            Control<TextBox>("tb_NS_Point").Text = nsPoint;
            Control<TextBox>("tb_NorthSouth_Offset").Text = nsOffset;
            Click(ew.Split(' '));
            Control<TextBox>("tb_EW_Point").Text = ewPoint;
            Control<TextBox>("tb_EastWest_Offset").Text = ewOffset;
            Click("bu_Compute_Offset");

            Assert.Equal(new[] { x, y, lat, lon }, new[] { Text("tb_X"), Text("tb_Y"), Text("tb_Lat"), Text("tb_Lon") });
            Assert.Equal(outOfBound, m_boxes.Texts.FindAll(t => t == "Corner Call is out-of-bound").Count);
        }

        [Fact]
        public void ComputeOffset_FromAPointTheBlockLacks_SaysSo()
        {
            LoadBlock("17710", "191", "A");
            // Point 7 lies outside the range the message names, so nothing is computed and tb_Y
            // stays empty.
            Click("rb_NorthOf", "rb_PointNS");
            Control<TextBox>("tb_NS_Point").Text = "7";
            Control<TextBox>("tb_NorthSouth_Offset").Text = "500";
            Click("rb_WestOf", "rb_MaxX");
            Control<TextBox>("tb_EastWest_Offset").Text = "500";
            Click("bu_Compute_Offset");
            Assert.Equal(new[] { "North-South Point must be from 1 to 6" }, m_boxes.Texts);
            Assert.Equal("", Text("tb_Y"));
        }

        [Theory]
        [InlineData("tb_Lat", "29.04", "tb_Lon", "-94.77", -1, "42040", "300", "")]
        [InlineData("tb_X", "2066000", "tb_Y", "85000", 2, "17710", "191", "A")]
        public void LoadByLocation_FindsTheBlockHoldingIt(string box1, string value1, string box2, string value2, int zone,
            string area, string block, string ext)
        {
            Type(box1, value1);
            Type(box2, value2);
            // Index -1 leaves no zone selected for the latitude/longitude row. The X/Y row uses
            // zone index 2, where (2066000, 85000) lies inside block 191 A's extent.
            Control<ComboBox>("combo_Zone").SelectedIndex = zone;
            Click("bu_LoadByXYLatLon");
            Assert.Equal(new[] { area, block, ext }, new[] { Text("tb_Areacode"), Text("tb_Blk"), Text("tb_Ext") });
            Assert.Empty(m_boxes.Texts);
        }

        [Fact]
        public void ComputeOffset_OfALocation_GivesItsCalls()
        {
            Type("tb_X", "2066000");
            Type("tb_Y", "85000");
            Control<ComboBox>("combo_Zone").SelectedIndex = 2;
            Click("bu_LoadByXYLatLon", "rb_FNL", "rb_FWL", "bu_Compute_Offset");
            // The north call is MaxY minus y: 92203.72 - 85000 = 7203.72.
            Assert.Equal(new[] { "7203.72", "7339.63" }, new[] { Text("tb_NorthSouth_Offset"), Text("tb_EastWest_Offset") });
        }

        [Fact]
        public void Zone_ChangesWhereAnXYFalls()
        {
            Type("tb_X", "2066000");
            Type("tb_Y", "85000");
            Control<ComboBox>("combo_Zone").SelectedIndex = 2;
            Click("bu_LoadByXYLatLon");
            Assert.Equal("191", Text("tb_Blk"));
            // Read in zone index 1, the same numbers fall in no block, so the block box is
            // cleared.
            Control<ComboBox>("combo_Zone").SelectedIndex = 1;
            Click("bu_LoadByXYLatLon");
            Assert.Equal("", Text("tb_Blk"));
            Assert.Equal(new[] { "Unable to find any block" }, m_boxes.Texts);
        }
    }

    // The rules beneath FormVerify: the point-in-block test and the flat rows of GetRecords.
    public class BlockOffsetRulesTests
    {
        [Fact]
        public void PointInPolygon_CountsEdgeCrossings()
        {
            // A square with a V cut from its top edge down to (5, 5), closed by repeating the
            // first point. (5, 2) lies below the notch; (5, 8) lies inside the notch, so outside
            // the polygon; (11, 5) lies right of the square.
            PointF[] notch = { new PointF(0, 0), new PointF(10, 0), new PointF(10, 10), new PointF(5, 5), new PointF(0, 10), new PointF(0, 0) };
            EgDbUtility utility = new EgDbUtility();
            Assert.True(utility.IsPointInPolygon(notch, new PointF(5, 2)));
            Assert.False(utility.IsPointInPolygon(notch, new PointF(5, 8)));
            Assert.False(utility.IsPointInPolygon(notch, new PointF(11, 5)));
        }

        [Fact]
        public void GetRecords_IsFlatRowMajor()
        {
            List<CommonType.ORACLE_COLUMN_INFO> columns = new List<CommonType.ORACLE_COLUMN_INFO>();
            DBMgrOracle db = new DBMgrOracle("intellex", "intellex", "egdb");
            // Three columns of two rows, LBNUM 190 and 191, come back as six entries, row after
            // row; the null extension of 190 arrives as nvl's space.
            db.GetRecords("select LBNUM, nvl(LBEXT, ' '), REFNUM from GULF_MEXICO_LBI where AREACODE = '17710' and LBNUM > 180 order by LBNUM", ref columns);
            db.Close();
            Assert.Equal(new[] { "190", " ", "3", "191", "A", "4" }, columns.ConvertAll(c => c.ColValue));
        }
    }
}
