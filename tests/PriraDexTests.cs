/*
 * Tests PriraDex, the scout loader: it creates the T6 and T6CHECK pair through the form, lists the
 * datasets at startup, builds the area-code lookup, loads the OOSA examples in QC and load modes,
 * and checks the OOSA_IO parser and the QC comparison structs. The constructor calls
 * TestLogin.Saved before making and showing the form. Dispose drops both datasets' tables for
 * every UPDATE_SCOUT prefix, deletes the T6AREA row and closes the connection and form. Run clicks
 * Load and then pumps messages while the form's thread thOOSA works, so the timers that answer its
 * message boxes can fire.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using EgDbMgrCommon;
using IxnoVik;
using Xunit;

namespace Backend.Tests
{
    // PriraDex, the scout loader, on the local database: its dataset pair T6 and T6CHECK is made through the form.
    public class PriraDexTests : IDisposable
    {
        /// <summary>
        /// A connection of the test's own, used for checks and cleanup apart from the form's.
        /// </summary>
        readonly DBMgrOracle m_db = new DBMgrOracle(TestLogin.UID, TestLogin.PWD, TestLogin.SERVER);
        readonly PriraDex m_form;

        public PriraDexTests()
        {
            // Runs before the form is constructed.
            TestLogin.Saved();
            m_form = new PriraDex();
            m_form.Show();
        }

        public void Dispose()
        {
            // The same prefix list the form creates tables for, so each dataset table is dropped.
            List<string> listPrefix = new OOSA_IO().GetDSPrefix(CommonType.LoadType.UPDATE_SCOUT);
            m_db.DropOOSADataset("T6", listPrefix);
            m_db.DropOOSADataset("T6CHECK", listPrefix);
            // Removes the row the area-code test inserts.
            DBMgrOracleTests.Sql(m_db, "delete from pipearea where scout_area = 'T6AREA'");
            m_db.Close();
            m_form.Dispose();
        }


        /// <summary>
        /// Types the name and clicks Create; with no answers given, Yes answers every box; returns
        /// the texts shown, in order.
        /// </summary>
        static List<string> CreateDataset(PriraDex form, string strName, params DialogResult[] answers)
        {
            using (MessageBoxes boxes = new MessageBoxes(answers.Length > 0 ? answers : new[] { DialogResult.Yes }))
            {
                MessageBoxes.Field<ComboBox>(form, "comboBoxDS").Text = strName;
                MessageBoxes.Click(form, "buttonCreateDS_Click");
                return boxes.Texts;
            }
        }

        [Fact]
        public void StartUp_ListsTheCheckDatasets_AndNamesTheScoutPair()
        {
            // The name typed as t6 appears upper case, and a second box says the CHECK suffix is
            // added, so both datasets are made.
            Assert.Equal(new[] { "Are you sure that you want to Create DS dataset T6", "The suffix CHECK will be added to your selected dataset for consistency" },
                         CreateDataset(m_form, "t6"));
            foreach (string strPrefix in new OOSA_IO().GetDSPrefix(CommonType.LoadType.UPDATE_SCOUT))
            {
                // Each prefix gets a table in both datasets.
                Assert.True(m_db.IsTableExisted("T6_" + strPrefix));
                Assert.True(m_db.IsTableExisted("T6CHECK_" + strPrefix));
            }

            // Startup refills the dataset list, which then includes the new pair.
            m_form.Startup();
            ComboBox comboBoxDS = MessageBoxes.Field<ComboBox>(m_form, "comboBoxDS");
            Assert.Contains("T6CHECK", comboBoxDS.Items.Cast<string>());
            Assert.DoesNotContain("TEMPLATE", comboBoxDS.Items.Cast<string>());
            comboBoxDS.SelectedItem = "T6CHECK";
            // Selecting the CHECK dataset shows the scout name without the suffix beside it.
            Assert.Equal("T6", MessageBoxes.Field<Label>(m_form, "la_Scout").Text);
            Assert.Equal("T6CHECK", MessageBoxes.Field<Label>(m_form, "la_ScoutCheck").Text);

            // An empty name is refused with one box, its text holding two spaces where the name
            // would be.
            Assert.Equal(new[] { "Create DS dataset  is not allowed " }, CreateDataset(m_form, ""));

            // recreating the pair asks again before the scout dataset (T6) goes: No keeps its wells, Yes empties it
            DBMgrOracleTests.Sql(m_db, "insert into T6_WELL_HDR (REFNUM, WELL_ID) values (1, '177104000100')");
            foreach (DialogResult answer in new[] { DialogResult.No, DialogResult.Yes })
            {
                // The first box, about T6CHECK, gets Yes and the second, about T6, gets the loop's
                // answer; only the text from the last "dataset" onward is compared.
                Assert.Equal(new[] { "dataset T6CHECK", "dataset T6" }, CreateDataset(m_form, "T6CHECK", DialogResult.Yes, answer)
                                                                          .Select(text => text.Substring(text.LastIndexOf("dataset"))));
                // No keeps the one well and Yes leaves none; Convert.ToInt64 accepts whatever
                // numeric type count(*) comes back as.
                Assert.Equal(answer == DialogResult.No ? 1L : 0L, Convert.ToInt64(Value("select count(*) from T6_WELL_HDR")));
            }
        }

        [Fact]
        public void AreaCodeLookup_HoldsThePipeareaRows()
        {
            // A scout area T6AREA covering blocks 1 to 300, with code T6 and no block extension.
            DBMgrOracleTests.Sql(m_db, "insert into pipearea values ('T6AREA', 1, 300, null, 'T6', '17710', 'T6A')");
            m_form.Startup();
            // The lookup Startup builds, read from its private field.
            Dictionary<CommonType.EG_AREACODE_KEY, string> lookUp = MessageBoxes.Field<Dictionary<CommonType.EG_AREACODE_KEY, string>>(m_form, "m_AREACODE_LookUp");
            // The null extension column appears in the key as "".
            CommonType.EG_AREACODE_KEY key = new CommonType.EG_AREACODE_KEY { SCOUT_AREA = "T6AREA", MINBLOCK = 1, MAXBLOCK = 300, BLOCKEXT = "" };
            Assert.Equal("T6", lookUp[key]);
        }

        // The file dialog Text Files answers the file, as if chosen there and Open pressed.
        static void ChooseFile(PriraDex form, string strFile)
        {
            // The timer runs while buttonFileBrowser_Click sits in the modal dialog, whose loop
            // pumps messages.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Text Files" && f.Visible);
                    if (dialog == null)
                        return;
                    // Stopped first, so that a later tick cannot answer a second dialog.
                    timer.Stop();
                    object fileDialog = dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                    // Sets the chosen file names directly and sets disable_form_closed_event
                    // before closing with OK, so the dialog returns strFile as if Open were
                    // pressed.
                    typeof(FileDialog).GetField("fileNames", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(fileDialog, new[] { strFile });
                    typeof(FileDialog).GetField("disable_form_closed_event", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(fileDialog, true);
                    dialog.DialogResult = DialogResult.OK;
                };
                timer.Start();
                MessageBoxes.Click(form, "buttonFileBrowser_Click");
            }
        }

        // Runs the loader in a mode (rb_choiceQC, rb_choiceAL), on the file (or the one chosen before), pumping the
        // form's messages while its thread works; the texts of the MessageBoxes it shows.
        static List<string> Run(PriraDex form, string strFile, string strMode)
        {
            // A null file keeps the file chosen in the previous Run.
            if (strFile != null)
                ChooseFile(form, Path.GetFullPath(Path.Combine(Example, strFile)));
            MessageBoxes.Field<RadioButton>(form, strMode).Checked = true;
            using (MessageBoxes boxes = new MessageBoxes())
            {
                MessageBoxes.Click(form, "button_Load_Click");
                // thOOSA is the thread the Load click starts; while it is alive, DoEvents lets the
                // MessageBoxes timer and the form's updates run; a null field skips the wait.
                Thread thread = MessageBoxes.Field<Thread>(form, "thOOSA");
                while (thread != null && thread.IsAlive)
                    Application.DoEvents();
                // One more pump handles what the thread posted just before it ended.
                Application.DoEvents();
                return boxes.Texts;
            }
        }

        /// <summary>
        /// The scout examples folder, four levels above the build output directory.
        /// </summary>
        static readonly string Example = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "examples", "scout");

        object Value(string strSql)
        {
            return DBMgrOracleTests.Scalar(m_db, strSql);
        }

        [Fact]
        public void Load_OfTheExample_QCsShowsTheDifferences_ThenLoadsTheApprovedValues()
        {
            // Loading earlier.oosa puts well 177104000200 into T6CHECK with number B001.
            CreateDataset(m_form, "t6");
            m_form.Startup();
            MessageBoxes.Field<ComboBox>(m_form, "comboBoxDS").SelectedItem = "T6CHECK";
            Assert.Empty(Run(m_form, "earlier.oosa", "rb_choiceAL"));
            Assert.Equal("B001", Value("select WELL_NUMBER from T6CHECK_WELL_HDR where WELL_ID = '177104000200'"));
            // A correction row, dated before the drilling records of that well in wells.oosa.
            DBMgrOracleTests.Sql(m_db, "insert into T6CHECK_WEH_DRLG (REFNUM, REC_SEQ, SCOUT_DATE, REMARK) values (1, 9, '2023-12-01', '[EG_CORR] SPUD DATE')");

            // QC mode shows no box and writes nothing: T6CHECK keeps its one well.
            Assert.Empty(Run(m_form, "wells.oosa", "rb_choiceQC"));
            Assert.Equal(1L, Convert.ToInt64(Value("select count(*) from T6CHECK_WELL_HDR")));
            ComboBox comBo_WellIDs = MessageBoxes.Field<ComboBox>(m_form, "comBo_WellIDs");
            // The three wells of wells.oosa fill the well list.
            Assert.Equal(new[] { "177104000100", "177104000200", "177104000300" }, comBo_WellIDs.Items.Cast<string>());
            comBo_WellIDs.SelectedIndex = 1;
            // The input shows B002 from the file and the check dataset B001; only the differing
            // well-number label turns aqua.
            Assert.Equal("B002", MessageBoxes.Field<TextBox>(m_form, "tb_HDR_Input_WellNo").Text);
            Assert.Equal("B001", MessageBoxes.Field<TextBox>(m_form, "tb_HDR_ScoutCheck_WellNo").Text);
            Assert.Equal(System.Drawing.Color.Aqua, MessageBoxes.Field<Label>(m_form, "label_WELLNO").BackColor);
            Assert.NotEqual(System.Drawing.Color.Aqua, MessageBoxes.Field<Label>(m_form, "label_LEASENO").BackColor);

            // Well 177104000200 is approved with its number edited to B003, and then well
            // 177104000300 is approved; 177104000100 is left unapproved.
            MessageBoxes.Field<TextBox>(m_form, "tb_HDR_Input_WellNo").Text = "B003";
            MessageBoxes.Field<CheckBox>(m_form, "ckBoxApprove").Checked = true;
            comBo_WellIDs.SelectedIndex = 2;
            MessageBoxes.Field<CheckBox>(m_form, "ckBoxApprove").Checked = true;
            // A null file reloads wells.oosa, now in load mode.
            Assert.Empty(Run(m_form, null, "rb_choiceAL"));
            // The edited number, not the file's, is stored.
            Assert.Equal("B003", Value("select WELL_NUMBER from T6CHECK_WELL_HDR where WELL_ID = '177104000200'"));
            Assert.Equal(3L, Convert.ToInt64(Value("select count(*) from T6CHECK_WELL_HDR")));
            // EG's correction, older than both drilling records of 177104000200, goes back in once
            Assert.Equal(1L, Convert.ToInt64(Value("select count(*) from T6CHECK_WEH_DRLG where REMARK like '[EG_CORR]%'")));
            // T6 holds a single well, 177104000300.
            Assert.Equal("177104000300", Value("select WELL_ID from T6_WELL_HDR"));
            // REFNUM: a well already there keeps its own, a new one gets MAX(REFNUM) + 1 of <DS>CHECK, and <DS> takes it over
            Assert.Equal("1 2 3 3", string.Join(" ", new[] { "T6CHECK_WELL_HDR where WELL_ID = '177104000200'", "T6CHECK_WELL_HDR where WELL_ID = '177104000100'",
                                                            "T6CHECK_WEH_HDR where WELL_ID = '177104000300'", "T6_WEH_DRLG group by REFNUM" }
                                                     .Select(from => Value("select max(REFNUM) from " + from))));
            // the approved new well's drilling, location and casing/completion rows (each long remark in two) lie under its own REFNUM in both tables
            Assert.Equal("3 3 3 3 3 3", string.Join(" ", new[] { "T6CHECK", "T6" }.SelectMany(ds => new[] { "DRLG", "SPBHLOC", "CASCOMP" }.Select(table =>
                Value("select count(*) from " + ds + "_WEH_" + table + " d join " + ds + "_WEH_HDR h on h.REFNUM = d.REFNUM where h.WELL_ID = '177104000300'")))));
            // One complete, one active, one new and none suspended.
            Assert.Equal(new[] { "1", "1", "1", "0" }, new[] { "tb_TotalComplete", "tb_TotalActive", "tb_TotalNew", "tb_TotalSuspend" }
                                                        .Select(name => MessageBoxes.Field<TextBox>(m_form, name).Text));

            // a complete well that T6 numbers apart from T6CHECK: loaded again, all its T6 rows lie under T6's REFNUM
            foreach (string strPrefix in new OOSA_IO().GetDSPrefix(CommonType.LoadType.UPDATE_SCOUT))
                DBMgrOracleTests.Sql(m_db, "update T6_" + strPrefix + " set REFNUM = 9 where REFNUM = 3");
            // After renumbering every T6 table from 3 to 9, loading again must put all the well's
            // T6 rows under 9.
            Assert.Empty(Run(m_form, "wells.oosa", "rb_choiceAL"));
            // The counts per table under refnum 9 in T6, in the order listed.
            Assert.Equal("1 3 3 1 1 3 1 1 1", string.Join(" ", new[] { "WEH_MAINT", "WEH_DRLG", "WEH_SPBHLOC", "WEH_ABHLOC", "WEH_CASE_INFO", "WEH_CASCOMP",
                                                                          "WEH_COMP_INFO", "WELL_LOC", "WELL_OFFSHORE" }.Select(table =>
                Value("select count(*) from T6_" + table + " where REFNUM = 9"))));
        }

        [Fact]
        public void QcOnly_OfAProposedBottomInABlockNotThere_ComputesItFromTheSurface()
        {
            // Uses the file's sixth and seventh lines, the well header and its proposed bottom,
            // with the bottom block 190 changed to 999.
            CreateDataset(m_form, "t6");
            m_form.Startup();
            MessageBoxes.Field<ComboBox>(m_form, "comboBoxDS").SelectedItem = "T6CHECK";
            string strFile = Path.Combine(Path.GetTempPath(), "proposed.oosa");
            string[] lines = File.ReadAllLines(Path.Combine(Example, "wells.oosa"));
            File.WriteAllLines(strFile, new[] { lines[5], lines[6].Replace("  190  ", "  999  ") });
            Assert.Empty(Run(m_form, strFile, "rb_choiceQC"));
            // The bottom-QC selector allows only value 1.
            Assert.Equal(1m, MessageBoxes.Field<NumericUpDown>(m_form, "bu_UpdownForBottomQC").Maximum);
            // With block 999 given, the bottom latitude and longitude shown are computed ones.
            Assert.Equal(new[] { "999", "28.929142", "-91.206238" }, new[] { "tb_HDR_Compute_Bott_Blk", "tb_HDR_Compute_BottLat", "tb_HDR_Compute_BottLon" }
                                                                   .Select(name => MessageBoxes.Field<TextBox>(m_form, name).Text));
        }

        [Fact]
        public void Parser_ReadsEachRecord_NumbersTheRowsOfAWell()
        {
            // Refnums 7 and 8 are handed to the parser for WEH_HDR and WELL_HDR rows.
            OOSA_IO reader = new OOSA_IO { Filename = Path.Combine(Example, "wells.oosa"), WEH_HDR_REFNUM = 7, WELL_HDR_REFNUM = 8 };
            reader.Setup_DbLoaderLog("T6");
            // The file holds three well records and is not in the old format.
            Assert.Equal(3, reader.Get_NumberWellRecords());
            Assert.False(reader.IsOldFormat(reader.Filename));
            // After its first five lines, the file's next six lines are one well's records, which
            // the parses below use.
            string[] lines = File.ReadAllLines(reader.Filename).Skip(5).ToArray();
            // Resets the parser's per-well counters; the second INITIALIZE below shows this, as
            // drilling's REC_SEQ returns to 1.
            reader.INITIALIZE();

            CommonType.WEH_HDR_STRUCT weh; CommonType.WELL_HDR_STRUCT well; CommonType.WELL_OFFSHORE_STRUCT offshore;
            CommonType.WEH_SPBHLOC_STRUCT surface, spbh; CommonType.WEH_ABHLOC_STRUCT abh; CommonType.WEH_CASE_INFO_STRUCT casing;
            CommonType.WEH_CASCOMP_STRUCT casingRemark, compRemark; CommonType.WEH_COMP_INFO_STRUCT comp; CommonType.WEH_DRLG_INFO_STRUCT drlg;
            // The single & runs every parse even after one returns false, so every out value is
            // filled before the asserts.
            Assert.True(reader.Parse_WEH_HDR(lines[0], out weh) & reader.Parse_WELL_HDR(lines[0], out well) & reader.Parse_WELL_OFFSHORE(lines[0], out offshore) &
                        reader.Parse_OOSA_WELL_SURF_LOC(lines[0], out surface) & reader.Parse_OOSA_WEH_SPBHLOC(lines[1], out spbh) &
                        reader.Parse_OOSA_WEH_ABHLOC(lines[2], out abh) & reader.Parse_OOSA_WEH_CASE_INFO(lines[3], out casing) &
                        reader.Parse_OOSA_WEH_CASCOMP_INFO(lines[3], 83, 79, out casingRemark) & reader.Parse_OOSA_WEH_COMP_INFO(lines[4], out comp) &
                        reader.Parse_OOSA_WEH_CASCOMP_INFO(lines[4], 193, 189, out compRemark) & reader.Parse_OOSA_WEH_DRLG(lines[5], out drlg));

            // An empty numeric field becomes EgDbUtility.NullInt.
            Assert.Equal(new object[] { 7, "177104000300", "SS190-C", "20240225", 11800, EgDbUtility.NullInt, "N" },
                         new object[] { weh.REFNUM, weh.WELL_ID, weh.WELLKEY, weh.TD_DATE, weh.PROP_TVD, weh.ATD_ST1, weh.PLUG });
            Assert.Equal(new object[] { 8, "C001", 300, "TEXAS SHELF ENERGY INC", 'C', EgDbUtility.NullInt, "20240301" },
                         new object[] { well.REFNUM, well.WELL_NUMBER, well.OPERATOR_CODE, well.OPERATOR_NAME, well.ACTIVITY, well.TVD, well.COMP_DATE });
            Assert.Equal(new object[] { "SS", 190, "NULL", 1200, "N", 4000, "W", "SS", 190, "OCS-G 3003", 72 },
                         new object[] { offshore.SURF_AREA, offshore.SURF_BLOCK, offshore.SURF_BEXT, offshore.SURF_NS_OFFSET, offshore.SURF_NS_TEXT,
                                        offshore.SURF_EW_OFFSET, offshore.SURF_EW_TEXT, offshore.BOTT_AREA, offshore.BOTT_BLOCK, offshore.LEASE_NUMBER, offshore.WATER_DEPTH });
            // The surface remark is 124 characters long.
            Assert.Equal(new object[] { "02", 28.91674754f, 124 }, new object[] { surface.LOC_TYPE, surface.LAT27, surface.REMARK.Length });
            Assert.Equal(new object[] { "03", 4500, "W", "PROPOSED BOTTOM HOLE", -91.18126657f },
                         new object[] { spbh.LOC_TYPE, spbh.NS_OFFSET, spbh.EW_DIR, spbh.REMARK, spbh.LON27 });
            Assert.Equal(new object[] { 12500, 11800, "E", 191, "A", "00" }, new object[] { abh.ABHL_MD, abh.ABHL_TVD, abh.EW_DIR, abh.BLK_NUM, abh.BLK_EXT, abh.HOLE_ID });
            Assert.Equal(new object[] { "INTERM", 9.625, 6050, 1200 }, new object[] { casing.CASING_TYPE, casing.SIZE_AT_BASE, casing.PENETRATION_DEPTH, casing.SACKS });
            Assert.Equal(new object[] { "PRODUCING", "20240301", 850f, 34.5f, 24f }, new object[] { comp.STATUS, comp.COMP_DATE, comp.INITIAL_PROD_OIL, comp.GRAVITY, comp.CHOKE_SIZE });
            Assert.Equal(new object[] { "20240201", "D", 8000, 11.5f, "DRILLING AHEAD AT 8000 FT." },
                         new object[] { drlg.SCOUT_DATE, drlg.ACTIVITY, drlg.PRESDEP, drlg.MUD_WT, drlg.REMARK });

            // a remark cut into several rows keeps the sequence numbers after it free: 124 characters take rows 1 and 2 (120 a row)
            Assert.Equal(new[] { 1, 3, 1, 1, 2 }, new[] { surface.REC_SEQ, spbh.REC_SEQ, abh.REC_SEQ, casingRemark.REC_SEQ, compRemark.REC_SEQ });
            // Every location, completion remark and drilling row takes the WEH_HDR refnum 7; the
            // well header alone took 8.
            Assert.Equal(new[] { 7, 7, 7, 7, 7 }, new[] { surface.REFNUM, spbh.REFNUM, abh.REFNUM, compRemark.REFNUM, drlg.REFNUM });
            reader.INITIALIZE();
            reader.Parse_OOSA_WEH_DRLG(lines[5], out drlg);
            // After the reset the same drilling line gets sequence 1 again.
            Assert.Equal(1, drlg.REC_SEQ);
        }

        [Fact]
        public void QcComparison_MarksEachDifferingField_WithinWhatAFloatLatLonKeeps()
        {
            // Compare returns one flag per field.
            EgDbUtility.WELL_HDR_QC_STRUCT input = new EgDbUtility.WELL_HDR_QC_STRUCT { API = "177104000200", Area = "ss", Blk = 177, Ext = ' ', LeaseNo = "NULL",
                                                                                         WellType = "GAS", WellNo = "B002", MDepth = 8200, OpCode = 200, OpName = "DELTA" };
            EgDbUtility.WELL_HDR_QC_STRUCT database = input;
            database.Area = "SS"; database.Ext = '\0'; database.LeaseNo = ""; database.WellNo = "B001";
            // Area case, a blank versus '\0' extension, and "NULL" versus "" count as equal; the
            // different well number is flagged at index 6.
            Assert.Equal(new[] { false, false, false, false, false, false, true, false, false, false, true }, input.Compare(database));

            EgDbUtility.SURF_QC_STRUCT surface = new EgDbUtility.SURF_QC_STRUCT { inputLat = 28.924059, inputLon = -91.107803, inputX = 2072158.59,
                                                                                   inputY = EgDbUtility.NullDouble, NSoffset = 1500, NSdir = 'S', EWdir = 'E' };
            EgDbUtility.SURF_QC_STRUCT stored = surface;
            stored.inputLat = 28.924061; stored.inputX = 2072158.88; stored.inputY = EgDbUtility.NullFloat; stored.EWdir = 'W';
            // A latitude change of 0.000002, an X change of 0.29 and the double versus float null
            // markers count as equal; only indices 7 and 8 are flagged.
            Assert.Equal(new[] { false, false, false, false, false, false, false, true, true }, surface.Compare(stored));
            stored = surface;
            stored.inputLon = -91.10790; stored.inputX = 2072165; stored.inputY = 0;
            // A longitude change of about 0.0001, an X change of about 6.4, and 0 against the null
            // marker are flagged at indices 1 to 3.
            Assert.Equal(new[] { false, true, true, true, false, false, false, false, true }, surface.Compare(stored));

            EgDbUtility.BOTOM_QC_STRUCT bottom = new EgDbUtility.BOTOM_QC_STRUCT { Area = "SS", Blk = 191, Ext = 'A', NSoffset = 3000, NSdir = 'N', EWoffset = 2000, EWdir = 'E' };
            EgDbUtility.BOTOM_QC_STRUCT other = bottom;
            other.Blk = 190;
            // The bottom comparison has 12 flags; changing the block sets indices 9 and 11 and
            // leaves 8 clear.
            Assert.Equal(12, bottom.Compare(other).Length);
            Assert.True(bottom.Compare(other)[9] && bottom.Compare(other)[11] && !bottom.Compare(other)[8]);
            Assert.True(bottom.IsValidData());
            other.EWdir = ' ';
            // A blank east-west direction makes the bottom data invalid.
            Assert.False(other.IsValidData());
        }
    }
}
