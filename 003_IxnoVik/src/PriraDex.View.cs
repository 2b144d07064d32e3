/*
 * Builds the form's layout: a top area for the data file, output dataset and log, load options,
 * Load/Stop/Login buttons, well navigation with approval, and read-only totals, above a four-page
 * tab control. The Header page puts Input, Scout Check and Scout boxes side by side, and the
 * Surface / Bottom page adds a Computed column to both of its groups. The Drilling page holds
 * three record grids and two info lists, and the WEH Detail page holds one grid. Scout Check,
 * Scout and Computed boxes are read-only. Events are wired here to this class's handlers,
 * including the navigation and tab handlers in PriraDex.TabPages.cs.
 */
namespace IxnoVik
{
    partial class PriraDex
    {
        /// <summary>
        /// Creates every control, suspends layout and calls BeginInit on the up-downs and grids. It
        /// then sets properties and nests controls, and finally calls EndInit and resumes layout,
        /// so layout is not recalculated after each change. Column order here fixes indices used
        /// elsewhere: dataGridView_WEH has 0 Field, 1 Input, 2 Scout Check and 3 Scout, matching
        /// PopulateHDRDetailInfo, and Drilling is tabSCOUT index 2. UpDown_API's Minimum and
        /// Maximum are not set here, so the NumericUpDown defaults of 0 and 100 hold until changed.
        /// </summary>
        private void InitializeComponent()
        {
            this.gb_Datafile = new System.Windows.Forms.GroupBox();
            this.richTextFileBrowser = new System.Windows.Forms.RichTextBox();
            this.buttonFileBrowser = new System.Windows.Forms.Button();
            this.labelRecord = new System.Windows.Forms.Label();
            this.label_Curr_Rec = new System.Windows.Forms.Label();
            this.labelOf = new System.Windows.Forms.Label();
            this.label_Total_Recs = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.gb_Output = new System.Windows.Forms.GroupBox();
            this.labelDataset = new System.Windows.Forms.Label();
            this.comboBoxDS = new System.Windows.Forms.ComboBox();
            this.buttonCreateDS = new System.Windows.Forms.Button();
            this.labelLog = new System.Windows.Forms.Label();
            this.tbLogFilename = new System.Windows.Forms.TextBox();
            this.bu_OpenLogFile = new System.Windows.Forms.Button();
            this.gb_Option = new System.Windows.Forms.GroupBox();
            this.rb_choiceQC = new System.Windows.Forms.RadioButton();
            this.rb_choiceAL = new System.Windows.Forms.RadioButton();
            this.rb_Load_WO_QC = new System.Windows.Forms.RadioButton();
            this.button_Load = new System.Windows.Forms.Button();
            this.bu_Stop = new System.Windows.Forms.Button();
            this.buLogin = new System.Windows.Forms.Button();
            this.labelWell = new System.Windows.Forms.Label();
            this.comBo_WellIDs = new System.Windows.Forms.ComboBox();
            this.UpDown_API = new System.Windows.Forms.NumericUpDown();
            this.bu_First = new System.Windows.Forms.Button();
            this.bu_Back = new System.Windows.Forms.Button();
            this.bu_Next = new System.Windows.Forms.Button();
            this.bu_Last = new System.Windows.Forms.Button();
            this.ckBoxApprove = new System.Windows.Forms.CheckBox();
            this.labelComplete = new System.Windows.Forms.Label();
            this.tb_TotalComplete = new System.Windows.Forms.TextBox();
            this.labelActive = new System.Windows.Forms.Label();
            this.tb_TotalActive = new System.Windows.Forms.TextBox();
            this.labelNew = new System.Windows.Forms.Label();
            this.tb_TotalNew = new System.Windows.Forms.TextBox();
            this.labelSuspend = new System.Windows.Forms.Label();
            this.tb_TotalSuspend = new System.Windows.Forms.TextBox();
            this.tabSCOUT = new System.Windows.Forms.TabControl();
            this.tabPage_HDR = new System.Windows.Forms.TabPage();
            this.tabPage_Location = new System.Windows.Forms.TabPage();
            this.tabPage_Drilling = new System.Windows.Forms.TabPage();
            this.tabPage_WEH = new System.Windows.Forms.TabPage();
            this.labelHDRInput = new System.Windows.Forms.Label();
            this.la_ScoutCheck = new System.Windows.Forms.Label();
            this.la_Scout = new System.Windows.Forms.Label();
            this.label_API = new System.Windows.Forms.Label();
            this.tb_HDR_Input_API = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_API = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_API = new System.Windows.Forms.TextBox();
            this.label_AREACODE = new System.Windows.Forms.Label();
            this.tb_HDR_Input_Area = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_Area = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_Area = new System.Windows.Forms.TextBox();
            this.label_BLK = new System.Windows.Forms.Label();
            this.tb_HDR_Input_Blk = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_Blk = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_Blk = new System.Windows.Forms.TextBox();
            this.label_EXT = new System.Windows.Forms.Label();
            this.tb_HDR_Input_Ext = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_Ext = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_Ext = new System.Windows.Forms.TextBox();
            this.label_LEASENO = new System.Windows.Forms.Label();
            this.tb_HDR_Input_LeaseNo = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_LeaseNo = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_LeaseNo = new System.Windows.Forms.TextBox();
            this.label_WELLTYPE = new System.Windows.Forms.Label();
            this.tb_HDR_Input_WType = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_WType = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_WType = new System.Windows.Forms.TextBox();
            this.label_WELLNO = new System.Windows.Forms.Label();
            this.tb_HDR_Input_WellNo = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_WellNo = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_WellNo = new System.Windows.Forms.TextBox();
            this.label_MDEPTH = new System.Windows.Forms.Label();
            this.tb_HDR_Input_MDepth = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_MDepth = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_MDepth = new System.Windows.Forms.TextBox();
            this.label_OPCODE = new System.Windows.Forms.Label();
            this.tb_HDR_Input_OpCode = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_OpCode = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_OpCode = new System.Windows.Forms.TextBox();
            this.label_OPNAME = new System.Windows.Forms.Label();
            this.tb_HDR_Input_OpName = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_OpName = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_OpName = new System.Windows.Forms.TextBox();
            this.labelField = new System.Windows.Forms.Label();
            this.tb_HDR_Input_Field = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_Field = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_Field = new System.Windows.Forms.TextBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.tb_HDR_Input_Status = new System.Windows.Forms.TextBox();
            this.chkBox_WELL_HDR_Diff = new System.Windows.Forms.CheckBox();
            this.chkBox_WELL_HDR_Revised = new System.Windows.Forms.CheckBox();
            this.labelEGIOpName = new System.Windows.Forms.Label();
            this.tb_HDR_EGI_OpName = new System.Windows.Forms.TextBox();
            this.labelLastRemark = new System.Windows.Forms.Label();
            this.dataGridView_LastRMK = new System.Windows.Forms.DataGridView();
            this.lb_HDR_LastRemark = new System.Windows.Forms.ListBox();
            this.gb_Surface = new System.Windows.Forms.GroupBox();
            this.labelSurfInput = new System.Windows.Forms.Label();
            this.labelSurfCompute = new System.Windows.Forms.Label();
            this.la_ScoutCheck_Surf = new System.Windows.Forms.Label();
            this.la_Scout_Surf = new System.Windows.Forms.Label();
            this.label_Surf_Lat = new System.Windows.Forms.Label();
            this.tb_HDR_input_SurfLat = new System.Windows.Forms.TextBox();
            this.tb_HDR_Compute_SurfLat = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_SurfLat = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_SurfLat = new System.Windows.Forms.TextBox();
            this.label_Surf_Lon = new System.Windows.Forms.Label();
            this.tb_HDR_input_SurfLon = new System.Windows.Forms.TextBox();
            this.tb_HDR_Compute_SurfLon = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_SurfLon = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_SurfLon = new System.Windows.Forms.TextBox();
            this.label_Surf_X = new System.Windows.Forms.Label();
            this.tb_HDR_input_SurfX = new System.Windows.Forms.TextBox();
            this.tb_HDR_Compute_SurfX = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_SurfX = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_SurfX = new System.Windows.Forms.TextBox();
            this.label_Surf_Y = new System.Windows.Forms.Label();
            this.tb_HDR_input_SurfY = new System.Windows.Forms.TextBox();
            this.tb_HDR_Compute_SurfY = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_SurfY = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_SurfY = new System.Windows.Forms.TextBox();
            this.label_Surf_NSOFFSET = new System.Windows.Forms.Label();
            this.tb_HDR_input_Surf_NSOffset = new System.Windows.Forms.TextBox();
            this.tb_HDR_Compute_Surf_NSOffset = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_Surf_NSOffset = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_Surf_NSOffset = new System.Windows.Forms.TextBox();
            this.label_Surf_NSDIR = new System.Windows.Forms.Label();
            this.tb_HDR_input_Surf_NSdir = new System.Windows.Forms.TextBox();
            this.tb_HDR_Compute_Surf_NSdir = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_Surf_NSdir = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_Surf_NSdir = new System.Windows.Forms.TextBox();
            this.label_Surf_EWOFFSET = new System.Windows.Forms.Label();
            this.tb_HDR_input_Surf_EWOffset = new System.Windows.Forms.TextBox();
            this.tb_HDR_Compute_Surf_EWOffset = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_Surf_EWOffset = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_Surf_EWOffset = new System.Windows.Forms.TextBox();
            this.label_Surf_EWDIR = new System.Windows.Forms.Label();
            this.tb_HDR_input_Surf_EWdir = new System.Windows.Forms.TextBox();
            this.tb_HDR_Compute_Surf_EWdir = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_Surf_EWdir = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_Surf_EWdir = new System.Windows.Forms.TextBox();
            this.label_Surf_AREA = new System.Windows.Forms.Label();
            this.tb_HDR_Input_Surf_Area = new System.Windows.Forms.TextBox();
            this.tb_HDR_Compute_Surf_Area = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_Surf_Area = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_Surf_Area = new System.Windows.Forms.TextBox();
            this.label_Surf_BLK = new System.Windows.Forms.Label();
            this.tb_HDR_Input_Surf_Blk = new System.Windows.Forms.TextBox();
            this.tb_HDR_Compute_Surf_Blk = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_Surf_Blk = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_Surf_Blk = new System.Windows.Forms.TextBox();
            this.label_Surf_EXT = new System.Windows.Forms.Label();
            this.tb_HDR_Input_Surf_Ext = new System.Windows.Forms.TextBox();
            this.tb_HDR_Compute_Surf_Ext = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_Surf_Ext = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_Surf_Ext = new System.Windows.Forms.TextBox();
            this.gb_Bottom = new System.Windows.Forms.GroupBox();
            this.la_Bottom_Input_Dynamic = new System.Windows.Forms.Label();
            this.labelBottCompute = new System.Windows.Forms.Label();
            this.la_ScoutCheck_Bott = new System.Windows.Forms.Label();
            this.la_Scout_Bott = new System.Windows.Forms.Label();
            this.label_Bottom_Lat = new System.Windows.Forms.Label();
            this.tb_HDR_input_BottLat = new System.Windows.Forms.TextBox();
            this.tb_HDR_Compute_BottLat = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_BottLat = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_BottLat = new System.Windows.Forms.TextBox();
            this.label_Bottom_Lon = new System.Windows.Forms.Label();
            this.tb_HDR_input_BottLon = new System.Windows.Forms.TextBox();
            this.tb_HDR_Compute_BottLon = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_BottLon = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_BottLon = new System.Windows.Forms.TextBox();
            this.label_Bottom_X = new System.Windows.Forms.Label();
            this.tb_HDR_input_BottX = new System.Windows.Forms.TextBox();
            this.tb_HDR_Compute_BottX = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_BottX = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_BottX = new System.Windows.Forms.TextBox();
            this.label_Bottom_Y = new System.Windows.Forms.Label();
            this.tb_HDR_input_BottY = new System.Windows.Forms.TextBox();
            this.tb_HDR_Compute_BottY = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_BottY = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_BottY = new System.Windows.Forms.TextBox();
            this.label_Bottom_NSOFFSET = new System.Windows.Forms.Label();
            this.tb_HDR_input_Bott_NSOffset = new System.Windows.Forms.TextBox();
            this.tb_HDR_Compute_Bott_NSOffset = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_Bott_NSOffset = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_Bott_NSOffset = new System.Windows.Forms.TextBox();
            this.label_Bottom_NSDIR = new System.Windows.Forms.Label();
            this.tb_HDR_input_Bott_NSdir = new System.Windows.Forms.TextBox();
            this.tb_HDR_Compute_Bott_NSdir = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_Bott_NSdir = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_Bott_NSdir = new System.Windows.Forms.TextBox();
            this.label_Bottom_EWOFFSET = new System.Windows.Forms.Label();
            this.tb_HDR_input_Bott_EWOffset = new System.Windows.Forms.TextBox();
            this.tb_HDR_Compute_Bott_EWOffset = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_Bott_EWOffset = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_Bott_EWOffset = new System.Windows.Forms.TextBox();
            this.label_Bottom_EWDIR = new System.Windows.Forms.Label();
            this.tb_HDR_input_Bott_EWdir = new System.Windows.Forms.TextBox();
            this.tb_HDR_Compute_Bott_EWdir = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_Bott_EWdir = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_Bott_EWdir = new System.Windows.Forms.TextBox();
            this.label_Bottom_AREA = new System.Windows.Forms.Label();
            this.tb_HDR_Input_Bott_Area = new System.Windows.Forms.TextBox();
            this.tb_HDR_Compute_Bott_Area = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_Bott_Area = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_Bott_Area = new System.Windows.Forms.TextBox();
            this.label_Bottom_BLK = new System.Windows.Forms.Label();
            this.tb_HDR_Input_Bott_Blk = new System.Windows.Forms.TextBox();
            this.tb_HDR_Compute_Bott_Blk = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_Bott_Blk = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_Bott_Blk = new System.Windows.Forms.TextBox();
            this.label_Bottom_EXT = new System.Windows.Forms.Label();
            this.tb_HDR_Input_Bott_Ext = new System.Windows.Forms.TextBox();
            this.tb_HDR_Compute_Bott_Ext = new System.Windows.Forms.TextBox();
            this.tb_HDR_ScoutCheck_Bott_Ext = new System.Windows.Forms.TextBox();
            this.tb_HDR_Scout_Bott_Ext = new System.Windows.Forms.TextBox();
            this.chkBox_WELL_SURF_Diff = new System.Windows.Forms.CheckBox();
            this.chkBox_WELL_SURF_Revised = new System.Windows.Forms.CheckBox();
            this.labelOfsBlock = new System.Windows.Forms.Label();
            this.tb_HDR_Bott_Area = new System.Windows.Forms.TextBox();
            this.tb_HDR_Bott_Blk = new System.Windows.Forms.TextBox();
            this.tb_HDR_Bott_Ext = new System.Windows.Forms.TextBox();
            this.bu_UpdownForBottomQC = new System.Windows.Forms.NumericUpDown();
            this.chkBox_SCOCHK_DIR = new System.Windows.Forms.CheckBox();
            this.chkBox_SCOUT_DIR = new System.Windows.Forms.CheckBox();
            this.chkBox_WELL_BOTT_Diff = new System.Windows.Forms.CheckBox();
            this.chkBox_WELL_BOTT_Revised = new System.Windows.Forms.CheckBox();
            this.labelDrlgInput = new System.Windows.Forms.Label();
            this.chkBox_DRLG_Revised = new System.Windows.Forms.CheckBox();
            this.dataGridView_INPUT = new System.Windows.Forms.DataGridView();
            this.labelDrlgScoutCheck = new System.Windows.Forms.Label();
            this.dataGridView_SCOUTCHK = new System.Windows.Forms.DataGridView();
            this.labelDrlgScout = new System.Windows.Forms.Label();
            this.dataGridView_SCOUT = new System.Windows.Forms.DataGridView();
            this.labelInputDrlgInfo = new System.Windows.Forms.Label();
            this.list_Input_Drlg_Info = new System.Windows.Forms.ListBox();
            this.labelDBDrlgInfo = new System.Windows.Forms.Label();
            this.list_DB_Drlg_Info = new System.Windows.Forms.ListBox();
            this.dataGridView_WEH = new System.Windows.Forms.DataGridView();
            this.gb_Datafile.SuspendLayout();
            this.gb_Output.SuspendLayout();
            this.gb_Option.SuspendLayout();
            this.tabSCOUT.SuspendLayout();
            this.tabPage_HDR.SuspendLayout();
            this.tabPage_Location.SuspendLayout();
            this.tabPage_Drilling.SuspendLayout();
            this.tabPage_WEH.SuspendLayout();
            this.gb_Surface.SuspendLayout();
            this.gb_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown_API)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_LastRMK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bu_UpdownForBottomQC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_INPUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SCOUTCHK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SCOUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_WEH)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_Datafile
            // 
            this.gb_Datafile.Controls.Add(this.progressBar1);
            this.gb_Datafile.Controls.Add(this.label_Total_Recs);
            this.gb_Datafile.Controls.Add(this.labelOf);
            this.gb_Datafile.Controls.Add(this.label_Curr_Rec);
            this.gb_Datafile.Controls.Add(this.labelRecord);
            this.gb_Datafile.Controls.Add(this.buttonFileBrowser);
            this.gb_Datafile.Controls.Add(this.richTextFileBrowser);
            this.gb_Datafile.Location = new System.Drawing.Point(8, 6);
            this.gb_Datafile.Name = "gb_Datafile";
            this.gb_Datafile.Size = new System.Drawing.Size(470, 84);
            this.gb_Datafile.TabIndex = 0;
            this.gb_Datafile.Text = "Data File";
            // 
            // richTextFileBrowser
            // 
            this.richTextFileBrowser.Multiline = false;
            this.richTextFileBrowser.Location = new System.Drawing.Point(10, 20);
            this.richTextFileBrowser.Name = "richTextFileBrowser";
            this.richTextFileBrowser.Size = new System.Drawing.Size(420, 24);
            this.richTextFileBrowser.TabIndex = 0;
            this.richTextFileBrowser.Text = "";
            // 
            // buttonFileBrowser
            // 
            this.buttonFileBrowser.Location = new System.Drawing.Point(434, 20);
            this.buttonFileBrowser.Name = "buttonFileBrowser";
            this.buttonFileBrowser.Size = new System.Drawing.Size(26, 23);
            this.buttonFileBrowser.TabIndex = 1;
            this.buttonFileBrowser.Text = "...";
            this.buttonFileBrowser.UseVisualStyleBackColor = true;
            this.buttonFileBrowser.Click += new System.EventHandler(this.buttonFileBrowser_Click);
            // 
            // labelRecord
            // 
            this.labelRecord.AutoSize = true;
            this.labelRecord.Location = new System.Drawing.Point(10, 56);
            this.labelRecord.Name = "labelRecord";
            this.labelRecord.Text = "Record";
            // 
            // label_Curr_Rec
            // 
            this.label_Curr_Rec.AutoSize = true;
            this.label_Curr_Rec.Location = new System.Drawing.Point(60, 56);
            this.label_Curr_Rec.Name = "label_Curr_Rec";
            this.label_Curr_Rec.Text = "0";
            // 
            // labelOf
            // 
            this.labelOf.AutoSize = true;
            this.labelOf.Location = new System.Drawing.Point(100, 56);
            this.labelOf.Name = "labelOf";
            this.labelOf.Text = "of";
            // 
            // label_Total_Recs
            // 
            this.label_Total_Recs.AutoSize = true;
            this.label_Total_Recs.Location = new System.Drawing.Point(122, 56);
            this.label_Total_Recs.Name = "label_Total_Recs";
            this.label_Total_Recs.Text = "0";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(170, 52);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(290, 20);
            this.progressBar1.TabIndex = 2;
            // 
            // gb_Output
            // 
            this.gb_Output.Controls.Add(this.bu_OpenLogFile);
            this.gb_Output.Controls.Add(this.tbLogFilename);
            this.gb_Output.Controls.Add(this.labelLog);
            this.gb_Output.Controls.Add(this.buttonCreateDS);
            this.gb_Output.Controls.Add(this.comboBoxDS);
            this.gb_Output.Controls.Add(this.labelDataset);
            this.gb_Output.Location = new System.Drawing.Point(486, 6);
            this.gb_Output.Name = "gb_Output";
            this.gb_Output.Size = new System.Drawing.Size(466, 84);
            this.gb_Output.TabIndex = 1;
            this.gb_Output.Text = "Output";
            // 
            // labelDataset
            // 
            this.labelDataset.AutoSize = true;
            this.labelDataset.Location = new System.Drawing.Point(10, 23);
            this.labelDataset.Name = "labelDataset";
            this.labelDataset.Text = "Dataset";
            // 
            // comboBoxDS
            // 
            this.comboBoxDS.Location = new System.Drawing.Point(70, 20);
            this.comboBoxDS.Name = "comboBoxDS";
            this.comboBoxDS.Size = new System.Drawing.Size(260, 21);
            this.comboBoxDS.TabIndex = 0;
            this.comboBoxDS.SelectedIndexChanged += new System.EventHandler(this.comboBoxDS_SelectedIndexChanged);
            this.comboBoxDS.TextChanged += new System.EventHandler(this.comboBoxDS_TextChanged);
            // 
            // buttonCreateDS
            // 
            this.buttonCreateDS.Location = new System.Drawing.Point(340, 19);
            this.buttonCreateDS.Name = "buttonCreateDS";
            this.buttonCreateDS.Size = new System.Drawing.Size(110, 23);
            this.buttonCreateDS.TabIndex = 1;
            this.buttonCreateDS.Text = "Create DS";
            this.buttonCreateDS.UseVisualStyleBackColor = true;
            this.buttonCreateDS.Click += new System.EventHandler(this.buttonCreateDS_Click);
            // 
            // labelLog
            // 
            this.labelLog.AutoSize = true;
            this.labelLog.Location = new System.Drawing.Point(10, 55);
            this.labelLog.Name = "labelLog";
            this.labelLog.Text = "Log file";
            // 
            // tbLogFilename
            // 
            this.tbLogFilename.Location = new System.Drawing.Point(70, 52);
            this.tbLogFilename.Name = "tbLogFilename";
            this.tbLogFilename.Size = new System.Drawing.Size(260, 20);
            this.tbLogFilename.TabIndex = 2;
            // 
            // bu_OpenLogFile
            // 
            this.bu_OpenLogFile.Location = new System.Drawing.Point(340, 50);
            this.bu_OpenLogFile.Name = "bu_OpenLogFile";
            this.bu_OpenLogFile.Size = new System.Drawing.Size(110, 23);
            this.bu_OpenLogFile.TabIndex = 3;
            this.bu_OpenLogFile.Text = "Open Log";
            this.bu_OpenLogFile.UseVisualStyleBackColor = true;
            this.bu_OpenLogFile.Click += new System.EventHandler(this.bu_OpenLogFile_Click);
            // 
            // gb_Option
            // 
            this.gb_Option.Controls.Add(this.rb_Load_WO_QC);
            this.gb_Option.Controls.Add(this.rb_choiceAL);
            this.gb_Option.Controls.Add(this.rb_choiceQC);
            this.gb_Option.Location = new System.Drawing.Point(8, 94);
            this.gb_Option.Name = "gb_Option";
            this.gb_Option.Size = new System.Drawing.Size(470, 48);
            this.gb_Option.TabIndex = 2;
            this.gb_Option.Text = "Options";
            // 
            // rb_choiceQC
            // 
            this.rb_choiceQC.Checked = true;
            this.rb_choiceQC.Location = new System.Drawing.Point(10, 20);
            this.rb_choiceQC.Name = "rb_choiceQC";
            this.rb_choiceQC.Size = new System.Drawing.Size(110, 20);
            this.rb_choiceQC.TabIndex = 0;
            this.rb_choiceQC.Text = "QC only";
            this.rb_choiceQC.UseVisualStyleBackColor = true;
            this.rb_choiceQC.CheckedChanged += new System.EventHandler(this.rb_choiceQC_CheckedChanged);
            // 
            // rb_choiceAL
            // 
            this.rb_choiceAL.Location = new System.Drawing.Point(130, 20);
            this.rb_choiceAL.Name = "rb_choiceAL";
            this.rb_choiceAL.Size = new System.Drawing.Size(120, 20);
            this.rb_choiceAL.TabIndex = 1;
            this.rb_choiceAL.Text = "QC and Load";
            this.rb_choiceAL.UseVisualStyleBackColor = true;
            this.rb_choiceAL.CheckedChanged += new System.EventHandler(this.rb_choiceAL_CheckedChanged);
            // 
            // rb_Load_WO_QC
            // 
            this.rb_Load_WO_QC.Location = new System.Drawing.Point(260, 20);
            this.rb_Load_WO_QC.Name = "rb_Load_WO_QC";
            this.rb_Load_WO_QC.Size = new System.Drawing.Size(150, 20);
            this.rb_Load_WO_QC.TabIndex = 2;
            this.rb_Load_WO_QC.Text = "Load without QC";
            this.rb_Load_WO_QC.UseVisualStyleBackColor = true;
            this.rb_Load_WO_QC.Click += new System.EventHandler(this.rb_Load_WO_QC_Click);
            // 
            // button_Load
            // 
            this.button_Load.Location = new System.Drawing.Point(486, 108);
            this.button_Load.Name = "button_Load";
            this.button_Load.Size = new System.Drawing.Size(80, 23);
            this.button_Load.TabIndex = 3;
            this.button_Load.Text = "Load";
            this.button_Load.UseVisualStyleBackColor = true;
            this.button_Load.Click += new System.EventHandler(this.button_Load_Click);
            // 
            // bu_Stop
            // 
            this.bu_Stop.Enabled = false;
            this.bu_Stop.Location = new System.Drawing.Point(572, 108);
            this.bu_Stop.Name = "bu_Stop";
            this.bu_Stop.Size = new System.Drawing.Size(80, 23);
            this.bu_Stop.TabIndex = 4;
            this.bu_Stop.Text = "Stop";
            this.bu_Stop.UseVisualStyleBackColor = true;
            this.bu_Stop.Click += new System.EventHandler(this.bu_Stop_Click);
            // 
            // buLogin
            // 
            this.buLogin.Location = new System.Drawing.Point(658, 108);
            this.buLogin.Name = "buLogin";
            this.buLogin.Size = new System.Drawing.Size(80, 23);
            this.buLogin.TabIndex = 5;
            this.buLogin.Text = "Login";
            this.buLogin.UseVisualStyleBackColor = true;
            this.buLogin.Click += new System.EventHandler(this.buLogin_Click);
            // 
            // labelWell
            // 
            this.labelWell.AutoSize = true;
            this.labelWell.Location = new System.Drawing.Point(8, 153);
            this.labelWell.Name = "labelWell";
            this.labelWell.Text = "Well";
            // 
            // comBo_WellIDs
            // 
            this.comBo_WellIDs.Location = new System.Drawing.Point(45, 150);
            this.comBo_WellIDs.Name = "comBo_WellIDs";
            this.comBo_WellIDs.Size = new System.Drawing.Size(150, 21);
            this.comBo_WellIDs.TabIndex = 6;
            this.comBo_WellIDs.SelectedIndexChanged += new System.EventHandler(this.comBo_WellIDs_SelectedIndexChanged);
            // 
            // UpDown_API
            // 
            this.UpDown_API.Location = new System.Drawing.Point(200, 150);
            this.UpDown_API.Name = "UpDown_API";
            this.UpDown_API.Size = new System.Drawing.Size(60, 20);
            this.UpDown_API.TabIndex = 7;
            this.UpDown_API.ValueChanged += new System.EventHandler(this.UpDown_API_ValueChanged);
            // 
            // bu_First
            // 
            this.bu_First.Location = new System.Drawing.Point(266, 149);
            this.bu_First.Name = "bu_First";
            this.bu_First.Size = new System.Drawing.Size(32, 23);
            this.bu_First.TabIndex = 8;
            this.bu_First.Text = "|<";
            this.bu_First.UseVisualStyleBackColor = true;
            this.bu_First.Click += new System.EventHandler(this.bu_First_Click);
            // 
            // bu_Back
            // 
            this.bu_Back.Location = new System.Drawing.Point(300, 149);
            this.bu_Back.Name = "bu_Back";
            this.bu_Back.Size = new System.Drawing.Size(32, 23);
            this.bu_Back.TabIndex = 9;
            this.bu_Back.Text = "<";
            this.bu_Back.UseVisualStyleBackColor = true;
            this.bu_Back.Click += new System.EventHandler(this.bu_Back_Click);
            // 
            // bu_Next
            // 
            this.bu_Next.Location = new System.Drawing.Point(334, 149);
            this.bu_Next.Name = "bu_Next";
            this.bu_Next.Size = new System.Drawing.Size(32, 23);
            this.bu_Next.TabIndex = 10;
            this.bu_Next.Text = ">";
            this.bu_Next.UseVisualStyleBackColor = true;
            this.bu_Next.Click += new System.EventHandler(this.bu_Next_Click);
            // 
            // bu_Last
            // 
            this.bu_Last.Location = new System.Drawing.Point(368, 149);
            this.bu_Last.Name = "bu_Last";
            this.bu_Last.Size = new System.Drawing.Size(32, 23);
            this.bu_Last.TabIndex = 11;
            this.bu_Last.Text = ">|";
            this.bu_Last.UseVisualStyleBackColor = true;
            this.bu_Last.Click += new System.EventHandler(this.bu_Last_Click);
            // 
            // ckBoxApprove
            // 
            this.ckBoxApprove.Location = new System.Drawing.Point(410, 151);
            this.ckBoxApprove.Name = "ckBoxApprove";
            this.ckBoxApprove.Size = new System.Drawing.Size(80, 20);
            this.ckBoxApprove.TabIndex = 12;
            this.ckBoxApprove.Text = "Approve";
            this.ckBoxApprove.UseVisualStyleBackColor = true;
            this.ckBoxApprove.CheckedChanged += new System.EventHandler(this.ckBoxApprove_CheckedChanged);
            // 
            // labelComplete
            // 
            this.labelComplete.AutoSize = true;
            this.labelComplete.Location = new System.Drawing.Point(500, 153);
            this.labelComplete.Name = "labelComplete";
            this.labelComplete.Text = "Complete";
            // 
            // tb_TotalComplete
            // 
            this.tb_TotalComplete.ReadOnly = true;
            this.tb_TotalComplete.Location = new System.Drawing.Point(560, 150);
            this.tb_TotalComplete.Name = "tb_TotalComplete";
            this.tb_TotalComplete.Size = new System.Drawing.Size(45, 20);
            this.tb_TotalComplete.TabIndex = 13;
            // 
            // labelActive
            // 
            this.labelActive.AutoSize = true;
            this.labelActive.Location = new System.Drawing.Point(615, 153);
            this.labelActive.Name = "labelActive";
            this.labelActive.Text = "Active";
            // 
            // tb_TotalActive
            // 
            this.tb_TotalActive.ReadOnly = true;
            this.tb_TotalActive.Location = new System.Drawing.Point(655, 150);
            this.tb_TotalActive.Name = "tb_TotalActive";
            this.tb_TotalActive.Size = new System.Drawing.Size(45, 20);
            this.tb_TotalActive.TabIndex = 14;
            // 
            // labelNew
            // 
            this.labelNew.AutoSize = true;
            this.labelNew.Location = new System.Drawing.Point(710, 153);
            this.labelNew.Name = "labelNew";
            this.labelNew.Text = "New";
            // 
            // tb_TotalNew
            // 
            this.tb_TotalNew.ReadOnly = true;
            this.tb_TotalNew.Location = new System.Drawing.Point(740, 150);
            this.tb_TotalNew.Name = "tb_TotalNew";
            this.tb_TotalNew.Size = new System.Drawing.Size(45, 20);
            this.tb_TotalNew.TabIndex = 15;
            // 
            // labelSuspend
            // 
            this.labelSuspend.AutoSize = true;
            this.labelSuspend.Location = new System.Drawing.Point(795, 153);
            this.labelSuspend.Name = "labelSuspend";
            this.labelSuspend.Text = "Suspended";
            // 
            // tb_TotalSuspend
            // 
            this.tb_TotalSuspend.ReadOnly = true;
            this.tb_TotalSuspend.Location = new System.Drawing.Point(862, 150);
            this.tb_TotalSuspend.Name = "tb_TotalSuspend";
            this.tb_TotalSuspend.Size = new System.Drawing.Size(45, 20);
            this.tb_TotalSuspend.TabIndex = 16;
            // 
            // tabSCOUT
            // 
            this.tabSCOUT.Controls.Add(this.tabPage_HDR);
            this.tabSCOUT.Controls.Add(this.tabPage_Location);
            this.tabSCOUT.Controls.Add(this.tabPage_Drilling);
            this.tabSCOUT.Controls.Add(this.tabPage_WEH);
            this.tabSCOUT.Location = new System.Drawing.Point(8, 180);
            this.tabSCOUT.Name = "tabSCOUT";
            this.tabSCOUT.Size = new System.Drawing.Size(944, 600);
            this.tabSCOUT.TabIndex = 17;
            this.tabSCOUT.SelectedIndexChanged += new System.EventHandler(this.tabSCOUT_SelectedIndexChanged);
            // 
            // tabPage_HDR
            // 
            this.tabPage_HDR.Controls.Add(this.lb_HDR_LastRemark);
            this.tabPage_HDR.Controls.Add(this.dataGridView_LastRMK);
            this.tabPage_HDR.Controls.Add(this.labelLastRemark);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_EGI_OpName);
            this.tabPage_HDR.Controls.Add(this.labelEGIOpName);
            this.tabPage_HDR.Controls.Add(this.chkBox_WELL_HDR_Revised);
            this.tabPage_HDR.Controls.Add(this.chkBox_WELL_HDR_Diff);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Input_Status);
            this.tabPage_HDR.Controls.Add(this.labelStatus);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Scout_Field);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_ScoutCheck_Field);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Input_Field);
            this.tabPage_HDR.Controls.Add(this.labelField);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Scout_OpName);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_ScoutCheck_OpName);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Input_OpName);
            this.tabPage_HDR.Controls.Add(this.label_OPNAME);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Scout_OpCode);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_ScoutCheck_OpCode);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Input_OpCode);
            this.tabPage_HDR.Controls.Add(this.label_OPCODE);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Scout_MDepth);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_ScoutCheck_MDepth);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Input_MDepth);
            this.tabPage_HDR.Controls.Add(this.label_MDEPTH);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Scout_WellNo);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_ScoutCheck_WellNo);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Input_WellNo);
            this.tabPage_HDR.Controls.Add(this.label_WELLNO);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Scout_WType);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_ScoutCheck_WType);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Input_WType);
            this.tabPage_HDR.Controls.Add(this.label_WELLTYPE);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Scout_LeaseNo);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_ScoutCheck_LeaseNo);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Input_LeaseNo);
            this.tabPage_HDR.Controls.Add(this.label_LEASENO);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Scout_Ext);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_ScoutCheck_Ext);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Input_Ext);
            this.tabPage_HDR.Controls.Add(this.label_EXT);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Scout_Blk);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_ScoutCheck_Blk);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Input_Blk);
            this.tabPage_HDR.Controls.Add(this.label_BLK);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Scout_Area);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_ScoutCheck_Area);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Input_Area);
            this.tabPage_HDR.Controls.Add(this.label_AREACODE);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Scout_API);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_ScoutCheck_API);
            this.tabPage_HDR.Controls.Add(this.tb_HDR_Input_API);
            this.tabPage_HDR.Controls.Add(this.label_API);
            this.tabPage_HDR.Controls.Add(this.la_Scout);
            this.tabPage_HDR.Controls.Add(this.la_ScoutCheck);
            this.tabPage_HDR.Controls.Add(this.labelHDRInput);
            this.tabPage_HDR.Name = "tabPage_HDR";
            this.tabPage_HDR.TabIndex = 0;
            this.tabPage_HDR.Text = "Header";
            this.tabPage_HDR.UseVisualStyleBackColor = true;
            // 
            // tabPage_Location
            // 
            this.tabPage_Location.Controls.Add(this.chkBox_WELL_BOTT_Revised);
            this.tabPage_Location.Controls.Add(this.chkBox_WELL_BOTT_Diff);
            this.tabPage_Location.Controls.Add(this.chkBox_SCOUT_DIR);
            this.tabPage_Location.Controls.Add(this.chkBox_SCOCHK_DIR);
            this.tabPage_Location.Controls.Add(this.bu_UpdownForBottomQC);
            this.tabPage_Location.Controls.Add(this.tb_HDR_Bott_Ext);
            this.tabPage_Location.Controls.Add(this.tb_HDR_Bott_Blk);
            this.tabPage_Location.Controls.Add(this.tb_HDR_Bott_Area);
            this.tabPage_Location.Controls.Add(this.labelOfsBlock);
            this.tabPage_Location.Controls.Add(this.chkBox_WELL_SURF_Revised);
            this.tabPage_Location.Controls.Add(this.chkBox_WELL_SURF_Diff);
            this.tabPage_Location.Controls.Add(this.gb_Bottom);
            this.tabPage_Location.Controls.Add(this.gb_Surface);
            this.tabPage_Location.Name = "tabPage_Location";
            this.tabPage_Location.TabIndex = 1;
            this.tabPage_Location.Text = "Surface / Bottom";
            this.tabPage_Location.UseVisualStyleBackColor = true;
            // 
            // tabPage_Drilling
            // 
            this.tabPage_Drilling.Controls.Add(this.list_DB_Drlg_Info);
            this.tabPage_Drilling.Controls.Add(this.labelDBDrlgInfo);
            this.tabPage_Drilling.Controls.Add(this.list_Input_Drlg_Info);
            this.tabPage_Drilling.Controls.Add(this.labelInputDrlgInfo);
            this.tabPage_Drilling.Controls.Add(this.dataGridView_SCOUT);
            this.tabPage_Drilling.Controls.Add(this.labelDrlgScout);
            this.tabPage_Drilling.Controls.Add(this.dataGridView_SCOUTCHK);
            this.tabPage_Drilling.Controls.Add(this.labelDrlgScoutCheck);
            this.tabPage_Drilling.Controls.Add(this.dataGridView_INPUT);
            this.tabPage_Drilling.Controls.Add(this.chkBox_DRLG_Revised);
            this.tabPage_Drilling.Controls.Add(this.labelDrlgInput);
            this.tabPage_Drilling.Name = "tabPage_Drilling";
            this.tabPage_Drilling.TabIndex = 2;
            this.tabPage_Drilling.Text = "Drilling";
            this.tabPage_Drilling.UseVisualStyleBackColor = true;
            // 
            // tabPage_WEH
            // 
            this.tabPage_WEH.Controls.Add(this.dataGridView_WEH);
            this.tabPage_WEH.Name = "tabPage_WEH";
            this.tabPage_WEH.TabIndex = 3;
            this.tabPage_WEH.Text = "WEH Detail";
            this.tabPage_WEH.UseVisualStyleBackColor = true;
            // 
            // labelHDRInput
            // 
            this.labelHDRInput.AutoSize = true;
            this.labelHDRInput.Location = new System.Drawing.Point(100, 8);
            this.labelHDRInput.Name = "labelHDRInput";
            this.labelHDRInput.Text = "Input";
            // 
            // la_ScoutCheck
            // 
            this.la_ScoutCheck.AutoSize = true;
            this.la_ScoutCheck.Location = new System.Drawing.Point(300, 8);
            this.la_ScoutCheck.Name = "la_ScoutCheck";
            this.la_ScoutCheck.Text = "Scout Check";
            // 
            // la_Scout
            // 
            this.la_Scout.AutoSize = true;
            this.la_Scout.Location = new System.Drawing.Point(500, 8);
            this.la_Scout.Name = "la_Scout";
            this.la_Scout.Text = "Scout";
            // 
            // label_API
            // 
            this.label_API.AutoSize = true;
            this.label_API.Location = new System.Drawing.Point(10, 33);
            this.label_API.Name = "label_API";
            this.label_API.Text = "API";
            // 
            // tb_HDR_Input_API
            // 
            this.tb_HDR_Input_API.Location = new System.Drawing.Point(100, 30);
            this.tb_HDR_Input_API.Name = "tb_HDR_Input_API";
            this.tb_HDR_Input_API.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_Input_API.TabIndex = 0;
            this.tb_HDR_Input_API.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tb_HDR_Input_API_KeyUp);
            this.tb_HDR_Input_API.Leave += new System.EventHandler(this.tb_HDR_Input_API_Leave);
            // 
            // tb_HDR_ScoutCheck_API
            // 
            this.tb_HDR_ScoutCheck_API.ReadOnly = true;
            this.tb_HDR_ScoutCheck_API.Location = new System.Drawing.Point(300, 30);
            this.tb_HDR_ScoutCheck_API.Name = "tb_HDR_ScoutCheck_API";
            this.tb_HDR_ScoutCheck_API.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_ScoutCheck_API.TabIndex = 1;
            // 
            // tb_HDR_Scout_API
            // 
            this.tb_HDR_Scout_API.ReadOnly = true;
            this.tb_HDR_Scout_API.Location = new System.Drawing.Point(500, 30);
            this.tb_HDR_Scout_API.Name = "tb_HDR_Scout_API";
            this.tb_HDR_Scout_API.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_Scout_API.TabIndex = 2;
            // 
            // label_AREACODE
            // 
            this.label_AREACODE.AutoSize = true;
            this.label_AREACODE.Location = new System.Drawing.Point(10, 59);
            this.label_AREACODE.Name = "label_AREACODE";
            this.label_AREACODE.Text = "Area";
            // 
            // tb_HDR_Input_Area
            // 
            this.tb_HDR_Input_Area.Location = new System.Drawing.Point(100, 56);
            this.tb_HDR_Input_Area.Name = "tb_HDR_Input_Area";
            this.tb_HDR_Input_Area.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_Input_Area.TabIndex = 3;
            // 
            // tb_HDR_ScoutCheck_Area
            // 
            this.tb_HDR_ScoutCheck_Area.ReadOnly = true;
            this.tb_HDR_ScoutCheck_Area.Location = new System.Drawing.Point(300, 56);
            this.tb_HDR_ScoutCheck_Area.Name = "tb_HDR_ScoutCheck_Area";
            this.tb_HDR_ScoutCheck_Area.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_ScoutCheck_Area.TabIndex = 4;
            // 
            // tb_HDR_Scout_Area
            // 
            this.tb_HDR_Scout_Area.ReadOnly = true;
            this.tb_HDR_Scout_Area.Location = new System.Drawing.Point(500, 56);
            this.tb_HDR_Scout_Area.Name = "tb_HDR_Scout_Area";
            this.tb_HDR_Scout_Area.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_Scout_Area.TabIndex = 5;
            // 
            // label_BLK
            // 
            this.label_BLK.AutoSize = true;
            this.label_BLK.Location = new System.Drawing.Point(10, 85);
            this.label_BLK.Name = "label_BLK";
            this.label_BLK.Text = "Block";
            // 
            // tb_HDR_Input_Blk
            // 
            this.tb_HDR_Input_Blk.Location = new System.Drawing.Point(100, 82);
            this.tb_HDR_Input_Blk.Name = "tb_HDR_Input_Blk";
            this.tb_HDR_Input_Blk.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_Input_Blk.TabIndex = 6;
            // 
            // tb_HDR_ScoutCheck_Blk
            // 
            this.tb_HDR_ScoutCheck_Blk.ReadOnly = true;
            this.tb_HDR_ScoutCheck_Blk.Location = new System.Drawing.Point(300, 82);
            this.tb_HDR_ScoutCheck_Blk.Name = "tb_HDR_ScoutCheck_Blk";
            this.tb_HDR_ScoutCheck_Blk.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_ScoutCheck_Blk.TabIndex = 7;
            // 
            // tb_HDR_Scout_Blk
            // 
            this.tb_HDR_Scout_Blk.ReadOnly = true;
            this.tb_HDR_Scout_Blk.Location = new System.Drawing.Point(500, 82);
            this.tb_HDR_Scout_Blk.Name = "tb_HDR_Scout_Blk";
            this.tb_HDR_Scout_Blk.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_Scout_Blk.TabIndex = 8;
            // 
            // label_EXT
            // 
            this.label_EXT.AutoSize = true;
            this.label_EXT.Location = new System.Drawing.Point(10, 111);
            this.label_EXT.Name = "label_EXT";
            this.label_EXT.Text = "Ext";
            // 
            // tb_HDR_Input_Ext
            // 
            this.tb_HDR_Input_Ext.Location = new System.Drawing.Point(100, 108);
            this.tb_HDR_Input_Ext.Name = "tb_HDR_Input_Ext";
            this.tb_HDR_Input_Ext.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_Input_Ext.TabIndex = 9;
            // 
            // tb_HDR_ScoutCheck_Ext
            // 
            this.tb_HDR_ScoutCheck_Ext.ReadOnly = true;
            this.tb_HDR_ScoutCheck_Ext.Location = new System.Drawing.Point(300, 108);
            this.tb_HDR_ScoutCheck_Ext.Name = "tb_HDR_ScoutCheck_Ext";
            this.tb_HDR_ScoutCheck_Ext.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_ScoutCheck_Ext.TabIndex = 10;
            // 
            // tb_HDR_Scout_Ext
            // 
            this.tb_HDR_Scout_Ext.ReadOnly = true;
            this.tb_HDR_Scout_Ext.Location = new System.Drawing.Point(500, 108);
            this.tb_HDR_Scout_Ext.Name = "tb_HDR_Scout_Ext";
            this.tb_HDR_Scout_Ext.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_Scout_Ext.TabIndex = 11;
            // 
            // label_LEASENO
            // 
            this.label_LEASENO.AutoSize = true;
            this.label_LEASENO.Location = new System.Drawing.Point(10, 137);
            this.label_LEASENO.Name = "label_LEASENO";
            this.label_LEASENO.Text = "Lease No";
            // 
            // tb_HDR_Input_LeaseNo
            // 
            this.tb_HDR_Input_LeaseNo.Location = new System.Drawing.Point(100, 134);
            this.tb_HDR_Input_LeaseNo.Name = "tb_HDR_Input_LeaseNo";
            this.tb_HDR_Input_LeaseNo.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_Input_LeaseNo.TabIndex = 12;
            this.tb_HDR_Input_LeaseNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tb_HDR_Input_LeaseNo_KeyUp);
            this.tb_HDR_Input_LeaseNo.Leave += new System.EventHandler(this.tb_HDR_Input_LeaseNo_Leave);
            // 
            // tb_HDR_ScoutCheck_LeaseNo
            // 
            this.tb_HDR_ScoutCheck_LeaseNo.ReadOnly = true;
            this.tb_HDR_ScoutCheck_LeaseNo.Location = new System.Drawing.Point(300, 134);
            this.tb_HDR_ScoutCheck_LeaseNo.Name = "tb_HDR_ScoutCheck_LeaseNo";
            this.tb_HDR_ScoutCheck_LeaseNo.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_ScoutCheck_LeaseNo.TabIndex = 13;
            // 
            // tb_HDR_Scout_LeaseNo
            // 
            this.tb_HDR_Scout_LeaseNo.ReadOnly = true;
            this.tb_HDR_Scout_LeaseNo.Location = new System.Drawing.Point(500, 134);
            this.tb_HDR_Scout_LeaseNo.Name = "tb_HDR_Scout_LeaseNo";
            this.tb_HDR_Scout_LeaseNo.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_Scout_LeaseNo.TabIndex = 14;
            // 
            // label_WELLTYPE
            // 
            this.label_WELLTYPE.AutoSize = true;
            this.label_WELLTYPE.Location = new System.Drawing.Point(10, 163);
            this.label_WELLTYPE.Name = "label_WELLTYPE";
            this.label_WELLTYPE.Text = "Well Type";
            // 
            // tb_HDR_Input_WType
            // 
            this.tb_HDR_Input_WType.Location = new System.Drawing.Point(100, 160);
            this.tb_HDR_Input_WType.Name = "tb_HDR_Input_WType";
            this.tb_HDR_Input_WType.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_Input_WType.TabIndex = 15;
            this.tb_HDR_Input_WType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tb_HDR_Input_WType_KeyUp);
            // 
            // tb_HDR_ScoutCheck_WType
            // 
            this.tb_HDR_ScoutCheck_WType.ReadOnly = true;
            this.tb_HDR_ScoutCheck_WType.Location = new System.Drawing.Point(300, 160);
            this.tb_HDR_ScoutCheck_WType.Name = "tb_HDR_ScoutCheck_WType";
            this.tb_HDR_ScoutCheck_WType.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_ScoutCheck_WType.TabIndex = 16;
            // 
            // tb_HDR_Scout_WType
            // 
            this.tb_HDR_Scout_WType.ReadOnly = true;
            this.tb_HDR_Scout_WType.Location = new System.Drawing.Point(500, 160);
            this.tb_HDR_Scout_WType.Name = "tb_HDR_Scout_WType";
            this.tb_HDR_Scout_WType.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_Scout_WType.TabIndex = 17;
            // 
            // label_WELLNO
            // 
            this.label_WELLNO.AutoSize = true;
            this.label_WELLNO.Location = new System.Drawing.Point(10, 189);
            this.label_WELLNO.Name = "label_WELLNO";
            this.label_WELLNO.Text = "Well No";
            // 
            // tb_HDR_Input_WellNo
            // 
            this.tb_HDR_Input_WellNo.Location = new System.Drawing.Point(100, 186);
            this.tb_HDR_Input_WellNo.Name = "tb_HDR_Input_WellNo";
            this.tb_HDR_Input_WellNo.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_Input_WellNo.TabIndex = 18;
            this.tb_HDR_Input_WellNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tb_HDR_Input_WellNo_KeyUp);
            // 
            // tb_HDR_ScoutCheck_WellNo
            // 
            this.tb_HDR_ScoutCheck_WellNo.ReadOnly = true;
            this.tb_HDR_ScoutCheck_WellNo.Location = new System.Drawing.Point(300, 186);
            this.tb_HDR_ScoutCheck_WellNo.Name = "tb_HDR_ScoutCheck_WellNo";
            this.tb_HDR_ScoutCheck_WellNo.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_ScoutCheck_WellNo.TabIndex = 19;
            // 
            // tb_HDR_Scout_WellNo
            // 
            this.tb_HDR_Scout_WellNo.ReadOnly = true;
            this.tb_HDR_Scout_WellNo.Location = new System.Drawing.Point(500, 186);
            this.tb_HDR_Scout_WellNo.Name = "tb_HDR_Scout_WellNo";
            this.tb_HDR_Scout_WellNo.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_Scout_WellNo.TabIndex = 20;
            // 
            // label_MDEPTH
            // 
            this.label_MDEPTH.AutoSize = true;
            this.label_MDEPTH.Location = new System.Drawing.Point(10, 215);
            this.label_MDEPTH.Name = "label_MDEPTH";
            this.label_MDEPTH.Text = "MD";
            // 
            // tb_HDR_Input_MDepth
            // 
            this.tb_HDR_Input_MDepth.Location = new System.Drawing.Point(100, 212);
            this.tb_HDR_Input_MDepth.Name = "tb_HDR_Input_MDepth";
            this.tb_HDR_Input_MDepth.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_Input_MDepth.TabIndex = 21;
            this.tb_HDR_Input_MDepth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tb_HDR_Input_MDepth_KeyUp);
            // 
            // tb_HDR_ScoutCheck_MDepth
            // 
            this.tb_HDR_ScoutCheck_MDepth.ReadOnly = true;
            this.tb_HDR_ScoutCheck_MDepth.Location = new System.Drawing.Point(300, 212);
            this.tb_HDR_ScoutCheck_MDepth.Name = "tb_HDR_ScoutCheck_MDepth";
            this.tb_HDR_ScoutCheck_MDepth.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_ScoutCheck_MDepth.TabIndex = 22;
            // 
            // tb_HDR_Scout_MDepth
            // 
            this.tb_HDR_Scout_MDepth.ReadOnly = true;
            this.tb_HDR_Scout_MDepth.Location = new System.Drawing.Point(500, 212);
            this.tb_HDR_Scout_MDepth.Name = "tb_HDR_Scout_MDepth";
            this.tb_HDR_Scout_MDepth.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_Scout_MDepth.TabIndex = 23;
            // 
            // label_OPCODE
            // 
            this.label_OPCODE.AutoSize = true;
            this.label_OPCODE.Location = new System.Drawing.Point(10, 241);
            this.label_OPCODE.Name = "label_OPCODE";
            this.label_OPCODE.Text = "Op Code";
            // 
            // tb_HDR_Input_OpCode
            // 
            this.tb_HDR_Input_OpCode.Location = new System.Drawing.Point(100, 238);
            this.tb_HDR_Input_OpCode.Name = "tb_HDR_Input_OpCode";
            this.tb_HDR_Input_OpCode.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_Input_OpCode.TabIndex = 24;
            this.tb_HDR_Input_OpCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_HDR_Input_OpCode_KeyPress);
            this.tb_HDR_Input_OpCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tb_HDR_Input_OpCode_KeyUp);
            this.tb_HDR_Input_OpCode.Leave += new System.EventHandler(this.tb_HDR_Input_OpCode_Leave);
            this.tb_HDR_Input_OpCode.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tb_HDR_Input_OpCode_MouseDoubleClick);
            // 
            // tb_HDR_ScoutCheck_OpCode
            // 
            this.tb_HDR_ScoutCheck_OpCode.ReadOnly = true;
            this.tb_HDR_ScoutCheck_OpCode.Location = new System.Drawing.Point(300, 238);
            this.tb_HDR_ScoutCheck_OpCode.Name = "tb_HDR_ScoutCheck_OpCode";
            this.tb_HDR_ScoutCheck_OpCode.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_ScoutCheck_OpCode.TabIndex = 25;
            // 
            // tb_HDR_Scout_OpCode
            // 
            this.tb_HDR_Scout_OpCode.ReadOnly = true;
            this.tb_HDR_Scout_OpCode.Location = new System.Drawing.Point(500, 238);
            this.tb_HDR_Scout_OpCode.Name = "tb_HDR_Scout_OpCode";
            this.tb_HDR_Scout_OpCode.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_Scout_OpCode.TabIndex = 26;
            // 
            // label_OPNAME
            // 
            this.label_OPNAME.AutoSize = true;
            this.label_OPNAME.Location = new System.Drawing.Point(10, 267);
            this.label_OPNAME.Name = "label_OPNAME";
            this.label_OPNAME.Text = "Op Name";
            // 
            // tb_HDR_Input_OpName
            // 
            this.tb_HDR_Input_OpName.Location = new System.Drawing.Point(100, 264);
            this.tb_HDR_Input_OpName.Name = "tb_HDR_Input_OpName";
            this.tb_HDR_Input_OpName.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_Input_OpName.TabIndex = 27;
            this.tb_HDR_Input_OpName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tb_HDR_Input_OpName_KeyUp);
            this.tb_HDR_Input_OpName.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tb_HDR_Input_OpName_MouseDoubleClick);
            // 
            // tb_HDR_ScoutCheck_OpName
            // 
            this.tb_HDR_ScoutCheck_OpName.ReadOnly = true;
            this.tb_HDR_ScoutCheck_OpName.Location = new System.Drawing.Point(300, 264);
            this.tb_HDR_ScoutCheck_OpName.Name = "tb_HDR_ScoutCheck_OpName";
            this.tb_HDR_ScoutCheck_OpName.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_ScoutCheck_OpName.TabIndex = 28;
            // 
            // tb_HDR_Scout_OpName
            // 
            this.tb_HDR_Scout_OpName.ReadOnly = true;
            this.tb_HDR_Scout_OpName.Location = new System.Drawing.Point(500, 264);
            this.tb_HDR_Scout_OpName.Name = "tb_HDR_Scout_OpName";
            this.tb_HDR_Scout_OpName.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_Scout_OpName.TabIndex = 29;
            // 
            // labelField
            // 
            this.labelField.AutoSize = true;
            this.labelField.Location = new System.Drawing.Point(10, 293);
            this.labelField.Name = "labelField";
            this.labelField.Text = "Field";
            // 
            // tb_HDR_Input_Field
            // 
            this.tb_HDR_Input_Field.Location = new System.Drawing.Point(100, 290);
            this.tb_HDR_Input_Field.Name = "tb_HDR_Input_Field";
            this.tb_HDR_Input_Field.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_Input_Field.TabIndex = 30;
            this.tb_HDR_Input_Field.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tb_HDR_Input_Field_KeyUp);
            // 
            // tb_HDR_ScoutCheck_Field
            // 
            this.tb_HDR_ScoutCheck_Field.ReadOnly = true;
            this.tb_HDR_ScoutCheck_Field.Location = new System.Drawing.Point(300, 290);
            this.tb_HDR_ScoutCheck_Field.Name = "tb_HDR_ScoutCheck_Field";
            this.tb_HDR_ScoutCheck_Field.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_ScoutCheck_Field.TabIndex = 31;
            // 
            // tb_HDR_Scout_Field
            // 
            this.tb_HDR_Scout_Field.ReadOnly = true;
            this.tb_HDR_Scout_Field.Location = new System.Drawing.Point(500, 290);
            this.tb_HDR_Scout_Field.Name = "tb_HDR_Scout_Field";
            this.tb_HDR_Scout_Field.Size = new System.Drawing.Size(190, 20);
            this.tb_HDR_Scout_Field.TabIndex = 32;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(710, 33);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Text = "Status";
            // 
            // tb_HDR_Input_Status
            // 
            this.tb_HDR_Input_Status.ReadOnly = true;
            this.tb_HDR_Input_Status.Location = new System.Drawing.Point(790, 30);
            this.tb_HDR_Input_Status.Name = "tb_HDR_Input_Status";
            this.tb_HDR_Input_Status.Size = new System.Drawing.Size(40, 20);
            this.tb_HDR_Input_Status.TabIndex = 33;
            // 
            // chkBox_WELL_HDR_Diff
            // 
            this.chkBox_WELL_HDR_Diff.Location = new System.Drawing.Point(710, 56);
            this.chkBox_WELL_HDR_Diff.Name = "chkBox_WELL_HDR_Diff";
            this.chkBox_WELL_HDR_Diff.Size = new System.Drawing.Size(120, 20);
            this.chkBox_WELL_HDR_Diff.TabIndex = 34;
            this.chkBox_WELL_HDR_Diff.Text = "Different";
            this.chkBox_WELL_HDR_Diff.UseVisualStyleBackColor = true;
            // 
            // chkBox_WELL_HDR_Revised
            // 
            this.chkBox_WELL_HDR_Revised.Location = new System.Drawing.Point(710, 82);
            this.chkBox_WELL_HDR_Revised.Name = "chkBox_WELL_HDR_Revised";
            this.chkBox_WELL_HDR_Revised.Size = new System.Drawing.Size(120, 20);
            this.chkBox_WELL_HDR_Revised.TabIndex = 35;
            this.chkBox_WELL_HDR_Revised.Text = "Revised";
            this.chkBox_WELL_HDR_Revised.UseVisualStyleBackColor = true;
            this.chkBox_WELL_HDR_Revised.CheckedChanged += new System.EventHandler(this.chkBox_WELL_HDR_Revised_CheckedChanged);
            // 
            // labelEGIOpName
            // 
            this.labelEGIOpName.AutoSize = true;
            this.labelEGIOpName.Location = new System.Drawing.Point(710, 267);
            this.labelEGIOpName.Name = "labelEGIOpName";
            this.labelEGIOpName.Text = "EGI operator";
            // 
            // tb_HDR_EGI_OpName
            // 
            this.tb_HDR_EGI_OpName.ReadOnly = true;
            this.tb_HDR_EGI_OpName.Location = new System.Drawing.Point(790, 264);
            this.tb_HDR_EGI_OpName.Name = "tb_HDR_EGI_OpName";
            this.tb_HDR_EGI_OpName.Size = new System.Drawing.Size(140, 20);
            this.tb_HDR_EGI_OpName.TabIndex = 36;
            // 
            // labelLastRemark
            // 
            this.labelLastRemark.AutoSize = true;
            this.labelLastRemark.Location = new System.Drawing.Point(10, 322);
            this.labelLastRemark.Name = "labelLastRemark";
            this.labelLastRemark.Text = "Last remark";
            // 
            // dataGridView_LastRMK
            // 
            this.dataGridView_LastRMK.AllowUserToAddRows = false;
            this.dataGridView_LastRMK.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_LastRMK.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_LastRMK.Columns.Add("Source", "Source");
            this.dataGridView_LastRMK.Columns.Add("SDATE", "Date");
            this.dataGridView_LastRMK.Columns.Add("SEQ", "Seq");
            this.dataGridView_LastRMK.Columns.Add("REMARK", "Remark");
            this.dataGridView_LastRMK.Location = new System.Drawing.Point(10, 340);
            this.dataGridView_LastRMK.Name = "dataGridView_LastRMK";
            this.dataGridView_LastRMK.Size = new System.Drawing.Size(916, 110);
            this.dataGridView_LastRMK.TabIndex = 37;
            // 
            // lb_HDR_LastRemark
            // 
            this.lb_HDR_LastRemark.Location = new System.Drawing.Point(10, 456);
            this.lb_HDR_LastRemark.Name = "lb_HDR_LastRemark";
            this.lb_HDR_LastRemark.Size = new System.Drawing.Size(916, 108);
            this.lb_HDR_LastRemark.TabIndex = 38;
            // 
            // gb_Surface
            // 
            this.gb_Surface.Controls.Add(this.tb_HDR_Scout_Surf_Ext);
            this.gb_Surface.Controls.Add(this.tb_HDR_ScoutCheck_Surf_Ext);
            this.gb_Surface.Controls.Add(this.tb_HDR_Compute_Surf_Ext);
            this.gb_Surface.Controls.Add(this.tb_HDR_Input_Surf_Ext);
            this.gb_Surface.Controls.Add(this.label_Surf_EXT);
            this.gb_Surface.Controls.Add(this.tb_HDR_Scout_Surf_Blk);
            this.gb_Surface.Controls.Add(this.tb_HDR_ScoutCheck_Surf_Blk);
            this.gb_Surface.Controls.Add(this.tb_HDR_Compute_Surf_Blk);
            this.gb_Surface.Controls.Add(this.tb_HDR_Input_Surf_Blk);
            this.gb_Surface.Controls.Add(this.label_Surf_BLK);
            this.gb_Surface.Controls.Add(this.tb_HDR_Scout_Surf_Area);
            this.gb_Surface.Controls.Add(this.tb_HDR_ScoutCheck_Surf_Area);
            this.gb_Surface.Controls.Add(this.tb_HDR_Compute_Surf_Area);
            this.gb_Surface.Controls.Add(this.tb_HDR_Input_Surf_Area);
            this.gb_Surface.Controls.Add(this.label_Surf_AREA);
            this.gb_Surface.Controls.Add(this.tb_HDR_Scout_Surf_EWdir);
            this.gb_Surface.Controls.Add(this.tb_HDR_ScoutCheck_Surf_EWdir);
            this.gb_Surface.Controls.Add(this.tb_HDR_Compute_Surf_EWdir);
            this.gb_Surface.Controls.Add(this.tb_HDR_input_Surf_EWdir);
            this.gb_Surface.Controls.Add(this.label_Surf_EWDIR);
            this.gb_Surface.Controls.Add(this.tb_HDR_Scout_Surf_EWOffset);
            this.gb_Surface.Controls.Add(this.tb_HDR_ScoutCheck_Surf_EWOffset);
            this.gb_Surface.Controls.Add(this.tb_HDR_Compute_Surf_EWOffset);
            this.gb_Surface.Controls.Add(this.tb_HDR_input_Surf_EWOffset);
            this.gb_Surface.Controls.Add(this.label_Surf_EWOFFSET);
            this.gb_Surface.Controls.Add(this.tb_HDR_Scout_Surf_NSdir);
            this.gb_Surface.Controls.Add(this.tb_HDR_ScoutCheck_Surf_NSdir);
            this.gb_Surface.Controls.Add(this.tb_HDR_Compute_Surf_NSdir);
            this.gb_Surface.Controls.Add(this.tb_HDR_input_Surf_NSdir);
            this.gb_Surface.Controls.Add(this.label_Surf_NSDIR);
            this.gb_Surface.Controls.Add(this.tb_HDR_Scout_Surf_NSOffset);
            this.gb_Surface.Controls.Add(this.tb_HDR_ScoutCheck_Surf_NSOffset);
            this.gb_Surface.Controls.Add(this.tb_HDR_Compute_Surf_NSOffset);
            this.gb_Surface.Controls.Add(this.tb_HDR_input_Surf_NSOffset);
            this.gb_Surface.Controls.Add(this.label_Surf_NSOFFSET);
            this.gb_Surface.Controls.Add(this.tb_HDR_Scout_SurfY);
            this.gb_Surface.Controls.Add(this.tb_HDR_ScoutCheck_SurfY);
            this.gb_Surface.Controls.Add(this.tb_HDR_Compute_SurfY);
            this.gb_Surface.Controls.Add(this.tb_HDR_input_SurfY);
            this.gb_Surface.Controls.Add(this.label_Surf_Y);
            this.gb_Surface.Controls.Add(this.tb_HDR_Scout_SurfX);
            this.gb_Surface.Controls.Add(this.tb_HDR_ScoutCheck_SurfX);
            this.gb_Surface.Controls.Add(this.tb_HDR_Compute_SurfX);
            this.gb_Surface.Controls.Add(this.tb_HDR_input_SurfX);
            this.gb_Surface.Controls.Add(this.label_Surf_X);
            this.gb_Surface.Controls.Add(this.tb_HDR_Scout_SurfLon);
            this.gb_Surface.Controls.Add(this.tb_HDR_ScoutCheck_SurfLon);
            this.gb_Surface.Controls.Add(this.tb_HDR_Compute_SurfLon);
            this.gb_Surface.Controls.Add(this.tb_HDR_input_SurfLon);
            this.gb_Surface.Controls.Add(this.label_Surf_Lon);
            this.gb_Surface.Controls.Add(this.tb_HDR_Scout_SurfLat);
            this.gb_Surface.Controls.Add(this.tb_HDR_ScoutCheck_SurfLat);
            this.gb_Surface.Controls.Add(this.tb_HDR_Compute_SurfLat);
            this.gb_Surface.Controls.Add(this.tb_HDR_input_SurfLat);
            this.gb_Surface.Controls.Add(this.label_Surf_Lat);
            this.gb_Surface.Controls.Add(this.la_Scout_Surf);
            this.gb_Surface.Controls.Add(this.la_ScoutCheck_Surf);
            this.gb_Surface.Controls.Add(this.labelSurfCompute);
            this.gb_Surface.Controls.Add(this.labelSurfInput);
            this.gb_Surface.Location = new System.Drawing.Point(6, 6);
            this.gb_Surface.Name = "gb_Surface";
            this.gb_Surface.Size = new System.Drawing.Size(458, 336);
            this.gb_Surface.TabIndex = 0;
            this.gb_Surface.Text = "Surface";
            // 
            // labelSurfInput
            // 
            this.labelSurfInput.AutoSize = true;
            this.labelSurfInput.Location = new System.Drawing.Point(80, 18);
            this.labelSurfInput.Name = "labelSurfInput";
            this.labelSurfInput.Text = "Input";
            // 
            // labelSurfCompute
            // 
            this.labelSurfCompute.AutoSize = true;
            this.labelSurfCompute.Location = new System.Drawing.Point(172, 18);
            this.labelSurfCompute.Name = "labelSurfCompute";
            this.labelSurfCompute.Text = "Computed";
            // 
            // la_ScoutCheck_Surf
            // 
            this.la_ScoutCheck_Surf.AutoSize = true;
            this.la_ScoutCheck_Surf.Location = new System.Drawing.Point(264, 18);
            this.la_ScoutCheck_Surf.Name = "la_ScoutCheck_Surf";
            this.la_ScoutCheck_Surf.Text = "Scout Check";
            // 
            // la_Scout_Surf
            // 
            this.la_Scout_Surf.AutoSize = true;
            this.la_Scout_Surf.Location = new System.Drawing.Point(356, 18);
            this.la_Scout_Surf.Name = "la_Scout_Surf";
            this.la_Scout_Surf.Text = "Scout";
            // 
            // label_Surf_Lat
            // 
            this.label_Surf_Lat.AutoSize = true;
            this.label_Surf_Lat.Location = new System.Drawing.Point(8, 41);
            this.label_Surf_Lat.Name = "label_Surf_Lat";
            this.label_Surf_Lat.Text = "Lat";
            // 
            // tb_HDR_input_SurfLat
            // 
            this.tb_HDR_input_SurfLat.Location = new System.Drawing.Point(80, 38);
            this.tb_HDR_input_SurfLat.Name = "tb_HDR_input_SurfLat";
            this.tb_HDR_input_SurfLat.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_input_SurfLat.TabIndex = 0;
            this.tb_HDR_input_SurfLat.TextChanged += new System.EventHandler(this.tb_HDR_input_SurfLat_TextChanged);
            // 
            // tb_HDR_Compute_SurfLat
            // 
            this.tb_HDR_Compute_SurfLat.ReadOnly = true;
            this.tb_HDR_Compute_SurfLat.Location = new System.Drawing.Point(172, 38);
            this.tb_HDR_Compute_SurfLat.Name = "tb_HDR_Compute_SurfLat";
            this.tb_HDR_Compute_SurfLat.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Compute_SurfLat.TabIndex = 1;
            // 
            // tb_HDR_ScoutCheck_SurfLat
            // 
            this.tb_HDR_ScoutCheck_SurfLat.ReadOnly = true;
            this.tb_HDR_ScoutCheck_SurfLat.Location = new System.Drawing.Point(264, 38);
            this.tb_HDR_ScoutCheck_SurfLat.Name = "tb_HDR_ScoutCheck_SurfLat";
            this.tb_HDR_ScoutCheck_SurfLat.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_ScoutCheck_SurfLat.TabIndex = 2;
            // 
            // tb_HDR_Scout_SurfLat
            // 
            this.tb_HDR_Scout_SurfLat.ReadOnly = true;
            this.tb_HDR_Scout_SurfLat.Location = new System.Drawing.Point(356, 38);
            this.tb_HDR_Scout_SurfLat.Name = "tb_HDR_Scout_SurfLat";
            this.tb_HDR_Scout_SurfLat.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Scout_SurfLat.TabIndex = 3;
            // 
            // label_Surf_Lon
            // 
            this.label_Surf_Lon.AutoSize = true;
            this.label_Surf_Lon.Location = new System.Drawing.Point(8, 67);
            this.label_Surf_Lon.Name = "label_Surf_Lon";
            this.label_Surf_Lon.Text = "Lon";
            // 
            // tb_HDR_input_SurfLon
            // 
            this.tb_HDR_input_SurfLon.Location = new System.Drawing.Point(80, 64);
            this.tb_HDR_input_SurfLon.Name = "tb_HDR_input_SurfLon";
            this.tb_HDR_input_SurfLon.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_input_SurfLon.TabIndex = 4;
            this.tb_HDR_input_SurfLon.TextChanged += new System.EventHandler(this.tb_HDR_input_SurfLon_TextChanged);
            // 
            // tb_HDR_Compute_SurfLon
            // 
            this.tb_HDR_Compute_SurfLon.ReadOnly = true;
            this.tb_HDR_Compute_SurfLon.Location = new System.Drawing.Point(172, 64);
            this.tb_HDR_Compute_SurfLon.Name = "tb_HDR_Compute_SurfLon";
            this.tb_HDR_Compute_SurfLon.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Compute_SurfLon.TabIndex = 5;
            // 
            // tb_HDR_ScoutCheck_SurfLon
            // 
            this.tb_HDR_ScoutCheck_SurfLon.ReadOnly = true;
            this.tb_HDR_ScoutCheck_SurfLon.Location = new System.Drawing.Point(264, 64);
            this.tb_HDR_ScoutCheck_SurfLon.Name = "tb_HDR_ScoutCheck_SurfLon";
            this.tb_HDR_ScoutCheck_SurfLon.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_ScoutCheck_SurfLon.TabIndex = 6;
            // 
            // tb_HDR_Scout_SurfLon
            // 
            this.tb_HDR_Scout_SurfLon.ReadOnly = true;
            this.tb_HDR_Scout_SurfLon.Location = new System.Drawing.Point(356, 64);
            this.tb_HDR_Scout_SurfLon.Name = "tb_HDR_Scout_SurfLon";
            this.tb_HDR_Scout_SurfLon.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Scout_SurfLon.TabIndex = 7;
            // 
            // label_Surf_X
            // 
            this.label_Surf_X.AutoSize = true;
            this.label_Surf_X.Location = new System.Drawing.Point(8, 93);
            this.label_Surf_X.Name = "label_Surf_X";
            this.label_Surf_X.Text = "X";
            // 
            // tb_HDR_input_SurfX
            // 
            this.tb_HDR_input_SurfX.Location = new System.Drawing.Point(80, 90);
            this.tb_HDR_input_SurfX.Name = "tb_HDR_input_SurfX";
            this.tb_HDR_input_SurfX.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_input_SurfX.TabIndex = 8;
            // 
            // tb_HDR_Compute_SurfX
            // 
            this.tb_HDR_Compute_SurfX.ReadOnly = true;
            this.tb_HDR_Compute_SurfX.Location = new System.Drawing.Point(172, 90);
            this.tb_HDR_Compute_SurfX.Name = "tb_HDR_Compute_SurfX";
            this.tb_HDR_Compute_SurfX.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Compute_SurfX.TabIndex = 9;
            // 
            // tb_HDR_ScoutCheck_SurfX
            // 
            this.tb_HDR_ScoutCheck_SurfX.ReadOnly = true;
            this.tb_HDR_ScoutCheck_SurfX.Location = new System.Drawing.Point(264, 90);
            this.tb_HDR_ScoutCheck_SurfX.Name = "tb_HDR_ScoutCheck_SurfX";
            this.tb_HDR_ScoutCheck_SurfX.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_ScoutCheck_SurfX.TabIndex = 10;
            // 
            // tb_HDR_Scout_SurfX
            // 
            this.tb_HDR_Scout_SurfX.ReadOnly = true;
            this.tb_HDR_Scout_SurfX.Location = new System.Drawing.Point(356, 90);
            this.tb_HDR_Scout_SurfX.Name = "tb_HDR_Scout_SurfX";
            this.tb_HDR_Scout_SurfX.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Scout_SurfX.TabIndex = 11;
            // 
            // label_Surf_Y
            // 
            this.label_Surf_Y.AutoSize = true;
            this.label_Surf_Y.Location = new System.Drawing.Point(8, 119);
            this.label_Surf_Y.Name = "label_Surf_Y";
            this.label_Surf_Y.Text = "Y";
            // 
            // tb_HDR_input_SurfY
            // 
            this.tb_HDR_input_SurfY.Location = new System.Drawing.Point(80, 116);
            this.tb_HDR_input_SurfY.Name = "tb_HDR_input_SurfY";
            this.tb_HDR_input_SurfY.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_input_SurfY.TabIndex = 12;
            // 
            // tb_HDR_Compute_SurfY
            // 
            this.tb_HDR_Compute_SurfY.ReadOnly = true;
            this.tb_HDR_Compute_SurfY.Location = new System.Drawing.Point(172, 116);
            this.tb_HDR_Compute_SurfY.Name = "tb_HDR_Compute_SurfY";
            this.tb_HDR_Compute_SurfY.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Compute_SurfY.TabIndex = 13;
            // 
            // tb_HDR_ScoutCheck_SurfY
            // 
            this.tb_HDR_ScoutCheck_SurfY.ReadOnly = true;
            this.tb_HDR_ScoutCheck_SurfY.Location = new System.Drawing.Point(264, 116);
            this.tb_HDR_ScoutCheck_SurfY.Name = "tb_HDR_ScoutCheck_SurfY";
            this.tb_HDR_ScoutCheck_SurfY.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_ScoutCheck_SurfY.TabIndex = 14;
            // 
            // tb_HDR_Scout_SurfY
            // 
            this.tb_HDR_Scout_SurfY.ReadOnly = true;
            this.tb_HDR_Scout_SurfY.Location = new System.Drawing.Point(356, 116);
            this.tb_HDR_Scout_SurfY.Name = "tb_HDR_Scout_SurfY";
            this.tb_HDR_Scout_SurfY.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Scout_SurfY.TabIndex = 15;
            // 
            // label_Surf_NSOFFSET
            // 
            this.label_Surf_NSOFFSET.AutoSize = true;
            this.label_Surf_NSOFFSET.Location = new System.Drawing.Point(8, 145);
            this.label_Surf_NSOFFSET.Name = "label_Surf_NSOFFSET";
            this.label_Surf_NSOFFSET.Text = "N/S offset";
            // 
            // tb_HDR_input_Surf_NSOffset
            // 
            this.tb_HDR_input_Surf_NSOffset.Location = new System.Drawing.Point(80, 142);
            this.tb_HDR_input_Surf_NSOffset.Name = "tb_HDR_input_Surf_NSOffset";
            this.tb_HDR_input_Surf_NSOffset.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_input_Surf_NSOffset.TabIndex = 16;
            this.tb_HDR_input_Surf_NSOffset.TextChanged += new System.EventHandler(this.tb_HDR_input_Surf_NSOffset_TextChanged);
            // 
            // tb_HDR_Compute_Surf_NSOffset
            // 
            this.tb_HDR_Compute_Surf_NSOffset.ReadOnly = true;
            this.tb_HDR_Compute_Surf_NSOffset.Location = new System.Drawing.Point(172, 142);
            this.tb_HDR_Compute_Surf_NSOffset.Name = "tb_HDR_Compute_Surf_NSOffset";
            this.tb_HDR_Compute_Surf_NSOffset.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Compute_Surf_NSOffset.TabIndex = 17;
            // 
            // tb_HDR_ScoutCheck_Surf_NSOffset
            // 
            this.tb_HDR_ScoutCheck_Surf_NSOffset.ReadOnly = true;
            this.tb_HDR_ScoutCheck_Surf_NSOffset.Location = new System.Drawing.Point(264, 142);
            this.tb_HDR_ScoutCheck_Surf_NSOffset.Name = "tb_HDR_ScoutCheck_Surf_NSOffset";
            this.tb_HDR_ScoutCheck_Surf_NSOffset.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_ScoutCheck_Surf_NSOffset.TabIndex = 18;
            // 
            // tb_HDR_Scout_Surf_NSOffset
            // 
            this.tb_HDR_Scout_Surf_NSOffset.ReadOnly = true;
            this.tb_HDR_Scout_Surf_NSOffset.Location = new System.Drawing.Point(356, 142);
            this.tb_HDR_Scout_Surf_NSOffset.Name = "tb_HDR_Scout_Surf_NSOffset";
            this.tb_HDR_Scout_Surf_NSOffset.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Scout_Surf_NSOffset.TabIndex = 19;
            // 
            // label_Surf_NSDIR
            // 
            this.label_Surf_NSDIR.AutoSize = true;
            this.label_Surf_NSDIR.Location = new System.Drawing.Point(8, 171);
            this.label_Surf_NSDIR.Name = "label_Surf_NSDIR";
            this.label_Surf_NSDIR.Text = "N/S dir";
            // 
            // tb_HDR_input_Surf_NSdir
            // 
            this.tb_HDR_input_Surf_NSdir.Location = new System.Drawing.Point(80, 168);
            this.tb_HDR_input_Surf_NSdir.Name = "tb_HDR_input_Surf_NSdir";
            this.tb_HDR_input_Surf_NSdir.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_input_Surf_NSdir.TabIndex = 20;
            this.tb_HDR_input_Surf_NSdir.TextChanged += new System.EventHandler(this.tb_HDR_input_Surf_NSdir_TextChanged);
            // 
            // tb_HDR_Compute_Surf_NSdir
            // 
            this.tb_HDR_Compute_Surf_NSdir.ReadOnly = true;
            this.tb_HDR_Compute_Surf_NSdir.Location = new System.Drawing.Point(172, 168);
            this.tb_HDR_Compute_Surf_NSdir.Name = "tb_HDR_Compute_Surf_NSdir";
            this.tb_HDR_Compute_Surf_NSdir.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Compute_Surf_NSdir.TabIndex = 21;
            // 
            // tb_HDR_ScoutCheck_Surf_NSdir
            // 
            this.tb_HDR_ScoutCheck_Surf_NSdir.ReadOnly = true;
            this.tb_HDR_ScoutCheck_Surf_NSdir.Location = new System.Drawing.Point(264, 168);
            this.tb_HDR_ScoutCheck_Surf_NSdir.Name = "tb_HDR_ScoutCheck_Surf_NSdir";
            this.tb_HDR_ScoutCheck_Surf_NSdir.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_ScoutCheck_Surf_NSdir.TabIndex = 22;
            // 
            // tb_HDR_Scout_Surf_NSdir
            // 
            this.tb_HDR_Scout_Surf_NSdir.ReadOnly = true;
            this.tb_HDR_Scout_Surf_NSdir.Location = new System.Drawing.Point(356, 168);
            this.tb_HDR_Scout_Surf_NSdir.Name = "tb_HDR_Scout_Surf_NSdir";
            this.tb_HDR_Scout_Surf_NSdir.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Scout_Surf_NSdir.TabIndex = 23;
            // 
            // label_Surf_EWOFFSET
            // 
            this.label_Surf_EWOFFSET.AutoSize = true;
            this.label_Surf_EWOFFSET.Location = new System.Drawing.Point(8, 197);
            this.label_Surf_EWOFFSET.Name = "label_Surf_EWOFFSET";
            this.label_Surf_EWOFFSET.Text = "E/W offset";
            // 
            // tb_HDR_input_Surf_EWOffset
            // 
            this.tb_HDR_input_Surf_EWOffset.Location = new System.Drawing.Point(80, 194);
            this.tb_HDR_input_Surf_EWOffset.Name = "tb_HDR_input_Surf_EWOffset";
            this.tb_HDR_input_Surf_EWOffset.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_input_Surf_EWOffset.TabIndex = 24;
            this.tb_HDR_input_Surf_EWOffset.TextChanged += new System.EventHandler(this.tb_HDR_input_Surf_EWOffset_TextChanged);
            // 
            // tb_HDR_Compute_Surf_EWOffset
            // 
            this.tb_HDR_Compute_Surf_EWOffset.ReadOnly = true;
            this.tb_HDR_Compute_Surf_EWOffset.Location = new System.Drawing.Point(172, 194);
            this.tb_HDR_Compute_Surf_EWOffset.Name = "tb_HDR_Compute_Surf_EWOffset";
            this.tb_HDR_Compute_Surf_EWOffset.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Compute_Surf_EWOffset.TabIndex = 25;
            // 
            // tb_HDR_ScoutCheck_Surf_EWOffset
            // 
            this.tb_HDR_ScoutCheck_Surf_EWOffset.ReadOnly = true;
            this.tb_HDR_ScoutCheck_Surf_EWOffset.Location = new System.Drawing.Point(264, 194);
            this.tb_HDR_ScoutCheck_Surf_EWOffset.Name = "tb_HDR_ScoutCheck_Surf_EWOffset";
            this.tb_HDR_ScoutCheck_Surf_EWOffset.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_ScoutCheck_Surf_EWOffset.TabIndex = 26;
            // 
            // tb_HDR_Scout_Surf_EWOffset
            // 
            this.tb_HDR_Scout_Surf_EWOffset.ReadOnly = true;
            this.tb_HDR_Scout_Surf_EWOffset.Location = new System.Drawing.Point(356, 194);
            this.tb_HDR_Scout_Surf_EWOffset.Name = "tb_HDR_Scout_Surf_EWOffset";
            this.tb_HDR_Scout_Surf_EWOffset.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Scout_Surf_EWOffset.TabIndex = 27;
            // 
            // label_Surf_EWDIR
            // 
            this.label_Surf_EWDIR.AutoSize = true;
            this.label_Surf_EWDIR.Location = new System.Drawing.Point(8, 223);
            this.label_Surf_EWDIR.Name = "label_Surf_EWDIR";
            this.label_Surf_EWDIR.Text = "E/W dir";
            // 
            // tb_HDR_input_Surf_EWdir
            // 
            this.tb_HDR_input_Surf_EWdir.Location = new System.Drawing.Point(80, 220);
            this.tb_HDR_input_Surf_EWdir.Name = "tb_HDR_input_Surf_EWdir";
            this.tb_HDR_input_Surf_EWdir.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_input_Surf_EWdir.TabIndex = 28;
            this.tb_HDR_input_Surf_EWdir.TextChanged += new System.EventHandler(this.tb_HDR_input_Surf_EWdir_TextChanged);
            // 
            // tb_HDR_Compute_Surf_EWdir
            // 
            this.tb_HDR_Compute_Surf_EWdir.ReadOnly = true;
            this.tb_HDR_Compute_Surf_EWdir.Location = new System.Drawing.Point(172, 220);
            this.tb_HDR_Compute_Surf_EWdir.Name = "tb_HDR_Compute_Surf_EWdir";
            this.tb_HDR_Compute_Surf_EWdir.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Compute_Surf_EWdir.TabIndex = 29;
            // 
            // tb_HDR_ScoutCheck_Surf_EWdir
            // 
            this.tb_HDR_ScoutCheck_Surf_EWdir.ReadOnly = true;
            this.tb_HDR_ScoutCheck_Surf_EWdir.Location = new System.Drawing.Point(264, 220);
            this.tb_HDR_ScoutCheck_Surf_EWdir.Name = "tb_HDR_ScoutCheck_Surf_EWdir";
            this.tb_HDR_ScoutCheck_Surf_EWdir.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_ScoutCheck_Surf_EWdir.TabIndex = 30;
            // 
            // tb_HDR_Scout_Surf_EWdir
            // 
            this.tb_HDR_Scout_Surf_EWdir.ReadOnly = true;
            this.tb_HDR_Scout_Surf_EWdir.Location = new System.Drawing.Point(356, 220);
            this.tb_HDR_Scout_Surf_EWdir.Name = "tb_HDR_Scout_Surf_EWdir";
            this.tb_HDR_Scout_Surf_EWdir.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Scout_Surf_EWdir.TabIndex = 31;
            // 
            // label_Surf_AREA
            // 
            this.label_Surf_AREA.AutoSize = true;
            this.label_Surf_AREA.Location = new System.Drawing.Point(8, 249);
            this.label_Surf_AREA.Name = "label_Surf_AREA";
            this.label_Surf_AREA.Text = "Area";
            // 
            // tb_HDR_Input_Surf_Area
            // 
            this.tb_HDR_Input_Surf_Area.Location = new System.Drawing.Point(80, 246);
            this.tb_HDR_Input_Surf_Area.Name = "tb_HDR_Input_Surf_Area";
            this.tb_HDR_Input_Surf_Area.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Input_Surf_Area.TabIndex = 32;
            this.tb_HDR_Input_Surf_Area.TextChanged += new System.EventHandler(this.tb_HDR_Input_Surf_Area_TextChanged);
            // 
            // tb_HDR_Compute_Surf_Area
            // 
            this.tb_HDR_Compute_Surf_Area.ReadOnly = true;
            this.tb_HDR_Compute_Surf_Area.Location = new System.Drawing.Point(172, 246);
            this.tb_HDR_Compute_Surf_Area.Name = "tb_HDR_Compute_Surf_Area";
            this.tb_HDR_Compute_Surf_Area.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Compute_Surf_Area.TabIndex = 33;
            // 
            // tb_HDR_ScoutCheck_Surf_Area
            // 
            this.tb_HDR_ScoutCheck_Surf_Area.ReadOnly = true;
            this.tb_HDR_ScoutCheck_Surf_Area.Location = new System.Drawing.Point(264, 246);
            this.tb_HDR_ScoutCheck_Surf_Area.Name = "tb_HDR_ScoutCheck_Surf_Area";
            this.tb_HDR_ScoutCheck_Surf_Area.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_ScoutCheck_Surf_Area.TabIndex = 34;
            // 
            // tb_HDR_Scout_Surf_Area
            // 
            this.tb_HDR_Scout_Surf_Area.ReadOnly = true;
            this.tb_HDR_Scout_Surf_Area.Location = new System.Drawing.Point(356, 246);
            this.tb_HDR_Scout_Surf_Area.Name = "tb_HDR_Scout_Surf_Area";
            this.tb_HDR_Scout_Surf_Area.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Scout_Surf_Area.TabIndex = 35;
            // 
            // label_Surf_BLK
            // 
            this.label_Surf_BLK.AutoSize = true;
            this.label_Surf_BLK.Location = new System.Drawing.Point(8, 275);
            this.label_Surf_BLK.Name = "label_Surf_BLK";
            this.label_Surf_BLK.Text = "Block";
            // 
            // tb_HDR_Input_Surf_Blk
            // 
            this.tb_HDR_Input_Surf_Blk.Location = new System.Drawing.Point(80, 272);
            this.tb_HDR_Input_Surf_Blk.Name = "tb_HDR_Input_Surf_Blk";
            this.tb_HDR_Input_Surf_Blk.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Input_Surf_Blk.TabIndex = 36;
            this.tb_HDR_Input_Surf_Blk.TextChanged += new System.EventHandler(this.tb_HDR_Input_Surf_Blk_TextChanged);
            // 
            // tb_HDR_Compute_Surf_Blk
            // 
            this.tb_HDR_Compute_Surf_Blk.ReadOnly = true;
            this.tb_HDR_Compute_Surf_Blk.Location = new System.Drawing.Point(172, 272);
            this.tb_HDR_Compute_Surf_Blk.Name = "tb_HDR_Compute_Surf_Blk";
            this.tb_HDR_Compute_Surf_Blk.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Compute_Surf_Blk.TabIndex = 37;
            // 
            // tb_HDR_ScoutCheck_Surf_Blk
            // 
            this.tb_HDR_ScoutCheck_Surf_Blk.ReadOnly = true;
            this.tb_HDR_ScoutCheck_Surf_Blk.Location = new System.Drawing.Point(264, 272);
            this.tb_HDR_ScoutCheck_Surf_Blk.Name = "tb_HDR_ScoutCheck_Surf_Blk";
            this.tb_HDR_ScoutCheck_Surf_Blk.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_ScoutCheck_Surf_Blk.TabIndex = 38;
            // 
            // tb_HDR_Scout_Surf_Blk
            // 
            this.tb_HDR_Scout_Surf_Blk.ReadOnly = true;
            this.tb_HDR_Scout_Surf_Blk.Location = new System.Drawing.Point(356, 272);
            this.tb_HDR_Scout_Surf_Blk.Name = "tb_HDR_Scout_Surf_Blk";
            this.tb_HDR_Scout_Surf_Blk.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Scout_Surf_Blk.TabIndex = 39;
            // 
            // label_Surf_EXT
            // 
            this.label_Surf_EXT.AutoSize = true;
            this.label_Surf_EXT.Location = new System.Drawing.Point(8, 301);
            this.label_Surf_EXT.Name = "label_Surf_EXT";
            this.label_Surf_EXT.Text = "Ext";
            // 
            // tb_HDR_Input_Surf_Ext
            // 
            this.tb_HDR_Input_Surf_Ext.Location = new System.Drawing.Point(80, 298);
            this.tb_HDR_Input_Surf_Ext.Name = "tb_HDR_Input_Surf_Ext";
            this.tb_HDR_Input_Surf_Ext.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Input_Surf_Ext.TabIndex = 40;
            this.tb_HDR_Input_Surf_Ext.TextChanged += new System.EventHandler(this.tb_HDR_Input_Surf_Ext_TextChanged);
            // 
            // tb_HDR_Compute_Surf_Ext
            // 
            this.tb_HDR_Compute_Surf_Ext.ReadOnly = true;
            this.tb_HDR_Compute_Surf_Ext.Location = new System.Drawing.Point(172, 298);
            this.tb_HDR_Compute_Surf_Ext.Name = "tb_HDR_Compute_Surf_Ext";
            this.tb_HDR_Compute_Surf_Ext.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Compute_Surf_Ext.TabIndex = 41;
            // 
            // tb_HDR_ScoutCheck_Surf_Ext
            // 
            this.tb_HDR_ScoutCheck_Surf_Ext.ReadOnly = true;
            this.tb_HDR_ScoutCheck_Surf_Ext.Location = new System.Drawing.Point(264, 298);
            this.tb_HDR_ScoutCheck_Surf_Ext.Name = "tb_HDR_ScoutCheck_Surf_Ext";
            this.tb_HDR_ScoutCheck_Surf_Ext.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_ScoutCheck_Surf_Ext.TabIndex = 42;
            // 
            // tb_HDR_Scout_Surf_Ext
            // 
            this.tb_HDR_Scout_Surf_Ext.ReadOnly = true;
            this.tb_HDR_Scout_Surf_Ext.Location = new System.Drawing.Point(356, 298);
            this.tb_HDR_Scout_Surf_Ext.Name = "tb_HDR_Scout_Surf_Ext";
            this.tb_HDR_Scout_Surf_Ext.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Scout_Surf_Ext.TabIndex = 43;
            // 
            // gb_Bottom
            // 
            this.gb_Bottom.Controls.Add(this.tb_HDR_Scout_Bott_Ext);
            this.gb_Bottom.Controls.Add(this.tb_HDR_ScoutCheck_Bott_Ext);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Compute_Bott_Ext);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Input_Bott_Ext);
            this.gb_Bottom.Controls.Add(this.label_Bottom_EXT);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Scout_Bott_Blk);
            this.gb_Bottom.Controls.Add(this.tb_HDR_ScoutCheck_Bott_Blk);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Compute_Bott_Blk);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Input_Bott_Blk);
            this.gb_Bottom.Controls.Add(this.label_Bottom_BLK);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Scout_Bott_Area);
            this.gb_Bottom.Controls.Add(this.tb_HDR_ScoutCheck_Bott_Area);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Compute_Bott_Area);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Input_Bott_Area);
            this.gb_Bottom.Controls.Add(this.label_Bottom_AREA);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Scout_Bott_EWdir);
            this.gb_Bottom.Controls.Add(this.tb_HDR_ScoutCheck_Bott_EWdir);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Compute_Bott_EWdir);
            this.gb_Bottom.Controls.Add(this.tb_HDR_input_Bott_EWdir);
            this.gb_Bottom.Controls.Add(this.label_Bottom_EWDIR);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Scout_Bott_EWOffset);
            this.gb_Bottom.Controls.Add(this.tb_HDR_ScoutCheck_Bott_EWOffset);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Compute_Bott_EWOffset);
            this.gb_Bottom.Controls.Add(this.tb_HDR_input_Bott_EWOffset);
            this.gb_Bottom.Controls.Add(this.label_Bottom_EWOFFSET);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Scout_Bott_NSdir);
            this.gb_Bottom.Controls.Add(this.tb_HDR_ScoutCheck_Bott_NSdir);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Compute_Bott_NSdir);
            this.gb_Bottom.Controls.Add(this.tb_HDR_input_Bott_NSdir);
            this.gb_Bottom.Controls.Add(this.label_Bottom_NSDIR);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Scout_Bott_NSOffset);
            this.gb_Bottom.Controls.Add(this.tb_HDR_ScoutCheck_Bott_NSOffset);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Compute_Bott_NSOffset);
            this.gb_Bottom.Controls.Add(this.tb_HDR_input_Bott_NSOffset);
            this.gb_Bottom.Controls.Add(this.label_Bottom_NSOFFSET);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Scout_BottY);
            this.gb_Bottom.Controls.Add(this.tb_HDR_ScoutCheck_BottY);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Compute_BottY);
            this.gb_Bottom.Controls.Add(this.tb_HDR_input_BottY);
            this.gb_Bottom.Controls.Add(this.label_Bottom_Y);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Scout_BottX);
            this.gb_Bottom.Controls.Add(this.tb_HDR_ScoutCheck_BottX);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Compute_BottX);
            this.gb_Bottom.Controls.Add(this.tb_HDR_input_BottX);
            this.gb_Bottom.Controls.Add(this.label_Bottom_X);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Scout_BottLon);
            this.gb_Bottom.Controls.Add(this.tb_HDR_ScoutCheck_BottLon);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Compute_BottLon);
            this.gb_Bottom.Controls.Add(this.tb_HDR_input_BottLon);
            this.gb_Bottom.Controls.Add(this.label_Bottom_Lon);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Scout_BottLat);
            this.gb_Bottom.Controls.Add(this.tb_HDR_ScoutCheck_BottLat);
            this.gb_Bottom.Controls.Add(this.tb_HDR_Compute_BottLat);
            this.gb_Bottom.Controls.Add(this.tb_HDR_input_BottLat);
            this.gb_Bottom.Controls.Add(this.label_Bottom_Lat);
            this.gb_Bottom.Controls.Add(this.la_Scout_Bott);
            this.gb_Bottom.Controls.Add(this.la_ScoutCheck_Bott);
            this.gb_Bottom.Controls.Add(this.labelBottCompute);
            this.gb_Bottom.Controls.Add(this.la_Bottom_Input_Dynamic);
            this.gb_Bottom.Location = new System.Drawing.Point(470, 6);
            this.gb_Bottom.Name = "gb_Bottom";
            this.gb_Bottom.Size = new System.Drawing.Size(458, 336);
            this.gb_Bottom.TabIndex = 1;
            this.gb_Bottom.Text = "Bottom hole";
            // 
            // la_Bottom_Input_Dynamic
            // 
            this.la_Bottom_Input_Dynamic.AutoSize = true;
            this.la_Bottom_Input_Dynamic.Location = new System.Drawing.Point(80, 18);
            this.la_Bottom_Input_Dynamic.Name = "la_Bottom_Input_Dynamic";
            this.la_Bottom_Input_Dynamic.Text = "Input";
            // 
            // labelBottCompute
            // 
            this.labelBottCompute.AutoSize = true;
            this.labelBottCompute.Location = new System.Drawing.Point(172, 18);
            this.labelBottCompute.Name = "labelBottCompute";
            this.labelBottCompute.Text = "Computed";
            // 
            // la_ScoutCheck_Bott
            // 
            this.la_ScoutCheck_Bott.AutoSize = true;
            this.la_ScoutCheck_Bott.Location = new System.Drawing.Point(264, 18);
            this.la_ScoutCheck_Bott.Name = "la_ScoutCheck_Bott";
            this.la_ScoutCheck_Bott.Text = "Scout Check";
            // 
            // la_Scout_Bott
            // 
            this.la_Scout_Bott.AutoSize = true;
            this.la_Scout_Bott.Location = new System.Drawing.Point(356, 18);
            this.la_Scout_Bott.Name = "la_Scout_Bott";
            this.la_Scout_Bott.Text = "Scout";
            // 
            // label_Bottom_Lat
            // 
            this.label_Bottom_Lat.AutoSize = true;
            this.label_Bottom_Lat.Location = new System.Drawing.Point(8, 41);
            this.label_Bottom_Lat.Name = "label_Bottom_Lat";
            this.label_Bottom_Lat.Text = "Lat";
            // 
            // tb_HDR_input_BottLat
            // 
            this.tb_HDR_input_BottLat.Location = new System.Drawing.Point(80, 38);
            this.tb_HDR_input_BottLat.Name = "tb_HDR_input_BottLat";
            this.tb_HDR_input_BottLat.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_input_BottLat.TabIndex = 0;
            this.tb_HDR_input_BottLat.TextChanged += new System.EventHandler(this.tb_HDR_input_BottLat_TextChanged);
            // 
            // tb_HDR_Compute_BottLat
            // 
            this.tb_HDR_Compute_BottLat.ReadOnly = true;
            this.tb_HDR_Compute_BottLat.Location = new System.Drawing.Point(172, 38);
            this.tb_HDR_Compute_BottLat.Name = "tb_HDR_Compute_BottLat";
            this.tb_HDR_Compute_BottLat.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Compute_BottLat.TabIndex = 1;
            // 
            // tb_HDR_ScoutCheck_BottLat
            // 
            this.tb_HDR_ScoutCheck_BottLat.ReadOnly = true;
            this.tb_HDR_ScoutCheck_BottLat.Location = new System.Drawing.Point(264, 38);
            this.tb_HDR_ScoutCheck_BottLat.Name = "tb_HDR_ScoutCheck_BottLat";
            this.tb_HDR_ScoutCheck_BottLat.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_ScoutCheck_BottLat.TabIndex = 2;
            // 
            // tb_HDR_Scout_BottLat
            // 
            this.tb_HDR_Scout_BottLat.ReadOnly = true;
            this.tb_HDR_Scout_BottLat.Location = new System.Drawing.Point(356, 38);
            this.tb_HDR_Scout_BottLat.Name = "tb_HDR_Scout_BottLat";
            this.tb_HDR_Scout_BottLat.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Scout_BottLat.TabIndex = 3;
            // 
            // label_Bottom_Lon
            // 
            this.label_Bottom_Lon.AutoSize = true;
            this.label_Bottom_Lon.Location = new System.Drawing.Point(8, 67);
            this.label_Bottom_Lon.Name = "label_Bottom_Lon";
            this.label_Bottom_Lon.Text = "Lon";
            // 
            // tb_HDR_input_BottLon
            // 
            this.tb_HDR_input_BottLon.Location = new System.Drawing.Point(80, 64);
            this.tb_HDR_input_BottLon.Name = "tb_HDR_input_BottLon";
            this.tb_HDR_input_BottLon.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_input_BottLon.TabIndex = 4;
            this.tb_HDR_input_BottLon.TextChanged += new System.EventHandler(this.tb_HDR_input_BottLon_TextChanged);
            // 
            // tb_HDR_Compute_BottLon
            // 
            this.tb_HDR_Compute_BottLon.ReadOnly = true;
            this.tb_HDR_Compute_BottLon.Location = new System.Drawing.Point(172, 64);
            this.tb_HDR_Compute_BottLon.Name = "tb_HDR_Compute_BottLon";
            this.tb_HDR_Compute_BottLon.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Compute_BottLon.TabIndex = 5;
            // 
            // tb_HDR_ScoutCheck_BottLon
            // 
            this.tb_HDR_ScoutCheck_BottLon.ReadOnly = true;
            this.tb_HDR_ScoutCheck_BottLon.Location = new System.Drawing.Point(264, 64);
            this.tb_HDR_ScoutCheck_BottLon.Name = "tb_HDR_ScoutCheck_BottLon";
            this.tb_HDR_ScoutCheck_BottLon.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_ScoutCheck_BottLon.TabIndex = 6;
            // 
            // tb_HDR_Scout_BottLon
            // 
            this.tb_HDR_Scout_BottLon.ReadOnly = true;
            this.tb_HDR_Scout_BottLon.Location = new System.Drawing.Point(356, 64);
            this.tb_HDR_Scout_BottLon.Name = "tb_HDR_Scout_BottLon";
            this.tb_HDR_Scout_BottLon.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Scout_BottLon.TabIndex = 7;
            // 
            // label_Bottom_X
            // 
            this.label_Bottom_X.AutoSize = true;
            this.label_Bottom_X.Location = new System.Drawing.Point(8, 93);
            this.label_Bottom_X.Name = "label_Bottom_X";
            this.label_Bottom_X.Text = "X";
            // 
            // tb_HDR_input_BottX
            // 
            this.tb_HDR_input_BottX.Location = new System.Drawing.Point(80, 90);
            this.tb_HDR_input_BottX.Name = "tb_HDR_input_BottX";
            this.tb_HDR_input_BottX.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_input_BottX.TabIndex = 8;
            this.tb_HDR_input_BottX.TextChanged += new System.EventHandler(this.tb_HDR_input_BottX_TextChanged);
            // 
            // tb_HDR_Compute_BottX
            // 
            this.tb_HDR_Compute_BottX.ReadOnly = true;
            this.tb_HDR_Compute_BottX.Location = new System.Drawing.Point(172, 90);
            this.tb_HDR_Compute_BottX.Name = "tb_HDR_Compute_BottX";
            this.tb_HDR_Compute_BottX.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Compute_BottX.TabIndex = 9;
            // 
            // tb_HDR_ScoutCheck_BottX
            // 
            this.tb_HDR_ScoutCheck_BottX.ReadOnly = true;
            this.tb_HDR_ScoutCheck_BottX.Location = new System.Drawing.Point(264, 90);
            this.tb_HDR_ScoutCheck_BottX.Name = "tb_HDR_ScoutCheck_BottX";
            this.tb_HDR_ScoutCheck_BottX.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_ScoutCheck_BottX.TabIndex = 10;
            // 
            // tb_HDR_Scout_BottX
            // 
            this.tb_HDR_Scout_BottX.ReadOnly = true;
            this.tb_HDR_Scout_BottX.Location = new System.Drawing.Point(356, 90);
            this.tb_HDR_Scout_BottX.Name = "tb_HDR_Scout_BottX";
            this.tb_HDR_Scout_BottX.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Scout_BottX.TabIndex = 11;
            // 
            // label_Bottom_Y
            // 
            this.label_Bottom_Y.AutoSize = true;
            this.label_Bottom_Y.Location = new System.Drawing.Point(8, 119);
            this.label_Bottom_Y.Name = "label_Bottom_Y";
            this.label_Bottom_Y.Text = "Y";
            // 
            // tb_HDR_input_BottY
            // 
            this.tb_HDR_input_BottY.Location = new System.Drawing.Point(80, 116);
            this.tb_HDR_input_BottY.Name = "tb_HDR_input_BottY";
            this.tb_HDR_input_BottY.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_input_BottY.TabIndex = 12;
            this.tb_HDR_input_BottY.TextChanged += new System.EventHandler(this.tb_HDR_input_BottY_TextChanged);
            // 
            // tb_HDR_Compute_BottY
            // 
            this.tb_HDR_Compute_BottY.ReadOnly = true;
            this.tb_HDR_Compute_BottY.Location = new System.Drawing.Point(172, 116);
            this.tb_HDR_Compute_BottY.Name = "tb_HDR_Compute_BottY";
            this.tb_HDR_Compute_BottY.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Compute_BottY.TabIndex = 13;
            // 
            // tb_HDR_ScoutCheck_BottY
            // 
            this.tb_HDR_ScoutCheck_BottY.ReadOnly = true;
            this.tb_HDR_ScoutCheck_BottY.Location = new System.Drawing.Point(264, 116);
            this.tb_HDR_ScoutCheck_BottY.Name = "tb_HDR_ScoutCheck_BottY";
            this.tb_HDR_ScoutCheck_BottY.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_ScoutCheck_BottY.TabIndex = 14;
            // 
            // tb_HDR_Scout_BottY
            // 
            this.tb_HDR_Scout_BottY.ReadOnly = true;
            this.tb_HDR_Scout_BottY.Location = new System.Drawing.Point(356, 116);
            this.tb_HDR_Scout_BottY.Name = "tb_HDR_Scout_BottY";
            this.tb_HDR_Scout_BottY.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Scout_BottY.TabIndex = 15;
            // 
            // label_Bottom_NSOFFSET
            // 
            this.label_Bottom_NSOFFSET.AutoSize = true;
            this.label_Bottom_NSOFFSET.Location = new System.Drawing.Point(8, 145);
            this.label_Bottom_NSOFFSET.Name = "label_Bottom_NSOFFSET";
            this.label_Bottom_NSOFFSET.Text = "N/S offset";
            // 
            // tb_HDR_input_Bott_NSOffset
            // 
            this.tb_HDR_input_Bott_NSOffset.Location = new System.Drawing.Point(80, 142);
            this.tb_HDR_input_Bott_NSOffset.Name = "tb_HDR_input_Bott_NSOffset";
            this.tb_HDR_input_Bott_NSOffset.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_input_Bott_NSOffset.TabIndex = 16;
            this.tb_HDR_input_Bott_NSOffset.TextChanged += new System.EventHandler(this.tb_HDR_input_Bott_NSOffset_TextChanged);
            // 
            // tb_HDR_Compute_Bott_NSOffset
            // 
            this.tb_HDR_Compute_Bott_NSOffset.ReadOnly = true;
            this.tb_HDR_Compute_Bott_NSOffset.Location = new System.Drawing.Point(172, 142);
            this.tb_HDR_Compute_Bott_NSOffset.Name = "tb_HDR_Compute_Bott_NSOffset";
            this.tb_HDR_Compute_Bott_NSOffset.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Compute_Bott_NSOffset.TabIndex = 17;
            // 
            // tb_HDR_ScoutCheck_Bott_NSOffset
            // 
            this.tb_HDR_ScoutCheck_Bott_NSOffset.ReadOnly = true;
            this.tb_HDR_ScoutCheck_Bott_NSOffset.Location = new System.Drawing.Point(264, 142);
            this.tb_HDR_ScoutCheck_Bott_NSOffset.Name = "tb_HDR_ScoutCheck_Bott_NSOffset";
            this.tb_HDR_ScoutCheck_Bott_NSOffset.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_ScoutCheck_Bott_NSOffset.TabIndex = 18;
            // 
            // tb_HDR_Scout_Bott_NSOffset
            // 
            this.tb_HDR_Scout_Bott_NSOffset.ReadOnly = true;
            this.tb_HDR_Scout_Bott_NSOffset.Location = new System.Drawing.Point(356, 142);
            this.tb_HDR_Scout_Bott_NSOffset.Name = "tb_HDR_Scout_Bott_NSOffset";
            this.tb_HDR_Scout_Bott_NSOffset.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Scout_Bott_NSOffset.TabIndex = 19;
            // 
            // label_Bottom_NSDIR
            // 
            this.label_Bottom_NSDIR.AutoSize = true;
            this.label_Bottom_NSDIR.Location = new System.Drawing.Point(8, 171);
            this.label_Bottom_NSDIR.Name = "label_Bottom_NSDIR";
            this.label_Bottom_NSDIR.Text = "N/S dir";
            // 
            // tb_HDR_input_Bott_NSdir
            // 
            this.tb_HDR_input_Bott_NSdir.Location = new System.Drawing.Point(80, 168);
            this.tb_HDR_input_Bott_NSdir.Name = "tb_HDR_input_Bott_NSdir";
            this.tb_HDR_input_Bott_NSdir.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_input_Bott_NSdir.TabIndex = 20;
            this.tb_HDR_input_Bott_NSdir.TextChanged += new System.EventHandler(this.tb_HDR_input_Bott_NSdir_TextChanged);
            // 
            // tb_HDR_Compute_Bott_NSdir
            // 
            this.tb_HDR_Compute_Bott_NSdir.ReadOnly = true;
            this.tb_HDR_Compute_Bott_NSdir.Location = new System.Drawing.Point(172, 168);
            this.tb_HDR_Compute_Bott_NSdir.Name = "tb_HDR_Compute_Bott_NSdir";
            this.tb_HDR_Compute_Bott_NSdir.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Compute_Bott_NSdir.TabIndex = 21;
            // 
            // tb_HDR_ScoutCheck_Bott_NSdir
            // 
            this.tb_HDR_ScoutCheck_Bott_NSdir.ReadOnly = true;
            this.tb_HDR_ScoutCheck_Bott_NSdir.Location = new System.Drawing.Point(264, 168);
            this.tb_HDR_ScoutCheck_Bott_NSdir.Name = "tb_HDR_ScoutCheck_Bott_NSdir";
            this.tb_HDR_ScoutCheck_Bott_NSdir.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_ScoutCheck_Bott_NSdir.TabIndex = 22;
            // 
            // tb_HDR_Scout_Bott_NSdir
            // 
            this.tb_HDR_Scout_Bott_NSdir.ReadOnly = true;
            this.tb_HDR_Scout_Bott_NSdir.Location = new System.Drawing.Point(356, 168);
            this.tb_HDR_Scout_Bott_NSdir.Name = "tb_HDR_Scout_Bott_NSdir";
            this.tb_HDR_Scout_Bott_NSdir.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Scout_Bott_NSdir.TabIndex = 23;
            // 
            // label_Bottom_EWOFFSET
            // 
            this.label_Bottom_EWOFFSET.AutoSize = true;
            this.label_Bottom_EWOFFSET.Location = new System.Drawing.Point(8, 197);
            this.label_Bottom_EWOFFSET.Name = "label_Bottom_EWOFFSET";
            this.label_Bottom_EWOFFSET.Text = "E/W offset";
            // 
            // tb_HDR_input_Bott_EWOffset
            // 
            this.tb_HDR_input_Bott_EWOffset.Location = new System.Drawing.Point(80, 194);
            this.tb_HDR_input_Bott_EWOffset.Name = "tb_HDR_input_Bott_EWOffset";
            this.tb_HDR_input_Bott_EWOffset.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_input_Bott_EWOffset.TabIndex = 24;
            this.tb_HDR_input_Bott_EWOffset.TextChanged += new System.EventHandler(this.tb_HDR_input_Bott_EWOffset_TextChanged);
            // 
            // tb_HDR_Compute_Bott_EWOffset
            // 
            this.tb_HDR_Compute_Bott_EWOffset.ReadOnly = true;
            this.tb_HDR_Compute_Bott_EWOffset.Location = new System.Drawing.Point(172, 194);
            this.tb_HDR_Compute_Bott_EWOffset.Name = "tb_HDR_Compute_Bott_EWOffset";
            this.tb_HDR_Compute_Bott_EWOffset.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Compute_Bott_EWOffset.TabIndex = 25;
            // 
            // tb_HDR_ScoutCheck_Bott_EWOffset
            // 
            this.tb_HDR_ScoutCheck_Bott_EWOffset.ReadOnly = true;
            this.tb_HDR_ScoutCheck_Bott_EWOffset.Location = new System.Drawing.Point(264, 194);
            this.tb_HDR_ScoutCheck_Bott_EWOffset.Name = "tb_HDR_ScoutCheck_Bott_EWOffset";
            this.tb_HDR_ScoutCheck_Bott_EWOffset.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_ScoutCheck_Bott_EWOffset.TabIndex = 26;
            // 
            // tb_HDR_Scout_Bott_EWOffset
            // 
            this.tb_HDR_Scout_Bott_EWOffset.ReadOnly = true;
            this.tb_HDR_Scout_Bott_EWOffset.Location = new System.Drawing.Point(356, 194);
            this.tb_HDR_Scout_Bott_EWOffset.Name = "tb_HDR_Scout_Bott_EWOffset";
            this.tb_HDR_Scout_Bott_EWOffset.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Scout_Bott_EWOffset.TabIndex = 27;
            // 
            // label_Bottom_EWDIR
            // 
            this.label_Bottom_EWDIR.AutoSize = true;
            this.label_Bottom_EWDIR.Location = new System.Drawing.Point(8, 223);
            this.label_Bottom_EWDIR.Name = "label_Bottom_EWDIR";
            this.label_Bottom_EWDIR.Text = "E/W dir";
            // 
            // tb_HDR_input_Bott_EWdir
            // 
            this.tb_HDR_input_Bott_EWdir.Location = new System.Drawing.Point(80, 220);
            this.tb_HDR_input_Bott_EWdir.Name = "tb_HDR_input_Bott_EWdir";
            this.tb_HDR_input_Bott_EWdir.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_input_Bott_EWdir.TabIndex = 28;
            this.tb_HDR_input_Bott_EWdir.TextChanged += new System.EventHandler(this.tb_HDR_input_Bott_EWdir_TextChanged);
            // 
            // tb_HDR_Compute_Bott_EWdir
            // 
            this.tb_HDR_Compute_Bott_EWdir.ReadOnly = true;
            this.tb_HDR_Compute_Bott_EWdir.Location = new System.Drawing.Point(172, 220);
            this.tb_HDR_Compute_Bott_EWdir.Name = "tb_HDR_Compute_Bott_EWdir";
            this.tb_HDR_Compute_Bott_EWdir.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Compute_Bott_EWdir.TabIndex = 29;
            // 
            // tb_HDR_ScoutCheck_Bott_EWdir
            // 
            this.tb_HDR_ScoutCheck_Bott_EWdir.ReadOnly = true;
            this.tb_HDR_ScoutCheck_Bott_EWdir.Location = new System.Drawing.Point(264, 220);
            this.tb_HDR_ScoutCheck_Bott_EWdir.Name = "tb_HDR_ScoutCheck_Bott_EWdir";
            this.tb_HDR_ScoutCheck_Bott_EWdir.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_ScoutCheck_Bott_EWdir.TabIndex = 30;
            // 
            // tb_HDR_Scout_Bott_EWdir
            // 
            this.tb_HDR_Scout_Bott_EWdir.ReadOnly = true;
            this.tb_HDR_Scout_Bott_EWdir.Location = new System.Drawing.Point(356, 220);
            this.tb_HDR_Scout_Bott_EWdir.Name = "tb_HDR_Scout_Bott_EWdir";
            this.tb_HDR_Scout_Bott_EWdir.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Scout_Bott_EWdir.TabIndex = 31;
            // 
            // label_Bottom_AREA
            // 
            this.label_Bottom_AREA.AutoSize = true;
            this.label_Bottom_AREA.Location = new System.Drawing.Point(8, 249);
            this.label_Bottom_AREA.Name = "label_Bottom_AREA";
            this.label_Bottom_AREA.Text = "Area";
            // 
            // tb_HDR_Input_Bott_Area
            // 
            this.tb_HDR_Input_Bott_Area.Location = new System.Drawing.Point(80, 246);
            this.tb_HDR_Input_Bott_Area.Name = "tb_HDR_Input_Bott_Area";
            this.tb_HDR_Input_Bott_Area.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Input_Bott_Area.TabIndex = 32;
            this.tb_HDR_Input_Bott_Area.TextChanged += new System.EventHandler(this.tb_HDR_Input_Bott_Area_TextChanged);
            // 
            // tb_HDR_Compute_Bott_Area
            // 
            this.tb_HDR_Compute_Bott_Area.ReadOnly = true;
            this.tb_HDR_Compute_Bott_Area.Location = new System.Drawing.Point(172, 246);
            this.tb_HDR_Compute_Bott_Area.Name = "tb_HDR_Compute_Bott_Area";
            this.tb_HDR_Compute_Bott_Area.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Compute_Bott_Area.TabIndex = 33;
            // 
            // tb_HDR_ScoutCheck_Bott_Area
            // 
            this.tb_HDR_ScoutCheck_Bott_Area.ReadOnly = true;
            this.tb_HDR_ScoutCheck_Bott_Area.Location = new System.Drawing.Point(264, 246);
            this.tb_HDR_ScoutCheck_Bott_Area.Name = "tb_HDR_ScoutCheck_Bott_Area";
            this.tb_HDR_ScoutCheck_Bott_Area.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_ScoutCheck_Bott_Area.TabIndex = 34;
            // 
            // tb_HDR_Scout_Bott_Area
            // 
            this.tb_HDR_Scout_Bott_Area.ReadOnly = true;
            this.tb_HDR_Scout_Bott_Area.Location = new System.Drawing.Point(356, 246);
            this.tb_HDR_Scout_Bott_Area.Name = "tb_HDR_Scout_Bott_Area";
            this.tb_HDR_Scout_Bott_Area.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Scout_Bott_Area.TabIndex = 35;
            // 
            // label_Bottom_BLK
            // 
            this.label_Bottom_BLK.AutoSize = true;
            this.label_Bottom_BLK.Location = new System.Drawing.Point(8, 275);
            this.label_Bottom_BLK.Name = "label_Bottom_BLK";
            this.label_Bottom_BLK.Text = "Block";
            // 
            // tb_HDR_Input_Bott_Blk
            // 
            this.tb_HDR_Input_Bott_Blk.Location = new System.Drawing.Point(80, 272);
            this.tb_HDR_Input_Bott_Blk.Name = "tb_HDR_Input_Bott_Blk";
            this.tb_HDR_Input_Bott_Blk.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Input_Bott_Blk.TabIndex = 36;
            this.tb_HDR_Input_Bott_Blk.TextChanged += new System.EventHandler(this.tb_HDR_Input_Bott_Blk_TextChanged);
            // 
            // tb_HDR_Compute_Bott_Blk
            // 
            this.tb_HDR_Compute_Bott_Blk.ReadOnly = true;
            this.tb_HDR_Compute_Bott_Blk.Location = new System.Drawing.Point(172, 272);
            this.tb_HDR_Compute_Bott_Blk.Name = "tb_HDR_Compute_Bott_Blk";
            this.tb_HDR_Compute_Bott_Blk.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Compute_Bott_Blk.TabIndex = 37;
            // 
            // tb_HDR_ScoutCheck_Bott_Blk
            // 
            this.tb_HDR_ScoutCheck_Bott_Blk.ReadOnly = true;
            this.tb_HDR_ScoutCheck_Bott_Blk.Location = new System.Drawing.Point(264, 272);
            this.tb_HDR_ScoutCheck_Bott_Blk.Name = "tb_HDR_ScoutCheck_Bott_Blk";
            this.tb_HDR_ScoutCheck_Bott_Blk.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_ScoutCheck_Bott_Blk.TabIndex = 38;
            // 
            // tb_HDR_Scout_Bott_Blk
            // 
            this.tb_HDR_Scout_Bott_Blk.ReadOnly = true;
            this.tb_HDR_Scout_Bott_Blk.Location = new System.Drawing.Point(356, 272);
            this.tb_HDR_Scout_Bott_Blk.Name = "tb_HDR_Scout_Bott_Blk";
            this.tb_HDR_Scout_Bott_Blk.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Scout_Bott_Blk.TabIndex = 39;
            // 
            // label_Bottom_EXT
            // 
            this.label_Bottom_EXT.AutoSize = true;
            this.label_Bottom_EXT.Location = new System.Drawing.Point(8, 301);
            this.label_Bottom_EXT.Name = "label_Bottom_EXT";
            this.label_Bottom_EXT.Text = "Ext";
            // 
            // tb_HDR_Input_Bott_Ext
            // 
            this.tb_HDR_Input_Bott_Ext.Location = new System.Drawing.Point(80, 298);
            this.tb_HDR_Input_Bott_Ext.Name = "tb_HDR_Input_Bott_Ext";
            this.tb_HDR_Input_Bott_Ext.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Input_Bott_Ext.TabIndex = 40;
            this.tb_HDR_Input_Bott_Ext.TextChanged += new System.EventHandler(this.tb_HDR_Input_Bott_Ext_TextChanged);
            // 
            // tb_HDR_Compute_Bott_Ext
            // 
            this.tb_HDR_Compute_Bott_Ext.ReadOnly = true;
            this.tb_HDR_Compute_Bott_Ext.Location = new System.Drawing.Point(172, 298);
            this.tb_HDR_Compute_Bott_Ext.Name = "tb_HDR_Compute_Bott_Ext";
            this.tb_HDR_Compute_Bott_Ext.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Compute_Bott_Ext.TabIndex = 41;
            // 
            // tb_HDR_ScoutCheck_Bott_Ext
            // 
            this.tb_HDR_ScoutCheck_Bott_Ext.ReadOnly = true;
            this.tb_HDR_ScoutCheck_Bott_Ext.Location = new System.Drawing.Point(264, 298);
            this.tb_HDR_ScoutCheck_Bott_Ext.Name = "tb_HDR_ScoutCheck_Bott_Ext";
            this.tb_HDR_ScoutCheck_Bott_Ext.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_ScoutCheck_Bott_Ext.TabIndex = 42;
            // 
            // tb_HDR_Scout_Bott_Ext
            // 
            this.tb_HDR_Scout_Bott_Ext.ReadOnly = true;
            this.tb_HDR_Scout_Bott_Ext.Location = new System.Drawing.Point(356, 298);
            this.tb_HDR_Scout_Bott_Ext.Name = "tb_HDR_Scout_Bott_Ext";
            this.tb_HDR_Scout_Bott_Ext.Size = new System.Drawing.Size(86, 20);
            this.tb_HDR_Scout_Bott_Ext.TabIndex = 43;
            // 
            // chkBox_WELL_SURF_Diff
            // 
            this.chkBox_WELL_SURF_Diff.Location = new System.Drawing.Point(14, 350);
            this.chkBox_WELL_SURF_Diff.Name = "chkBox_WELL_SURF_Diff";
            this.chkBox_WELL_SURF_Diff.Size = new System.Drawing.Size(100, 20);
            this.chkBox_WELL_SURF_Diff.TabIndex = 2;
            this.chkBox_WELL_SURF_Diff.Text = "Different";
            this.chkBox_WELL_SURF_Diff.UseVisualStyleBackColor = true;
            // 
            // chkBox_WELL_SURF_Revised
            // 
            this.chkBox_WELL_SURF_Revised.Location = new System.Drawing.Point(120, 350);
            this.chkBox_WELL_SURF_Revised.Name = "chkBox_WELL_SURF_Revised";
            this.chkBox_WELL_SURF_Revised.Size = new System.Drawing.Size(100, 20);
            this.chkBox_WELL_SURF_Revised.TabIndex = 3;
            this.chkBox_WELL_SURF_Revised.Text = "Revised";
            this.chkBox_WELL_SURF_Revised.UseVisualStyleBackColor = true;
            this.chkBox_WELL_SURF_Revised.CheckedChanged += new System.EventHandler(this.chkBox_WELL_SURF_Revised_CheckedChanged);
            // 
            // labelOfsBlock
            // 
            this.labelOfsBlock.AutoSize = true;
            this.labelOfsBlock.Location = new System.Drawing.Point(478, 353);
            this.labelOfsBlock.Name = "labelOfsBlock";
            this.labelOfsBlock.Text = "Offset block";
            // 
            // tb_HDR_Bott_Area
            // 
            this.tb_HDR_Bott_Area.ReadOnly = true;
            this.tb_HDR_Bott_Area.Location = new System.Drawing.Point(560, 350);
            this.tb_HDR_Bott_Area.Name = "tb_HDR_Bott_Area";
            this.tb_HDR_Bott_Area.Size = new System.Drawing.Size(60, 20);
            this.tb_HDR_Bott_Area.TabIndex = 4;
            // 
            // tb_HDR_Bott_Blk
            // 
            this.tb_HDR_Bott_Blk.ReadOnly = true;
            this.tb_HDR_Bott_Blk.Location = new System.Drawing.Point(625, 350);
            this.tb_HDR_Bott_Blk.Name = "tb_HDR_Bott_Blk";
            this.tb_HDR_Bott_Blk.Size = new System.Drawing.Size(50, 20);
            this.tb_HDR_Bott_Blk.TabIndex = 5;
            // 
            // tb_HDR_Bott_Ext
            // 
            this.tb_HDR_Bott_Ext.ReadOnly = true;
            this.tb_HDR_Bott_Ext.Location = new System.Drawing.Point(680, 350);
            this.tb_HDR_Bott_Ext.Name = "tb_HDR_Bott_Ext";
            this.tb_HDR_Bott_Ext.Size = new System.Drawing.Size(30, 20);
            this.tb_HDR_Bott_Ext.TabIndex = 6;
            // 
            // bu_UpdownForBottomQC
            // 
            this.bu_UpdownForBottomQC.Location = new System.Drawing.Point(730, 350);
            this.bu_UpdownForBottomQC.Name = "bu_UpdownForBottomQC";
            this.bu_UpdownForBottomQC.Size = new System.Drawing.Size(50, 20);
            this.bu_UpdownForBottomQC.TabIndex = 7;
            this.bu_UpdownForBottomQC.ValueChanged += new System.EventHandler(this.bu_UpdownForBottomQC_ValueChanged);
            // 
            // chkBox_SCOCHK_DIR
            // 
            this.chkBox_SCOCHK_DIR.Location = new System.Drawing.Point(478, 378);
            this.chkBox_SCOCHK_DIR.Name = "chkBox_SCOCHK_DIR";
            this.chkBox_SCOCHK_DIR.Size = new System.Drawing.Size(190, 20);
            this.chkBox_SCOCHK_DIR.TabIndex = 8;
            this.chkBox_SCOCHK_DIR.Text = "Scout Check directional survey";
            this.chkBox_SCOCHK_DIR.UseVisualStyleBackColor = true;
            // 
            // chkBox_SCOUT_DIR
            // 
            this.chkBox_SCOUT_DIR.Location = new System.Drawing.Point(680, 378);
            this.chkBox_SCOUT_DIR.Name = "chkBox_SCOUT_DIR";
            this.chkBox_SCOUT_DIR.Size = new System.Drawing.Size(190, 20);
            this.chkBox_SCOUT_DIR.TabIndex = 9;
            this.chkBox_SCOUT_DIR.Text = "Scout directional survey";
            this.chkBox_SCOUT_DIR.UseVisualStyleBackColor = true;
            // 
            // chkBox_WELL_BOTT_Diff
            // 
            this.chkBox_WELL_BOTT_Diff.Location = new System.Drawing.Point(478, 404);
            this.chkBox_WELL_BOTT_Diff.Name = "chkBox_WELL_BOTT_Diff";
            this.chkBox_WELL_BOTT_Diff.Size = new System.Drawing.Size(100, 20);
            this.chkBox_WELL_BOTT_Diff.TabIndex = 10;
            this.chkBox_WELL_BOTT_Diff.Text = "Different";
            this.chkBox_WELL_BOTT_Diff.UseVisualStyleBackColor = true;
            // 
            // chkBox_WELL_BOTT_Revised
            // 
            this.chkBox_WELL_BOTT_Revised.Location = new System.Drawing.Point(590, 404);
            this.chkBox_WELL_BOTT_Revised.Name = "chkBox_WELL_BOTT_Revised";
            this.chkBox_WELL_BOTT_Revised.Size = new System.Drawing.Size(100, 20);
            this.chkBox_WELL_BOTT_Revised.TabIndex = 11;
            this.chkBox_WELL_BOTT_Revised.Text = "Revised";
            this.chkBox_WELL_BOTT_Revised.UseVisualStyleBackColor = true;
            this.chkBox_WELL_BOTT_Revised.CheckedChanged += new System.EventHandler(this.chkBox_WELL_BOTT_Revised_CheckedChanged);
            // 
            // labelDrlgInput
            // 
            this.labelDrlgInput.AutoSize = true;
            this.labelDrlgInput.Location = new System.Drawing.Point(8, 6);
            this.labelDrlgInput.Name = "labelDrlgInput";
            this.labelDrlgInput.Text = "Input";
            // 
            // chkBox_DRLG_Revised
            // 
            this.chkBox_DRLG_Revised.Location = new System.Drawing.Point(820, 4);
            this.chkBox_DRLG_Revised.Name = "chkBox_DRLG_Revised";
            this.chkBox_DRLG_Revised.Size = new System.Drawing.Size(100, 20);
            this.chkBox_DRLG_Revised.TabIndex = 0;
            this.chkBox_DRLG_Revised.Text = "Revised";
            this.chkBox_DRLG_Revised.UseVisualStyleBackColor = true;
            // 
            // dataGridView_INPUT
            // 
            this.dataGridView_INPUT.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_INPUT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_INPUT.Columns.Add("REFNUM", "REFNUM");
            this.dataGridView_INPUT.Columns.Add("REC_SEQ", "Seq");
            this.dataGridView_INPUT.Columns.Add("SCOUT_DATE", "Date");
            this.dataGridView_INPUT.Columns.Add("ACTIVITY", "Activity");
            this.dataGridView_INPUT.Columns.Add("PRESDEP", "Pres. depth");
            this.dataGridView_INPUT.Columns.Add("HOLE_IND", "Hole");
            this.dataGridView_INPUT.Columns.Add("MUD_WT", "Mud wt");
            this.dataGridView_INPUT.Columns.Add("REMARK", "Remark");
            this.dataGridView_INPUT.Location = new System.Drawing.Point(8, 22);
            this.dataGridView_INPUT.Name = "dataGridView_INPUT";
            this.dataGridView_INPUT.Size = new System.Drawing.Size(920, 110);
            this.dataGridView_INPUT.TabIndex = 1;
            this.dataGridView_INPUT.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_INPUT_CellValueChanged);
            // 
            // labelDrlgScoutCheck
            // 
            this.labelDrlgScoutCheck.AutoSize = true;
            this.labelDrlgScoutCheck.Location = new System.Drawing.Point(8, 138);
            this.labelDrlgScoutCheck.Name = "labelDrlgScoutCheck";
            this.labelDrlgScoutCheck.Text = "Scout Check";
            // 
            // dataGridView_SCOUTCHK
            // 
            this.dataGridView_SCOUTCHK.AllowUserToAddRows = false;
            this.dataGridView_SCOUTCHK.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_SCOUTCHK.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_SCOUTCHK.Columns.Add("REFNUM", "REFNUM");
            this.dataGridView_SCOUTCHK.Columns.Add("REC_SEQ", "Seq");
            this.dataGridView_SCOUTCHK.Columns.Add("SCOUT_DATE", "Date");
            this.dataGridView_SCOUTCHK.Columns.Add("ACTIVITY", "Activity");
            this.dataGridView_SCOUTCHK.Columns.Add("PRESDEP", "Pres. depth");
            this.dataGridView_SCOUTCHK.Columns.Add("HOLE_IND", "Hole");
            this.dataGridView_SCOUTCHK.Columns.Add("MUD_WT", "Mud wt");
            this.dataGridView_SCOUTCHK.Columns.Add("REMARK", "Remark");
            this.dataGridView_SCOUTCHK.Location = new System.Drawing.Point(8, 154);
            this.dataGridView_SCOUTCHK.Name = "dataGridView_SCOUTCHK";
            this.dataGridView_SCOUTCHK.Size = new System.Drawing.Size(920, 100);
            this.dataGridView_SCOUTCHK.TabIndex = 2;
            // 
            // labelDrlgScout
            // 
            this.labelDrlgScout.AutoSize = true;
            this.labelDrlgScout.Location = new System.Drawing.Point(8, 260);
            this.labelDrlgScout.Name = "labelDrlgScout";
            this.labelDrlgScout.Text = "Scout";
            // 
            // dataGridView_SCOUT
            // 
            this.dataGridView_SCOUT.AllowUserToAddRows = false;
            this.dataGridView_SCOUT.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_SCOUT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_SCOUT.Columns.Add("REFNUM", "REFNUM");
            this.dataGridView_SCOUT.Columns.Add("REC_SEQ", "Seq");
            this.dataGridView_SCOUT.Columns.Add("SCOUT_DATE", "Date");
            this.dataGridView_SCOUT.Columns.Add("ACTIVITY", "Activity");
            this.dataGridView_SCOUT.Columns.Add("PRESDEP", "Pres. depth");
            this.dataGridView_SCOUT.Columns.Add("HOLE_IND", "Hole");
            this.dataGridView_SCOUT.Columns.Add("MUD_WT", "Mud wt");
            this.dataGridView_SCOUT.Columns.Add("REMARK", "Remark");
            this.dataGridView_SCOUT.Location = new System.Drawing.Point(8, 276);
            this.dataGridView_SCOUT.Name = "dataGridView_SCOUT";
            this.dataGridView_SCOUT.Size = new System.Drawing.Size(920, 100);
            this.dataGridView_SCOUT.TabIndex = 3;
            // 
            // labelInputDrlgInfo
            // 
            this.labelInputDrlgInfo.AutoSize = true;
            this.labelInputDrlgInfo.Location = new System.Drawing.Point(8, 382);
            this.labelInputDrlgInfo.Name = "labelInputDrlgInfo";
            this.labelInputDrlgInfo.Text = "Input drilling info";
            // 
            // list_Input_Drlg_Info
            // 
            this.list_Input_Drlg_Info.Location = new System.Drawing.Point(8, 398);
            this.list_Input_Drlg_Info.Name = "list_Input_Drlg_Info";
            this.list_Input_Drlg_Info.Size = new System.Drawing.Size(456, 160);
            this.list_Input_Drlg_Info.TabIndex = 4;
            // 
            // labelDBDrlgInfo
            // 
            this.labelDBDrlgInfo.AutoSize = true;
            this.labelDBDrlgInfo.Location = new System.Drawing.Point(472, 382);
            this.labelDBDrlgInfo.Name = "labelDBDrlgInfo";
            this.labelDBDrlgInfo.Text = "Database drilling info";
            // 
            // list_DB_Drlg_Info
            // 
            this.list_DB_Drlg_Info.Location = new System.Drawing.Point(472, 398);
            this.list_DB_Drlg_Info.Name = "list_DB_Drlg_Info";
            this.list_DB_Drlg_Info.Size = new System.Drawing.Size(456, 160);
            this.list_DB_Drlg_Info.TabIndex = 5;
            // 
            // dataGridView_WEH
            // 
            this.dataGridView_WEH.AllowUserToAddRows = false;
            this.dataGridView_WEH.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_WEH.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_WEH.Columns.Add("Field", "Field");
            this.dataGridView_WEH.Columns.Add("Input", "Input");
            this.dataGridView_WEH.Columns.Add("ScoutCheck", "Scout Check");
            this.dataGridView_WEH.Columns.Add("Scout", "Scout");
            this.dataGridView_WEH.Location = new System.Drawing.Point(8, 8);
            this.dataGridView_WEH.Name = "dataGridView_WEH";
            this.dataGridView_WEH.Size = new System.Drawing.Size(920, 556);
            this.dataGridView_WEH.TabIndex = 0;
            this.dataGridView_WEH.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_WEH_CellValueChanged);
            // 
            // PriraDex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 788);
            this.Controls.Add(this.tabSCOUT);
            this.Controls.Add(this.tb_TotalSuspend);
            this.Controls.Add(this.labelSuspend);
            this.Controls.Add(this.tb_TotalNew);
            this.Controls.Add(this.labelNew);
            this.Controls.Add(this.tb_TotalActive);
            this.Controls.Add(this.labelActive);
            this.Controls.Add(this.tb_TotalComplete);
            this.Controls.Add(this.labelComplete);
            this.Controls.Add(this.ckBoxApprove);
            this.Controls.Add(this.bu_Last);
            this.Controls.Add(this.bu_Next);
            this.Controls.Add(this.bu_Back);
            this.Controls.Add(this.bu_First);
            this.Controls.Add(this.UpDown_API);
            this.Controls.Add(this.comBo_WellIDs);
            this.Controls.Add(this.labelWell);
            this.Controls.Add(this.buLogin);
            this.Controls.Add(this.bu_Stop);
            this.Controls.Add(this.button_Load);
            this.Controls.Add(this.gb_Option);
            this.Controls.Add(this.gb_Output);
            this.Controls.Add(this.gb_Datafile);
            this.Name = "PriraDex";
            this.Text = "Scout Data Loader";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PriraDex_FormClosed);
            this.Load += new System.EventHandler(this.PriraDex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UpDown_API)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_LastRMK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bu_UpdownForBottomQC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_INPUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SCOUTCHK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SCOUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_WEH)).EndInit();
            this.gb_Datafile.ResumeLayout(false);
            this.gb_Datafile.PerformLayout();
            this.gb_Output.ResumeLayout(false);
            this.gb_Output.PerformLayout();
            this.gb_Option.ResumeLayout(false);
            this.gb_Option.PerformLayout();
            this.tabSCOUT.ResumeLayout(false);
            this.tabPage_HDR.ResumeLayout(false);
            this.tabPage_HDR.PerformLayout();
            this.tabPage_Location.ResumeLayout(false);
            this.tabPage_Location.PerformLayout();
            this.tabPage_Drilling.ResumeLayout(false);
            this.tabPage_Drilling.PerformLayout();
            this.tabPage_WEH.ResumeLayout(false);
            this.tabPage_WEH.PerformLayout();
            this.gb_Surface.ResumeLayout(false);
            this.gb_Surface.PerformLayout();
            this.gb_Bottom.ResumeLayout(false);
            this.gb_Bottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gb_Datafile;
        /// <summary>
        /// Multiline = false keeps the path box to one line; buttonFileBrowser sits to its right.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextFileBrowser;
        private System.Windows.Forms.Button buttonFileBrowser;
        private System.Windows.Forms.Label labelRecord;
        /// <summary>
        /// label_Curr_Rec and label_Total_Recs both start at "0" and, with labelRecord and labelOf,
        /// read as "Record n of m".
        /// </summary>
        private System.Windows.Forms.Label label_Curr_Rec;
        private System.Windows.Forms.Label labelOf;
        private System.Windows.Forms.Label label_Total_Recs;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.GroupBox gb_Output;
        private System.Windows.Forms.Label labelDataset;
        /// <summary>
        /// Both SelectedIndexChanged and TextChanged are wired, so typing a name and picking one
        /// from the list each raise an event.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxDS;
        private System.Windows.Forms.Button buttonCreateDS;
        private System.Windows.Forms.Label labelLog;
        private System.Windows.Forms.TextBox tbLogFilename;
        private System.Windows.Forms.Button bu_OpenLogFile;
        private System.Windows.Forms.GroupBox gb_Option;
        /// <summary>
        /// Starts checked, which makes "QC only" the default option.
        /// </summary>
        private System.Windows.Forms.RadioButton rb_choiceQC;
        private System.Windows.Forms.RadioButton rb_choiceAL;
        /// <summary>
        /// Wired to Click rather than CheckedChanged, unlike the other two options.
        /// </summary>
        private System.Windows.Forms.RadioButton rb_Load_WO_QC;
        private System.Windows.Forms.Button button_Load;
        /// <summary>
        /// Starts disabled.
        /// </summary>
        private System.Windows.Forms.Button bu_Stop;
        private System.Windows.Forms.Button buLogin;
        private System.Windows.Forms.Label labelWell;
        /// <summary>
        /// List index i pairs with UpDown_API value i + 1, and its Text is the dictionary key used
        /// when the pages load.
        /// </summary>
        private System.Windows.Forms.ComboBox comBo_WellIDs;
        /// <summary>
        /// Holds the 1-based well position into m_APIsInQC, kept in step with comBo_WellIDs by
        /// UpDown_API_ValueChanged and comBo_WellIDs_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.NumericUpDown UpDown_API;
        /// <summary>
        /// bu_First, bu_Back, bu_Next and bu_Last change only UpDown_API.Value, and its
        /// ValueChanged handler does the rest.
        /// </summary>
        private System.Windows.Forms.Button bu_First;
        private System.Windows.Forms.Button bu_Back;
        private System.Windows.Forms.Button bu_Next;
        private System.Windows.Forms.Button bu_Last;
        /// <summary>
        /// Holds per-well approval; its state is reloaded from m_Approved_Dictionary each time
        /// UpDown_API_ValueChanged runs with the GUI ready.
        /// </summary>
        private System.Windows.Forms.CheckBox ckBoxApprove;
        private System.Windows.Forms.Label labelComplete;
        /// <summary>
        /// The four totals boxes are read-only and have no handlers.
        /// </summary>
        private System.Windows.Forms.TextBox tb_TotalComplete;
        private System.Windows.Forms.Label labelActive;
        private System.Windows.Forms.TextBox tb_TotalActive;
        private System.Windows.Forms.Label labelNew;
        private System.Windows.Forms.TextBox tb_TotalNew;
        private System.Windows.Forms.Label labelSuspend;
        private System.Windows.Forms.TextBox tb_TotalSuspend;
        /// <summary>
        /// Page order is 0 Header, 1 Surface / Bottom, 2 Drilling, 3 WEH Detail; the
        /// SelectedIndexChanged handler acts only on index 2.
        /// </summary>
        private System.Windows.Forms.TabControl tabSCOUT;
        private System.Windows.Forms.TabPage tabPage_HDR;
        private System.Windows.Forms.TabPage tabPage_Location;
        private System.Windows.Forms.TabPage tabPage_Drilling;
        private System.Windows.Forms.TabPage tabPage_WEH;
        private System.Windows.Forms.Label labelHDRInput;
        private System.Windows.Forms.Label la_ScoutCheck;
        private System.Windows.Forms.Label la_Scout;
        private System.Windows.Forms.Label label_API;
        /// <summary>
        /// Editable API box with KeyUp and Leave handlers.
        /// </summary>
        private System.Windows.Forms.TextBox tb_HDR_Input_API;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_API;
        private System.Windows.Forms.TextBox tb_HDR_Scout_API;
        private System.Windows.Forms.Label label_AREACODE;
        private System.Windows.Forms.TextBox tb_HDR_Input_Area;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_Area;
        private System.Windows.Forms.TextBox tb_HDR_Scout_Area;
        private System.Windows.Forms.Label label_BLK;
        private System.Windows.Forms.TextBox tb_HDR_Input_Blk;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_Blk;
        private System.Windows.Forms.TextBox tb_HDR_Scout_Blk;
        private System.Windows.Forms.Label label_EXT;
        private System.Windows.Forms.TextBox tb_HDR_Input_Ext;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_Ext;
        private System.Windows.Forms.TextBox tb_HDR_Scout_Ext;
        private System.Windows.Forms.Label label_LEASENO;
        private System.Windows.Forms.TextBox tb_HDR_Input_LeaseNo;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_LeaseNo;
        private System.Windows.Forms.TextBox tb_HDR_Scout_LeaseNo;
        private System.Windows.Forms.Label label_WELLTYPE;
        private System.Windows.Forms.TextBox tb_HDR_Input_WType;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_WType;
        private System.Windows.Forms.TextBox tb_HDR_Scout_WType;
        private System.Windows.Forms.Label label_WELLNO;
        private System.Windows.Forms.TextBox tb_HDR_Input_WellNo;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_WellNo;
        private System.Windows.Forms.TextBox tb_HDR_Scout_WellNo;
        private System.Windows.Forms.Label label_MDEPTH;
        private System.Windows.Forms.TextBox tb_HDR_Input_MDepth;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_MDepth;
        private System.Windows.Forms.TextBox tb_HDR_Scout_MDepth;
        private System.Windows.Forms.Label label_OPCODE;
        /// <summary>
        /// Has KeyPress, KeyUp, Leave and MouseDoubleClick handlers; double-click opens
        /// OpCodeChooser.
        /// </summary>
        private System.Windows.Forms.TextBox tb_HDR_Input_OpCode;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_OpCode;
        private System.Windows.Forms.TextBox tb_HDR_Scout_OpCode;
        private System.Windows.Forms.Label label_OPNAME;
        /// <summary>
        /// Its text is the name passed to GetEGI_OpCode when the op code box is double-clicked.
        /// </summary>
        private System.Windows.Forms.TextBox tb_HDR_Input_OpName;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_OpName;
        private System.Windows.Forms.TextBox tb_HDR_Scout_OpName;
        private System.Windows.Forms.Label labelField;
        private System.Windows.Forms.TextBox tb_HDR_Input_Field;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_Field;
        private System.Windows.Forms.TextBox tb_HDR_Scout_Field;
        private System.Windows.Forms.Label labelStatus;
        /// <summary>
        /// Read-only, although it sits beside the Input column.
        /// </summary>
        private System.Windows.Forms.TextBox tb_HDR_Input_Status;
        /// <summary>
        /// The Different checkbox has no handler, while the Revised checkbox below it has
        /// CheckedChanged.
        /// </summary>
        private System.Windows.Forms.CheckBox chkBox_WELL_HDR_Diff;
        private System.Windows.Forms.CheckBox chkBox_WELL_HDR_Revised;
        private System.Windows.Forms.Label labelEGIOpName;
        private System.Windows.Forms.TextBox tb_HDR_EGI_OpName;
        private System.Windows.Forms.Label labelLastRemark;
        /// <summary>
        /// Has four columns (Source, Date, Seq, Remark) and no new-row line.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView_LastRMK;
        /// <summary>
        /// Scroll_HDR_LastRemark_ListBoxes scrolls this list to a well's line.
        /// </summary>
        private System.Windows.Forms.ListBox lb_HDR_LastRemark;
        /// <summary>
        /// In each row of this group, the Input, Computed, Scout Check and Scout boxes sit at x 80,
        /// 172, 264 and 356.
        /// </summary>
        private System.Windows.Forms.GroupBox gb_Surface;
        private System.Windows.Forms.Label labelSurfInput;
        private System.Windows.Forms.Label labelSurfCompute;
        private System.Windows.Forms.Label la_ScoutCheck_Surf;
        private System.Windows.Forms.Label la_Scout_Surf;
        private System.Windows.Forms.Label label_Surf_Lat;
        private System.Windows.Forms.TextBox tb_HDR_input_SurfLat;
        private System.Windows.Forms.TextBox tb_HDR_Compute_SurfLat;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_SurfLat;
        private System.Windows.Forms.TextBox tb_HDR_Scout_SurfLat;
        private System.Windows.Forms.Label label_Surf_Lon;
        private System.Windows.Forms.TextBox tb_HDR_input_SurfLon;
        private System.Windows.Forms.TextBox tb_HDR_Compute_SurfLon;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_SurfLon;
        private System.Windows.Forms.TextBox tb_HDR_Scout_SurfLon;
        private System.Windows.Forms.Label label_Surf_X;
        /// <summary>
        /// The surface X and Y input boxes have no TextChanged handler, while the other surface
        /// input boxes do.
        /// </summary>
        private System.Windows.Forms.TextBox tb_HDR_input_SurfX;
        private System.Windows.Forms.TextBox tb_HDR_Compute_SurfX;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_SurfX;
        private System.Windows.Forms.TextBox tb_HDR_Scout_SurfX;
        private System.Windows.Forms.Label label_Surf_Y;
        private System.Windows.Forms.TextBox tb_HDR_input_SurfY;
        private System.Windows.Forms.TextBox tb_HDR_Compute_SurfY;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_SurfY;
        private System.Windows.Forms.TextBox tb_HDR_Scout_SurfY;
        private System.Windows.Forms.Label label_Surf_NSOFFSET;
        private System.Windows.Forms.TextBox tb_HDR_input_Surf_NSOffset;
        private System.Windows.Forms.TextBox tb_HDR_Compute_Surf_NSOffset;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_Surf_NSOffset;
        private System.Windows.Forms.TextBox tb_HDR_Scout_Surf_NSOffset;
        private System.Windows.Forms.Label label_Surf_NSDIR;
        private System.Windows.Forms.TextBox tb_HDR_input_Surf_NSdir;
        private System.Windows.Forms.TextBox tb_HDR_Compute_Surf_NSdir;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_Surf_NSdir;
        private System.Windows.Forms.TextBox tb_HDR_Scout_Surf_NSdir;
        private System.Windows.Forms.Label label_Surf_EWOFFSET;
        private System.Windows.Forms.TextBox tb_HDR_input_Surf_EWOffset;
        private System.Windows.Forms.TextBox tb_HDR_Compute_Surf_EWOffset;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_Surf_EWOffset;
        private System.Windows.Forms.TextBox tb_HDR_Scout_Surf_EWOffset;
        private System.Windows.Forms.Label label_Surf_EWDIR;
        private System.Windows.Forms.TextBox tb_HDR_input_Surf_EWdir;
        private System.Windows.Forms.TextBox tb_HDR_Compute_Surf_EWdir;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_Surf_EWdir;
        private System.Windows.Forms.TextBox tb_HDR_Scout_Surf_EWdir;
        private System.Windows.Forms.Label label_Surf_AREA;
        private System.Windows.Forms.TextBox tb_HDR_Input_Surf_Area;
        private System.Windows.Forms.TextBox tb_HDR_Compute_Surf_Area;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_Surf_Area;
        private System.Windows.Forms.TextBox tb_HDR_Scout_Surf_Area;
        private System.Windows.Forms.Label label_Surf_BLK;
        private System.Windows.Forms.TextBox tb_HDR_Input_Surf_Blk;
        private System.Windows.Forms.TextBox tb_HDR_Compute_Surf_Blk;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_Surf_Blk;
        private System.Windows.Forms.TextBox tb_HDR_Scout_Surf_Blk;
        private System.Windows.Forms.Label label_Surf_EXT;
        private System.Windows.Forms.TextBox tb_HDR_Input_Surf_Ext;
        private System.Windows.Forms.TextBox tb_HDR_Compute_Surf_Ext;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_Surf_Ext;
        private System.Windows.Forms.TextBox tb_HDR_Scout_Surf_Ext;
        private System.Windows.Forms.GroupBox gb_Bottom;
        /// <summary>
        /// Heads the bottom-hole input column and starts as "Input".
        /// </summary>
        private System.Windows.Forms.Label la_Bottom_Input_Dynamic;
        private System.Windows.Forms.Label labelBottCompute;
        private System.Windows.Forms.Label la_ScoutCheck_Bott;
        private System.Windows.Forms.Label la_Scout_Bott;
        private System.Windows.Forms.Label label_Bottom_Lat;
        /// <summary>
        /// Every bottom-hole input box, X and Y included, has a TextChanged handler.
        /// </summary>
        private System.Windows.Forms.TextBox tb_HDR_input_BottLat;
        private System.Windows.Forms.TextBox tb_HDR_Compute_BottLat;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_BottLat;
        private System.Windows.Forms.TextBox tb_HDR_Scout_BottLat;
        private System.Windows.Forms.Label label_Bottom_Lon;
        private System.Windows.Forms.TextBox tb_HDR_input_BottLon;
        private System.Windows.Forms.TextBox tb_HDR_Compute_BottLon;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_BottLon;
        private System.Windows.Forms.TextBox tb_HDR_Scout_BottLon;
        private System.Windows.Forms.Label label_Bottom_X;
        private System.Windows.Forms.TextBox tb_HDR_input_BottX;
        private System.Windows.Forms.TextBox tb_HDR_Compute_BottX;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_BottX;
        private System.Windows.Forms.TextBox tb_HDR_Scout_BottX;
        private System.Windows.Forms.Label label_Bottom_Y;
        private System.Windows.Forms.TextBox tb_HDR_input_BottY;
        private System.Windows.Forms.TextBox tb_HDR_Compute_BottY;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_BottY;
        private System.Windows.Forms.TextBox tb_HDR_Scout_BottY;
        private System.Windows.Forms.Label label_Bottom_NSOFFSET;
        private System.Windows.Forms.TextBox tb_HDR_input_Bott_NSOffset;
        private System.Windows.Forms.TextBox tb_HDR_Compute_Bott_NSOffset;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_Bott_NSOffset;
        private System.Windows.Forms.TextBox tb_HDR_Scout_Bott_NSOffset;
        private System.Windows.Forms.Label label_Bottom_NSDIR;
        private System.Windows.Forms.TextBox tb_HDR_input_Bott_NSdir;
        private System.Windows.Forms.TextBox tb_HDR_Compute_Bott_NSdir;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_Bott_NSdir;
        private System.Windows.Forms.TextBox tb_HDR_Scout_Bott_NSdir;
        private System.Windows.Forms.Label label_Bottom_EWOFFSET;
        private System.Windows.Forms.TextBox tb_HDR_input_Bott_EWOffset;
        private System.Windows.Forms.TextBox tb_HDR_Compute_Bott_EWOffset;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_Bott_EWOffset;
        private System.Windows.Forms.TextBox tb_HDR_Scout_Bott_EWOffset;
        private System.Windows.Forms.Label label_Bottom_EWDIR;
        private System.Windows.Forms.TextBox tb_HDR_input_Bott_EWdir;
        private System.Windows.Forms.TextBox tb_HDR_Compute_Bott_EWdir;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_Bott_EWdir;
        private System.Windows.Forms.TextBox tb_HDR_Scout_Bott_EWdir;
        private System.Windows.Forms.Label label_Bottom_AREA;
        private System.Windows.Forms.TextBox tb_HDR_Input_Bott_Area;
        private System.Windows.Forms.TextBox tb_HDR_Compute_Bott_Area;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_Bott_Area;
        private System.Windows.Forms.TextBox tb_HDR_Scout_Bott_Area;
        private System.Windows.Forms.Label label_Bottom_BLK;
        private System.Windows.Forms.TextBox tb_HDR_Input_Bott_Blk;
        private System.Windows.Forms.TextBox tb_HDR_Compute_Bott_Blk;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_Bott_Blk;
        private System.Windows.Forms.TextBox tb_HDR_Scout_Bott_Blk;
        private System.Windows.Forms.Label label_Bottom_EXT;
        private System.Windows.Forms.TextBox tb_HDR_Input_Bott_Ext;
        private System.Windows.Forms.TextBox tb_HDR_Compute_Bott_Ext;
        private System.Windows.Forms.TextBox tb_HDR_ScoutCheck_Bott_Ext;
        private System.Windows.Forms.TextBox tb_HDR_Scout_Bott_Ext;
        private System.Windows.Forms.CheckBox chkBox_WELL_SURF_Diff;
        private System.Windows.Forms.CheckBox chkBox_WELL_SURF_Revised;
        private System.Windows.Forms.Label labelOfsBlock;
        /// <summary>
        /// tb_HDR_Bott_Area, tb_HDR_Bott_Blk and tb_HDR_Bott_Ext are read-only and follow the
        /// "Offset block" label.
        /// </summary>
        private System.Windows.Forms.TextBox tb_HDR_Bott_Area;
        private System.Windows.Forms.TextBox tb_HDR_Bott_Blk;
        private System.Windows.Forms.TextBox tb_HDR_Bott_Ext;
        /// <summary>
        /// RetrieveBottomInfo sets its range and visibility: it is shown only for more than three
        /// bottom-hole records, with Maximum = record count / 3.
        /// </summary>
        private System.Windows.Forms.NumericUpDown bu_UpdownForBottomQC;
        /// <summary>
        /// Neither directional-survey checkbox has a handler.
        /// </summary>
        private System.Windows.Forms.CheckBox chkBox_SCOCHK_DIR;
        private System.Windows.Forms.CheckBox chkBox_SCOUT_DIR;
        private System.Windows.Forms.CheckBox chkBox_WELL_BOTT_Diff;
        private System.Windows.Forms.CheckBox chkBox_WELL_BOTT_Revised;
        private System.Windows.Forms.Label labelDrlgInput;
        /// <summary>
        /// Has no handler, unlike the header, surface and bottom Revised checkboxes.
        /// </summary>
        private System.Windows.Forms.CheckBox chkBox_DRLG_Revised;
        /// <summary>
        /// This input grid stays editable: AllowUserToAddRows keeps its default of true and
        /// CellValueChanged is wired. It shares its eight columns with the two scout grids.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView_INPUT;
        private System.Windows.Forms.Label labelDrlgScoutCheck;
        /// <summary>
        /// Both scout grids disallow new rows and have no handlers.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView_SCOUTCHK;
        private System.Windows.Forms.Label labelDrlgScout;
        private System.Windows.Forms.DataGridView dataGridView_SCOUT;
        private System.Windows.Forms.Label labelInputDrlgInfo;
        /// <summary>
        /// Scroll_Input_Drlg_Info_ListBoxes scrolls it when the Drilling page is opened.
        /// </summary>
        private System.Windows.Forms.ListBox list_Input_Drlg_Info;
        private System.Windows.Forms.Label labelDBDrlgInfo;
        /// <summary>
        /// Scroll_DB_Drlg_Info_ListBoxes scrolls it when the Drilling page is opened.
        /// </summary>
        private System.Windows.Forms.ListBox list_DB_Drlg_Info;
        /// <summary>
        /// Has the four columns set above, rows added by PopulateHDRDetailInfo, no new-row line,
        /// and a wired CellValueChanged handler.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView_WEH;
    }
}
