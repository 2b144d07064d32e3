namespace DBMgrGUI
{
    partial class Form2dImport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelDS = new System.Windows.Forms.Label();
            this.comboBoxDS = new System.Windows.Forms.ComboBox();
            this.labelFileBrowser = new System.Windows.Forms.Label();
            this.richTextFileBrowser = new System.Windows.Forms.RichTextBox();
            this.buttonFileBrowser = new System.Windows.Forms.Button();
            this.labelFileFormat = new System.Windows.Forms.Label();
            this.comboBoxFileFormat = new System.Windows.Forms.ComboBox();
            this.labelProjection = new System.Windows.Forms.Label();
            this.comboBoxProjection = new System.Windows.Forms.ComboBox();
            this.buttonImport2dFile = new System.Windows.Forms.Button();
            this.labelContractor = new System.Windows.Forms.Label();
            this.labelIdentifier = new System.Windows.Forms.Label();
            this.labelSortField1 = new System.Windows.Forms.Label();
            this.labelSortField2 = new System.Windows.Forms.Label();
            this.labelSortField3 = new System.Windows.Forms.Label();
            this.textBoxContractor = new System.Windows.Forms.TextBox();
            this.textBoxID = new System.Windows.Forms.TextBox();
            this.textBoxSortField1 = new System.Windows.Forms.TextBox();
            this.textBoxSortField2 = new System.Windows.Forms.TextBox();
            this.textBoxSortField3 = new System.Windows.Forms.TextBox();
            this.buttonCreateDS = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelDS
            // 
            this.labelDS.AutoSize = true;
            this.labelDS.Location = new System.Drawing.Point(30, 20);
            this.labelDS.Name = "labelDS";
            this.labelDS.Size = new System.Drawing.Size(44, 13);
            this.labelDS.TabIndex = 0;
            this.labelDS.Text = "Dataset";
            // 
            // comboBoxDS
            // 
            this.comboBoxDS.FormattingEnabled = true;
            this.comboBoxDS.Location = new System.Drawing.Point(100, 17);
            this.comboBoxDS.Name = "comboBoxDS";
            this.comboBoxDS.Size = new System.Drawing.Size(226, 21);
            this.comboBoxDS.TabIndex = 1;
            // 
            // labelFileBrowser
            // 
            this.labelFileBrowser.AutoSize = true;
            this.labelFileBrowser.Location = new System.Drawing.Point(30, 54);
            this.labelFileBrowser.Name = "labelFileBrowser";
            this.labelFileBrowser.Size = new System.Drawing.Size(23, 13);
            this.labelFileBrowser.TabIndex = 2;
            this.labelFileBrowser.Text = "File";
            // 
            // richTextFileBrowser
            // 
            this.richTextFileBrowser.Location = new System.Drawing.Point(100, 51);
            this.richTextFileBrowser.Multiline = false;
            this.richTextFileBrowser.Name = "richTextFileBrowser";
            this.richTextFileBrowser.Size = new System.Drawing.Size(280, 25);
            this.richTextFileBrowser.TabIndex = 3;
            this.richTextFileBrowser.Text = "";
            // 
            // buttonFileBrowser
            // 
            this.buttonFileBrowser.Location = new System.Drawing.Point(381, 52);
            this.buttonFileBrowser.Name = "buttonFileBrowser";
            this.buttonFileBrowser.Size = new System.Drawing.Size(26, 23);
            this.buttonFileBrowser.TabIndex = 4;
            this.buttonFileBrowser.Text = "...";
            this.buttonFileBrowser.UseVisualStyleBackColor = true;
            this.buttonFileBrowser.Click += new System.EventHandler(this.buttonFileBrowser_Click);
            // 
            // labelFileFormat
            // 
            this.labelFileFormat.AutoSize = true;
            this.labelFileFormat.Location = new System.Drawing.Point(30, 93);
            this.labelFileFormat.Name = "labelFileFormat";
            this.labelFileFormat.Size = new System.Drawing.Size(39, 13);
            this.labelFileFormat.TabIndex = 5;
            this.labelFileFormat.Text = "Format";
            // 
            // comboBoxFileFormat
            // 
            this.comboBoxFileFormat.FormattingEnabled = true;
            this.comboBoxFileFormat.Location = new System.Drawing.Point(100, 90);
            this.comboBoxFileFormat.Name = "comboBoxFileFormat";
            this.comboBoxFileFormat.Size = new System.Drawing.Size(307, 21);
            this.comboBoxFileFormat.TabIndex = 6;
            // 
            // labelProjection
            // 
            this.labelProjection.AutoSize = true;
            this.labelProjection.Location = new System.Drawing.Point(30, 358);
            this.labelProjection.Name = "labelProjection";
            this.labelProjection.Size = new System.Drawing.Size(54, 13);
            this.labelProjection.TabIndex = 7;
            this.labelProjection.Text = "Projection";
            this.labelProjection.Visible = false;
            // 
            // comboBoxProjection
            // 
            this.comboBoxProjection.FormattingEnabled = true;
            this.comboBoxProjection.Location = new System.Drawing.Point(100, 355);
            this.comboBoxProjection.Name = "comboBoxProjection";
            this.comboBoxProjection.Size = new System.Drawing.Size(307, 21);
            this.comboBoxProjection.TabIndex = 8;
            this.comboBoxProjection.Visible = false;
            // 
            // buttonImport2dFile
            // 
            this.buttonImport2dFile.Location = new System.Drawing.Point(190, 291);
            this.buttonImport2dFile.Name = "buttonImport2dFile";
            this.buttonImport2dFile.Size = new System.Drawing.Size(75, 23);
            this.buttonImport2dFile.TabIndex = 9;
            this.buttonImport2dFile.Text = "Load";
            this.buttonImport2dFile.UseVisualStyleBackColor = true;
            this.buttonImport2dFile.Click += new System.EventHandler(this.buttonImport2dFile_Click);
            // 
            // labelContractor
            // 
            this.labelContractor.AutoSize = true;
            this.labelContractor.Location = new System.Drawing.Point(30, 127);
            this.labelContractor.Name = "labelContractor";
            this.labelContractor.Size = new System.Drawing.Size(56, 13);
            this.labelContractor.TabIndex = 10;
            this.labelContractor.Text = "Contractor";
            // 
            // labelIdentifier
            // 
            this.labelIdentifier.AutoSize = true;
            this.labelIdentifier.Location = new System.Drawing.Point(30, 159);
            this.labelIdentifier.Name = "labelIdentifier";
            this.labelIdentifier.Size = new System.Drawing.Size(47, 13);
            this.labelIdentifier.TabIndex = 11;
            this.labelIdentifier.Text = "Identifier";
            // 
            // labelSortField1
            // 
            this.labelSortField1.AutoSize = true;
            this.labelSortField1.Location = new System.Drawing.Point(30, 194);
            this.labelSortField1.Name = "labelSortField1";
            this.labelSortField1.Size = new System.Drawing.Size(60, 13);
            this.labelSortField1.TabIndex = 12;
            this.labelSortField1.Text = "Sort Field 1";
            // 
            // labelSortField2
            // 
            this.labelSortField2.AutoSize = true;
            this.labelSortField2.Location = new System.Drawing.Point(30, 227);
            this.labelSortField2.Name = "labelSortField2";
            this.labelSortField2.Size = new System.Drawing.Size(60, 13);
            this.labelSortField2.TabIndex = 13;
            this.labelSortField2.Text = "Sort Field 2";
            // 
            // labelSortField3
            // 
            this.labelSortField3.AutoSize = true;
            this.labelSortField3.Location = new System.Drawing.Point(30, 259);
            this.labelSortField3.Name = "labelSortField3";
            this.labelSortField3.Size = new System.Drawing.Size(60, 13);
            this.labelSortField3.TabIndex = 14;
            this.labelSortField3.Text = "Sort Field 3";
            // 
            // textBoxContractor
            // 
            this.textBoxContractor.Location = new System.Drawing.Point(100, 124);
            this.textBoxContractor.MaxLength = 4;
            this.textBoxContractor.Name = "textBoxContractor";
            this.textBoxContractor.Size = new System.Drawing.Size(307, 20);
            this.textBoxContractor.TabIndex = 15;
            // 
            // textBoxID
            // 
            this.textBoxID.Location = new System.Drawing.Point(100, 156);
            this.textBoxID.MaxLength = 6;
            this.textBoxID.Name = "textBoxID";
            this.textBoxID.Size = new System.Drawing.Size(307, 20);
            this.textBoxID.TabIndex = 16;
            // 
            // textBoxSortField1
            // 
            this.textBoxSortField1.Location = new System.Drawing.Point(100, 191);
            this.textBoxSortField1.MaxLength = 20;
            this.textBoxSortField1.Name = "textBoxSortField1";
            this.textBoxSortField1.Size = new System.Drawing.Size(307, 20);
            this.textBoxSortField1.TabIndex = 17;
            // 
            // textBoxSortField2
            // 
            this.textBoxSortField2.Location = new System.Drawing.Point(100, 224);
            this.textBoxSortField2.MaxLength = 20;
            this.textBoxSortField2.Name = "textBoxSortField2";
            this.textBoxSortField2.Size = new System.Drawing.Size(307, 20);
            this.textBoxSortField2.TabIndex = 18;
            // 
            // textBoxSortField3
            // 
            this.textBoxSortField3.Location = new System.Drawing.Point(100, 256);
            this.textBoxSortField3.MaxLength = 20;
            this.textBoxSortField3.Name = "textBoxSortField3";
            this.textBoxSortField3.Size = new System.Drawing.Size(307, 20);
            this.textBoxSortField3.TabIndex = 19;
            // 
            // buttonCreateDS
            // 
            this.buttonCreateDS.Location = new System.Drawing.Point(332, 17);
            this.buttonCreateDS.Name = "buttonCreateDS";
            this.buttonCreateDS.Size = new System.Drawing.Size(75, 23);
            this.buttonCreateDS.TabIndex = 20;
            this.buttonCreateDS.Text = "Create DS";
            this.buttonCreateDS.UseVisualStyleBackColor = true;
            this.buttonCreateDS.Click += new System.EventHandler(this.buttonCreateDS_Click);
            // 
            // Form2dImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 388);
            this.Controls.Add(this.buttonCreateDS);
            this.Controls.Add(this.textBoxSortField3);
            this.Controls.Add(this.textBoxSortField2);
            this.Controls.Add(this.textBoxSortField1);
            this.Controls.Add(this.textBoxID);
            this.Controls.Add(this.textBoxContractor);
            this.Controls.Add(this.labelSortField3);
            this.Controls.Add(this.labelSortField2);
            this.Controls.Add(this.labelSortField1);
            this.Controls.Add(this.labelIdentifier);
            this.Controls.Add(this.labelContractor);
            this.Controls.Add(this.buttonImport2dFile);
            this.Controls.Add(this.comboBoxProjection);
            this.Controls.Add(this.labelProjection);
            this.Controls.Add(this.comboBoxFileFormat);
            this.Controls.Add(this.labelFileFormat);
            this.Controls.Add(this.buttonFileBrowser);
            this.Controls.Add(this.richTextFileBrowser);
            this.Controls.Add(this.labelFileBrowser);
            this.Controls.Add(this.comboBoxDS);
            this.Controls.Add(this.labelDS);
            this.Name = "Form2dImport";
            this.Text = "Form2dImport";
            this.Load += new System.EventHandler(this.Form2dImport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelDS;
        private System.Windows.Forms.ComboBox comboBoxDS;
        private System.Windows.Forms.Label labelFileBrowser;
        private System.Windows.Forms.RichTextBox richTextFileBrowser;
        private System.Windows.Forms.Button buttonFileBrowser;
        private System.Windows.Forms.Label labelFileFormat;
        private System.Windows.Forms.ComboBox comboBoxFileFormat;
        private System.Windows.Forms.Label labelProjection;
        private System.Windows.Forms.ComboBox comboBoxProjection;
        private System.Windows.Forms.Button buttonImport2dFile;
        private System.Windows.Forms.Label labelContractor;
        private System.Windows.Forms.Label labelIdentifier;
        private System.Windows.Forms.Label labelSortField1;
        private System.Windows.Forms.Label labelSortField2;
        private System.Windows.Forms.Label labelSortField3;
        private System.Windows.Forms.TextBox textBoxContractor;
        private System.Windows.Forms.TextBox textBoxID;
        private System.Windows.Forms.TextBox textBoxSortField1;
        private System.Windows.Forms.TextBox textBoxSortField2;
        private System.Windows.Forms.TextBox textBoxSortField3;
        private System.Windows.Forms.Button buttonCreateDS;
    }
}
