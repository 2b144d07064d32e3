namespace DBMgrGUI
{
    partial class ImportFileLoad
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonLoad = new System.Windows.Forms.Button();
            this.LoadShapeFilesmenuStrip = new System.Windows.Forms.MenuStrip();
            this.LOADPaleoDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TobinShapeFilestoolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Leases = new System.Windows.Forms.ToolStripMenuItem();
            this.ownershipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wellsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.townshipStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cultureStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SurveyStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TobinASCIIfilestoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bASToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wCSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LA_State_DNR_Shape_FilestoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadTownshipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadSectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadCountiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadWildlifeManagementAreasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadSpecialAreasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadNewLeasesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadActiveLeasesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadRecentReleasesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadTractsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lOADOOSAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lOADSCOUTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tB_MainOption = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tB_SubOption = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LoadShapeFilesmenuStrip.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonLoad
            // 
            this.buttonLoad.Location = new System.Drawing.Point(200, 289);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new System.Drawing.Size(75, 23);
            this.buttonLoad.TabIndex = 15;
            this.buttonLoad.Text = "Load";
            this.buttonLoad.UseVisualStyleBackColor = true;
            this.buttonLoad.Visible = false;
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // LoadShapeFilesmenuStrip
            // 
            this.LoadShapeFilesmenuStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.LoadShapeFilesmenuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.LoadShapeFilesmenuStrip.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadShapeFilesmenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LOADPaleoDataToolStripMenuItem,
            this.TobinShapeFilestoolStripMenu,
            this.TobinASCIIfilestoolStripMenuItem,
            this.LA_State_DNR_Shape_FilestoolStripMenuItem,
            this.lOADOOSAToolStripMenuItem,
            this.lOADSCOUTToolStripMenuItem});
            this.LoadShapeFilesmenuStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.LoadShapeFilesmenuStrip.Location = new System.Drawing.Point(0, 50);
            this.LoadShapeFilesmenuStrip.Name = "LoadShapeFilesmenuStrip";
            this.LoadShapeFilesmenuStrip.ShowItemToolTips = true;
            this.LoadShapeFilesmenuStrip.Size = new System.Drawing.Size(226, 120);
            this.LoadShapeFilesmenuStrip.TabIndex = 17;
            this.LoadShapeFilesmenuStrip.Text = "LoadShapeFilesmenuStrip";
            // 
            // LOADPaleoDataToolStripMenuItem
            // 
            this.LOADPaleoDataToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LOADPaleoDataToolStripMenuItem.Name = "LOADPaleoDataToolStripMenuItem";
            this.LOADPaleoDataToolStripMenuItem.Size = new System.Drawing.Size(219, 19);
            this.LOADPaleoDataToolStripMenuItem.Text = "LOAD Paleo Data";
            this.LOADPaleoDataToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.LOADPaleoDataToolStripMenuItem.Click += new System.EventHandler(this.LOADPaleoDataToolStripMenuItem_Click);
            // 
            // TobinShapeFilestoolStripMenu
            // 
            this.TobinShapeFilestoolStripMenu.AutoToolTip = true;
            this.TobinShapeFilestoolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Leases,
            this.ownershipToolStripMenuItem,
            this.wellsToolStripMenuItem,
            this.townshipStripMenuItem,
            this.cultureStripMenuItem,
            this.SurveyStripMenuItem});
            this.TobinShapeFilestoolStripMenu.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TobinShapeFilestoolStripMenu.Name = "TobinShapeFilestoolStripMenu";
            this.TobinShapeFilestoolStripMenu.Size = new System.Drawing.Size(219, 19);
            this.TobinShapeFilestoolStripMenu.Text = "LOAD Tobin Shape Files";
            this.TobinShapeFilestoolStripMenu.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.TobinShapeFilestoolStripMenu.ToolTipText = "LOAD Tobin Shape Files";
            this.TobinShapeFilestoolStripMenu.Click += new System.EventHandler(this.TobinShapeFilestoolStripMenu_Click);
            // 
            // toolStripMenuItem_Leases
            // 
            this.toolStripMenuItem_Leases.Name = "toolStripMenuItem_Leases";
            this.toolStripMenuItem_Leases.Size = new System.Drawing.Size(150, 22);
            this.toolStripMenuItem_Leases.Text = "Leases";
            this.toolStripMenuItem_Leases.ToolTipText = "Tobin Leases Shape Files";
            this.toolStripMenuItem_Leases.Click += new System.EventHandler(this.toolStripMenuItem_Leases_Click);
            // 
            // ownershipToolStripMenuItem
            // 
            this.ownershipToolStripMenuItem.Name = "ownershipToolStripMenuItem";
            this.ownershipToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.ownershipToolStripMenuItem.Text = "Ownerships";
            this.ownershipToolStripMenuItem.Click += new System.EventHandler(this.ownershipToolStripMenuItem_Click);
            // 
            // wellsToolStripMenuItem
            // 
            this.wellsToolStripMenuItem.Name = "wellsToolStripMenuItem";
            this.wellsToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.wellsToolStripMenuItem.Text = "Wells";
            this.wellsToolStripMenuItem.Click += new System.EventHandler(this.wellsToolStripMenuItem_Click);
            // 
            // townshipStripMenuItem
            // 
            this.townshipStripMenuItem.Name = "townshipStripMenuItem";
            this.townshipStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.townshipStripMenuItem.Text = "Township";
            this.townshipStripMenuItem.Click += new System.EventHandler(this.townshipStripMenuItem_Click);
            // 
            // cultureStripMenuItem
            // 
            this.cultureStripMenuItem.Name = "cultureStripMenuItem";
            this.cultureStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.cultureStripMenuItem.Text = "Culture";
            this.cultureStripMenuItem.Click += new System.EventHandler(this.cultureStripMenuItem_Click);
            // 
            // SurveyStripMenuItem
            // 
            this.SurveyStripMenuItem.Name = "SurveyStripMenuItem";
            this.SurveyStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.SurveyStripMenuItem.Text = "Survey";
            this.SurveyStripMenuItem.Click += new System.EventHandler(this.SurveyStripMenuItem_Click);
            // 
            // TobinASCIIfilestoolStripMenuItem
            // 
            this.TobinASCIIfilestoolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bASToolStripMenuItem,
            this.wCSToolStripMenuItem});
            this.TobinASCIIfilestoolStripMenuItem.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TobinASCIIfilestoolStripMenuItem.Name = "TobinASCIIfilestoolStripMenuItem";
            this.TobinASCIIfilestoolStripMenuItem.Size = new System.Drawing.Size(219, 19);
            this.TobinASCIIfilestoolStripMenuItem.Text = "LOAD Tobin ASCII Files";
            this.TobinASCIIfilestoolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.TobinASCIIfilestoolStripMenuItem.ToolTipText = "LOAD Tobin ASCII Files";
            this.TobinASCIIfilestoolStripMenuItem.Click += new System.EventHandler(this.TobinASCIIfilestoolStripMenuItem_Click);
            // 
            // bASToolStripMenuItem
            // 
            this.bASToolStripMenuItem.Name = "bASToolStripMenuItem";
            this.bASToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.bASToolStripMenuItem.Text = "BAS";
            this.bASToolStripMenuItem.Click += new System.EventHandler(this.bASToolStripMenuItem_Click);
            // 
            // wCSToolStripMenuItem
            // 
            this.wCSToolStripMenuItem.Name = "wCSToolStripMenuItem";
            this.wCSToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.wCSToolStripMenuItem.Text = "WCS";
            this.wCSToolStripMenuItem.Click += new System.EventHandler(this.wCSToolStripMenuItem_Click);
            // 
            // LA_State_DNR_Shape_FilestoolStripMenuItem
            // 
            this.LA_State_DNR_Shape_FilestoolStripMenuItem.AutoToolTip = true;
            this.LA_State_DNR_Shape_FilestoolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadTownshipToolStripMenuItem,
            this.loadSectionToolStripMenuItem,
            this.loadCountiesToolStripMenuItem,
            this.loadWildlifeManagementAreasToolStripMenuItem,
            this.loadSpecialAreasToolStripMenuItem,
            this.loadNewLeasesToolStripMenuItem,
            this.loadActiveLeasesToolStripMenuItem,
            this.loadRecentReleasesToolStripMenuItem,
            this.loadTractsToolStripMenuItem});
            this.LA_State_DNR_Shape_FilestoolStripMenuItem.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LA_State_DNR_Shape_FilestoolStripMenuItem.Name = "LA_State_DNR_Shape_FilestoolStripMenuItem";
            this.LA_State_DNR_Shape_FilestoolStripMenuItem.Size = new System.Drawing.Size(219, 19);
            this.LA_State_DNR_Shape_FilestoolStripMenuItem.Text = "LOAD Louisiana Dept. Nat. Res. data";
            this.LA_State_DNR_Shape_FilestoolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.LA_State_DNR_Shape_FilestoolStripMenuItem.ToolTipText = "LA State DNR Shape Files Load Options";
            this.LA_State_DNR_Shape_FilestoolStripMenuItem.Click += new System.EventHandler(this.LA_State_DNR_Shape_FilestoolStripMenuItem_Click);
            // 
            // loadTownshipToolStripMenuItem
            // 
            this.loadTownshipToolStripMenuItem.Name = "loadTownshipToolStripMenuItem";
            this.loadTownshipToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.loadTownshipToolStripMenuItem.Text = "Township";
            this.loadTownshipToolStripMenuItem.Click += new System.EventHandler(this.loadTownshipToolStripMenuItem_Click);
            // 
            // loadSectionToolStripMenuItem
            // 
            this.loadSectionToolStripMenuItem.Name = "loadSectionToolStripMenuItem";
            this.loadSectionToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.loadSectionToolStripMenuItem.Text = "Section";
            this.loadSectionToolStripMenuItem.Click += new System.EventHandler(this.loadSectionToolStripMenuItem_Click);
            // 
            // loadCountiesToolStripMenuItem
            // 
            this.loadCountiesToolStripMenuItem.Name = "loadCountiesToolStripMenuItem";
            this.loadCountiesToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.loadCountiesToolStripMenuItem.Text = "Counties";
            this.loadCountiesToolStripMenuItem.Click += new System.EventHandler(this.loadCountiesToolStripMenuItem_Click);
            // 
            // loadWildlifeManagementAreasToolStripMenuItem
            // 
            this.loadWildlifeManagementAreasToolStripMenuItem.Name = "loadWildlifeManagementAreasToolStripMenuItem";
            this.loadWildlifeManagementAreasToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.loadWildlifeManagementAreasToolStripMenuItem.Text = "Wildlife Management Areas";
            this.loadWildlifeManagementAreasToolStripMenuItem.Click += new System.EventHandler(this.loadWildlifeManagementAreasToolStripMenuItem_Click);
            // 
            // loadSpecialAreasToolStripMenuItem
            // 
            this.loadSpecialAreasToolStripMenuItem.Name = "loadSpecialAreasToolStripMenuItem";
            this.loadSpecialAreasToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.loadSpecialAreasToolStripMenuItem.Text = "Special Areas";
            this.loadSpecialAreasToolStripMenuItem.Click += new System.EventHandler(this.loadSpecialAreasToolStripMenuItem_Click);
            // 
            // loadNewLeasesToolStripMenuItem
            // 
            this.loadNewLeasesToolStripMenuItem.Name = "loadNewLeasesToolStripMenuItem";
            this.loadNewLeasesToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.loadNewLeasesToolStripMenuItem.Text = "New Leases";
            this.loadNewLeasesToolStripMenuItem.Click += new System.EventHandler(this.loadNewLeasesToolStripMenuItem_Click);
            // 
            // loadActiveLeasesToolStripMenuItem
            // 
            this.loadActiveLeasesToolStripMenuItem.Name = "loadActiveLeasesToolStripMenuItem";
            this.loadActiveLeasesToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.loadActiveLeasesToolStripMenuItem.Text = "Active Leases";
            this.loadActiveLeasesToolStripMenuItem.Click += new System.EventHandler(this.loadActiveLeasesToolStripMenuItem_Click);
            // 
            // loadRecentReleasesToolStripMenuItem
            // 
            this.loadRecentReleasesToolStripMenuItem.Name = "loadRecentReleasesToolStripMenuItem";
            this.loadRecentReleasesToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.loadRecentReleasesToolStripMenuItem.Text = "Recent Releases";
            this.loadRecentReleasesToolStripMenuItem.Click += new System.EventHandler(this.loadRecentReleasesToolStripMenuItem_Click);
            // 
            // loadTractsToolStripMenuItem
            // 
            this.loadTractsToolStripMenuItem.Name = "loadTractsToolStripMenuItem";
            this.loadTractsToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.loadTractsToolStripMenuItem.Text = "Tracts";
            this.loadTractsToolStripMenuItem.Click += new System.EventHandler(this.loadTractsToolStripMenuItem_Click);
            // 
            // lOADOOSAToolStripMenuItem
            // 
            this.lOADOOSAToolStripMenuItem.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lOADOOSAToolStripMenuItem.Name = "lOADOOSAToolStripMenuItem";
            this.lOADOOSAToolStripMenuItem.Size = new System.Drawing.Size(219, 19);
            this.lOADOOSAToolStripMenuItem.Text = "LOAD OOSA";
            this.lOADOOSAToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lOADOOSAToolStripMenuItem.Click += new System.EventHandler(this.loadOOSAToolStripMenuItem_Click);
            // 
            // lOADSCOUTToolStripMenuItem
            // 
            this.lOADSCOUTToolStripMenuItem.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lOADSCOUTToolStripMenuItem.Name = "lOADSCOUTToolStripMenuItem";
            this.lOADSCOUTToolStripMenuItem.Size = new System.Drawing.Size(219, 19);
            this.lOADSCOUTToolStripMenuItem.Text = "LOAD SCOUT";
            this.lOADSCOUTToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lOADSCOUTToolStripMenuItem.Click += new System.EventHandler(this.loadSCOUTToolStripMenuItem_Click);
            // 
            // tB_MainOption
            // 
            this.tB_MainOption.Location = new System.Drawing.Point(72, 18);
            this.tB_MainOption.Name = "tB_MainOption";
            this.tB_MainOption.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tB_MainOption.Size = new System.Drawing.Size(251, 20);
            this.tB_MainOption.TabIndex = 18;
            this.tB_MainOption.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Main Option";
            this.label1.Visible = false;
            // 
            // tB_SubOption
            // 
            this.tB_SubOption.Location = new System.Drawing.Point(72, 50);
            this.tB_SubOption.Name = "tB_SubOption";
            this.tB_SubOption.Size = new System.Drawing.Size(251, 20);
            this.tB_SubOption.TabIndex = 20;
            this.tB_SubOption.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Sub Option";
            this.label2.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tB_SubOption);
            this.groupBox1.Controls.Add(this.tB_MainOption);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(63, 181);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(352, 93);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Recent Selection";
            this.groupBox1.Visible = false;
            // 
            // ImportFileLoad
            // 
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(475, 325);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonLoad);
            this.Controls.Add(this.LoadShapeFilesmenuStrip);
            this.Name = "ImportFileLoad";
            this.LoadShapeFilesmenuStrip.ResumeLayout(false);
            this.LoadShapeFilesmenuStrip.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonLoad;
        private System.Windows.Forms.MenuStrip LoadShapeFilesmenuStrip;
        private System.Windows.Forms.ToolStripMenuItem LA_State_DNR_Shape_FilestoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TobinShapeFilestoolStripMenu;
        private System.Windows.Forms.ToolStripMenuItem TobinASCIIfilestoolStripMenuItem;
        private System.Windows.Forms.TextBox tB_MainOption;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tB_SubOption;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripMenuItem loadTownshipToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadSectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadCountiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadWildlifeManagementAreasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadSpecialAreasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadNewLeasesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadActiveLeasesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadRecentReleasesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadTractsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Leases;
        private System.Windows.Forms.ToolStripMenuItem ownershipToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wellsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bASToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wCSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem townshipStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cultureStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SurveyStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lOADOOSAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lOADSCOUTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LOADPaleoDataToolStripMenuItem;
    }
}
