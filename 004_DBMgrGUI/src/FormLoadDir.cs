/*
 * Collects the settings for loading a directional survey file and passes them to an ImplLoadDir
 * instance, which the constructor seeds with the caller's dataset names, refnum and well ID. On
 * load, InitializeDialog copies that state into the controls, and UpdateDialog enables or disables
 * controls by format and dataset mode; every radio and checkbox handler leads back to UpdateDialog
 * or to the paired checkbox handlers. Find reads and rewrites a tab-separated settings file to
 * remember the last folder. Load copies the controls back into ImplLoadDir and calls Execute. The
 * User Defined option opens FormLoadDirUD and keeps the column layout it returns.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using Microsoft.Win32;

namespace DBMgrGUI
{
    public class FormLoadDir : FormBase
    {
        /// <summary>
        /// Holds every load setting; it is read once at start-up and written back just before
        /// Execute, so it is the only state the handlers share.
        /// </summary>
        private ImplLoadDir implLoadDir;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox_LDS_DD;
        private System.Windows.Forms.TextBox textBox_DWF_NewDataset;
        private System.Windows.Forms.Label label_LDS_LN;
        private System.Windows.Forms.RadioButton radioButton_LDS_ND;
        private System.Windows.Forms.RadioButton radioButton_LDS_FE;
        private System.Windows.Forms.CheckBox checkBox_LDS_Drop;
        private System.Windows.Forms.Label label_LDS_LE;
        private System.Windows.Forms.ComboBox comboBox_LDS_WD;
        private System.Windows.Forms.Button button_LDS_Load;
        private System.Windows.Forms.Button button_LDS_Find;
        private System.Windows.Forms.TextBox textBox_DWF_File;
        private System.Windows.Forms.Label label_LDS_IDF;
        private System.Windows.Forms.Label label_LDS_WID;
        private System.Windows.Forms.ComboBox comboBox_LDS_WI;
        private System.Windows.Forms.GroupBox groupBox_LDS_DSF;
        private System.Windows.Forms.RadioButton radioButton_LDS_OW;
        private System.Windows.Forms.RadioButton radioButton_LDS_Schl;
        private System.Windows.Forms.RadioButton radioButton_LDS_Hali;
        private System.Windows.Forms.RadioButton radioButton_LDS_MMS;
        private System.Windows.Forms.Label label_LDS_WellID;
        private System.Windows.Forms.TextBox textBox_LDS_WellID;
        private System.Windows.Forms.CheckBox checkBox_LDS_Overwrite;
        private System.Windows.Forms.RadioButton radioButton_LDS_UD;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_LDS_Refnum;


        #region Constructors

        public FormLoadDir(string strD_Dataset, string strW_Dataset, string strRefnum, string strWellID)
        {
            // Built before InitializeComponent so its values are ready when the Load event runs
            // InitializeDialog.
            implLoadDir = new ImplLoadDir(strD_Dataset, strW_Dataset, strRefnum, strWellID);
            InitializeComponent();
        }

        #endregion


        private void FormLoadDir_Load(object sender, EventArgs e)
        {
            InitializeDialog();
            UpdateDialog();
            // Shown after UpdateDialog, which clears the well ID.
            textBox_LDS_WellID.Text = implLoadDir.M_strWellID;
        }

        private void InitializeDialog()
        {
            // Only the first format button is set from the stored format; any other stored format
            // leaves all format buttons unchecked until the user picks one.
            radioButton_LDS_MMS.Checked = implLoadDir.M_eFormat == ImplLoadDir.EFormat.mms;

            if(implLoadDir.M_bCreateNew) { radioButton_LDS_ND.Checked = true; }
            else { radioButton_LDS_FE.Checked = true; }
            checkBox_LDS_Drop.Checked = implLoadDir.M_bDelete;
            checkBox_LDS_Overwrite.Checked = implLoadDir.M_bOverwrite;

            // Called directly because assigning Checked raises the handlers only when the value
            // changes; this sets the enabled state of both boxes even when nothing changed.
            checkBox_LDS_Drop_CheckedChanged(null, null);
            checkBox_LDS_Overwrite_CheckedChanged(null, null);

            // Populate dataset name(s)
            comboBox_LDS_WI.DataSource = DbOracle.GetWellDatasets();
            comboBox_LDS_WD.DataSource = DbOracle.GetDirDatasets();
            // The well info list falls back to its first entry when the stored name is absent,
            // while the directional list gets no selection (-1), so an unknown directional name is
            // not replaced by another dataset.
            if(comboBox_LDS_WI.FindStringExact(implLoadDir.M_strWellDataset) != -1)
                comboBox_LDS_WI.SelectedIndex = comboBox_LDS_WI.FindStringExact(implLoadDir.M_strWellDataset);
            else
                comboBox_LDS_WI.SelectedIndex = 0;
            if(comboBox_LDS_WD.FindStringExact(implLoadDir.M_strDirDataset) != -1)
                comboBox_LDS_WD.SelectedIndex = comboBox_LDS_WD.FindStringExact(implLoadDir.M_strDirDataset);
            else
                comboBox_LDS_WD.SelectedIndex = -1;
            textBox_LDS_Refnum.Text = implLoadDir.M_strRefnum;
            textBox_DWF_File.Text = implLoadDir.M_strFile;
            // Load stays disabled until a file path exists; Find enables it again after a file is
            // picked.
            if(string.IsNullOrEmpty(textBox_DWF_File.Text)) { button_LDS_Load.Enabled = false; }
        }
        private void UpdateDialog()
        {
            // The first two formats disable well ID entry and the other three enable it; with no
            // format checked, neither branch runs and the current state is kept.
            if(radioButton_LDS_MMS.Checked || radioButton_LDS_Schl.Checked)
            {
                label_LDS_WellID.Enabled = false;
                textBox_LDS_WellID.Enabled = false;
            }
            else if(radioButton_LDS_Hali.Checked || radioButton_LDS_OW.Checked || radioButton_LDS_UD.Checked)
            {
                label_LDS_WellID.Enabled = true;
                textBox_LDS_WellID.Enabled = true;
            }

            if(radioButton_LDS_FE.Checked)
            {
                label_LDS_LE.Enabled = true;
                comboBox_LDS_WD.Enabled = true;
                checkBox_LDS_Drop.Enabled = true;
                checkBox_LDS_Overwrite.Enabled = true;
                label_LDS_LN.Enabled = false;
                textBox_DWF_NewDataset.Enabled = false;
                // Re-applied because this branch enables both checkboxes, which would otherwise
                // leave one enabled while the other is checked.
                checkBox_LDS_Drop_CheckedChanged(null, null);
                checkBox_LDS_Overwrite_CheckedChanged(null, null);
            }
            else
            {
                label_LDS_LE.Enabled = false;
                comboBox_LDS_WD.Enabled = false;
                checkBox_LDS_Drop.Enabled = false;
                checkBox_LDS_Overwrite.Enabled = false;
                label_LDS_LN.Enabled = true;
                textBox_DWF_NewDataset.Enabled = true;
            }

            // The well ID is cleared on every format or mode change.
            textBox_LDS_WellID.Clear();
        }

        private void radioButton_LDS_FE_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDialog();
        }
        /// <summary>
        /// Raised whenever this button turns on or off, so it also covers switching back to the
        /// existing-dataset mode.
        /// </summary>
        private void radioButton_LDS_ND_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDialog();
        }

        private void button_LDS_Find_Click(object sender, EventArgs e)
        {
            #region default directory

            string strDefaultDir = "";
            string strUserDefaultDir = "";
            string predefine_folder = "";

            // The base folder comes from a WORK_DIR value under a machine-wide key, which
            // OpenSubKey opens for reading. If it or the value is missing, predefine_folder stays empty
            // and the paths below begin with a backslash, that is, relative to the current drive
            // root.
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine;
            key = key.OpenSubKey(@"SOFTWARE\ENERGY GRAPHICS\INTELLEX");
            if (key != null && key.GetValue("WORK_DIR") != null)
            {
                predefine_folder = key.GetValue("WORK_DIR").ToString();
            }
            if(key != null) { key.Close(); }
            // Ensures the settings folder exists so the settings file can be created after a pick.
            if (!Directory.Exists(predefine_folder + "\\DbMgrGUI\\"))
            {
                Directory.CreateDirectory(predefine_folder + "\\DbMgrGUI\\");
            }

            string setting_file = predefine_folder + "\\DbMgrGUI\\DbLoaderSettings.txt";
            // Each line is NAME<tab>PATH; lines that do not split into exactly two fields are
            // ignored, and a later matching line overrides an earlier one. Example:
            // "WDIRLOADER_DEFDIR<tab>C:\data" sets strDefaultDir to C:\data.
            if (!string.IsNullOrEmpty(setting_file) && File.Exists(setting_file))
            {
                StreamReader sr = File.OpenText(setting_file);
                string strLine = null;
                while ((strLine = sr.ReadLine()) != null)
                {
                    string delimStr = "\t";
                    char[] delim = delimStr.ToCharArray();
                    string[] strFields = strLine.Split(delim);
                    if (strFields.Length == 2)
                    {
                        string strKeyWord = strFields[0];
                        string strValue = strFields[1];

                        if (strKeyWord.Contains("WDIRLOADER_DEFDIR"))
                        {
                            strDefaultDir = strValue;
                        }
                        if (strKeyWord.Contains("WDIRUDLOADER_DEFDIR"))
                        {
                            strUserDefaultDir = strValue;
                        }
                    }
                }
                sr.Close();
                sr = null;
            }
            else
            {
                string strProcOwner = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                int nIndex = strProcOwner.IndexOf("\\");
                nIndex++;
                string strRealName = strProcOwner.Substring(nIndex, strProcOwner.Length - nIndex);
                if (!Directory.Exists(predefine_folder + "\\" + strRealName + "\\DbMgr\\"))
                {
                    Directory.CreateDirectory(predefine_folder + "\\" + strRealName + "\\DbMgr\\");
                }
                strDefaultDir = predefine_folder + "\\" + strRealName + "\\DbMgr\\";
            }

            #endregion

            OpenFileDialog ofdSelectFile = new OpenFileDialog();
            ofdSelectFile.Filter = "Text files (*.txt; *.dat)|*.txt; *.dat|All files (*.*)|*.*";
            // RestoreDirectory puts the process's current directory back after the dialog closes,
            // so browsing does not change how relative paths resolve elsewhere.
            ofdSelectFile.RestoreDirectory = true;
            ofdSelectFile.InitialDirectory = strDefaultDir;
            if(DialogResult.OK == ofdSelectFile.ShowDialog())
            {
                textBox_DWF_File.Text = ofdSelectFile.FileName;
                if(!string.IsNullOrEmpty(textBox_DWF_File.Text)) { button_LDS_Load.Enabled = true; }

                string strFile = ofdSelectFile.FileName;
                // The folder of the file, so C:\data\well.txt gives C:\data, with no trailing
                // separator.
                strDefaultDir = Path.GetDirectoryName(strFile);

                FileStream fsSettingFile = null;
                // CreateNew is used for a missing file and Truncate for an existing one, so the
                // file is always rewritten from scratch with only the keys below.
                if (!File.Exists(setting_file))
                {
                    fsSettingFile = new FileStream(setting_file, FileMode.CreateNew, FileAccess.Write, FileShare.ReadWrite);
                }
                else
                {
                    fsSettingFile = new FileStream(setting_file, FileMode.Truncate, FileAccess.Write, FileShare.ReadWrite);
                }

                StreamWriter sw = new StreamWriter(fsSettingFile);
                sw.Write("WDIRLOADER_DEFDIR");
                sw.Write("\t");
                sw.Write(strDefaultDir);
                sw.Write("\n");

                // The user-defined folder is written back only if one was read, so it carries over
                // unchanged, while the first key always takes the new choice.
                if (!string.IsNullOrEmpty(strUserDefaultDir))
                {
                    sw.Write("WDIRUDLOADER_DEFDIR");
                    sw.Write("\t");
                    sw.Write(strUserDefaultDir);
                    sw.Write("\n");
                }

                sw.Flush();
                // Closing the writer also closes the FileStream it wraps, which releases the
                // settings file.
                sw.Close();
            }
            else if(string.IsNullOrEmpty(textBox_DWF_File.Text)) { button_LDS_Load.Enabled = false; }
        }

        /// <summary>
        /// Copies every control into implLoadDir, applies the dataset-name and drop-confirmation
        /// checks, and then runs the load.
        /// </summary>
        private void button_LDS_Load_Click(object sender, EventArgs e)
        {
            // The first checked button in this order wins; if none is checked, userdef is used.
            if(radioButton_LDS_MMS.Checked) { implLoadDir.M_eFormat = ImplLoadDir.EFormat.mms; }
            else if(radioButton_LDS_Hali.Checked) { implLoadDir.M_eFormat = ImplLoadDir.EFormat.halliburton; }
            else if(radioButton_LDS_Schl.Checked) { implLoadDir.M_eFormat = ImplLoadDir.EFormat.schlumberger; }
            else if(radioButton_LDS_OW.Checked) { implLoadDir.M_eFormat = ImplLoadDir.EFormat.openworks; }
            else { implLoadDir.M_eFormat = ImplLoadDir.EFormat.userdef; }

            implLoadDir.M_bCreateNew = radioButton_LDS_ND.Checked;
            implLoadDir.M_strWellDataset = comboBox_LDS_WI.Text;
            if(implLoadDir.M_bCreateNew)
            {
                // A name already in the directional list turns the request into a load to that
                // existing dataset, and the typed name is still used as the target.
                int nRes = comboBox_LDS_WD.FindStringExact(textBox_DWF_NewDataset.Text);
                if(nRes > -1)
                {
                    string strMessage = "Dataset " + textBox_DWF_NewDataset.Text + " already exists. No new dataset created.";
                    MessageBox.Show(strMessage);
                    implLoadDir.M_bCreateNew = false;
                }
                implLoadDir.M_strDirDataset = textBox_DWF_NewDataset.Text;
            }
            else
            {
                implLoadDir.M_strDirDataset = comboBox_LDS_WD.Text;
            }
            implLoadDir.M_bOverwrite = checkBox_LDS_Overwrite.Checked;
            implLoadDir.M_bDelete = checkBox_LDS_Drop.Checked;
            implLoadDir.M_strWellID = textBox_LDS_WellID.Text;
            implLoadDir.M_strFile = textBox_DWF_File.Text;
            // Records whether well ID entry was enabled, which depends on the format and, for
            // user-defined layouts, on whether a WELL_ID column was chosen.
            implLoadDir.M_bWellIdEnabled = textBox_LDS_WellID.Enabled;

            // Dropping applies only to an existing dataset, so the prompt appears only then.
            // Answering No clears M_bDelete, and the load continues without dropping instead of
            // being cancelled.
            if(!implLoadDir.M_bCreateNew && implLoadDir.M_bDelete)
            {
                string strMessage = "You are loading to an existing dataset, the " + implLoadDir.M_strDirDataset + " dataset will be dropped, and a new one will be created.\n Are you sure you want to do this?";
                string strCaption = "Load Directional Survey";
                MessageBoxButtons btns = MessageBoxButtons.YesNo;
                MessageBoxIcon icon = MessageBoxIcon.Question;
                DialogResult res = MessageBox.Show(strMessage, strCaption, btns, icon);
                if(res == DialogResult.No) { implLoadDir.M_bDelete = false; }
            }

            // An empty target name, from an empty new-name box or no combo selection, stops here
            // before anything reaches Execute.
            if(string.IsNullOrEmpty(implLoadDir.M_strDirDataset))
            {
                MessageBox.Show("Please specify a valid directional dataset.");
                return;
            }

            // The credentials are the FormBase members.
            implLoadDir.Execute(M_strUID, M_strPwd, M_strServer);
            // A dataset the load created is listed, and chosen, for the next load.
            comboBox_LDS_WD.DataSource = DbOracle.GetDirDatasets();
            comboBox_LDS_WD.SelectedIndex = comboBox_LDS_WD.FindStringExact(implLoadDir.M_strDirDataset);
        }
        private void radioButton_LDS_MMS_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDialog();
        }
        private void radioButton_LDS_Hali_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDialog();
        }
        private void radioButton_LDS_Schl_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDialog();
        }
        private void radioButton_LDS_OW_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDialog();
        }
        private void comboBox_LDS_WI_KeyUp(object sender, KeyEventArgs e)
        {
            AutoCompleteCombo(comboBox_LDS_WI, e);
        }
        private void comboBox_LDS_WD_KeyUp(object sender, KeyEventArgs e)
        {
            AutoCompleteCombo(comboBox_LDS_WD, e);
        }
        /// <summary>
        /// Fills in the rest of the first item that starts with the typed text and selects the
        /// filled-in part, so the next keystroke replaces it. Example: typing "SUR" with an item
        /// "SURVEY_A" sets the text to SURVEY_A with "VEY_A" selected. The typed characters keep
        /// their own case because only the remainder comes from the item.
        /// </summary>
        public static void AutoCompleteCombo(ComboBox cbo, KeyEventArgs e)
        {
            // Editing and navigation keys are skipped so that deleting the selected suggestion or
            // moving the caret does not complete the text again at once.
            if(e.KeyCode == Keys.Back) { return; }
            if(e.KeyCode == Keys.Left) { return; }
            if(e.KeyCode == Keys.Right) { return; }
            if(e.KeyCode == Keys.Up) { return; }
            if(e.KeyCode == Keys.Down) { return; }
            if(e.KeyCode == Keys.Tab) { return; }
            if(e.KeyCode == Keys.Delete) { return; }
        
            string strFound = cbo.Text;
            int nIndex = cbo.FindString(strFound);
            if(nIndex >= 0)
            {
                object itemFound = cbo.Items[nIndex];
                string strItemFound = cbo.GetItemText(itemFound);
                string strRemainder = strItemFound.Substring(strFound.Length);
                cbo.Text = strFound + strRemainder;
                cbo.SelectionStart = strFound.Length;
                cbo.SelectionLength = strRemainder.Length;
            }
        }

        /// <summary>
        /// Hooked to Click rather than CheckedChanged, so it runs on every click, even when the
        /// button is already checked, which lets the user reopen the column layout dialog.
        /// </summary>
        private void radioButton_LDS_UD_Click(object sender, EventArgs e)
        {
            UpdateDialog();
            if(radioButton_LDS_UD.Checked)
            {
                // The column dialog needs a file to read, so without one the button is unchecked
                // and the user is asked to pick a file first.
                if(string.IsNullOrEmpty(textBox_DWF_File.Text))
                {
                    MessageBox.Show("Please select an input file, then choose \"User-Defined\" option again.");
                    radioButton_LDS_UD.Checked = false;
                    return;
                }

                FormLoadDirUD fldud = new FormLoadDirUD(DbOracle, textBox_DWF_File.Text);
                // The saved layout file name and compute flag are passed in and read back, so the
                // dialog reopens with the previous choices.
                fldud.M_strSavedColSetFileName = implLoadDir.M_strSavedColSetFileName;
                fldud.M_bComputeSurvey = implLoadDir.M_bComputeSurvey;
                if(fldud.ShowDialog() == DialogResult.OK)
                {
                    implLoadDir.M_strListChosenColName = fldud.M_strListChosenColName;
                    implLoadDir.M_strListChosenColFromLn = fldud.M_strListChosenColFromLn;
                    implLoadDir.M_strListChosenColToLn = fldud.M_strListChosenColToLn;
                    implLoadDir.M_strListChosenColType = fldud.M_strListChosenColType;
                    implLoadDir.M_strSavedColSetFileName = fldud.M_strSavedColSetFileName;
                    implLoadDir.M_nCurrInputLine = fldud.M_nLineCounter;
                    implLoadDir.M_bComputeSurvey = fldud.M_bComputeSurvey;

                    // Overrides the enabled state UpdateDialog set at the start of this handler: a
                    // chosen WELL_ID column disables manual well ID entry.
                    if(implLoadDir.M_strListChosenColName.IndexOf("WELL_ID") >= 0)
                    { textBox_LDS_WellID.Enabled = false; }
                    else
                    { textBox_LDS_WellID.Enabled = true; }
                }
            }
        }

        /// <summary>
        /// Drop and Overwrite exclude each other: checking one clears and disables the other, and
        /// unchecking it enables the other again.
        /// </summary>
        private void checkBox_LDS_Drop_CheckedChanged(object sender, EventArgs e)
        {
            if(checkBox_LDS_Drop.Checked)
            {
                checkBox_LDS_Overwrite.Checked = false;
                checkBox_LDS_Overwrite.Enabled = false;
            }
            else { checkBox_LDS_Overwrite.Enabled = true; }
        }

        private void checkBox_LDS_Overwrite_CheckedChanged(object sender, EventArgs e)
        {
            if(checkBox_LDS_Overwrite.Checked)
            {
                checkBox_LDS_Drop.Checked = false;
                checkBox_LDS_Drop.Enabled = false;
            }
            else { checkBox_LDS_Drop.Enabled = true; }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from a finalizer.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The wiring here decides which handlers run: User Defined is hooked to Click, the other
        /// format buttons and the new-dataset button to CheckedChanged. The Refnum box and its
        /// label are hidden, but InitializeDialog still fills the box.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_LDS_DD = new System.Windows.Forms.GroupBox();
            this.checkBox_LDS_Overwrite = new System.Windows.Forms.CheckBox();
            this.textBox_DWF_NewDataset = new System.Windows.Forms.TextBox();
            this.label_LDS_LN = new System.Windows.Forms.Label();
            this.radioButton_LDS_ND = new System.Windows.Forms.RadioButton();
            this.radioButton_LDS_FE = new System.Windows.Forms.RadioButton();
            this.checkBox_LDS_Drop = new System.Windows.Forms.CheckBox();
            this.label_LDS_LE = new System.Windows.Forms.Label();
            this.comboBox_LDS_WD = new System.Windows.Forms.ComboBox();
            this.button_LDS_Load = new System.Windows.Forms.Button();
            this.button_LDS_Find = new System.Windows.Forms.Button();
            this.textBox_DWF_File = new System.Windows.Forms.TextBox();
            this.label_LDS_IDF = new System.Windows.Forms.Label();
            this.label_LDS_WID = new System.Windows.Forms.Label();
            this.comboBox_LDS_WI = new System.Windows.Forms.ComboBox();
            this.groupBox_LDS_DSF = new System.Windows.Forms.GroupBox();
            this.radioButton_LDS_UD = new System.Windows.Forms.RadioButton();
            this.radioButton_LDS_OW = new System.Windows.Forms.RadioButton();
            this.radioButton_LDS_Schl = new System.Windows.Forms.RadioButton();
            this.radioButton_LDS_Hali = new System.Windows.Forms.RadioButton();
            this.radioButton_LDS_MMS = new System.Windows.Forms.RadioButton();
            this.label_LDS_WellID = new System.Windows.Forms.Label();
            this.textBox_LDS_WellID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_LDS_Refnum = new System.Windows.Forms.TextBox();
            this.groupBox_LDS_DD.SuspendLayout();
            this.groupBox_LDS_DSF.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_LDS_DD
            // 
            this.groupBox_LDS_DD.Controls.Add(this.checkBox_LDS_Overwrite);
            this.groupBox_LDS_DD.Controls.Add(this.textBox_DWF_NewDataset);
            this.groupBox_LDS_DD.Controls.Add(this.label_LDS_LN);
            this.groupBox_LDS_DD.Controls.Add(this.radioButton_LDS_ND);
            this.groupBox_LDS_DD.Controls.Add(this.radioButton_LDS_FE);
            this.groupBox_LDS_DD.Controls.Add(this.checkBox_LDS_Drop);
            this.groupBox_LDS_DD.Controls.Add(this.label_LDS_LE);
            this.groupBox_LDS_DD.Controls.Add(this.comboBox_LDS_WD);
            this.groupBox_LDS_DD.Location = new System.Drawing.Point(12, 74);
            this.groupBox_LDS_DD.Name = "groupBox_LDS_DD";
            this.groupBox_LDS_DD.Size = new System.Drawing.Size(598, 135);
            this.groupBox_LDS_DD.TabIndex = 18;
            this.groupBox_LDS_DD.TabStop = false;
            this.groupBox_LDS_DD.Text = "Directional Dataset";
            // 
            // checkBox_LDS_Overwrite
            // 
            this.checkBox_LDS_Overwrite.AutoSize = true;
            this.checkBox_LDS_Overwrite.Location = new System.Drawing.Point(25, 105);
            this.checkBox_LDS_Overwrite.Name = "checkBox_LDS_Overwrite";
            this.checkBox_LDS_Overwrite.Size = new System.Drawing.Size(169, 17);
            this.checkBox_LDS_Overwrite.TabIndex = 10;
            this.checkBox_LDS_Overwrite.Text = "Overwrite if the same ID found";
            this.checkBox_LDS_Overwrite.UseVisualStyleBackColor = true;
            this.checkBox_LDS_Overwrite.CheckedChanged += new System.EventHandler(this.checkBox_LDS_Overwrite_CheckedChanged);
            // 
            // textBox_DWF_NewDataset
            // 
            this.textBox_DWF_NewDataset.Location = new System.Drawing.Point(422, 53);
            this.textBox_DWF_NewDataset.Name = "textBox_DWF_NewDataset";
            this.textBox_DWF_NewDataset.Size = new System.Drawing.Size(128, 20);
            this.textBox_DWF_NewDataset.TabIndex = 9;
            // 
            // label_LDS_LN
            // 
            this.label_LDS_LN.AutoSize = true;
            this.label_LDS_LN.Location = new System.Drawing.Point(295, 55);
            this.label_LDS_LN.Name = "label_LDS_LN";
            this.label_LDS_LN.Size = new System.Drawing.Size(121, 13);
            this.label_LDS_LN.TabIndex = 8;
            this.label_LDS_LN.Text = "Well Directional Dataset";
            // 
            // radioButton_LDS_ND
            // 
            this.radioButton_LDS_ND.AutoSize = true;
            this.radioButton_LDS_ND.Location = new System.Drawing.Point(298, 26);
            this.radioButton_LDS_ND.Name = "radioButton_LDS_ND";
            this.radioButton_LDS_ND.Size = new System.Drawing.Size(121, 17);
            this.radioButton_LDS_ND.TabIndex = 7;
            this.radioButton_LDS_ND.TabStop = true;
            this.radioButton_LDS_ND.Text = "Create New Dataset";
            this.radioButton_LDS_ND.UseVisualStyleBackColor = true;
            this.radioButton_LDS_ND.CheckedChanged += new System.EventHandler(this.radioButton_LDS_ND_CheckedChanged);
            // 
            // radioButton_LDS_FE
            // 
            this.radioButton_LDS_FE.AutoSize = true;
            this.radioButton_LDS_FE.Location = new System.Drawing.Point(25, 26);
            this.radioButton_LDS_FE.Name = "radioButton_LDS_FE";
            this.radioButton_LDS_FE.Size = new System.Drawing.Size(140, 17);
            this.radioButton_LDS_FE.TabIndex = 6;
            this.radioButton_LDS_FE.TabStop = true;
            this.radioButton_LDS_FE.Text = "Load to Existing Dataset";
            this.radioButton_LDS_FE.UseVisualStyleBackColor = true;
            // 
            // checkBox_LDS_Drop
            // 
            this.checkBox_LDS_Drop.AutoSize = true;
            this.checkBox_LDS_Drop.Location = new System.Drawing.Point(25, 80);
            this.checkBox_LDS_Drop.Name = "checkBox_LDS_Drop";
            this.checkBox_LDS_Drop.Size = new System.Drawing.Size(183, 17);
            this.checkBox_LDS_Drop.TabIndex = 5;
            this.checkBox_LDS_Drop.Text = "Drop existing table before loading";
            this.checkBox_LDS_Drop.UseVisualStyleBackColor = true;
            this.checkBox_LDS_Drop.CheckedChanged += new System.EventHandler(this.checkBox_LDS_Drop_CheckedChanged);
            // 
            // label_LDS_LE
            // 
            this.label_LDS_LE.AutoSize = true;
            this.label_LDS_LE.Location = new System.Drawing.Point(22, 53);
            this.label_LDS_LE.Name = "label_LDS_LE";
            this.label_LDS_LE.Size = new System.Drawing.Size(121, 13);
            this.label_LDS_LE.TabIndex = 4;
            this.label_LDS_LE.Text = "Well Directional Dataset";
            // 
            // comboBox_LDS_WD
            // 
            this.comboBox_LDS_WD.FormattingEnabled = true;
            this.comboBox_LDS_WD.Location = new System.Drawing.Point(146, 49);
            this.comboBox_LDS_WD.Name = "comboBox_LDS_WD";
            this.comboBox_LDS_WD.Size = new System.Drawing.Size(143, 21);
            this.comboBox_LDS_WD.TabIndex = 2;
            this.comboBox_LDS_WD.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboBox_LDS_WD_KeyUp);
            // 
            // button_LDS_Load
            // 
            this.button_LDS_Load.Location = new System.Drawing.Point(275, 281);
            this.button_LDS_Load.Name = "button_LDS_Load";
            this.button_LDS_Load.Size = new System.Drawing.Size(75, 23);
            this.button_LDS_Load.TabIndex = 17;
            this.button_LDS_Load.Text = "Load";
            this.button_LDS_Load.UseVisualStyleBackColor = true;
            this.button_LDS_Load.Click += new System.EventHandler(this.button_LDS_Load_Click);
            // 
            // button_LDS_Find
            // 
            this.button_LDS_Find.Location = new System.Drawing.Point(524, 9);
            this.button_LDS_Find.Name = "button_LDS_Find";
            this.button_LDS_Find.Size = new System.Drawing.Size(75, 23);
            this.button_LDS_Find.TabIndex = 16;
            this.button_LDS_Find.Text = "Find";
            this.button_LDS_Find.UseVisualStyleBackColor = true;
            this.button_LDS_Find.Click += new System.EventHandler(this.button_LDS_Find_Click);
            // 
            // textBox_DWF_File
            // 
            this.textBox_DWF_File.Location = new System.Drawing.Point(103, 9);
            this.textBox_DWF_File.Name = "textBox_DWF_File";
            this.textBox_DWF_File.Size = new System.Drawing.Size(415, 20);
            this.textBox_DWF_File.TabIndex = 15;
            // 
            // label_LDS_IDF
            // 
            this.label_LDS_IDF.AutoSize = true;
            this.label_LDS_IDF.Location = new System.Drawing.Point(11, 12);
            this.label_LDS_IDF.Name = "label_LDS_IDF";
            this.label_LDS_IDF.Size = new System.Drawing.Size(76, 13);
            this.label_LDS_IDF.TabIndex = 14;
            this.label_LDS_IDF.Text = "Input Data File";
            // 
            // label_LDS_WID
            // 
            this.label_LDS_WID.AutoSize = true;
            this.label_LDS_WID.Location = new System.Drawing.Point(11, 46);
            this.label_LDS_WID.Name = "label_LDS_WID";
            this.label_LDS_WID.Size = new System.Drawing.Size(89, 13);
            this.label_LDS_WID.TabIndex = 13;
            this.label_LDS_WID.Text = "Well Info Dataset";
            // 
            // comboBox_LDS_WI
            // 
            this.comboBox_LDS_WI.FormattingEnabled = true;
            this.comboBox_LDS_WI.Location = new System.Drawing.Point(103, 42);
            this.comboBox_LDS_WI.Name = "comboBox_LDS_WI";
            this.comboBox_LDS_WI.Size = new System.Drawing.Size(197, 21);
            this.comboBox_LDS_WI.TabIndex = 12;
            this.comboBox_LDS_WI.Tag = "";
            this.comboBox_LDS_WI.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboBox_LDS_WI_KeyUp);
            // 
            // groupBox_LDS_DSF
            // 
            this.groupBox_LDS_DSF.Controls.Add(this.radioButton_LDS_UD);
            this.groupBox_LDS_DSF.Controls.Add(this.radioButton_LDS_OW);
            this.groupBox_LDS_DSF.Controls.Add(this.radioButton_LDS_Schl);
            this.groupBox_LDS_DSF.Controls.Add(this.radioButton_LDS_Hali);
            this.groupBox_LDS_DSF.Controls.Add(this.radioButton_LDS_MMS);
            this.groupBox_LDS_DSF.Location = new System.Drawing.Point(14, 221);
            this.groupBox_LDS_DSF.Name = "groupBox_LDS_DSF";
            this.groupBox_LDS_DSF.Size = new System.Drawing.Size(598, 44);
            this.groupBox_LDS_DSF.TabIndex = 11;
            this.groupBox_LDS_DSF.TabStop = false;
            this.groupBox_LDS_DSF.Text = "Directional Survey Format";
            // 
            // radioButton_LDS_UD
            // 
            this.radioButton_LDS_UD.AutoSize = true;
            this.radioButton_LDS_UD.Location = new System.Drawing.Point(459, 16);
            this.radioButton_LDS_UD.Name = "radioButton_LDS_UD";
            this.radioButton_LDS_UD.Size = new System.Drawing.Size(87, 17);
            this.radioButton_LDS_UD.TabIndex = 4;
            this.radioButton_LDS_UD.TabStop = true;
            this.radioButton_LDS_UD.Text = "User Defined";
            this.radioButton_LDS_UD.UseVisualStyleBackColor = true;
            this.radioButton_LDS_UD.Click += new System.EventHandler(this.radioButton_LDS_UD_Click);
            // 
            // radioButton_LDS_OW
            // 
            this.radioButton_LDS_OW.AutoSize = true;
            this.radioButton_LDS_OW.Location = new System.Drawing.Point(341, 16);
            this.radioButton_LDS_OW.Name = "radioButton_LDS_OW";
            this.radioButton_LDS_OW.Size = new System.Drawing.Size(82, 17);
            this.radioButton_LDS_OW.TabIndex = 3;
            this.radioButton_LDS_OW.TabStop = true;
            this.radioButton_LDS_OW.Text = "OpenWorks";
            this.radioButton_LDS_OW.UseVisualStyleBackColor = true;
            this.radioButton_LDS_OW.CheckedChanged += new System.EventHandler(this.radioButton_LDS_OW_CheckedChanged);
            // 
            // radioButton_LDS_Schl
            // 
            this.radioButton_LDS_Schl.AutoSize = true;
            this.radioButton_LDS_Schl.Location = new System.Drawing.Point(216, 16);
            this.radioButton_LDS_Schl.Name = "radioButton_LDS_Schl";
            this.radioButton_LDS_Schl.Size = new System.Drawing.Size(90, 17);
            this.radioButton_LDS_Schl.TabIndex = 2;
            this.radioButton_LDS_Schl.TabStop = true;
            this.radioButton_LDS_Schl.Text = "Schlumberger";
            this.radioButton_LDS_Schl.UseVisualStyleBackColor = true;
            this.radioButton_LDS_Schl.CheckedChanged += new System.EventHandler(this.radioButton_LDS_Schl_CheckedChanged);
            // 
            // radioButton_LDS_Hali
            // 
            this.radioButton_LDS_Hali.AutoSize = true;
            this.radioButton_LDS_Hali.Location = new System.Drawing.Point(103, 16);
            this.radioButton_LDS_Hali.Name = "radioButton_LDS_Hali";
            this.radioButton_LDS_Hali.Size = new System.Drawing.Size(75, 17);
            this.radioButton_LDS_Hali.TabIndex = 1;
            this.radioButton_LDS_Hali.TabStop = true;
            this.radioButton_LDS_Hali.Text = "Halliburton";
            this.radioButton_LDS_Hali.UseVisualStyleBackColor = true;
            this.radioButton_LDS_Hali.CheckedChanged += new System.EventHandler(this.radioButton_LDS_Hali_CheckedChanged);
            // 
            // radioButton_LDS_MMS
            // 
            this.radioButton_LDS_MMS.AutoSize = true;
            this.radioButton_LDS_MMS.Location = new System.Drawing.Point(20, 16);
            this.radioButton_LDS_MMS.Name = "radioButton_LDS_MMS";
            this.radioButton_LDS_MMS.Size = new System.Drawing.Size(50, 17);
            this.radioButton_LDS_MMS.TabIndex = 0;
            this.radioButton_LDS_MMS.TabStop = true;
            this.radioButton_LDS_MMS.Text = "MMS";
            this.radioButton_LDS_MMS.UseVisualStyleBackColor = true;
            this.radioButton_LDS_MMS.CheckedChanged += new System.EventHandler(this.radioButton_LDS_MMS_CheckedChanged);
            // 
            // label_LDS_WellID
            // 
            this.label_LDS_WellID.AutoSize = true;
            this.label_LDS_WellID.Location = new System.Drawing.Point(308, 47);
            this.label_LDS_WellID.Name = "label_LDS_WellID";
            this.label_LDS_WellID.Size = new System.Drawing.Size(42, 13);
            this.label_LDS_WellID.TabIndex = 19;
            this.label_LDS_WellID.Text = "Well ID";
            // 
            // textBox_LDS_WellID
            // 
            this.textBox_LDS_WellID.Location = new System.Drawing.Point(356, 42);
            this.textBox_LDS_WellID.Name = "textBox_LDS_WellID";
            this.textBox_LDS_WellID.Size = new System.Drawing.Size(121, 20);
            this.textBox_LDS_WellID.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(487, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Refnum";
            this.label1.Visible = false;
            // 
            // textBox_LDS_Refnum
            // 
            this.textBox_LDS_Refnum.Location = new System.Drawing.Point(535, 42);
            this.textBox_LDS_Refnum.Name = "textBox_LDS_Refnum";
            this.textBox_LDS_Refnum.Size = new System.Drawing.Size(64, 20);
            this.textBox_LDS_Refnum.TabIndex = 22;
            this.textBox_LDS_Refnum.Visible = false;
            // 
            // FormLoadDir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(622, 320);
            this.Controls.Add(this.textBox_LDS_Refnum);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox_LDS_WellID);
            this.Controls.Add(this.label_LDS_WellID);
            this.Controls.Add(this.groupBox_LDS_DD);
            this.Controls.Add(this.button_LDS_Load);
            this.Controls.Add(this.button_LDS_Find);
            this.Controls.Add(this.textBox_DWF_File);
            this.Controls.Add(this.groupBox_LDS_DSF);
            this.Controls.Add(this.label_LDS_IDF);
            this.Controls.Add(this.label_LDS_WID);
            this.Controls.Add(this.comboBox_LDS_WI);
            this.Name = "FormLoadDir";
            this.Text = "FormLoadDir";
            this.Load += new System.EventHandler(this.FormLoadDir_Load);
            this.groupBox_LDS_DD.ResumeLayout(false);
            this.groupBox_LDS_DD.PerformLayout();
            this.groupBox_LDS_DSF.ResumeLayout(false);
            this.groupBox_LDS_DSF.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
