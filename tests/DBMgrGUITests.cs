/*
 * Runs DBMgrGUI's forms against the database TestLogin names and checks their effects with SQL
 * through Rows, which flattens a result into one string. Each test gets a fresh instance whose
 * constructor creates dataset T8I from TEMPLATE. Dispose drops the tables, sequence and directory
 * row of T8I, and of T8C, which the create test makes. Form2d readies a Form2dImport on the shared
 * DBMgrOracle, and the tests drive it through its named handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DBMgrGUI;
using EgDbMgrCommon;
using Microsoft.Win32;
using Xunit;
using static Backend.Tests.DBMgrOracleTests;

namespace Backend.Tests
{
    // DBMgrGUI against the local database: its start, the loader menu, and the 2D tab (datasets T8*).
    public class DBMgrGUITests : IDisposable
    {
        /// <summary>
        /// Four folders up from the test's output folder, then examples/2d, which holds segp1.txt
        /// and uk00a.txt.
        /// </summary>
        static readonly string s_examples = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "examples", "2d");
        readonly DBMgrOracle m_db = new DBMgrOracle(TestLogin.UID, TestLogin.PWD, TestLogin.SERVER);

        public DBMgrGUITests()
        {
            m_db.CreateNew2dDS("TEMPLATE", "T8I");
        }

        public void Dispose()
        {
            // Object names are lower case, while the directory row is keyed by the upper-case
            // name; the if exists clauses let this run after tests that never made T8C.
            foreach (string strDS in new[] { "t8i", "t8c" })
                Sql(m_db, "drop table if exists intellex." + strDS + "_hdr; drop table if exists intellex." + strDS + "_pts; " +
                          "drop sequence if exists intellex." + strDS + "_hdr_seq; delete from intellex.shotpoint_dir_2d where db_name = upper('" + strDS + "')");
            m_db.M_oraConnection.Close();
        }


        /// <summary>
        /// Columns are joined with | and rows with a space. A NULL reads as DBNull, whose ToString
        /// is empty, which is why the UK00A row ends in ||.
        /// </summary>
        string Rows(string sql)
        {
            OracleCommand command = m_db.M_oraConnection.CreateCommand();
            command.CommandText = sql;
            OracleDataReader reader = command.ExecuteReader();
            List<string> rows = new List<string>();
            while (reader.Read())
                rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => reader[i].ToString())));
            return string.Join(" ", rows);
        }

        Form2dImport Form2d(string strDS)
        {
            // Load is run by calling its handler, and the dataset is chosen by setting the combo
            // box text as a user would type it.
            Form2dImport form = new Form2dImport { DbOracle = m_db, M_strUID = TestLogin.UID };
            MessageBoxes.Click(form, "Form2dImport_Load");
            MessageBoxes.Field<ComboBox>(form, "comboBoxDS").Text = strDS;
            return form;
        }

        /// <summary>
        /// Searches depth first in control order and stops at each FormBase, so one nested inside
        /// another is not listed.
        /// </summary>
        static List<DBMgrGUI.FormBase> Forms(Control control)
        {
            DBMgrGUI.FormBase form = control as DBMgrGUI.FormBase;
            return form != null ? new List<DBMgrGUI.FormBase> { form }
                                : control.Controls.Cast<Control>().SelectMany(Forms).ToList();
        }

        [Fact]
        public void Start_HandsTheConnectionAndLoginToEveryTab()
        {
            TestLogin.Saved();
            // Program is found by name in TabFactory's assembly, and Start is invoked as a static
            // method returning the main form.
            MethodInfo start = typeof(TabFactory).Assembly.GetType("DBMgrGUI.Program").GetMethod("Start");
            using (Form main = (Form)start.Invoke(null, null))
            {
                main.Show();
                List<DBMgrGUI.FormBase> forms = Forms(main);
                Assert.Equal(new[] { "FormLoadDir", "Form2dImport", "EgDbLoader" }, forms.Select(f => f.GetType().Name));
                foreach (DBMgrGUI.FormBase form in forms)
                {
                    // A control on an unselected tab page reports Visible false, so every TabPage
                    // between the form and the main window is selected first.
                    for (Control page = form.Parent; page != main; page = page.Parent)
                        if (page is TabPage)
                            ((TabControl)page.Parent).SelectedTab = (TabPage)page;
                    Assert.True(form.Visible);
                    Assert.Equal(ConnectionState.Open, form.DbOracle.M_oraConnection.State);
                    Assert.Equal(new[] { TestLogin.UID, TestLogin.PWD, TestLogin.SERVER }, new[] { form.M_strUID, form.M_strPwd, form.M_strServer });
                }
                Assert.Contains("TEMPLATE", (List<string>)MessageBoxes.Field<ComboBox>(forms[1], "comboBoxDS").DataSource);
                forms[0].DbOracle.M_oraConnection.Close();
            }
        }

        [Fact]
        public void LoaderMenu_SaysWhenTheProgramIsNotThere()
        {
            // HOME_DIR goes where the registry is (the programs' own key) and is put back afterwards
            string strHome = Path.Combine(Path.GetTempPath(), "t8-home");
            // Writing under HKEY_LOCAL_MACHINE needs administrator rights. The key is created only
            // when missing, so finally deletes the whole key only then and otherwise restores or
            // removes the single value.
            RegistryKey key = Registry.LocalMachine.OpenSubKey(EgUtRegistry.HomePath, true);
            bool bNewKey = key == null;
            if (bNewKey)
                key = Registry.LocalMachine.CreateSubKey(EgUtRegistry.HomePath);
            object oldHome = key.GetValue(EgUtRegistry.HomeKey);
            key.SetValue(EgUtRegistry.HomeKey, strHome);
            try
            {
                using (EgDbLoader form = new EgDbLoader())
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    MessageBoxes.Click(form, "OOSAtoolStripMenuItem_Click");
                    // The t8-home folder is never created, so the expected EgOOSA.exe path cannot
                    // exist.
                    Assert.Equal(new[] { "OOSA Data Loader: " + Path.Combine(strHome + @"\DbMgrGUI", "EgOOSA.exe") + " is not there." }, boxes.Texts);
                }
            }
            finally
            {
                if (bNewKey)
                    Registry.LocalMachine.DeleteSubKeyTree(EgUtRegistry.HomePath);
                else if (oldHome == null)
                    key.DeleteValue(EgUtRegistry.HomeKey);
                else
                    key.SetValue(EgUtRegistry.HomeKey, oldHome);
            }
        }

        [Fact]
        public void CreateDataset_ClonesTheTablesAndSequenceAndRegistersIt()
        {
            Form2dImport form = Form2d("t8c");
            using (MessageBoxes boxes = new MessageBoxes())
            {
                // Typed in lower case, the name is reported in upper case; the second click finds
                // T8C and creates nothing.
                MessageBoxes.Click(form, "buttonCreateDS_Click");
                MessageBoxes.Click(form, "buttonCreateDS_Click");
                Assert.Equal(new[] { "Created dataset T8C", "Dataset T8C already exists. No new dataset created." }, boxes.Texts);
            }
            Assert.Contains("T8C", m_db.Get2DDatasets());
            // The new header table must have TEMPLATE_HDR's columns and types in the same order;
            // the points table is checked only by its seven columns.
            Assert.Equal(Rows("select column_name, data_type from all_tab_columns where table_name = 'TEMPLATE_HDR' order by column_id"),
                         Rows("select column_name, data_type from all_tab_columns where table_name = 'T8C_HDR' order by column_id"));
            Assert.Equal("7", Rows("select count(*) from all_tab_columns where table_name = 'T8C_PTS'"));
            // A fresh sequence gives 1 on its first nextval.
            Assert.Equal("1", Rows("select nextval('intellex.t8c_hdr_seq')"));
        }

        /// <summary>
        /// segp1.txt holds two lines of 3 and 2 points, 5 in all, shot in month 5 of year 95, and
        /// num_pts must match the stored points per refnum. uk00a.txt gives one line of 3 points
        /// with no year or month.
        /// </summary>
        [Theory]
        [InlineData("SEGP1 ASCII Format", "segp1.txt", "Loaded 2 lines and 5 points",
                    "GOM95-101|1|1001|1003|3|3|95|5 GOM95-102|1|2001|2002|2|2|95|5", "28.258367 28.266944 -91.350278 -91.345486")]
        [InlineData("SEGP1_2 ASCII Format", "segp1.txt", "Loaded 2 lines and 5 points",
                    "GOM95-101|1|1001|1003|3|3|95|5 GOM95-102|1|2001|2002|2|2|95|5", "28.258367 28.266944 -91.350278 -91.345486")]
        [InlineData("UK00A ASCII Format", "uk00a.txt", "Loaded 1 lines and 3 points",
                    "V95-201|1|101|103|3|3||", "28.258361 28.258917 -91.346028 -91.345472")]
        public void Import_StoresLinesPointsAndTheExtent(string strFormat, string strFile, string strLoaded, string strLines, string strExtent)
        {
            Form2dImport form = Form2d("T8I");
            MessageBoxes.Field<RichTextBox>(form, "richTextFileBrowser").Text = Path.Combine(s_examples, strFile);
            MessageBoxes.Field<ComboBox>(form, "comboBoxFileFormat").Text = strFormat;
            using (MessageBoxes boxes = new MessageBoxes())
            {
                MessageBoxes.Click(form, "buttonImport2dFile_Click");
                Assert.Equal(new[] { strLoaded + " into dataset INTELLEX.T8I." }, boxes.Texts);
            }
            Assert.Equal(strLines, Rows("select h.line_number, h.version, h.first_sp, h.last_sp, h.num_pts, " +
                                        "(select count(*) from intellex.t8i_pts p where p.refnum = h.refnum), h.year_shot, h.month_shot " +
                                        "from intellex.t8i_hdr h order by h.refnum"));
            Assert.Equal(strExtent, Rows("select round(minlat, 6) || ' ' || round(maxlat, 6) || ' ' || round(minlong, 6) || ' ' || round(maxlong, 6) " +
                                         "from intellex.shotpoint_dir_2d where db_name = 'T8I'"));
        }

        [Fact]
        public void Parsing_HemisphereSigns_SecondsToDegrees_LinesGroupedWhileConsecutive_Direction()
        {
            string strFile = Path.GetTempFileName();
            // The first latitude, 28 15 30.12 S, gives -(28 + 15/60 + 30.12/3600) = -28.258367.
            // The longitude, 091 20 45.7 E, gives 91 + 20/60 + 45.7/3600 = 91.346028.
            File.WriteAllLines(strFile, new[] {
                "H0100 T8 PARSING",
                " T8P-1               1001 28153012S0912045.7E 1985432  123456  25095123140533",
                " T8P-2               2001 28160000N091210000W 1984000  125000  24095124090000",
                " T8P-1               1002 28153112N091204475W 1985532  123556  25195123140538",
                " T8P-3               3001 28153012N091204575W 1985432  123456  25095123140533",
                " T8P-3               3002 28153112N091204575W 1985432  123556  25195123140538", "" });
            Form2dImport form = Form2d("T8I");
            MessageBoxes.Field<RichTextBox>(form, "richTextFileBrowser").Text = strFile;
            MessageBoxes.Field<ComboBox>(form, "comboBoxFileFormat").Text = "SEGP1 ASCII Format";
            // on a machine that writes decimals with a comma
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                using (new MessageBoxes())
                    MessageBoxes.Click(form, "buttonImport2dFile_Click");
            }
            finally
            {
                // Restored in finally, so a failing import cannot leave de-DE on the thread for
                // later tests.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
            File.Delete(strFile);

            Assert.Equal("-28.258367|91.346028", Rows("select round(lat, 6), round(lon, 6) from intellex.t8i_pts where point_num = 1001"));
            // T8P-1 comes back after T8P-2, so it gets a second header with version 2; the two
            // consecutive T8P-3 points share one header with num_pts 2.
            Assert.Equal("T8P-1|1|1 T8P-2|1|1 T8P-1|2|1 T8P-3|1|2", Rows("select line_number, version, num_pts from intellex.t8i_hdr order by refnum"));
            Assert.Equal("0", Rows("select direction from intellex.t8i_hdr where line_number = 'T8P-3'"));   // due north

            object[] args = { null, 28, 59, 60.0 };
            // Invoke writes the out value back into args[0]. 28 degrees 59 minutes 60 seconds is
            // 28 + 59/60 + 60/3600 = 29 exactly, so the 60 seconds carry into the degrees.
            form.GetType().GetMethod("GetDegDeg", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
            Assert.Equal(29.0, (double)args[0], 9);
        }
    }
}
