namespace DBMgrGUI
{
    partial class EgDbLoader
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        /// <summary>
        /// Release resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgDbLoader));
            this.pictureEGLogo = new System.Windows.Forms.PictureBox();
            this.LoadShapeFilesmenuStrip = new System.Windows.Forms.MenuStrip();
            this.LOADPALEOtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LOADPALEOPDItoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LOADPALEOEDStoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LOADPALEOMMStoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.OOSAtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SCOUTtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEGLogo)).BeginInit();
            this.LoadShapeFilesmenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureEGLogo
            // 
            this.pictureEGLogo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureEGLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureEGLogo.Image")));
            this.pictureEGLogo.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureEGLogo.InitialImage")));
            this.pictureEGLogo.Location = new System.Drawing.Point(365, 45);
            this.pictureEGLogo.Name = "pictureEGLogo";
            this.pictureEGLogo.Size = new System.Drawing.Size(59, 59);
            this.pictureEGLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureEGLogo.TabIndex = 29;
            this.pictureEGLogo.TabStop = false;
            this.pictureEGLogo.Visible = false;
            this.pictureEGLogo.WaitOnLoad = true;
            // 
            // LoadShapeFilesmenuStrip
            // 
            this.LoadShapeFilesmenuStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.LoadShapeFilesmenuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.LoadShapeFilesmenuStrip.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadShapeFilesmenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LOADPALEOtoolStripMenuItem,
            this.TobinShapeFilestoolStripMenu,
            this.TobinASCIIfilestoolStripMenuItem,
            this.LA_State_DNR_Shape_FilestoolStripMenuItem,
            this.OOSAtoolStripMenuItem,
            this.SCOUTtoolStripMenuItem});
            this.LoadShapeFilesmenuStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.LoadShapeFilesmenuStrip.Location = new System.Drawing.Point(24, 22);
            this.LoadShapeFilesmenuStrip.Name = "LoadShapeFilesmenuStrip";
            this.LoadShapeFilesmenuStrip.ShowItemToolTips = true;
            this.LoadShapeFilesmenuStrip.Size = new System.Drawing.Size(226, 120);
            this.LoadShapeFilesmenuStrip.TabIndex = 27;
            this.LoadShapeFilesmenuStrip.Text = "LoadShapeFilesmenuStrip";
            // 
            // LOADPALEOtoolStripMenuItem
            // 
            this.LOADPALEOtoolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LOADPALEOPDItoolStripMenuItem,
            this.LOADPALEOEDStoolStripMenuItem,
            this.LOADPALEOMMStoolStripMenuItem});
            this.LOADPALEOtoolStripMenuItem.Name = "LOADPALEOtoolStripMenuItem";
            this.LOADPALEOtoolStripMenuItem.Size = new System.Drawing.Size(219, 19);
            this.LOADPALEOtoolStripMenuItem.Text = "LOAD Paleo ASCII FIles";
            this.LOADPALEOtoolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LOADPALEOPDItoolStripMenuItem
            // 
            this.LOADPALEOPDItoolStripMenuItem.Name = "LOADPALEOPDItoolStripMenuItem";
            this.LOADPALEOPDItoolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.LOADPALEOPDItoolStripMenuItem.Text = "Paleo Data by PDI";
            this.LOADPALEOPDItoolStripMenuItem.Click += new System.EventHandler(this.LOADPALEOPDItoolStripMenuItem_Click);
            // 
            // LOADPALEOEDStoolStripMenuItem
            // 
            this.LOADPALEOEDStoolStripMenuItem.Enabled = false;
            this.LOADPALEOEDStoolStripMenuItem.Name = "LOADPALEOEDStoolStripMenuItem";
            this.LOADPALEOEDStoolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.LOADPALEOEDStoolStripMenuItem.Text = "Paleo Data by EDS";
            // 
            // LOADPALEOMMStoolStripMenuItem
            // 
            this.LOADPALEOMMStoolStripMenuItem.Enabled = false;
            this.LOADPALEOMMStoolStripMenuItem.Name = "LOADPALEOMMStoolStripMenuItem";
            this.LOADPALEOMMStoolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.LOADPALEOMMStoolStripMenuItem.Text = "Paleo Data by MMS";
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
            this.TobinShapeFilestoolStripMenu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TobinShapeFilestoolStripMenu.ToolTipText = "LOAD Tobin Shape Files";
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
            this.TobinASCIIfilestoolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TobinASCIIfilestoolStripMenuItem.ToolTipText = "LOAD Tobin ASCII Files";
            // 
            // bASToolStripMenuItem
            // 
            this.bASToolStripMenuItem.Name = "bASToolStripMenuItem";
            this.bASToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.bASToolStripMenuItem.Text = "BAS";
            // 
            // wCSToolStripMenuItem
            // 
            this.wCSToolStripMenuItem.Name = "wCSToolStripMenuItem";
            this.wCSToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.wCSToolStripMenuItem.Text = "WCS";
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
            this.LA_State_DNR_Shape_FilestoolStripMenuItem.Enabled = false;
            this.LA_State_DNR_Shape_FilestoolStripMenuItem.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LA_State_DNR_Shape_FilestoolStripMenuItem.Name = "LA_State_DNR_Shape_FilestoolStripMenuItem";
            this.LA_State_DNR_Shape_FilestoolStripMenuItem.Size = new System.Drawing.Size(219, 19);
            this.LA_State_DNR_Shape_FilestoolStripMenuItem.Text = "LOAD Louisiana Dept. Nat. Res. data";
            this.LA_State_DNR_Shape_FilestoolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.LA_State_DNR_Shape_FilestoolStripMenuItem.ToolTipText = "LA State DNR Shape Files Load Options";
            // 
            // loadTownshipToolStripMenuItem
            // 
            this.loadTownshipToolStripMenuItem.Name = "loadTownshipToolStripMenuItem";
            this.loadTownshipToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.loadTownshipToolStripMenuItem.Text = "Township";
            // 
            // loadSectionToolStripMenuItem
            // 
            this.loadSectionToolStripMenuItem.Name = "loadSectionToolStripMenuItem";
            this.loadSectionToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.loadSectionToolStripMenuItem.Text = "Section";
            // 
            // loadCountiesToolStripMenuItem
            // 
            this.loadCountiesToolStripMenuItem.Name = "loadCountiesToolStripMenuItem";
            this.loadCountiesToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.loadCountiesToolStripMenuItem.Text = "Counties";
            // 
            // loadWildlifeManagementAreasToolStripMenuItem
            // 
            this.loadWildlifeManagementAreasToolStripMenuItem.Name = "loadWildlifeManagementAreasToolStripMenuItem";
            this.loadWildlifeManagementAreasToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.loadWildlifeManagementAreasToolStripMenuItem.Text = "Wildlife Management Areas";
            // 
            // loadSpecialAreasToolStripMenuItem
            // 
            this.loadSpecialAreasToolStripMenuItem.Name = "loadSpecialAreasToolStripMenuItem";
            this.loadSpecialAreasToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.loadSpecialAreasToolStripMenuItem.Text = "Special Areas";
            // 
            // loadNewLeasesToolStripMenuItem
            // 
            this.loadNewLeasesToolStripMenuItem.Name = "loadNewLeasesToolStripMenuItem";
            this.loadNewLeasesToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.loadNewLeasesToolStripMenuItem.Text = "New Leases";
            // 
            // loadActiveLeasesToolStripMenuItem
            // 
            this.loadActiveLeasesToolStripMenuItem.Name = "loadActiveLeasesToolStripMenuItem";
            this.loadActiveLeasesToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.loadActiveLeasesToolStripMenuItem.Text = "Active Leases";
            // 
            // loadRecentReleasesToolStripMenuItem
            // 
            this.loadRecentReleasesToolStripMenuItem.Name = "loadRecentReleasesToolStripMenuItem";
            this.loadRecentReleasesToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.loadRecentReleasesToolStripMenuItem.Text = "Recent Releases";
            // 
            // loadTractsToolStripMenuItem
            // 
            this.loadTractsToolStripMenuItem.Name = "loadTractsToolStripMenuItem";
            this.loadTractsToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.loadTractsToolStripMenuItem.Text = "Tracts";
            // 
            // OOSAtoolStripMenuItem
            // 
            this.OOSAtoolStripMenuItem.Name = "OOSAtoolStripMenuItem";
            this.OOSAtoolStripMenuItem.Size = new System.Drawing.Size(219, 19);
            this.OOSAtoolStripMenuItem.Text = "LOAD OOSA";
            this.OOSAtoolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.OOSAtoolStripMenuItem.Click += new System.EventHandler(this.OOSAtoolStripMenuItem_Click);
            // 
            // SCOUTtoolStripMenuItem
            // 
            this.SCOUTtoolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.SCOUTtoolStripMenuItem.Name = "SCOUTtoolStripMenuItem";
            this.SCOUTtoolStripMenuItem.Size = new System.Drawing.Size(219, 19);
            this.SCOUTtoolStripMenuItem.Text = "LOAD SCOUT";
            this.SCOUTtoolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.SCOUTtoolStripMenuItem.Click += new System.EventHandler(this.SCOUTtoolStripMenuItem_Click);
            // 
            // EgDbLoader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 306);
            this.Controls.Add(this.pictureEGLogo);
            this.Controls.Add(this.LoadShapeFilesmenuStrip);
            this.Name = "EgDbLoader";
            this.Text = "EgDbLoader";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEGLogo)).EndInit();
            this.LoadShapeFilesmenuStrip.ResumeLayout(false);
            this.LoadShapeFilesmenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.PictureBox pictureEGLogo;
        private System.Windows.Forms.MenuStrip LoadShapeFilesmenuStrip;
        private System.Windows.Forms.ToolStripMenuItem LOADPALEOtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LOADPALEOPDItoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LOADPALEOEDStoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LOADPALEOMMStoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TobinShapeFilestoolStripMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Leases;
        private System.Windows.Forms.ToolStripMenuItem ownershipToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wellsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem townshipStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cultureStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SurveyStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TobinASCIIfilestoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bASToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wCSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LA_State_DNR_Shape_FilestoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadTownshipToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadSectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadCountiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadWildlifeManagementAreasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadSpecialAreasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadNewLeasesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadActiveLeasesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadRecentReleasesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadTractsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OOSAtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SCOUTtoolStripMenuItem;
    }
}
