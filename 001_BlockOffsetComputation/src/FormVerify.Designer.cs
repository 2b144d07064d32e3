namespace BlockOffsetComputation
{
    partial class FormVerify
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent( )
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVerify));
            this.label1 = new System.Windows.Forms.Label();
            this.tb_Areacode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_Blk = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_Ext = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_EastWest_Offset = new System.Windows.Forms.TextBox();
            this.tb_NorthSouth_Offset = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_Y = new System.Windows.Forms.TextBox();
            this.tb_X = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.rb_NorthOf = new System.Windows.Forms.RadioButton();
            this.rb_SouthOf = new System.Windows.Forms.RadioButton();
            this.rb_WestOf = new System.Windows.Forms.RadioButton();
            this.rb_EastOf = new System.Windows.Forms.RadioButton();
            this.rb_MaxY = new System.Windows.Forms.RadioButton();
            this.rb_PointNS = new System.Windows.Forms.RadioButton();
            this.rb_NorthLine = new System.Windows.Forms.RadioButton();
            this.rb_MinY = new System.Windows.Forms.RadioButton();
            this.rb_MinX = new System.Windows.Forms.RadioButton();
            this.rb_EastLine = new System.Windows.Forms.RadioButton();
            this.rb_PointEW = new System.Windows.Forms.RadioButton();
            this.rb_MaxX = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bu_LoadBlock = new System.Windows.Forms.Button();
            this.bu_LoadByXYLatLon = new System.Windows.Forms.Button();
            this.comboBoxDS = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tb_Lon = new System.Windows.Forms.TextBox();
            this.tb_Lat = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.gb_Location = new System.Windows.Forms.GroupBox();
            this.combo_Zone = new System.Windows.Forms.ComboBox();
            this.tb_Database = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bu_Login = new System.Windows.Forms.Button();
            this.gb_AreaBlkExt = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tb_MaxY = new System.Windows.Forms.TextBox();
            this.tb_MaxX = new System.Windows.Forms.TextBox();
            this.tb_MinY = new System.Windows.Forms.TextBox();
            this.tb_MinX = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.gb_NS_Dir = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tb_NS_Point = new System.Windows.Forms.TextBox();
            this.rb_SouthLine = new System.Windows.Forms.RadioButton();
            this.rb_FSL = new System.Windows.Forms.RadioButton();
            this.rb_FNL = new System.Windows.Forms.RadioButton();
            this.gb_EW_Dir = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tb_EW_Point = new System.Windows.Forms.TextBox();
            this.rb_WestLine = new System.Windows.Forms.RadioButton();
            this.rb_FWL = new System.Windows.Forms.RadioButton();
            this.rb_FEL = new System.Windows.Forms.RadioButton();
            this.Database = new System.Windows.Forms.Label();
            this.bu_Compute_Offset = new System.Windows.Forms.Button();
            this.gb_Location.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gb_AreaBlkExt.SuspendLayout();
            this.gb_NS_Dir.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gb_EW_Dir.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Areacode";
            // 
            // tb_Areacode
            // 
            this.tb_Areacode.Location = new System.Drawing.Point(69, 20);
            this.tb_Areacode.Name = "tb_Areacode";
            this.tb_Areacode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_Areacode.Size = new System.Drawing.Size(89, 21);
            this.tb_Areacode.TabIndex = 6;
            this.tb_Areacode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_AreaBlkExt_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(189, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = "Block";
            // 
            // tb_Blk
            // 
            this.tb_Blk.Location = new System.Drawing.Point(230, 23);
            this.tb_Blk.Name = "tb_Blk";
            this.tb_Blk.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_Blk.Size = new System.Drawing.Size(32, 21);
            this.tb_Blk.TabIndex = 7;
            this.tb_Blk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Validate_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(297, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "Ext";
            // 
            // tb_Ext
            // 
            this.tb_Ext.Location = new System.Drawing.Point(320, 20);
            this.tb_Ext.Name = "tb_Ext";
            this.tb_Ext.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_Ext.Size = new System.Drawing.Size(35, 21);
            this.tb_Ext.TabIndex = 8;
            this.tb_Ext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_AreaBlkExt_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(196, 643);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 15);
            this.label4.TabIndex = 6;
            this.label4.Text = "Dataset";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 15);
            this.label5.TabIndex = 9;
            this.label5.Text = "Zone";
            // 
            // tb_EastWest_Offset
            // 
            this.tb_EastWest_Offset.Location = new System.Drawing.Point(22, 22);
            this.tb_EastWest_Offset.Name = "tb_EastWest_Offset";
            this.tb_EastWest_Offset.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_EastWest_Offset.Size = new System.Drawing.Size(61, 21);
            this.tb_EastWest_Offset.TabIndex = 25;
            this.tb_EastWest_Offset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Validate_KeyPress);
            // 
            // tb_NorthSouth_Offset
            // 
            this.tb_NorthSouth_Offset.Location = new System.Drawing.Point(22, 25);
            this.tb_NorthSouth_Offset.Name = "tb_NorthSouth_Offset";
            this.tb_NorthSouth_Offset.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_NorthSouth_Offset.Size = new System.Drawing.Size(61, 21);
            this.tb_NorthSouth_Offset.TabIndex = 14;
            this.tb_NorthSouth_Offset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Validate_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(89, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(25, 15);
            this.label8.TabIndex = 16;
            this.label8.Text = "feet";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(88, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 15);
            this.label9.TabIndex = 17;
            this.label9.Text = "feet";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(16, 15);
            this.label10.TabIndex = 18;
            this.label10.Text = "X";
            // 
            // tb_Y
            // 
            this.tb_Y.Location = new System.Drawing.Point(69, 53);
            this.tb_Y.Name = "tb_Y";
            this.tb_Y.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_Y.Size = new System.Drawing.Size(121, 21);
            this.tb_Y.TabIndex = 4;
            this.tb_Y.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnFloatingPoint_KeyPress);
            // 
            // tb_X
            // 
            this.tb_X.Location = new System.Drawing.Point(69, 24);
            this.tb_X.Name = "tb_X";
            this.tb_X.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_X.Size = new System.Drawing.Size(121, 21);
            this.tb_X.TabIndex = 3;
            this.tb_X.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnFloatingPoint_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 56);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(15, 15);
            this.label12.TabIndex = 21;
            this.label12.Text = "Y";
            // 
            // rb_NorthOf
            // 
            this.rb_NorthOf.AutoSize = true;
            this.rb_NorthOf.Location = new System.Drawing.Point(136, 25);
            this.rb_NorthOf.Name = "rb_NorthOf";
            this.rb_NorthOf.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rb_NorthOf.Size = new System.Drawing.Size(70, 19);
            this.rb_NorthOf.TabIndex = 15;
            this.rb_NorthOf.TabStop = true;
            this.rb_NorthOf.Text = "North Of";
            this.rb_NorthOf.UseVisualStyleBackColor = true;
            this.rb_NorthOf.Click += new System.EventHandler(this.rb_NorthSouthOf_Click);
            // 
            // rb_SouthOf
            // 
            this.rb_SouthOf.AutoSize = true;
            this.rb_SouthOf.Location = new System.Drawing.Point(237, 24);
            this.rb_SouthOf.Name = "rb_SouthOf";
            this.rb_SouthOf.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rb_SouthOf.Size = new System.Drawing.Size(69, 19);
            this.rb_SouthOf.TabIndex = 16;
            this.rb_SouthOf.TabStop = true;
            this.rb_SouthOf.Text = "South Of";
            this.rb_SouthOf.UseVisualStyleBackColor = true;
            this.rb_SouthOf.Click += new System.EventHandler(this.rb_NorthSouthOf_Click);
            // 
            // rb_WestOf
            // 
            this.rb_WestOf.AutoSize = true;
            this.rb_WestOf.Location = new System.Drawing.Point(237, 23);
            this.rb_WestOf.Name = "rb_WestOf";
            this.rb_WestOf.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rb_WestOf.Size = new System.Drawing.Size(66, 19);
            this.rb_WestOf.TabIndex = 29;
            this.rb_WestOf.TabStop = true;
            this.rb_WestOf.Text = "West Of";
            this.rb_WestOf.UseVisualStyleBackColor = true;
            this.rb_WestOf.Click += new System.EventHandler(this.rb_EastWestOf_Click);
            // 
            // rb_EastOf
            // 
            this.rb_EastOf.AutoSize = true;
            this.rb_EastOf.Location = new System.Drawing.Point(136, 22);
            this.rb_EastOf.Name = "rb_EastOf";
            this.rb_EastOf.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rb_EastOf.Size = new System.Drawing.Size(62, 19);
            this.rb_EastOf.TabIndex = 28;
            this.rb_EastOf.TabStop = true;
            this.rb_EastOf.Text = "East Of";
            this.rb_EastOf.UseVisualStyleBackColor = true;
            this.rb_EastOf.Click += new System.EventHandler(this.rb_EastWestOf_Click);
            // 
            // rb_MaxY
            // 
            this.rb_MaxY.AutoSize = true;
            this.rb_MaxY.Location = new System.Drawing.Point(120, 21);
            this.rb_MaxY.Name = "rb_MaxY";
            this.rb_MaxY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rb_MaxY.Size = new System.Drawing.Size(55, 19);
            this.rb_MaxY.TabIndex = 21;
            this.rb_MaxY.TabStop = true;
            this.rb_MaxY.Text = "MaxY";
            this.rb_MaxY.UseVisualStyleBackColor = true;
            this.rb_MaxY.Click += new System.EventHandler(this.rb_NS_From_Click);
            // 
            // rb_PointNS
            // 
            this.rb_PointNS.AutoSize = true;
            this.rb_PointNS.Location = new System.Drawing.Point(19, 21);
            this.rb_PointNS.Name = "rb_PointNS";
            this.rb_PointNS.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rb_PointNS.Size = new System.Drawing.Size(51, 19);
            this.rb_PointNS.TabIndex = 19;
            this.rb_PointNS.TabStop = true;
            this.rb_PointNS.Text = "Point";
            this.rb_PointNS.UseVisualStyleBackColor = true;
            this.rb_PointNS.Click += new System.EventHandler(this.rb_NS_From_Click);
            // 
            // rb_NorthLine
            // 
            this.rb_NorthLine.AutoSize = true;
            this.rb_NorthLine.Location = new System.Drawing.Point(194, 21);
            this.rb_NorthLine.Name = "rb_NorthLine";
            this.rb_NorthLine.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rb_NorthLine.Size = new System.Drawing.Size(78, 19);
            this.rb_NorthLine.TabIndex = 23;
            this.rb_NorthLine.TabStop = true;
            this.rb_NorthLine.Text = "North Line";
            this.rb_NorthLine.UseVisualStyleBackColor = true;
            this.rb_NorthLine.Click += new System.EventHandler(this.rb_NS_From_Click);
            // 
            // rb_MinY
            // 
            this.rb_MinY.AutoSize = true;
            this.rb_MinY.Location = new System.Drawing.Point(120, 47);
            this.rb_MinY.Name = "rb_MinY";
            this.rb_MinY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rb_MinY.Size = new System.Drawing.Size(54, 19);
            this.rb_MinY.TabIndex = 22;
            this.rb_MinY.TabStop = true;
            this.rb_MinY.Text = "MinY";
            this.rb_MinY.UseVisualStyleBackColor = true;
            this.rb_MinY.Click += new System.EventHandler(this.rb_NS_From_Click);
            // 
            // rb_MinX
            // 
            this.rb_MinX.AutoSize = true;
            this.rb_MinX.Location = new System.Drawing.Point(120, 50);
            this.rb_MinX.Name = "rb_MinX";
            this.rb_MinX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rb_MinX.Size = new System.Drawing.Size(58, 19);
            this.rb_MinX.TabIndex = 33;
            this.rb_MinX.TabStop = true;
            this.rb_MinX.Text = "Min X";
            this.rb_MinX.UseVisualStyleBackColor = true;
            this.rb_MinX.Click += new System.EventHandler(this.rb_EW_From_Click);
            // 
            // rb_EastLine
            // 
            this.rb_EastLine.AutoSize = true;
            this.rb_EastLine.Location = new System.Drawing.Point(194, 24);
            this.rb_EastLine.Name = "rb_EastLine";
            this.rb_EastLine.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rb_EastLine.Size = new System.Drawing.Size(70, 19);
            this.rb_EastLine.TabIndex = 34;
            this.rb_EastLine.TabStop = true;
            this.rb_EastLine.Text = "East Line";
            this.rb_EastLine.UseVisualStyleBackColor = true;
            this.rb_EastLine.Click += new System.EventHandler(this.rb_EW_From_Click);
            // 
            // rb_PointEW
            // 
            this.rb_PointEW.AutoSize = true;
            this.rb_PointEW.Location = new System.Drawing.Point(19, 24);
            this.rb_PointEW.Name = "rb_PointEW";
            this.rb_PointEW.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rb_PointEW.Size = new System.Drawing.Size(51, 19);
            this.rb_PointEW.TabIndex = 30;
            this.rb_PointEW.TabStop = true;
            this.rb_PointEW.Text = "Point";
            this.rb_PointEW.UseVisualStyleBackColor = true;
            this.rb_PointEW.Click += new System.EventHandler(this.rb_EW_From_Click);
            // 
            // rb_MaxX
            // 
            this.rb_MaxX.AutoSize = true;
            this.rb_MaxX.Location = new System.Drawing.Point(120, 24);
            this.rb_MaxX.Name = "rb_MaxX";
            this.rb_MaxX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rb_MaxX.Size = new System.Drawing.Size(59, 19);
            this.rb_MaxX.TabIndex = 32;
            this.rb_MaxX.TabStop = true;
            this.rb_MaxX.Text = "Max X";
            this.rb_MaxX.UseVisualStyleBackColor = true;
            this.rb_MaxX.Click += new System.EventHandler(this.rb_EW_From_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(446, 110);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(350, 350);
            this.panel1.TabIndex = 40;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // bu_LoadBlock
            // 
            this.bu_LoadBlock.AutoSize = true;
            this.bu_LoadBlock.BackColor = System.Drawing.SystemColors.ControlLight;
            this.bu_LoadBlock.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bu_LoadBlock.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bu_LoadBlock.Location = new System.Drawing.Point(537, 525);
            this.bu_LoadBlock.Name = "bu_LoadBlock";
            this.bu_LoadBlock.Size = new System.Drawing.Size(194, 30);
            this.bu_LoadBlock.TabIndex = 39;
            this.bu_LoadBlock.Text = "Load Block by Areacode";
            this.bu_LoadBlock.UseVisualStyleBackColor = false;
            this.bu_LoadBlock.Click += new System.EventHandler(this.bu_LoadBlock_Click);
            // 
            // bu_LoadByXYLatLon
            // 
            this.bu_LoadByXYLatLon.BackColor = System.Drawing.SystemColors.ControlLight;
            this.bu_LoadByXYLatLon.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bu_LoadByXYLatLon.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bu_LoadByXYLatLon.Location = new System.Drawing.Point(537, 489);
            this.bu_LoadByXYLatLon.Name = "bu_LoadByXYLatLon";
            this.bu_LoadByXYLatLon.Size = new System.Drawing.Size(194, 30);
            this.bu_LoadByXYLatLon.TabIndex = 38;
            this.bu_LoadByXYLatLon.Text = "Load Block by Location";
            this.bu_LoadByXYLatLon.UseVisualStyleBackColor = false;
            this.bu_LoadByXYLatLon.Click += new System.EventHandler(this.bu_LoadByXYLatLon_Click);
            // 
            // comboBoxDS
            // 
            this.comboBoxDS.FormattingEnabled = true;
            this.comboBoxDS.Location = new System.Drawing.Point(246, 635);
            this.comboBoxDS.Name = "comboBoxDS";
            this.comboBoxDS.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxDS.Size = new System.Drawing.Size(176, 23);
            this.comboBoxDS.TabIndex = 37;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(254, 29);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(23, 15);
            this.label16.TabIndex = 55;
            this.label16.Text = "Lat";
            // 
            // tb_Lon
            // 
            this.tb_Lon.Location = new System.Drawing.Point(288, 56);
            this.tb_Lon.Name = "tb_Lon";
            this.tb_Lon.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_Lon.Size = new System.Drawing.Size(121, 21);
            this.tb_Lon.TabIndex = 1;
            this.tb_Lon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnFloatingPoint_KeyPress);
            // 
            // tb_Lat
            // 
            this.tb_Lat.Location = new System.Drawing.Point(288, 25);
            this.tb_Lat.Name = "tb_Lat";
            this.tb_Lat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_Lat.Size = new System.Drawing.Size(121, 21);
            this.tb_Lat.TabIndex = 2;
            this.tb_Lat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnFloatingPoint_KeyPress);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(254, 59);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(26, 15);
            this.label17.TabIndex = 52;
            this.label17.Text = "Lon";
            // 
            // gb_Location
            // 
            this.gb_Location.Controls.Add(this.combo_Zone);
            this.gb_Location.Controls.Add(this.tb_Y);
            this.gb_Location.Controls.Add(this.label5);
            this.gb_Location.Controls.Add(this.tb_Lat);
            this.gb_Location.Controls.Add(this.label16);
            this.gb_Location.Controls.Add(this.label10);
            this.gb_Location.Controls.Add(this.label12);
            this.gb_Location.Controls.Add(this.tb_X);
            this.gb_Location.Controls.Add(this.tb_Lon);
            this.gb_Location.Controls.Add(this.label17);
            this.gb_Location.Location = new System.Drawing.Point(7, 14);
            this.gb_Location.Name = "gb_Location";
            this.gb_Location.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gb_Location.Size = new System.Drawing.Size(415, 125);
            this.gb_Location.TabIndex = 57;
            this.gb_Location.TabStop = false;
            this.gb_Location.Text = "Location";
            // 
            // combo_Zone
            // 
            this.combo_Zone.Enabled = false;
            this.combo_Zone.FormattingEnabled = true;
            this.combo_Zone.Items.AddRange(new object[] {
            "1   Texas South Central",
            "2   Texas South",
            "3   Louisiana South",
            "114 UTM",
            "115 UTM",
            "116 UTM",
            "117 UTM",
            "More..."});
            this.combo_Zone.Location = new System.Drawing.Point(69, 83);
            this.combo_Zone.Name = "combo_Zone";
            this.combo_Zone.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.combo_Zone.Size = new System.Drawing.Size(217, 23);
            this.combo_Zone.TabIndex = 56;
            this.combo_Zone.SelectedIndexChanged += new System.EventHandler(this.combo_Zone_SelectedIndexChanged);
            // 
            // tb_Database
            // 
            this.tb_Database.Location = new System.Drawing.Point(61, 635);
            this.tb_Database.Name = "tb_Database";
            this.tb_Database.ReadOnly = true;
            this.tb_Database.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_Database.Size = new System.Drawing.Size(118, 21);
            this.tb_Database.TabIndex = 36;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 641);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 15);
            this.label11.TabIndex = 49;
            this.label11.Text = "Database";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(578, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(55, 55);
            this.pictureBox1.TabIndex = 48;
            this.pictureBox1.TabStop = false;
            // 
            // bu_Login
            // 
            this.bu_Login.BackColor = System.Drawing.SystemColors.ControlLight;
            this.bu_Login.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bu_Login.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bu_Login.Location = new System.Drawing.Point(537, 589);
            this.bu_Login.Name = "bu_Login";
            this.bu_Login.Size = new System.Drawing.Size(194, 30);
            this.bu_Login.TabIndex = 40;
            this.bu_Login.Text = "Database Login..";
            this.bu_Login.UseVisualStyleBackColor = false;
            this.bu_Login.Click += new System.EventHandler(this.bu_Login_Click);
            // 
            // gb_AreaBlkExt
            // 
            this.gb_AreaBlkExt.Controls.Add(this.label15);
            this.gb_AreaBlkExt.Controls.Add(this.label14);
            this.gb_AreaBlkExt.Controls.Add(this.tb_MaxY);
            this.gb_AreaBlkExt.Controls.Add(this.tb_MaxX);
            this.gb_AreaBlkExt.Controls.Add(this.tb_MinY);
            this.gb_AreaBlkExt.Controls.Add(this.tb_MinX);
            this.gb_AreaBlkExt.Controls.Add(this.label13);
            this.gb_AreaBlkExt.Controls.Add(this.label7);
            this.gb_AreaBlkExt.Controls.Add(this.label1);
            this.gb_AreaBlkExt.Controls.Add(this.tb_Areacode);
            this.gb_AreaBlkExt.Controls.Add(this.label3);
            this.gb_AreaBlkExt.Controls.Add(this.tb_Ext);
            this.gb_AreaBlkExt.Controls.Add(this.tb_Blk);
            this.gb_AreaBlkExt.Controls.Add(this.label2);
            this.gb_AreaBlkExt.Location = new System.Drawing.Point(7, 156);
            this.gb_AreaBlkExt.Name = "gb_AreaBlkExt";
            this.gb_AreaBlkExt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gb_AreaBlkExt.Size = new System.Drawing.Size(415, 127);
            this.gb_AreaBlkExt.TabIndex = 58;
            this.gb_AreaBlkExt.TabStop = false;
            this.gb_AreaBlkExt.Text = "Area / Blk / Ext";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(224, 94);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 15);
            this.label15.TabIndex = 26;
            this.label15.Text = "Max Y";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(224, 66);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 15);
            this.label14.TabIndex = 25;
            this.label14.Text = "Max X";
            // 
            // tb_MaxY
            // 
            this.tb_MaxY.Location = new System.Drawing.Point(283, 88);
            this.tb_MaxY.Name = "tb_MaxY";
            this.tb_MaxY.ReadOnly = true;
            this.tb_MaxY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_MaxY.Size = new System.Drawing.Size(121, 21);
            this.tb_MaxY.TabIndex = 13;
            // 
            // tb_MaxX
            // 
            this.tb_MaxX.Location = new System.Drawing.Point(283, 63);
            this.tb_MaxX.Name = "tb_MaxX";
            this.tb_MaxX.ReadOnly = true;
            this.tb_MaxX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_MaxX.Size = new System.Drawing.Size(121, 21);
            this.tb_MaxX.TabIndex = 11;
            // 
            // tb_MinY
            // 
            this.tb_MinY.Location = new System.Drawing.Point(69, 84);
            this.tb_MinY.Name = "tb_MinY";
            this.tb_MinY.ReadOnly = true;
            this.tb_MinY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_MinY.Size = new System.Drawing.Size(121, 21);
            this.tb_MinY.TabIndex = 12;
            // 
            // tb_MinX
            // 
            this.tb_MinX.Location = new System.Drawing.Point(69, 59);
            this.tb_MinX.Name = "tb_MinX";
            this.tb_MinX.ReadOnly = true;
            this.tb_MinX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_MinX.Size = new System.Drawing.Size(121, 21);
            this.tb_MinX.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 87);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(39, 15);
            this.label13.TabIndex = 13;
            this.label13.Text = "Min Y";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 15);
            this.label7.TabIndex = 12;
            this.label7.Text = "Min X";
            // 
            // gb_NS_Dir
            // 
            this.gb_NS_Dir.Controls.Add(this.groupBox2);
            this.gb_NS_Dir.Controls.Add(this.rb_FSL);
            this.gb_NS_Dir.Controls.Add(this.rb_FNL);
            this.gb_NS_Dir.Controls.Add(this.label9);
            this.gb_NS_Dir.Controls.Add(this.tb_NorthSouth_Offset);
            this.gb_NS_Dir.Controls.Add(this.rb_NorthOf);
            this.gb_NS_Dir.Controls.Add(this.rb_SouthOf);
            this.gb_NS_Dir.Location = new System.Drawing.Point(7, 299);
            this.gb_NS_Dir.Name = "gb_NS_Dir";
            this.gb_NS_Dir.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gb_NS_Dir.Size = new System.Drawing.Size(415, 156);
            this.gb_NS_Dir.TabIndex = 59;
            this.gb_NS_Dir.TabStop = false;
            this.gb_NS_Dir.Text = "North-South Direction";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tb_NS_Point);
            this.groupBox2.Controls.Add(this.rb_SouthLine);
            this.groupBox2.Controls.Add(this.rb_PointNS);
            this.groupBox2.Controls.Add(this.rb_MinY);
            this.groupBox2.Controls.Add(this.rb_MaxY);
            this.groupBox2.Controls.Add(this.rb_NorthLine);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox2.Location = new System.Drawing.Point(117, 50);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(292, 89);
            this.groupBox2.TabIndex = 38;
            this.groupBox2.TabStop = false;
            // 
            // tb_NS_Point
            // 
            this.tb_NS_Point.Location = new System.Drawing.Point(42, 47);
            this.tb_NS_Point.Name = "tb_NS_Point";
            this.tb_NS_Point.Size = new System.Drawing.Size(22, 21);
            this.tb_NS_Point.TabIndex = 20;
            this.tb_NS_Point.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Validate_KeyPress);
            // 
            // rb_SouthLine
            // 
            this.rb_SouthLine.AutoSize = true;
            this.rb_SouthLine.Location = new System.Drawing.Point(194, 47);
            this.rb_SouthLine.Name = "rb_SouthLine";
            this.rb_SouthLine.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rb_SouthLine.Size = new System.Drawing.Size(77, 19);
            this.rb_SouthLine.TabIndex = 24;
            this.rb_SouthLine.TabStop = true;
            this.rb_SouthLine.Text = "South Line";
            this.rb_SouthLine.UseVisualStyleBackColor = true;
            this.rb_SouthLine.Click += new System.EventHandler(this.rb_NS_From_Click);
            // 
            // rb_FSL
            // 
            this.rb_FSL.AutoSize = true;
            this.rb_FSL.Location = new System.Drawing.Point(25, 89);
            this.rb_FSL.Name = "rb_FSL";
            this.rb_FSL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rb_FSL.Size = new System.Drawing.Size(45, 19);
            this.rb_FSL.TabIndex = 18;
            this.rb_FSL.TabStop = true;
            this.rb_FSL.Text = "FSL";
            this.rb_FSL.UseVisualStyleBackColor = true;
            this.rb_FSL.Click += new System.EventHandler(this.rb_NorthSouthOf_Click);
            // 
            // rb_FNL
            // 
            this.rb_FNL.AutoSize = true;
            this.rb_FNL.Location = new System.Drawing.Point(24, 66);
            this.rb_FNL.Name = "rb_FNL";
            this.rb_FNL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rb_FNL.Size = new System.Drawing.Size(48, 19);
            this.rb_FNL.TabIndex = 17;
            this.rb_FNL.TabStop = true;
            this.rb_FNL.Text = "FNL";
            this.rb_FNL.UseVisualStyleBackColor = true;
            this.rb_FNL.Click += new System.EventHandler(this.rb_NorthSouthOf_Click);
            // 
            // gb_EW_Dir
            // 
            this.gb_EW_Dir.Controls.Add(this.groupBox3);
            this.gb_EW_Dir.Controls.Add(this.rb_FWL);
            this.gb_EW_Dir.Controls.Add(this.rb_FEL);
            this.gb_EW_Dir.Controls.Add(this.rb_WestOf);
            this.gb_EW_Dir.Controls.Add(this.rb_EastOf);
            this.gb_EW_Dir.Controls.Add(this.tb_EastWest_Offset);
            this.gb_EW_Dir.Controls.Add(this.label8);
            this.gb_EW_Dir.Location = new System.Drawing.Point(7, 464);
            this.gb_EW_Dir.Name = "gb_EW_Dir";
            this.gb_EW_Dir.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gb_EW_Dir.Size = new System.Drawing.Size(415, 156);
            this.gb_EW_Dir.TabIndex = 60;
            this.gb_EW_Dir.TabStop = false;
            this.gb_EW_Dir.Text = "East-West Direction";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rb_MinX);
            this.groupBox3.Controls.Add(this.rb_EastLine);
            this.groupBox3.Controls.Add(this.rb_MaxX);
            this.groupBox3.Controls.Add(this.tb_EW_Point);
            this.groupBox3.Controls.Add(this.rb_PointEW);
            this.groupBox3.Controls.Add(this.rb_WestLine);
            this.groupBox3.Location = new System.Drawing.Point(117, 51);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(292, 89);
            this.groupBox3.TabIndex = 44;
            this.groupBox3.TabStop = false;
            // 
            // tb_EW_Point
            // 
            this.tb_EW_Point.Location = new System.Drawing.Point(42, 50);
            this.tb_EW_Point.Name = "tb_EW_Point";
            this.tb_EW_Point.Size = new System.Drawing.Size(22, 21);
            this.tb_EW_Point.TabIndex = 31;
            this.tb_EW_Point.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Validate_KeyPress);
            // 
            // rb_WestLine
            // 
            this.rb_WestLine.AutoSize = true;
            this.rb_WestLine.Location = new System.Drawing.Point(194, 50);
            this.rb_WestLine.Name = "rb_WestLine";
            this.rb_WestLine.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rb_WestLine.Size = new System.Drawing.Size(74, 19);
            this.rb_WestLine.TabIndex = 35;
            this.rb_WestLine.TabStop = true;
            this.rb_WestLine.Text = "West Line";
            this.rb_WestLine.UseVisualStyleBackColor = true;
            this.rb_WestLine.Click += new System.EventHandler(this.rb_EW_From_Click);
            // 
            // rb_FWL
            // 
            this.rb_FWL.AutoSize = true;
            this.rb_FWL.Location = new System.Drawing.Point(25, 90);
            this.rb_FWL.Name = "rb_FWL";
            this.rb_FWL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rb_FWL.Size = new System.Drawing.Size(50, 19);
            this.rb_FWL.TabIndex = 27;
            this.rb_FWL.TabStop = true;
            this.rb_FWL.Text = "FWL";
            this.rb_FWL.UseVisualStyleBackColor = true;
            this.rb_FWL.Click += new System.EventHandler(this.rb_EastWestOf_Click);
            // 
            // rb_FEL
            // 
            this.rb_FEL.AutoSize = true;
            this.rb_FEL.Location = new System.Drawing.Point(24, 60);
            this.rb_FEL.Name = "rb_FEL";
            this.rb_FEL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rb_FEL.Size = new System.Drawing.Size(46, 19);
            this.rb_FEL.TabIndex = 26;
            this.rb_FEL.TabStop = true;
            this.rb_FEL.Text = "FEL";
            this.rb_FEL.UseVisualStyleBackColor = true;
            this.rb_FEL.Click += new System.EventHandler(this.rb_EastWestOf_Click);
            // 
            // Database
            // 
            this.Database.Location = new System.Drawing.Point(0, 0);
            this.Database.Name = "Database";
            this.Database.Size = new System.Drawing.Size(100, 23);
            this.Database.TabIndex = 0;
            // 
            // bu_Compute_Offset
            // 
            this.bu_Compute_Offset.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bu_Compute_Offset.Location = new System.Drawing.Point(537, 556);
            this.bu_Compute_Offset.Name = "bu_Compute_Offset";
            this.bu_Compute_Offset.Size = new System.Drawing.Size(194, 30);
            this.bu_Compute_Offset.TabIndex = 61;
            this.bu_Compute_Offset.Text = "Compute Offset";
            this.bu_Compute_Offset.UseVisualStyleBackColor = true;
            this.bu_Compute_Offset.Click += new System.EventHandler(this.bu_Compute_Offset_Click);
            // 
            // FormVerify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 672);
            this.Controls.Add(this.bu_Compute_Offset);
            this.Controls.Add(this.tb_Database);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.gb_EW_Dir);
            this.Controls.Add(this.comboBoxDS);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.gb_NS_Dir);
            this.Controls.Add(this.bu_Login);
            this.Controls.Add(this.bu_LoadByXYLatLon);
            this.Controls.Add(this.gb_AreaBlkExt);
            this.Controls.Add(this.gb_Location);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bu_LoadBlock);
            this.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormVerify";
            this.Text = "Block Offset Computation";
            this.Load += new System.EventHandler(this.FormVerify_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormVerify_KeyDown);
            this.gb_Location.ResumeLayout(false);
            this.gb_Location.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gb_AreaBlkExt.ResumeLayout(false);
            this.gb_AreaBlkExt.PerformLayout();
            this.gb_NS_Dir.ResumeLayout(false);
            this.gb_NS_Dir.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gb_EW_Dir.ResumeLayout(false);
            this.gb_EW_Dir.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_Areacode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_Blk;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_Ext;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_EastWest_Offset;
        private System.Windows.Forms.TextBox tb_NorthSouth_Offset;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tb_Y;
        private System.Windows.Forms.TextBox tb_X;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RadioButton rb_NorthOf;
        private System.Windows.Forms.RadioButton rb_SouthOf;
        private System.Windows.Forms.RadioButton rb_WestOf;
        private System.Windows.Forms.RadioButton rb_EastOf;
        private System.Windows.Forms.RadioButton rb_MaxY;
        private System.Windows.Forms.RadioButton rb_PointNS;
        private System.Windows.Forms.RadioButton rb_NorthLine;
        private System.Windows.Forms.RadioButton rb_MinY;
        private System.Windows.Forms.RadioButton rb_MinX;
        private System.Windows.Forms.RadioButton rb_EastLine;
        private System.Windows.Forms.RadioButton rb_PointEW;
        private System.Windows.Forms.RadioButton rb_MaxX;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bu_LoadBlock;
        private System.Windows.Forms.Button bu_LoadByXYLatLon;
        private System.Windows.Forms.ComboBox comboBoxDS;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tb_Lon;
        private System.Windows.Forms.TextBox tb_Lat;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox gb_Location;
        private System.Windows.Forms.GroupBox gb_AreaBlkExt;
        private System.Windows.Forms.GroupBox gb_NS_Dir;
        private System.Windows.Forms.GroupBox gb_EW_Dir;
        private System.Windows.Forms.RadioButton rb_SouthLine;
        private System.Windows.Forms.Button bu_Login;
        private System.Windows.Forms.TextBox tb_NS_Point;
        private System.Windows.Forms.TextBox tb_EW_Point;
        private System.Windows.Forms.RadioButton rb_WestLine;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label Database;
        private System.Windows.Forms.TextBox tb_Database;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton rb_FSL;
        private System.Windows.Forms.RadioButton rb_FNL;
        private System.Windows.Forms.RadioButton rb_FWL;
        private System.Windows.Forms.RadioButton rb_FEL;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tb_MaxY;
        private System.Windows.Forms.TextBox tb_MaxX;
        private System.Windows.Forms.TextBox tb_MinY;
        private System.Windows.Forms.TextBox tb_MinX;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button bu_Compute_Offset;
        private System.Windows.Forms.ComboBox combo_Zone;
    }
}
