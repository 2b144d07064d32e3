/*
 * Tests the directional survey loading: choosing files in FormLoadDir, building, saving and
 * reading user-defined layouts in FormLoadDirUD, loading surveys into datasets, and ImplLoadDir's
 * minimum-curvature computation. FileDialogs answers the file dialogs the code opens, as
 * MessageBoxes answers message boxes. Both poll on a forms timer, which only fires while the
 * thread pumps messages, as it does inside a modal dialog. Each test starts with an empty t9-work
 * folder set as the registry work path and a T9WT well table holding one well. Dispose restores
 * the old work path and drops every table and sequence the tests create.
 */
using System;
using System.Collections.Generic;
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
    // Closes the file dialogs the code opens on the test's thread with the given path, and keeps the
    // folder each one opened in.
    public sealed class FileDialogs : IDisposable
    {
        /// <summary>
        /// Flags for reading the file dialog's private members, which this class reaches by
        /// reflection.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Ticks run on the thread that created the timer, and only while it pumps messages.
        /// </summary>
        readonly Timer m_timer = new Timer { Interval = 50 };
        public readonly List<string> Folders = new List<string>();

        public FileDialogs(string strPath)
        {
            m_timer.Tick += delegate
            {
                // Only one visible dialog is answered per tick; the break stops the loop after it.
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name != "DialogForm" || !form.Visible) continue;
                    FileDialog dialog = (FileDialog)form.GetType().GetField("owner", Private).GetValue(form);
                    // The starting folder is recorded before the dialog is answered; tests compare
                    // it with the remembered default.
                    Folders.Add(dialog.InitialDirectory);
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(dialog)).Text = strPath;
                    typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Private).Invoke(dialog, new object[] { null, EventArgs.Empty });
                    break;
                }
            };
            m_timer.Start();
        }

        /// <summary>
        /// Stops the polling; a dialog opened after this stays open.
        /// </summary>
        public void Dispose() { m_timer.Dispose(); }
    }

    // The Directional Well Functions tab (FormLoadDir, FormLoadDirUD, ImplLoadDir) on the local database:
    // the well dataset T9WT with one well, the directional dataset T9DIRT, WORK_DIR in a folder of its own.
    public class LoadDirTests : IDisposable
    {
        /// <summary>
        /// Four levels above the build output directory, the survey examples folder.
        /// </summary>
        static readonly string s_examples = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "examples", "dirsurvey"));
        /// <summary>
        /// A fixed name under the temp folder; the constructor deletes and recreates it, so each
        /// test starts with it empty.
        /// </summary>
        readonly string m_strWork = Path.Combine(Path.GetTempPath(), "t9-work");
        readonly DBMgrOracle m_db = new DBMgrOracle(TestLogin.UID, TestLogin.PWD, TestLogin.SERVER);
        /// <summary>
        /// Opens the work-path key, creating it if it is missing.
        /// </summary>
        readonly RegistryKey m_key = Registry.LocalMachine.CreateSubKey(EgUtRegistry.WorkPath);
        /// <summary>
        /// The previous work path, or null when none was set; Dispose puts it back or removes the
        /// value.
        /// </summary>
        readonly object m_oldWork;

        public LoadDirTests()
        {
            if (Directory.Exists(m_strWork))
                Directory.Delete(m_strWork, true);
            Directory.CreateDirectory(m_strWork);
            m_oldWork = m_key.GetValue(EgUtRegistry.WorkKey);
            m_key.SetValue(EgUtRegistry.WorkKey, m_strWork);
            // Creates an empty copy of the template well table (where 1=2 matches no row) and then
            // adds one well with refnum 7.
            Sql(m_db, "create table intellex.t9wt_well_hdr as select * from intellex.template_well_hdr where 1=2; " +
                      "insert into intellex.t9wt_well_hdr (refnum, well_id) values (7, '177094123400')");
        }

        public void Dispose()
        {
            if (m_oldWork == null)
                m_key.DeleteValue(EgUtRegistry.WorkKey);
            else
                m_key.SetValue(EgUtRegistry.WorkKey, m_oldWork);
            // Drops both T9DIRT and T9DIR objects, because the load test creates both.
            Sql(m_db, "drop table if exists intellex.t9wt_well_hdr; drop table if exists intellex.t9dirt_wdir_hdr; drop table if exists intellex.t9dirt_wdir_surv; " +
                      "drop sequence if exists intellex.t9dirt_wdir_hdr_seq; drop sequence if exists intellex.t9dirt_wdir_surv_seq; drop table if exists intellex.t9dir_wdir_hdr; " +
                      "drop table if exists intellex.t9dir_wdir_surv; drop sequence if exists intellex.t9dir_wdir_hdr_seq; drop sequence if exists intellex.t9dir_wdir_surv_seq");
            m_db.M_oraConnection.Close();
        }


        /// <summary>
        /// Builds the form without showing it, sets its connection and login, then runs its Load
        /// handler directly, so it initialises as if shown.
        /// </summary>
        FormLoadDir LoadDir()
        {
            FormLoadDir form = new FormLoadDir(null, null, null, null)
                { DbOracle = m_db, M_strUID = TestLogin.UID, M_strPwd = TestLogin.PWD, M_strServer = TestLogin.SERVER };
            MessageBoxes.Click(form, "FormLoadDir_Load");
            return form;
        }

        // Selects a column of the sample line as the user does with the mouse, names it and applies it.
        static void Map(FormLoadDirUD form, string strColumn, int nStart, int nLength, string strType)
        {
            // Picks the column name, selects characters in the sample line, and lets the mouse-up
            // handler read that selection before the type is set and saved.
            MessageBoxes.Field<ListBox>(form, "listBoxAvailCols").SelectedItem = strColumn;
            MessageBoxes.Field<RichTextBox>(form, "richTextBoxSampleRecord").Select(nStart, nLength);
            MessageBoxes.Click(form, "richTextBoxSampleRecord_MouseUp");
            MessageBoxes.Field<ComboBox>(form, "comboBoxDataType").Text = strType;
            MessageBoxes.Click(form, "buttonSave_Click");
        }

        [Fact]
        public void Find_PicksTheFileAndRemembersItsFolderInTheSettingsFileBothDialogsShare()
        {
            // One settings file serves both dialogs: WDIRLOADER_DEFDIR for FormLoadDir and
            // WDIRUDLOADER_DEFDIR for FormLoadDirUD.
            string strSettings = Path.Combine(m_strWork, "DbMgrGUI", "DbLoaderSettings.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(strSettings));
            File.WriteAllText(strSettings, "WDIRLOADER_DEFDIR\t" + m_strWork + "\nWDIRUDLOADER_DEFDIR\t/data/layouts\n");
            FormLoadDir form = LoadDir();
            using (FileDialogs dialogs = new FileDialogs(Path.Combine(s_examples, "mms.txt")))
            {
                MessageBoxes.Click(form, "button_LDS_Find_Click");
                // The dialog opens once, in the folder that WDIRLOADER_DEFDIR names.
                Assert.Equal(new[] { m_strWork }, dialogs.Folders);
            }
            Assert.Equal(Path.Combine(s_examples, "mms.txt"), MessageBoxes.Field<TextBox>(form, "textBox_DWF_File").Text);
            Assert.True(MessageBoxes.Field<Button>(form, "button_LDS_Load").Enabled);
            // Only the WDIRLOADER_DEFDIR line changes, to the chosen file's folder; the other line
            // is kept as written.
            Assert.Equal("WDIRLOADER_DEFDIR\t" + s_examples + "\nWDIRUDLOADER_DEFDIR\t/data/layouts\n", File.ReadAllText(strSettings));
        }

        [Fact]
        public void UserDefined_LayoutFromTheSampleLine_RefusedWithoutAzimuth_Saved()
        {
            string strLayout = Path.Combine(m_strWork, "layout.txt");
            // The form is shown so its controls exist; two Next Line clicks make the sample the
            // file's third line.
            using (FormLoadDirUD form = new FormLoadDirUD(m_db, Path.Combine(s_examples, "userdefined.txt")))
            {
                form.Show();
                MessageBoxes.Click(form, "buttonNextLine_Click");
                MessageBoxes.Click(form, "buttonNextLine_Click");
                form.checkBox_CompSurv.Checked = true;
                // Selections are 0-based start and length: 0+6 is saved as columns 1 to 6, 6+9 as
                // 7 to 15 and 15+9 as 16 to 24.
                Map(form, "MDEPTH*", 0, 6, "INTEGER");
                Map(form, "INC_ANG*", 6, 9, "FLOAT");
                // Yes answers every confirmation; the refusal is the last box shown.
                using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
                {
                    MessageBoxes.Click(form, "buttonAccept_Click");
                    Assert.Equal("Please specify description for the required columns.", boxes.Texts.Last());
                }
                Map(form, "AZIMUTH*", 15, 9, "FLOAT");
                // Accept asks for a save path, which the file dialog answers with the layout file.
                using (new MessageBoxes(DialogResult.Yes))
                using (new FileDialogs(strLayout))
                    MessageBoxes.Click(form, "buttonAccept_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Each line holds a name without its asterisk, the 1-based from and to columns and the
            // type, tab separated, followed by the sample line number 3 and the compute flag.
            Assert.Equal("MDEPTH\t1\t6\tINTEGER\nINC_ANG\t7\t15\tFLOAT\nAZIMUTH\t16\t24\tFLOAT\n3\nTrue", File.ReadAllText(strLayout));
            // Saving writes a settings file holding only WDIRUDLOADER_DEFDIR, the folder of the
            // saved layout.
            Assert.Equal("WDIRUDLOADER_DEFDIR\t" + m_strWork + "\n", File.ReadAllText(Path.Combine(m_strWork, "DbMgrGUI", "DbLoaderSettings.txt")));
        }

        [Fact]
        public void Load_StoresTheSurveyInANewDataset_OverwriteReplacesItWithTheComputedOne()
        {
            // Loads mms.txt for the well dataset T9WT into a new dataset T9DIRT.
            FormLoadDir form = LoadDir();
            MessageBoxes.Field<TextBox>(form, "textBox_DWF_File").Text = Path.Combine(s_examples, "mms.txt");
            MessageBoxes.Field<ComboBox>(form, "comboBox_LDS_WI").Text = "T9WT";
            MessageBoxes.Field<RadioButton>(form, "radioButton_LDS_ND").Checked = true;
            MessageBoxes.Field<TextBox>(form, "textBox_DWF_NewDataset").Text = "T9DIRT";
            using (MessageBoxes boxes = new MessageBoxes())
            {
                MessageBoxes.Click(form, "button_LDS_Load_Click");
                // One survey of four stations is reported in a single box.
                Assert.Equal(new[] { "Loaded 1 surveys and 4 stations into directional dataset T9DIRT." }, boxes.Texts);
            }
            // Aggregates the rows into one space-separated string, so a single Scalar compares
            // them all.
            string strHeader = "select string_agg(refnum || '|' || well_id, ' ') from intellex.t9dirt_wdir_hdr";
            string strSurvey = "select string_agg(mdepth || '|' || inc_ang || '|' || azimuth || '|' || round(tvd, 4) || '|' || round(xoffset, 4) || '|' || " +
                               "round(yoffset, 4), ' ' order by mdepth) from intellex.t9dirt_wdir_surv where refnum = 7";
            // The survey's header takes the well's refnum 7 and well ID from T9WT.
            Assert.Equal("7|177094123400", Scalar(m_db, strHeader));
            // The mms load keeps two-decimal values, such as TVD 499.96 at MD 500.
            Assert.Equal("0|0|0|0.0000|0.0000|0.0000 500|1.25|45|499.9600|3.8600|3.8600 1000|3.5|47.5|999.5000|18.9700|18.0300 1500|6|50|1497.7400|50.2400|45.1400", Scalar(m_db, strSurvey));

            MessageBoxes.Field<TextBox>(form, "textBox_DWF_File").Text = Path.Combine(s_examples, "schlumberger.txt");
            MessageBoxes.Field<RadioButton>(form, "radioButton_LDS_Schl").Checked = true;
            MessageBoxes.Field<RadioButton>(form, "radioButton_LDS_FE").Checked = true;
            // With Overwrite checked the Schlumberger file replaces the survey of refnum 7 rather
            // than adding one.
            MessageBoxes.Field<CheckBox>(form, "checkBox_LDS_Overwrite").Checked = true;
            using (new MessageBoxes())
                MessageBoxes.Click(form, "button_LDS_Load_Click");
            // Still a single header row after the overwrite.
            Assert.Equal("7|177094123400", Scalar(m_db, strHeader));
            // Now TVD and offsets carry computed digits, such as 499.9603 where the mms load had
            // 499.96.
            Assert.Equal("0|0|0|0.0000|0.0000|0.0000 500|1.25|45|499.9603|3.8565|3.8565 1000|3.5|47.5|999.4988|18.9673|18.0257 1500|6|50|1497.7426|50.2430|45.1383", Scalar(m_db, strSurvey));

            // a new name that begins another dataset's name is a new dataset
            MessageBoxes.Field<RadioButton>(form, "radioButton_LDS_ND").Checked = true;
            // T9DIR is a prefix of the existing T9DIRT, yet it is created as a dataset of its own.
            MessageBoxes.Field<TextBox>(form, "textBox_DWF_NewDataset").Text = "T9DIR";
            using (MessageBoxes boxes = new MessageBoxes())
            {
                MessageBoxes.Click(form, "button_LDS_Load_Click");
                Assert.Equal(new[] { "Loaded 1 surveys and 4 stations into directional dataset T9DIR." }, boxes.Texts);
            }
        }

        [Fact]
        public void Descriptor_MappingsStartLineAndComputeFlag_ReadBack()
        {
            using (FormLoadDirUD form = new FormLoadDirUD(m_db, Path.Combine(s_examples, "userdefined.txt")))
            {
                // Set before Show, so the form reads the descriptor while it loads.
                form.M_strSavedColSetFileName = Path.Combine(s_examples, "descriptor.txt");
                form.Show();
                // The descriptor maps six columns, each with its 1-based from and to positions and
                // its type.
                Assert.Equal(new[] { "MDEPTH", "INC_ANG", "AZIMUTH", "TVD", "YOFFSET", "XOFFSET" }, form.M_strListChosenColName);
                Assert.Equal(new[] { "1", "7", "16", "25", "35", "44" }, form.M_strListChosenColFromLn);
                Assert.Equal(new[] { "6", "15", "24", "34", "43", "52" }, form.M_strListChosenColToLn);
                Assert.Equal(new[] { "INTEGER", "FLOAT", "FLOAT", "FLOAT", "FLOAT", "FLOAT" }, form.M_strListChosenColType);
                // The descriptor also stores the start line, 3, and the compute flag, which checks
                // the box.
                Assert.Equal(3, form.M_nLineCounter);
                Assert.True(form.M_bComputeSurvey && form.checkBox_CompSurv.Checked);
                Assert.Equal(File.ReadAllLines(Path.Combine(s_examples, "userdefined.txt"))[2], MessageBoxes.Field<RichTextBox>(form, "richTextBoxSampleRecord").Text);
                // Every column the descriptor maps is taken, so only WELL_ID stays available.
                Assert.Equal(new[] { "WELL_ID" }, MessageBoxes.Field<ListBox>(form, "listBoxAvailCols").Items.Cast<string>());

                // WELL_ID mapped, then the descriptor (which lacks it) read again: WELL_ID can be mapped again
                Map(form, "WELL_ID", 0, 6, "STRING");
                // Reading the descriptor again resets the mappings to its own, so WELL_ID is freed
                // once more.
                MessageBoxes.Field<TextBox>(form, "textBox_DescriptorFile").Text = Path.Combine(s_examples, "descriptor.txt");
                MessageBoxes.Click(form, "buttonLoadDescFile_Click");
                Assert.Equal(new[] { "WELL_ID" }, MessageBoxes.Field<ListBox>(form, "listBoxAvailCols").Items.Cast<string>());
            }
        }

        [Fact]
        public void MinimumCurvature_ArcsAndTangents()
        {
            // The private static method takes measured depths, inclinations and azimuths and fills
            // the TVD, x and y arrays.
            MethodInfo compute = typeof(ImplLoadDir).GetMethod("MinimumCurvature", BindingFlags.NonPublic | BindingFlags.Static);
            foreach (double dAzi in new[] { 90.0, 225.0 })
            {
                // a quarter circle of radius 1000 from the vertical to the horizontal, then 100 ft straight on
                double[] md = { 0, 500 * Math.PI, 500 * Math.PI + 100 }, tvd = new double[3], x = new double[3], y = new double[3];
                // 500π is a quarter of the circumference 2π·1000, so the arc from inclination 0 to
                // 90 gains 1000 in TVD and 1000 horizontally; the 100 ft tangent at 90° adds only
                // horizontal distance.
                compute.Invoke(null, new object[] { md, new[] { 0.0, 90, 90 }, new[] { 0.0, dAzi, dAzi }, tvd, x, y });
                // East is the sine and north the cosine of the azimuth; 225° makes both negative,
                // checking the south-west quadrant.
                double dEast = Math.Sin(dAzi * Math.PI / 180), dNorth = Math.Cos(dAzi * Math.PI / 180);
                // Both sides are rounded to 6 places, so floating-point error does not fail the
                // compare.
                Assert.Equal(new[] { 0.0, 1000, 1000 }, tvd.Select(d => Math.Round(d, 6)));
                Assert.Equal(new[] { 0.0, 1000 * dEast, 1100 * dEast }.Select(d => Math.Round(d, 6)), x.Select(d => Math.Round(d, 6)));
                Assert.Equal(new[] { 0.0, 1000 * dNorth, 1100 * dNorth }.Select(d => Math.Round(d, 6)), y.Select(d => Math.Round(d, 6)));
            }
        }
    }
}
