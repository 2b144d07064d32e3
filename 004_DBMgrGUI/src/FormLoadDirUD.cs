/*
 * Shows a dialog where the user maps fixed-width columns of a directional survey text file to
 * database column names, each with a data type, and picks the line where loading starts. On load,
 * the dialog reads the available column names from the database helper, shows the first line of
 * the survey file and, if a descriptor path was preset, reads that descriptor. Selecting text in
 * the sample line fills 1-based From/To positions, and Apply stores a mapping in four parallel
 * lists plus a display line. Accept checks the required columns, asks for a save path when
 * anything changed, writes the descriptor and sets DialogResult. The four public lists, the line
 * counter, the compute flag and the descriptor path are the results the caller reads afterwards. A
 * trailing asterisk on an available column marks it as required under the current compute option,
 * and CheckReqFields moves these markers whenever the mappings or the checkbox change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EgDbMgrCommon;

namespace DBMgrGUI
{
    /// <summary>
    /// FormLoadDirUD class. It is used to specify a user-defined format for loading directional data by mapping 
    /// all file-based data columns to an appropriate destination column in the database.
    /// </summary>
    public class FormLoadDirUD : FormBase
    {
        /// <summary>
        /// Standard dispose method to dispose of GUI components
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base Form disposal then releases
            // the controls it owns.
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
            this.listBoxAvailCols = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.richTextBoxSampleRecord = new System.Windows.Forms.RichTextBox();
            this.textBoxFromPos = new System.Windows.Forms.TextBox();
            this.textBoxColName = new System.Windows.Forms.TextBox();
            this.textBoxToPos = new System.Windows.Forms.TextBox();
            this.comboBoxDataType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.listBoxSavedAttr = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.statusStripColInfo = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusColInfoLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.buttonNextLine = new System.Windows.Forms.Button();
            this.buttonAccept = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonPrevLine = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_DescriptorFile = new System.Windows.Forms.TextBox();
            this.button_BrowseDescFile = new System.Windows.Forms.Button();
            this.buttonLoadDescFile = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBox_CompSurv = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.statusStripColInfo.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBoxAvailCols
            // 
            this.listBoxAvailCols.FormattingEnabled = true;
            this.listBoxAvailCols.ItemHeight = 14;
            this.listBoxAvailCols.Location = new System.Drawing.Point(20, 30);
            this.listBoxAvailCols.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listBoxAvailCols.Name = "listBoxAvailCols";
            this.listBoxAvailCols.Size = new System.Drawing.Size(140, 130);
            this.listBoxAvailCols.Sorted = true;
            this.listBoxAvailCols.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Available Columns";
            // 
            // richTextBoxSampleRecord
            // 
            this.richTextBoxSampleRecord.AccessibleName = "";
            this.richTextBoxSampleRecord.HideSelection = false;
            this.richTextBoxSampleRecord.Location = new System.Drawing.Point(10, 314);
            this.richTextBoxSampleRecord.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.richTextBoxSampleRecord.Name = "richTextBoxSampleRecord";
            this.richTextBoxSampleRecord.ReadOnly = true;
            this.richTextBoxSampleRecord.Size = new System.Drawing.Size(855, 20);
            this.richTextBoxSampleRecord.TabIndex = 3;
            this.richTextBoxSampleRecord.Text = "";
            // 
            // textBoxFromPos
            // 
            this.textBoxFromPos.Location = new System.Drawing.Point(310, 26);
            this.textBoxFromPos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBoxFromPos.Name = "textBoxFromPos";
            this.textBoxFromPos.Size = new System.Drawing.Size(100, 20);
            this.textBoxFromPos.TabIndex = 5;
            this.textBoxFromPos.TextChanged += new System.EventHandler(this.textBoxFromPos_TextChanged);
            // 
            // textBoxColName
            // 
            this.textBoxColName.Location = new System.Drawing.Point(14, 26);
            this.textBoxColName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBoxColName.Name = "textBoxColName";
            this.textBoxColName.Size = new System.Drawing.Size(279, 20);
            this.textBoxColName.TabIndex = 4;
            // 
            // textBoxToPos
            // 
            this.textBoxToPos.Location = new System.Drawing.Point(431, 26);
            this.textBoxToPos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBoxToPos.Name = "textBoxToPos";
            this.textBoxToPos.Size = new System.Drawing.Size(100, 20);
            this.textBoxToPos.TabIndex = 6;
            this.textBoxToPos.TextChanged += new System.EventHandler(this.textBoxToPos_TextChanged);
            // 
            // comboBoxDataType
            // 
            this.comboBoxDataType.FormattingEnabled = true;
            this.comboBoxDataType.Location = new System.Drawing.Point(551, 24);
            this.comboBoxDataType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxDataType.Name = "comboBoxDataType";
            this.comboBoxDataType.Size = new System.Drawing.Size(100, 22);
            this.comboBoxDataType.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(111, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "Column Name";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(338, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "From";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(469, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 14);
            this.label4.TabIndex = 2;
            this.label4.Text = "To";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(562, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 14);
            this.label5.TabIndex = 3;
            this.label5.Text = "Data Type";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonRemove);
            this.groupBox1.Controls.Add(this.buttonEdit);
            this.groupBox1.Controls.Add(this.buttonSave);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Location = new System.Drawing.Point(183, 11);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(749, 213);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Define Column Description";
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(684, 157);
            this.buttonRemove.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(60, 26);
            this.buttonRemove.TabIndex = 4;
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(684, 115);
            this.buttonEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(60, 26);
            this.buttonEdit.TabIndex = 3;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(684, 50);
            this.buttonSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(60, 26);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "Apply";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.listBoxSavedAttr);
            this.panel2.Location = new System.Drawing.Point(10, 94);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(668, 109);
            this.panel2.TabIndex = 2;
            // 
            // listBoxSavedAttr
            // 
            this.listBoxSavedAttr.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxSavedAttr.FormattingEnabled = true;
            this.listBoxSavedAttr.ItemHeight = 14;
            this.listBoxSavedAttr.Location = new System.Drawing.Point(14, 10);
            this.listBoxSavedAttr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listBoxSavedAttr.Name = "listBoxSavedAttr";
            this.listBoxSavedAttr.Size = new System.Drawing.Size(639, 88);
            this.listBoxSavedAttr.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.comboBoxDataType);
            this.panel1.Controls.Add(this.textBoxToPos);
            this.panel1.Controls.Add(this.textBoxColName);
            this.panel1.Controls.Add(this.textBoxFromPos);
            this.panel1.Location = new System.Drawing.Point(10, 18);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(668, 65);
            this.panel1.TabIndex = 0;
            // 
            // statusStripColInfo
            // 
            this.statusStripColInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusColInfoLabel});
            this.statusStripColInfo.Location = new System.Drawing.Point(0, 381);
            this.statusStripColInfo.Name = "statusStripColInfo";
            this.statusStripColInfo.Padding = new System.Windows.Forms.Padding(2, 0, 17, 0);
            this.statusStripColInfo.Size = new System.Drawing.Size(942, 22);
            this.statusStripColInfo.TabIndex = 13;
            this.statusStripColInfo.Text = "Column Information";
            // 
            // toolStripStatusColInfoLabel
            // 
            this.toolStripStatusColInfoLabel.Name = "toolStripStatusColInfoLabel";
            this.toolStripStatusColInfoLabel.Size = new System.Drawing.Size(138, 17);
            this.toolStripStatusColInfoLabel.Text = "toolStripStatusColInfoLabel";
            // 
            // buttonNextLine
            // 
            this.buttonNextLine.Location = new System.Drawing.Point(867, 301);
            this.buttonNextLine.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonNextLine.Name = "buttonNextLine";
            this.buttonNextLine.Size = new System.Drawing.Size(60, 27);
            this.buttonNextLine.TabIndex = 10;
            this.buttonNextLine.Text = "Next";
            this.buttonNextLine.UseVisualStyleBackColor = true;
            this.buttonNextLine.Click += new System.EventHandler(this.buttonNextLine_Click);
            // 
            // buttonAccept
            // 
            this.buttonAccept.AutoEllipsis = true;
            this.buttonAccept.Location = new System.Drawing.Point(350, 340);
            this.buttonAccept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(87, 26);
            this.buttonAccept.TabIndex = 11;
            this.buttonAccept.Text = "Accept";
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(565, 342);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(87, 26);
            this.buttonCancel.TabIndex = 12;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.textBox1.Location = new System.Drawing.Point(10, 265);
            this.textBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(855, 20);
            this.textBox1.TabIndex = 8;
            this.textBox1.Text = "         1         2         3         4         5         6         7         8         9         10" +
    "        11        12";
            // 
            // buttonPrevLine
            // 
            this.buttonPrevLine.Location = new System.Drawing.Point(867, 268);
            this.buttonPrevLine.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonPrevLine.Name = "buttonPrevLine";
            this.buttonPrevLine.Size = new System.Drawing.Size(60, 27);
            this.buttonPrevLine.TabIndex = 9;
            this.buttonPrevLine.Text = "Prev";
            this.buttonPrevLine.UseVisualStyleBackColor = true;
            this.buttonPrevLine.Click += new System.EventHandler(this.buttonPrevLine_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 238);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(147, 14);
            this.label6.TabIndex = 4;
            this.label6.Text = "Load Descriptor File";
            // 
            // textBox_DescriptorFile
            // 
            this.textBox_DescriptorFile.Location = new System.Drawing.Point(162, 236);
            this.textBox_DescriptorFile.Name = "textBox_DescriptorFile";
            this.textBox_DescriptorFile.Size = new System.Drawing.Size(636, 20);
            this.textBox_DescriptorFile.TabIndex = 5;
            // 
            // button_BrowseDescFile
            // 
            this.button_BrowseDescFile.Location = new System.Drawing.Point(804, 233);
            this.button_BrowseDescFile.Name = "button_BrowseDescFile";
            this.button_BrowseDescFile.Size = new System.Drawing.Size(60, 26);
            this.button_BrowseDescFile.TabIndex = 6;
            this.button_BrowseDescFile.Text = "Browse";
            this.button_BrowseDescFile.UseVisualStyleBackColor = true;
            this.button_BrowseDescFile.Click += new System.EventHandler(this.button_BrowseDescFile_Click);
            // 
            // buttonLoadDescFile
            // 
            this.buttonLoadDescFile.Location = new System.Drawing.Point(867, 233);
            this.buttonLoadDescFile.Name = "buttonLoadDescFile";
            this.buttonLoadDescFile.Size = new System.Drawing.Size(60, 26);
            this.buttonLoadDescFile.TabIndex = 7;
            this.buttonLoadDescFile.Text = "Load";
            this.buttonLoadDescFile.UseVisualStyleBackColor = true;
            this.buttonLoadDescFile.Click += new System.EventHandler(this.buttonLoadDescFile_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(24, 166);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(136, 45);
            this.label7.TabIndex = 14;
            this.label7.Text = "* Required (depends on compute option)";
            // 
            // textBox9
            // 
            this.textBox9.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.textBox9.Location = new System.Drawing.Point(0, 2);
            this.textBox9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(855, 20);
            this.textBox9.TabIndex = 0;
            this.textBox9.Text = "12345678901234567890123456789012345678901234567890123456789012345678901234567890123" +
    "4567890123456789012345678901234567890";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.textBox9);
            this.panel4.Location = new System.Drawing.Point(10, 288);
            this.panel4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(855, 23);
            this.panel4.TabIndex = 10;
            // 
            // checkBox_CompSurv
            // 
            this.checkBox_CompSurv.AutoSize = true;
            this.checkBox_CompSurv.Checked = true;
            this.checkBox_CompSurv.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_CompSurv.Location = new System.Drawing.Point(20, 217);
            this.checkBox_CompSurv.Name = "checkBox_CompSurv";
            this.checkBox_CompSurv.Size = new System.Drawing.Size(124, 18);
            this.checkBox_CompSurv.TabIndex = 15;
            this.checkBox_CompSurv.Text = "Compute Survey";
            this.checkBox_CompSurv.UseVisualStyleBackColor = true;
            this.checkBox_CompSurv.CheckedChanged += new System.EventHandler(this.checkBox_CompSurv_CheckedChanged);
            // 
            // FormLoadDirUD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(942, 403);
            this.Controls.Add(this.checkBox_CompSurv);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.buttonLoadDescFile);
            this.Controls.Add(this.button_BrowseDescFile);
            this.Controls.Add(this.textBox_DescriptorFile);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.buttonPrevLine);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonAccept);
            this.Controls.Add(this.buttonNextLine);
            this.Controls.Add(this.statusStripColInfo);
            this.Controls.Add(this.richTextBoxSampleRecord);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBoxAvailCols);
            this.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormLoadDirUD";
            this.Text = "User-Defined Directional Loader";
            this.Load += new System.EventHandler(this.FormLoadDirUD_Load);
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStripColInfo.ResumeLayout(false);
            this.statusStripColInfo.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox listBoxAvailCols;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds exactly one line of the survey file; a character index in this box plus one is the
        /// column number stored in every mapping.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBoxSampleRecord;
        private System.Windows.Forms.TextBox textBoxFromPos;
        private System.Windows.Forms.TextBox textBoxColName;
        private System.Windows.Forms.TextBox textBoxToPos;
        private System.Windows.Forms.ComboBox comboBoxDataType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.StatusStrip statusStripColInfo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ListBox listBoxSavedAttr;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonNextLine;
        private System.Windows.Forms.Button buttonAccept;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusColInfoLabel;
        /// <summary>
        /// Read-only ruler showing the tens of each column position, placed directly above the ones
        /// ruler and the sample line so the user can read positions off the screen.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button buttonPrevLine;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_DescriptorFile;
        private System.Windows.Forms.Button button_BrowseDescFile;
        private System.Windows.Forms.Button buttonLoadDescFile;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Ruler of ones digits that lines up character for character with the sample record,
        /// because both use the same fixed-width font at the same width.
        /// </summary>
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Public so the caller can read the compute option directly, in addition to
        /// M_bComputeSurvey.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_CompSurv;

        /// <summary>
        /// Source of the mappable column names; when it is null, InitDialog fills neither the
        /// column list nor the data types, and shows no sample line.
        /// </summary>
        private DBMgrOracle m_dbOracle = null;
        /// <summary>
        /// Path of the survey text file; it is reopened by every Prev/Next click and whenever a
        /// descriptor names a start line.
        /// </summary>
        private string m_strFileName = "";
        /// <summary>
        /// 1-based number of the survey line shown in the sample box, with 0 meaning no line is
        /// shown; Accept writes it into the descriptor as the start line.
        /// </summary>
        private int m_LineCounter = 0;
        
        /// <summary>
        /// Returns the name of the settings file to be used for storing the map of each file-based data column
        /// to destination column in the database.
        /// </summary>
        public string M_strSavedColSetFileName
        {
            get { return m_strSavedColSetFileName; }
            set { m_strSavedColSetFileName = value; }
        }
        /// <summary>
        /// Descriptor path; a value containing "No_File" is treated as empty, and Accept sets it to
        /// null when the user cancels the save dialog.
        /// </summary>
        private string m_strSavedColSetFileName = "";

        /// <summary>
        /// Returns a list of all user-defined column descriptions.
        /// </summary>
        public List<string> M_strListChosenColName
        {
            get { return m_strListChosenColName; }
            set { m_strListChosenColName = value; }
        }
        /// <summary>
        /// Index i of this list and the three lists below describes one mapping, so every add and
        /// remove must touch all four at the same index.
        /// </summary>
        private List<string> m_strListChosenColName = new List<string>();

        /// <summary>
        /// Returns a list of starting column being written to the settings file.
        /// </summary>
        public List<string> M_strListChosenColFromLn
        {
            get { return m_strListChosenColFromLn; }
            set { m_strListChosenColFromLn = value; }
        }
        /// <summary>
        /// 1-based first column of each mapping, kept as the text typed or filled into the From box
        /// and not checked as a number.
        /// </summary>
        private List<string> m_strListChosenColFromLn = new List<string>();

        /// <summary>
        /// Returns a list of column to end being written to the settings file.
        /// </summary>
        public List<string> M_strListChosenColToLn
        {
            get { return m_strListChosenColToLn; }
            set { m_strListChosenColToLn = value; }
        }
        /// <summary>
        /// 1-based last column of each mapping, inclusive, kept as text exactly like the From list.
        /// </summary>
        private List<string> m_strListChosenColToLn = new List<string>();

        /// <summary>
        /// Returns a list of column data type being written to the settings file.
        /// </summary>
        public List<string> M_strListChosenColType
        {
            get { return m_strListChosenColType; }
            set { m_strListChosenColType = value; }
        }
        /// <summary>
        /// Data type of each mapping, taken from the combo box: INTEGER, FLOAT or STRING.
        /// </summary>
        private List<string> m_strListChosenColType = new List<string>();

        /// <summary>
        /// Returns the last line in the survey file already loaded.
        /// </summary>
        public int M_nLineCounter
        {
            get { return m_LineCounter; }
            set { m_LineCounter = value; }
        }

        /// <summary>
        /// Returns the "Compute Survey" flag.
        /// </summary>
        public bool M_bComputeSurvey
        {
            get { return m_bComputeSurvey; }
            set 
            { 
                // Every assignment counts as an edit, even one that keeps the same value; the
                // descriptor loader clears m_bDescEdited right after assigning so that loaded
                // values do not count as changes.
                m_bComputeSurvey = value; 
                m_bDescEdited = true;
            }
        }

        /// <summary>
        /// Last 0-based From/To positions passed to UpdateTextPos.
        /// </summary>
        private int m_nFromPos;
        private int m_nToPos;
        private bool m_bComputeSurvey = false;
        /// <summary>
        /// Set only when a descriptor file that exists has been read.
        /// </summary>
        private bool m_bDescFileLoaded = false;
        /// <summary>
        /// Set by Apply, by Prev/Next and by any compute-flag assignment; Accept uses it to decide
        /// whether to ask for a save file.
        /// </summary>
        private bool m_bDescEdited = false;
        /// <summary>
        /// These two flags record which position box changed last, so UpdateTextPos can hand focus
        /// back to that box after selecting text in the sample line.
        /// </summary>
        private bool m_bFromPosFocus = false;
        private bool m_bToPosFocus = false;

        /// <summary>
        /// Constructor of the Loader UD dialog
        /// <para>Input parameters: dbOracle is the database; and strFileName is the name of the user-defined directional 
        /// record.</para>
        /// </summary>
        public FormLoadDirUD(DBMgrOracle dbOracle, string strFileName)
        {
            // The path and database helper are stored before InitializeComponent, and both stay
            // unread until the Load event calls InitDialog.
            m_dbOracle = dbOracle;
            m_strFileName = strFileName;
            InitializeComponent();
            // These two handlers are attached here instead of in the designer code. Choosing an
            // available column fills the name box, and releasing the mouse over the sample line
            // turns the current selection into From/To positions.
            listBoxAvailCols.SelectedIndexChanged += new EventHandler(
                listBoxAvailCols_SelectIndexChanged);
            richTextBoxSampleRecord.MouseUp += new MouseEventHandler(
                richTextBoxSampleRecord_MouseUp);
        }

        private void FormLoadDirUD_Load(object sender, EventArgs e)
        {
            // Because initialisation happens on Load and not in the constructor, a caller can set
            // M_strSavedColSetFileName and M_bComputeSurvey between constructing the dialog and
            // showing it.
            InitDialog();
        }

        /// <summary>
        /// Initialize the dialog
        /// </summary>
        public void InitDialog()
        {
            toolStripStatusColInfoLabel.Text = "Please skip to the first line of directional record. Then choose a column name and define its description.";
            if (m_dbOracle != null)
            {
                // WELL_ID is appended to the database columns so the well identifier can be mapped
                // along with the survey values.
                List<string> colsName = m_dbOracle.GetWDirCols();
                colsName.Add("WELL_ID");
                if (colsName != null && colsName.Count > 0)
                {
                    // REFNUM and CORR_AZI are taken out, so they can never be chosen for a
                    // mapping.
                    if (colsName.IndexOf("REFNUM") > -1)
                    {
                        colsName.Remove("REFNUM");
                    }
                    if (colsName.IndexOf("CORR_AZI") > -1)
                    {
                        colsName.Remove("CORR_AZI");
                    }
                    // The list box is sorted, so items show alphabetically whatever the order
                    // returned here; starred names sort next to their plain form.
                    for (int i = 0; i < colsName.Count; i++)
                    {
                        listBoxAvailCols.Items.Add(colsName[i]);
                    }
                }
                // The designer leaves the box checked without firing the handler, so this change
                // to false runs CheckReqFields, which stars MDEPTH, TVD, XOFFSET and YOFFSET. The
                // assignment at the end of InitDialog then moves the stars if the compute flag is
                // true.
                checkBox_CompSurv.Checked = false;
                
                List<string> datatypes = new List<string>();
                datatypes.Clear();
                datatypes.Add("INTEGER");
                datatypes.Add("FLOAT");
                datatypes.Add("STRING");
                // Binding the three names makes the combo text always one of these strings, which
                // Apply compares literally.
                comboBoxDataType.DataSource = datatypes;

                // Shows the first line of the survey file and sets the counter to 1; for an empty
                // file the counter stays 0 and the sample box stays empty.
                StreamReader myReader = File.OpenText(m_strFileName);
                string readLine = null;
                while ((readLine = myReader.ReadLine()) != null)
                {
                    m_LineCounter++;
                    richTextBoxSampleRecord.Text = readLine;
                    break;
                }
                myReader.Close();
            }

            // The Load button stays disabled until Browse picks a file, and both flags are reset
            // before any preset descriptor is read, so that reading starts from a clean state.
            buttonLoadDescFile.Enabled = false;
            m_bDescFileLoaded = false;
            m_bDescEdited = false;
            // A path preset by the caller is loaded at once through the same handler the Load
            // button uses; a path containing "No_File" is cleared instead.
            if (!string.IsNullOrEmpty(M_strSavedColSetFileName))
            {
                if (M_strSavedColSetFileName.Contains("No_File"))
                {
                    M_strSavedColSetFileName = "";
                }
                else
                {
                    textBox_DescriptorFile.Text = M_strSavedColSetFileName;
                    buttonLoadDescFile_Click(null, null);
                }
            }
            // The checkbox takes M_bComputeSurvey, which a preset descriptor may just have set
            // from its true/false line; any change fires CheckReqFields again.
            checkBox_CompSurv.Checked = M_bComputeSurvey;
        }

        /// <summary>
        /// Copies the chosen column into the name box without its required marker, for example
        /// "TVD*" becomes "TVD", then shows a format hint and moves focus to the From box.
        /// </summary>
        private void listBoxAvailCols_SelectIndexChanged(object sender, EventArgs e)
        {
            textBoxColName.Text = listBoxAvailCols.Text;
            if (textBoxColName.Text == "MDEPTH*")
            {
                textBoxColName.Text = "MDEPTH";
            }
            if (textBoxColName.Text == "AZIMUTH*")
            {
                textBoxColName.Text = "AZIMUTH";
            }
            if (textBoxColName.Text == "INC_ANG*")
            {
                textBoxColName.Text = "INC_ANG";
            }
            if (textBoxColName.Text == "TVD*")
            {
                textBoxColName.Text = "TVD";
            }
            if (textBoxColName.Text == "XOFFSET*")
            {
                textBoxColName.Text = "XOFFSET";
            }
            if (textBoxColName.Text == "YOFFSET*")
            {
                textBoxColName.Text = "YOFFSET";
            }

            // Only the exact spellings tested here get a hint; any other selection leaves the
            // previous status text in place.
            if (listBoxAvailCols.Text == "MDEPTH*")
            {
                toolStripStatusColInfoLabel.Text = "MDEPTH is usually an integer consisting maximum of 5 digits.";
            }
            else if (listBoxAvailCols.Text == "TVD")
            {
                toolStripStatusColInfoLabel.Text = "TVD is usually a float consisting maximum of 8 digits with 2 decimal places.";
            }
            else if (listBoxAvailCols.Text == "TVD*")
            {
                toolStripStatusColInfoLabel.Text = "TVD is usually a float consisting maximum of 8 digits with 2 decimal places.";
            }
            else if (listBoxAvailCols.Text == "INC_ANG")
            {
                toolStripStatusColInfoLabel.Text = "INC_ANG (or deviation) is usually a float consisting maximum of 6 digits with 2 decimal places.";
            }
            else if (listBoxAvailCols.Text == "AZIMUTH")
            {
                toolStripStatusColInfoLabel.Text = "AZIMUTH (or Direction) is usually a float consisting maximum of 6 digits with 2 decimal places.";
            }
            else if (listBoxAvailCols.Text == "XOFFSET*")
            {
                toolStripStatusColInfoLabel.Text = "XOFFSET (or departure, easting) is usually a float consisting maximum of 8 digits with 2 decimal places.";
            }
            else if (listBoxAvailCols.Text == "YOFFSET*")
            {
                toolStripStatusColInfoLabel.Text = "YOFFSET (or latitude, northing) is usually a float consisting maximum of 8 digits with 2 decimal places.";
            }
            else if (listBoxAvailCols.Text == "WELL_ID")
            {
                toolStripStatusColInfoLabel.Text = "WELL_ID is usually a character string 12 characters long..";
            }
            // Focus goes to the From box so the user can type a position at once or go on to
            // select text in the sample line.
            textBoxFromPos.Focus();
            textBoxFromPos.Capture = true;
        }

        /// <summary>
        /// Returns false for null and DateTime and true for the built-in numeric types and Boolean.
        /// Any other value counts as numeric when its text parses as a double under the current
        /// culture; for example "  123.45" is true because leading white space is allowed, and
        /// "ABC" is false.
        /// </summary>
        static private bool IsNumeric(object Expression)
        {
            double isNum;
          
            // If DateTime, then not numeric, Exit Function.
            if (Expression == null || Expression is DateTime)
                return false;
            
            // If numeric type, then numeric, Exit Function.
            if (Expression is Int16 || Expression is Int32 || Expression is Int64 || Expression is Decimal
                || Expression is Single || Expression is Double || Expression is Boolean)
                return true;

            // Any exception during conversion falls through to the false result below.
            try
            {
                if (Expression is string)
                    return Double.TryParse(Expression as string, out isNum);
                else
                    return Double.TryParse(Expression.ToString(), out isNum);
            }
            catch { }
            return false;
        }
        
        /// <summary>
        /// Converts the mouse selection in the sample line into 1-based inclusive From/To
        /// positions. Setting those boxes fires their TextChanged handlers, which select the same
        /// range again through UpdateTextPos.
        /// </summary>
        private void richTextBoxSampleRecord_MouseUp(object sender, EventArgs e)
        {
            string selText = richTextBoxSampleRecord.SelectedText;
            char[] delimiterChars = { '\t', ' ' , ','};
            // Trailing tabs, spaces and commas are dropped only when what remains is numeric. For
            // example, selecting "  123.45 " from index 9 trims to "  123.45" of length 8, giving
            // From 10 and To 17; a non-numeric selection keeps its full length.
            string selTextFixed = selText.TrimEnd(delimiterChars);
            // check if selected text is numeric
            if (IsNumeric(selTextFixed))
            {
                selText = selTextFixed;
            }
            int selStart = richTextBoxSampleRecord.SelectionStart;
            int selLength = selText.Length;

            if (selLength > 0)
            {
                // The test reduces to a length greater than one. For a one-character selection at
                // index 4, the else branch puts 5 in both boxes.
                if ((selStart + 1) < (selStart + selLength))
                {
                    textBoxFromPos.Text = (selStart + 1).ToString();
                    textBoxToPos.Text = (selStart + selLength).ToString();
                }
                else
                {
                    textBoxFromPos.Text = (selStart + selLength).ToString();
                    textBoxToPos.Text = (selStart + 1).ToString();
                }
            }
            else
            {
                // An empty selection clears both boxes, and their handlers then pass -1 for the
                // cleared positions.
                textBoxFromPos.Clear();
                textBoxToPos.Clear();
            }
        }

        /// <summary>
        /// Takes 0-based positions and highlights the inclusive range when both are non-negative
        /// and To is greater than From. For example, boxes 10 and 17 arrive as 9 and 16 and select
        /// 8 characters from index 9. An unparsable or empty box arrives as -1, and then the old
        /// selection stays.
        /// </summary>
        private void UpdateTextPos(int nFromLn, int nToLine)
        {
            m_nFromPos = nFromLn;
            m_nToPos = nToLine;
            if (nFromLn > -1 && nToLine > -1 && nToLine > nFromLn)
            {
                int nSelLength = nToLine - nFromLn + 1;
                richTextBoxSampleRecord.SelectionStart = nFromLn;
                richTextBoxSampleRecord.SelectionLength = nSelLength;
                // The sample box keeps its highlight while unfocused because HideSelection is off,
                // so focus can go back to a position box below.
                richTextBoxSampleRecord.Select();
            }
            if (m_bFromPosFocus)
            {
                textBoxFromPos.Focus();
                textBoxFromPos.Capture = true;
            }
            if (m_bToPosFocus)
            {
                textBoxToPos.Focus();
                textBoxToPos.Capture = true;
            }
        }

        /// <summary>
        /// Stores the mapping in the editor boxes, replacing any earlier mapping of the same
        /// column, after checking it against the text currently selected in the sample line.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            string strSampRecord = richTextBoxSampleRecord.Text;
            // A sample line containing a tab is rejected, because positions are counted in
            // characters and a tab would shift every column after it.
            if (strSampRecord.Contains("\t"))
            {
                MessageBox.Show("The input file is tab-delimited. Please use a space-delimited file with right-justified numbers!");
                return;
            }
            string strSelColName = textBoxColName.Text;
            if (!string.IsNullOrEmpty(strSelColName))
            {
                string strSelText = richTextBoxSampleRecord.SelectedText;
                bool isDataType_Invalid = false;
                bool isSelText_Float = false;
                bool isSelText_Int = false;
                // Only numeric selections are type-checked: text with a dot may only be FLOAT,
                // text without one may not be FLOAT, and INTEGER is always allowed for WELL_ID.
                // For example, "123.45" with INTEGER is rejected, while "123" with STRING and any
                // non-numeric text with any type are accepted.
                if (IsNumeric(strSelText))
                {
                    if (strSelText.Contains("."))
                    {
                        isSelText_Float = true;
                    }
                    else
                    {
                        isSelText_Int = true;
                    }
                    if (isSelText_Int == false && comboBoxDataType.Text == "INTEGER")
                    {
                        isDataType_Invalid = true;
                    }
                    if (isSelText_Float == false && comboBoxDataType.Text == "FLOAT")
                    {
                        isDataType_Invalid = true;
                    }
                    if (strSelColName.Contains("WELL_ID") && comboBoxDataType.Text == "INTEGER")
                    {
                        isDataType_Invalid = false;
                    }
                }
                if (isDataType_Invalid == true)
                {
                    MessageBox.Show("Invalid data! The selected text does not match the data type. Please select the correct data type.");
                    return;
                }

                m_bDescEdited = true;

                // An existing mapping with the same name is removed from all four lists at once,
                // so reapplying a column after Edit replaces it instead of duplicating it.
                int idx = m_strListChosenColName.IndexOf(textBoxColName.Text);
                if (idx != -1)
                {
                    m_strListChosenColName.RemoveAt(idx);
                    m_strListChosenColFromLn.RemoveAt(idx);
                    m_strListChosenColToLn.RemoveAt(idx);
                    m_strListChosenColType.RemoveAt(idx);
                }
                // FindString returns the first display item that starts with the name, ignoring
                // case.
                int idxSavedAttr = listBoxSavedAttr.FindString(textBoxColName.Text);
                if (idxSavedAttr != -1)
                {
                    listBoxSavedAttr.Items.RemoveAt(idxSavedAttr);
                }

                // The new mapping is appended at the end of all four lists; From and To are stored
                // as typed, without a numeric check.
                m_strListChosenColName.Add(textBoxColName.Text);
                m_strListChosenColFromLn.Add(textBoxFromPos.Text);
                m_strListChosenColToLn.Add(textBoxToPos.Text);
                m_strListChosenColType.Add(comboBoxDataType.Text);
                
                // Edit and Remove rely on this format: they take the column name as the text
                // before the first colon.
                string strCol = textBoxColName.Text + ": From Column "
                    + textBoxFromPos.Text + " To Column " + textBoxToPos.Text + 
                    " - Data Type: " + comboBoxDataType.Text;
                listBoxSavedAttr.Items.Add(strCol);
                listBoxSavedAttr.Text = strCol;

                // Removes the mapped column from the available list under whichever spelling is
                // there, starred or plain; when neither spelling is present, Remove leaves the
                // list unchanged.
                string strListBoxColName = textBoxColName.Text;
                if (textBoxColName.Text == "MDEPTH")
                {
                    if (listBoxAvailCols.Items.IndexOf("MDEPTH*") > -1)
                    {
                        strListBoxColName = "MDEPTH*";
                    }
                    else if (listBoxAvailCols.Items.IndexOf("MDEPTH") > -1)
                    {
                        strListBoxColName = "MDEPTH";
                    }
                }
                if (textBoxColName.Text == "AZIMUTH")
                {
                    if (listBoxAvailCols.Items.IndexOf("AZIMUTH*") > -1)
                    {
                        strListBoxColName = "AZIMUTH*";
                    }
                    else if (listBoxAvailCols.Items.IndexOf("AZIMUTH") > -1)
                    {
                        strListBoxColName = "AZIMUTH";
                    }
                }
                if (textBoxColName.Text == "INC_ANG")
                {
                    if (listBoxAvailCols.Items.IndexOf("INC_ANG*") > -1)
                    {
                        strListBoxColName = "INC_ANG*";
                    }
                    else if (listBoxAvailCols.Items.IndexOf("INC_ANG") > -1)
                    {
                        strListBoxColName = "INC_ANG";
                    }
                }
                if (textBoxColName.Text == "TVD")
                {
                    if (listBoxAvailCols.Items.IndexOf("TVD*") > -1)
                    {
                        strListBoxColName = "TVD*";
                    }
                    else if (listBoxAvailCols.Items.IndexOf("TVD") > -1)
                    {
                        strListBoxColName = "TVD";
                    }
                }
                if (textBoxColName.Text == "XOFFSET")
                {
                    if (listBoxAvailCols.Items.IndexOf("XOFFSET*") > -1)
                    {
                        strListBoxColName = "XOFFSET*";
                    }
                    else if (listBoxAvailCols.Items.IndexOf("XOFFSET") > -1)
                    {
                        strListBoxColName = "XOFFSET";
                    }
                }
                if (textBoxColName.Text == "YOFFSET")
                {
                    if (listBoxAvailCols.Items.IndexOf("YOFFSET*") > -1)
                    {
                        strListBoxColName = "YOFFSET*";
                    }
                    else if (listBoxAvailCols.Items.IndexOf("YOFFSET") > -1)
                    {
                        strListBoxColName = "YOFFSET";
                    }
                }

                listBoxAvailCols.Items.Remove(strListBoxColName); 

                // The required markers are recomputed now that the set of mapped columns has
                // changed; for example, with compute on, mapping the last of AZIMUTH, INC_ANG and
                // MDEPTH removes the remaining stars.
                checkBox_CompSurv_CheckedChanged(sender, e);

                // Clearing the position boxes fires their handlers with -1 for the cleared box, so
                // no new selection is made.
                textBoxColName.Clear();
                textBoxFromPos.Clear();
                textBoxToPos.Clear();
            }
        }

        /// <summary>
        /// Puts the selected mapping back into the editor boxes without removing it; pressing Apply
        /// with the same name then replaces it. Setting the From/To text also highlights that range
        /// in the sample line currently shown.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            string strSelItem = listBoxSavedAttr.Text;
            if (!string.IsNullOrEmpty(strSelItem))
            {
                string strColName = strSelItem.Substring(0, strSelItem.IndexOf(":"));
                textBoxColName.Text = strColName;
                int idx = m_strListChosenColName.IndexOf(strColName);
                if (idx != -1)
                {
                    textBoxFromPos.Text = m_strListChosenColFromLn[idx];
                    textBoxToPos.Text = m_strListChosenColToLn[idx];
                    comboBoxDataType.Text = m_strListChosenColType[idx];
                }
            }
        }

        /// <summary>
        /// Deletes the selected mapping, returns its column to the available list without a star,
        /// and then stars every plain MDEPTH, AZIMUTH, INC_ANG, TVD, XOFFSET or YOFFSET still
        /// listed. This step ignores the checkbox; the next Apply, descriptor load or checkbox
        /// change sets the markers for the current option.
        /// </summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            string strSelItem = listBoxSavedAttr.Text;
            if (!string.IsNullOrEmpty(strSelItem))
            {
                string strColName = strSelItem.Substring(0, strSelItem.IndexOf(":"));
                listBoxAvailCols.Items.Add(strColName);
                listBoxSavedAttr.Items.Remove(listBoxSavedAttr.Text);
                int idx = m_strListChosenColName.IndexOf(strColName);
                if (idx != -1)
                {
                    m_strListChosenColName.RemoveAt(idx);
                    m_strListChosenColFromLn.RemoveAt(idx);
                    m_strListChosenColToLn.RemoveAt(idx);
                    m_strListChosenColType.RemoveAt(idx);

                    if (listBoxAvailCols.Items.IndexOf("MDEPTH") > -1)
                    {
                        listBoxAvailCols.Items.Remove("MDEPTH");
                        listBoxAvailCols.Items.Add("MDEPTH*");
                    }
                    if (listBoxAvailCols.Items.IndexOf("AZIMUTH") > -1)
                    {
                        listBoxAvailCols.Items.Remove("AZIMUTH");
                        listBoxAvailCols.Items.Add("AZIMUTH*");
                    }
                    if (listBoxAvailCols.Items.IndexOf("INC_ANG") > -1)
                    {
                        listBoxAvailCols.Items.Remove("INC_ANG");
                        listBoxAvailCols.Items.Add("INC_ANG*");
                    }
                    if (listBoxAvailCols.Items.IndexOf("TVD") > -1)
                    {
                        listBoxAvailCols.Items.Remove("TVD");
                        listBoxAvailCols.Items.Add("TVD*");
                    }
                    if (listBoxAvailCols.Items.IndexOf("XOFFSET") > -1)
                    {
                        listBoxAvailCols.Items.Remove("XOFFSET");
                        listBoxAvailCols.Items.Add("XOFFSET*");
                    }
                    if (listBoxAvailCols.Items.IndexOf("YOFFSET") > -1)
                    {
                        listBoxAvailCols.Items.Remove("YOFFSET");
                        listBoxAvailCols.Items.Add("YOFFSET*");
                    }
                }
            }
        }

        /// <summary>
        /// Moves the sample line back by one by rescanning the file from its start. For example, a
        /// counter of 3 becomes 2 and the second line is shown; from 1 the counter drops to 0 and
        /// no line matches, so the text stays as it was.
        /// </summary>
        private void buttonPrevLine_Click(object sender, EventArgs e)
        {
            // reading file-based data
            StreamReader myReader = File.OpenText(m_strFileName);
            string readLine = null;
            int lnCount = 0;
            if (m_LineCounter > 0)
            {
                m_LineCounter--;
                while ((readLine = myReader.ReadLine()) != null)
                {
                    lnCount++;
                    if (lnCount == m_LineCounter)
                    {
                        richTextBoxSampleRecord.Text = readLine;
                        break;
                    }
                }
                // The start line is saved in the descriptor, so moving it counts as an edit.
                m_bDescEdited = true;
            }
            myReader.Close();

            toolStripStatusColInfoLabel.Text = "Please use the first line of directional data record.";
        }

        private void buttonNextLine_Click(object sender, EventArgs e)
        {
            // reading file-based data
            StreamReader myReader = File.OpenText(m_strFileName);
            string readLine = null;
            int lnCount = 0;

            string[] lines = System.IO.File.ReadAllLines(m_strFileName);
            int nLines = lines.Length;
            if (m_LineCounter < nLines)
            {
                m_LineCounter++;
                while ((readLine = myReader.ReadLine()) != null)
                {
                    lnCount++;
                    if (lnCount == m_LineCounter)
                    {
                        richTextBoxSampleRecord.Text = readLine;
                        break;
                    }
                }
                m_bDescEdited = true;
            }
            myReader.Close();

            toolStripStatusColInfoLabel.Text = "Please use the first line of directional data record.";
        }

        /// <summary>
        /// Empties the output lists so that a caller reading them after Cancel finds no mappings;
        /// the button's Cancel DialogResult then closes the dialog.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            m_strListChosenColName.Clear();
            m_strListChosenColFromLn.Clear();
            m_strListChosenColToLn.Clear();
            m_strListChosenColType.Clear();
        }

        /// <summary>
        /// Both boxes are read on every change, and text that does not parse becomes 0 and then -1.
        /// For example, 12 and 15 become 11 and 14, and 4 characters from index 11 are selected.
        /// Focus then goes back to this box.
        /// </summary>
        private void textBoxFromPos_TextChanged(object sender, EventArgs e)
        {
            int fromLn = 0;
            int toLine = 0;
            Int32.TryParse(textBoxFromPos.Text, out fromLn);
            Int32.TryParse(textBoxToPos.Text, out toLine);
            fromLn = fromLn - 1;
            toLine = toLine - 1;
            m_bFromPosFocus = true;
            m_bToPosFocus = false;
            UpdateTextPos(fromLn, toLine);
        }

        /// <summary>
        /// Works the same way as the From handler, but returns focus to the To box.
        /// </summary>
        private void textBoxToPos_TextChanged(object sender, EventArgs e)
        {
            int fromLn = 0;
            int toLine = 0;
            Int32.TryParse(textBoxFromPos.Text, out fromLn);
            Int32.TryParse(textBoxToPos.Text, out toLine);
            fromLn = fromLn - 1;
            toLine = toLine - 1;
            m_bFromPosFocus = false;
            m_bToPosFocus = true;
            UpdateTextPos(fromLn, toLine);
        }

        /// <summary>
        /// Reads tab-separated KEY&lt;tab&gt;VALUE lines and picks out the default folders of the
        /// two loaders; lines without exactly two fields are skipped, and a later matching line
        /// overrides an earlier one. Returns false, with both outputs empty, when the path is empty
        /// or the file does not exist.
        /// </summary>
        private bool GetInitDirFromSettingsFile(string strSettingsFile, out string strValueWDirLoader, 
            out string strValueWDirUDLoader)
        {
            strValueWDirLoader = "";
            strValueWDirUDLoader = "";

            if (!string.IsNullOrEmpty(strSettingsFile) && File.Exists(strSettingsFile))
            {
                StreamReader myReader = File.OpenText(strSettingsFile);
                string readLine = null;
                while ((readLine = myReader.ReadLine()) != null)
                {
                    string strTab = "\t";
                    string[] strFields = readLine.Split(strTab.ToCharArray());
                    if (strFields.Length == 2)
                    {
                        string strKeyWord = strFields[0];
                        string strValue = strFields[1];
                        if (strKeyWord.Contains("WDIRLOADER_DEFDIR"))
                        {
                            strValueWDirLoader = strValue;
                        }
                        if (strKeyWord.Contains("WDIRUDLOADER_DEFDIR"))
                        {
                            strValueWDirUDLoader = strValue;
                        }
                    }
                }
                myReader.Close();
                myReader = null;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rewrites the settings file so it holds only the keys with non-empty values, one
        /// "KEY&lt;tab&gt;VALUE" line each. Callers pass the value they read for the other loader,
        /// so its entry survives the rewrite. An empty path writes nothing.
        /// </summary>
        private void SaveDefDirToSettingsFile(string strSettingsFile, string strValueWDirLoader,
            string strValueWDirUDLoader)
        {
            FileStream aFile = null;
            if (!string.IsNullOrEmpty(strSettingsFile))
            {
                // CreateNew is used for a missing file and Truncate for an existing one, so old
                // content is always discarded.
                if (!File.Exists(strSettingsFile))
                {
                    aFile = new FileStream(strSettingsFile, FileMode.CreateNew, FileAccess.Write, FileShare.ReadWrite);
                }
                else
                {
                    aFile = new FileStream(strSettingsFile, FileMode.Truncate, FileAccess.Write, FileShare.ReadWrite);
                }
                StreamWriter aFileWriter = new StreamWriter(aFile);
                
                if (!string.IsNullOrEmpty(strValueWDirLoader))
                {
                    aFileWriter.Write("WDIRLOADER_DEFDIR");
                    aFileWriter.Write("\t");
                    aFileWriter.Write(strValueWDirLoader);
                    aFileWriter.Write("\n");
                }
                if (!string.IsNullOrEmpty(strValueWDirUDLoader))
                {
                    aFileWriter.Write("WDIRUDLOADER_DEFDIR");
                    aFileWriter.Write("\t");
                    aFileWriter.Write(strValueWDirUDLoader);
                    aFileWriter.Write("\n");
                }

                aFileWriter.Flush();
                aFileWriter.Close();
            }
        }

        /// <summary>
        /// Confirms the start line, checks that the required columns are mapped, saves the
        /// descriptor when anything changed, and sets DialogResult, which keeps the dialog open on
        /// any failure.
        /// </summary>
        private void buttonAccept_Click(object sender, EventArgs e)
        {
            string msg = "Begin loading with the currently displayed directional record?";
            string caption = "Load User-defined Directional Survey";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            MessageBoxIcon icon = MessageBoxIcon.Question;
            DialogResult res = MessageBox.Show(msg, caption, buttons, icon);
            if (res == DialogResult.No)
            {
                toolStripStatusColInfoLabel.Text = "Use the Prev and Next buttons to select from which directional record to start loading.";
                // Answering No leaves the dialog open so the user can pick another start line.
                this.DialogResult = DialogResult.None;
                return;
            }

            bool addComputedFields = true;
            string strSettingsFile = "";
            string strValueWDirLoader = "";
            string strValueWDirUDLoader = "";
            // addComputedFields stays true only when every required name is mapped: AZIMUTH,
            // INC_ANG and MDEPTH with compute on; MDEPTH, TVD, XOFFSET and YOFFSET with it off.
            if (checkBox_CompSurv.Checked)
            {
                // validate for the fields AZIMUTH, INC_ANG, MDEPTH
                if (m_strListChosenColName.IndexOf("AZIMUTH") < 0 || m_strListChosenColName.IndexOf("INC_ANG") < 0
                    || m_strListChosenColName.IndexOf("MDEPTH") < 0)
                {
                    addComputedFields = false;
                }
            }
            else
            {
                // validate for the fields MDEPTH, TVD, XOFFSET, YOFFSET
                if (m_strListChosenColName.IndexOf("MDEPTH") < 0 || m_strListChosenColName.IndexOf("TVD") < 0
                    || m_strListChosenColName.IndexOf("XOFFSET") < 0 || m_strListChosenColName.IndexOf("YOFFSET") < 0)
                {
                    addComputedFields = false;
                }
            }
            if (addComputedFields)
            {
                // Assigning through the property marks the descriptor as edited. For example, a
                // descriptor loaded with False and then accepted with the box checked is treated
                // as changed and offered for saving.
                if (M_bComputeSurvey != checkBox_CompSurv.Checked)
                {
                    M_bComputeSurvey = checkBox_CompSurv.Checked;
                }

                // The two halves together hold whenever m_bDescEdited is true, whatever the loaded
                // flag is.
                if ((m_bDescFileLoaded && m_bDescEdited) || (!m_bDescFileLoaded && m_bDescEdited))
                {
                    string strWorkDir = "";
                    // The working folder comes from a registry value under LocalMachine, and
                    // OpenSubKey opens the key for reading. If it or the value is absent, strWorkDir
                    // stays empty and the paths below begin with a backslash.
                    Microsoft.Win32.RegistryKey theKey = Microsoft.Win32.Registry.LocalMachine;
                    theKey = theKey.OpenSubKey("SOFTWARE\\ENERGY GRAPHICS\\INTELLEX");
                    if (theKey != null && theKey.GetValue("WORK_DIR") != null)
                    {
                        strWorkDir = theKey.GetValue("WORK_DIR").ToString();
                    }
                    if (theKey != null) theKey.Close();
                    System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                    string strInitDestDir = "";
                    //check if destination dir exists, create if not
                    if (!System.IO.Directory.Exists(strWorkDir + @"\DbMgrGUI\"))
                    {
                        System.IO.Directory.CreateDirectory(strWorkDir + @"\DbMgrGUI\");
                    }

                    // Both dialogs share this settings file for remembering default folders.
                    strSettingsFile = strWorkDir + @"\DbMgrGUI\DbLoaderSettings.txt";
                    //check if default folder specified in the settings file exists
                    GetInitDirFromSettingsFile(strSettingsFile, out strValueWDirLoader, out strValueWDirUDLoader);
                    // The dialog starts in the folder last used for a user-defined descriptor;
                    // otherwise it uses a per-user folder under the working folder. The user name
                    // is the account name after its first backslash, so "HOST\name" gives "name",
                    // and an account name with no backslash is used whole.
                    if (!string.IsNullOrEmpty(strValueWDirUDLoader))
                    {
                        strInitDestDir = strValueWDirUDLoader;
                    }
                    else
                    {
                        string strProcOwner = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                        int nDividerPos = strProcOwner.IndexOf(@"\");
                        nDividerPos++;

                        string strUsername = strProcOwner.Substring(nDividerPos, strProcOwner.Length - nDividerPos);
                        strInitDestDir = strWorkDir + @"\" + strUsername + @"\DbMgr\";
                        //create destination folder if not exist
                        if (!System.IO.Directory.Exists(strInitDestDir))
                        {
                            System.IO.Directory.CreateDirectory(strInitDestDir);
                        }
                    }

                    saveFileDialog.InitialDirectory = strInitDestDir;
                    saveFileDialog.Filter = "Text files (*.txt; *.dat)|*.txt; *.dat|All files (*.*)|*.*";
                    // An existing target file is deleted first because the descriptor is later
                    // opened with CreateNew, which fails when the file exists.
                    if (DialogResult.OK == saveFileDialog.ShowDialog())
                    {
                        m_strSavedColSetFileName = saveFileDialog.FileName;
                        if (System.IO.File.Exists(m_strSavedColSetFileName))
                        {
                            try
                            {
                                // Running a collection and pending finalizers before the delete
                                // lets unreachable objects that still hold the file release it
                                // first.
                                System.GC.Collect();
                                System.GC.WaitForPendingFinalizers();
                                System.IO.File.Delete(m_strSavedColSetFileName);
                            }
                            catch (System.IO.IOException ex)
                            {
                                MessageBox.Show(ex.Message);
                                return;
                            }
                        }
                    }
                    else
                    {
                        // A cancelled save leaves the path null, so the branch below that keeps
                        // the dialog open is taken.
                        m_strSavedColSetFileName = null;
                    }
                }

                // Outcomes: a loaded descriptor with no changes closes with OK and writes nothing;
                // nothing loaded and nothing changed closes with Cancel; changes with a save path
                // are written and close with OK; changes without a path keep the dialog open.
                if (m_bDescFileLoaded && !m_bDescEdited)
                {
                    buttonAccept.DialogResult = DialogResult.OK;
                    this.DialogResult = DialogResult.OK;
                }
                else if (!m_bDescFileLoaded && !m_bDescEdited)
                {
                    buttonAccept.DialogResult = DialogResult.Cancel;
                    this.DialogResult = DialogResult.Cancel;
                }
                else if (!string.IsNullOrEmpty(m_strSavedColSetFileName))
                {
                    // Descriptor layout, which is read back by buttonLoadDescFile_Click: one line
                    // per mapping as NAME<tab>FROM<tab>TO<tab>TYPE, for example
                    // "MDEPTH<tab>1<tab>5<tab>INTEGER", then the start line number, then True or
                    // False with no line end after it.
                    FileStream aFile = new FileStream(m_strSavedColSetFileName, FileMode.CreateNew, FileAccess.Write, FileShare.ReadWrite);
                    StreamWriter aFileWriter = new StreamWriter(aFile);
                    for (int i = 0; i < m_strListChosenColName.Count; i++)
                    {
                        aFileWriter.Write(m_strListChosenColName[i]);
                        aFileWriter.Write("\t");
                        aFileWriter.Write(m_strListChosenColFromLn[i]);
                        aFileWriter.Write("\t");
                        aFileWriter.Write(m_strListChosenColToLn[i]);
                        aFileWriter.Write("\t");
                        aFileWriter.Write(m_strListChosenColType[i]);
                        aFileWriter.Write(aFileWriter.NewLine);
                    }
                    aFileWriter.Write(m_LineCounter.ToString());
                    aFileWriter.Write(aFileWriter.NewLine);
                    aFileWriter.Write(M_bComputeSurvey);

                    aFileWriter.Flush();
                    aFileWriter.Close();

                    // update default directory in settings file
                    strValueWDirUDLoader = Path.GetDirectoryName(m_strSavedColSetFileName);
                    SaveDefDirToSettingsFile(strSettingsFile, strValueWDirLoader, strValueWDirUDLoader);

                    buttonAccept.DialogResult = DialogResult.OK;
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    buttonAccept.DialogResult = DialogResult.Retry;
                    this.DialogResult = DialogResult.None;
                }
            }
            else
            {
                // Missing required mappings keep the dialog open so the user can add them.
                MessageBox.Show("Please specify description for the required columns.");
                buttonAccept.DialogResult = DialogResult.Retry;
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Lets the user pick a descriptor, starting in the same default folder Accept uses; the
        /// picked file is loaded at once and its folder is remembered in the settings file.
        /// Cancelling the picker disables the Load button.
        /// </summary>
        private void button_BrowseDescFile_Click(object sender, EventArgs e)
        {
            string strWorkDir = "";
            Microsoft.Win32.RegistryKey theKey = Microsoft.Win32.Registry.LocalMachine;
            theKey = theKey.OpenSubKey("SOFTWARE\\ENERGY GRAPHICS\\INTELLEX");
            if (theKey != null && theKey.GetValue("WORK_DIR") != null)
            {
                strWorkDir = theKey.GetValue("WORK_DIR").ToString();
            }
            if (theKey != null) theKey.Close();
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();

            string strInitDestDir = "";
            //check if destination dir exists, create if not
            if (!System.IO.Directory.Exists(strWorkDir + @"\DbMgrGUI\"))
            {
                System.IO.Directory.CreateDirectory(strWorkDir + @"\DbMgrGUI\");
            }

            string strSettingsFile = strWorkDir + @"\DbMgrGUI\DbLoaderSettings.txt";
            string strValueWDirLoader = "";
            string strValueWDirUDLoader = "";

            //check if default folder specified in the settings file exists
            GetInitDirFromSettingsFile(strSettingsFile, out strValueWDirLoader, out strValueWDirUDLoader);
            if (!string.IsNullOrEmpty(strValueWDirUDLoader))
            {
                strInitDestDir = strValueWDirUDLoader;
            }
            else
            {
                string strProcOwner = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                int nDividerPos = strProcOwner.IndexOf(@"\");
                nDividerPos++;

                string strUsername = strProcOwner.Substring(nDividerPos, strProcOwner.Length - nDividerPos);
                strInitDestDir = strWorkDir + @"\" + strUsername + @"\DbMgr\";
                //create destination folder if not exist
                if (!System.IO.Directory.Exists(strInitDestDir))
                {
                    System.IO.Directory.CreateDirectory(strInitDestDir);
                }
            }

            openFileDialog.InitialDirectory = strInitDestDir;
            openFileDialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            if (DialogResult.OK == openFileDialog.ShowDialog())
            {
                textBox_DescriptorFile.Text = openFileDialog.FileName;
                buttonLoadDescFile.Enabled = true;
                buttonLoadDescFile_Click(sender, e);
                // The folder of the chosen path.
                strValueWDirUDLoader = Path.GetDirectoryName(textBox_DescriptorFile.Text);
                SaveDefDirToSettingsFile(strSettingsFile, strValueWDirLoader, strValueWDirUDLoader);
            }
            else
            {
                buttonLoadDescFile.Enabled = false;
            }
        }

        /// <summary>
        /// Replaces the current mappings with those in the descriptor file, and also restores the
        /// start line and the compute flag when the file holds them. The mapping lists and the
        /// display list are cleared first, but the available list is not, so each loaded column is
        /// removed from it one at a time.
        /// </summary>
        private void buttonLoadDescFile_Click(object sender, EventArgs e)
        {
            M_strSavedColSetFileName = textBox_DescriptorFile.Text;
            if (!string.IsNullOrEmpty(M_strSavedColSetFileName) && M_strSavedColSetFileName.Contains("No_File") )
            {
                M_strSavedColSetFileName = "";
            }
            if (string.IsNullOrEmpty(M_strSavedColSetFileName))
            {
                MessageBox.Show("Invalid file name. Please select a descriptor file to load.");
                return;
            }
            if (File.Exists(M_strSavedColSetFileName))
            {
                m_bDescFileLoaded = true;
                StreamReader myReader = File.OpenText(M_strSavedColSetFileName);
                string readLine = null;
                listBoxSavedAttr.Items.Clear();
                // the columns mapped before are free again; the descriptor takes its own
                foreach (string strChosen in m_strListChosenColName) listBoxAvailCols.Items.Add(strChosen);
                m_strListChosenColName.Clear();
                m_strListChosenColFromLn.Clear();
                m_strListChosenColToLn.Clear();
                m_strListChosenColType.Clear();
                while ((readLine = myReader.ReadLine()) != null)
                {
                    string strTab = "\t";
                    string[] strFields = readLine.Split(strTab.ToCharArray());
                    // A four-field line is a mapping, in the layout Accept writes.
                    if (strFields.Length == 4)
                    {
                        string strName = strFields[0];
                        string strFrom = strFields[1];
                        string strTo = strFields[2];
                        string strType = strFields[3];
                        m_strListChosenColName.Add(strName);
                        m_strListChosenColFromLn.Add(strFrom);
                        m_strListChosenColToLn.Add(strTo);
                        m_strListChosenColType.Add(strType);
                        string strCol = strName + ": From column "
                            + strFrom + " To column " + strTo +
                            " - Data Type: " + strType;
                        listBoxSavedAttr.Items.Add(strCol);
                        listBoxSavedAttr.Text = strCol;
                        // Only the six survey names are matched; for any other name, such as
                        // WELL_ID, strColName stays empty and the available list is left as it is.
                        string strColName = "";
                        if (strName == "MDEPTH")
                        {
                            if (listBoxAvailCols.Items.IndexOf("MDEPTH*") > -1)
                            {
                                strColName = "MDEPTH*";
                            }
                            else if (listBoxAvailCols.Items.IndexOf("MDEPTH") > -1)
                            {
                                strColName = "MDEPTH";
                            }
                        }
                        if (strName == "AZIMUTH")
                        {
                            if (listBoxAvailCols.Items.IndexOf("AZIMUTH*") > -1)
                            {
                                strColName = "AZIMUTH*";
                            }
                            else if (listBoxAvailCols.Items.IndexOf("AZIMUTH") > -1)
                            {
                                strColName = "AZIMUTH";
                            }
                        }
                        if (strName == "INC_ANG")
                        {
                            if (listBoxAvailCols.Items.IndexOf("INC_ANG*") > -1)
                            {
                                strColName = "INC_ANG*";
                            }
                            else if (listBoxAvailCols.Items.IndexOf("INC_ANG") > -1)
                            {
                                strColName = "INC_ANG";
                            }
                        }
                        if (strName == "TVD")
                        {
                            if (listBoxAvailCols.Items.IndexOf("TVD*") > -1)
                            {
                                strColName = "TVD*";
                            }
                            else if (listBoxAvailCols.Items.IndexOf("TVD") > -1)
                            {
                                strColName = "TVD";
                            }
                        }
                        if (strName == "XOFFSET")
                        {
                            if (listBoxAvailCols.Items.IndexOf("XOFFSET*") > -1)
                            {
                                strColName = "XOFFSET*";
                            }
                            else if (listBoxAvailCols.Items.IndexOf("XOFFSET") > -1)
                            {
                                strColName = "XOFFSET";
                            }
                        }
                        if (strName == "YOFFSET")
                        {
                            if (listBoxAvailCols.Items.IndexOf("YOFFSET*") > -1)
                            {
                                strColName = "YOFFSET*";
                            }
                            else if (listBoxAvailCols.Items.IndexOf("YOFFSET") > -1)
                            {
                                strColName = "YOFFSET";
                            }
                        }

                        listBoxAvailCols.Items.Remove(strColName); 
                    }
                    else if (strFields.Length == 1)
                    {
                        // reading file-based data
                        StreamReader fileReader = File.OpenText(m_strFileName);
                        string strLineReader = null;
                        int lnCount = 0;

                        string strInt = strFields[0];
                        int nInt = 0;
                        bool isInt = Int32.TryParse(strInt, out nInt);
                        if (isInt)
                        {
                            while ((strLineReader = fileReader.ReadLine()) != null)
                            {
                                m_LineCounter = nInt;
                                lnCount++;
                                if (lnCount == m_LineCounter)
                                {
                                    richTextBoxSampleRecord.Text = strLineReader;
                                    string strSampRecord = richTextBoxSampleRecord.Text;
                                    if (strSampRecord.Contains("\t"))
                                    {
                                        // The tab warning only informs the user; the line stays
                                        // shown and loading continues.
                                        MessageBox.Show("The input file is tab-delimited. Please use a space-delimited file with right-justified numbers!");
                                        break;
                                    }

                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Any other single field is read as the compute flag. A failed parse
                            // still writes false into m_bComputeSurvey, because TryParse always
                            // assigns its out value.
                            bool bIsBool = bool.TryParse(strInt, out m_bComputeSurvey);
                            if (bIsBool)
                            {
                                // The property marks an edit and the checkbox change runs
                                // CheckReqFields; resetting the flag afterwards keeps loaded
                                // values from counting as user changes.
                                M_bComputeSurvey = m_bComputeSurvey;
                                checkBox_CompSurv.Checked = M_bComputeSurvey;
                                m_bDescEdited = false;
                            }
                        }
                        fileReader.Close();
                    }
                }
                myReader.Close();
                myReader = null;

                // The markers are recomputed from the loaded mappings and the loaded compute
                // option.
                CheckReqFields();
            }
            else
            {
                MessageBox.Show("The specified descriptor file doesn't not exist!");
            }
        }

        private void checkBox_CompSurv_CheckedChanged(object sender, EventArgs e)
        {
            // Every toggle, including those made in code, recomputes the required markers.
            CheckReqFields();
        }

        /// <summary>
        /// Moves the asterisk markers among the columns still available, removing each name and
        /// adding it back because the list re-sorts on Add. With compute on and AZIMUTH, INC_ANG or
        /// MDEPTH unmapped, those three get stars and TVD, XOFFSET and YOFFSET lose them. With all
        /// three mapped, all stars go. With compute off, MDEPTH, TVD, XOFFSET and YOFFSET get stars
        /// and AZIMUTH and INC_ANG lose them.
        /// </summary>
        private void CheckReqFields()
        {
            if (checkBox_CompSurv.Checked)
            {
                // enforce the user to enter information for fields AZIMUTH, INC_ANG, MDEPTH
                if (m_strListChosenColName.IndexOf("AZIMUTH") < 0 || m_strListChosenColName.IndexOf("INC_ANG") < 0
                    || m_strListChosenColName.IndexOf("MDEPTH") < 0)
                {
                    if (listBoxAvailCols.Items.IndexOf("TVD*") > -1)
                    {
                        listBoxAvailCols.Items.Remove("TVD*");
                        listBoxAvailCols.Items.Add("TVD");
                    }
                    if (listBoxAvailCols.Items.IndexOf("XOFFSET*") > -1)
                    {
                        listBoxAvailCols.Items.Remove("XOFFSET*");
                        listBoxAvailCols.Items.Add("XOFFSET");
                    }
                    if (listBoxAvailCols.Items.IndexOf("YOFFSET*") > -1)
                    {
                        listBoxAvailCols.Items.Remove("YOFFSET*");
                        listBoxAvailCols.Items.Add("YOFFSET");
                    }
                    if (listBoxAvailCols.Items.IndexOf("MDEPTH") > -1)
                    {
                        listBoxAvailCols.Items.Remove("MDEPTH");
                        listBoxAvailCols.Items.Add("MDEPTH*");
                    }
                    if (listBoxAvailCols.Items.IndexOf("AZIMUTH") > -1)
                    {
                        listBoxAvailCols.Items.Remove("AZIMUTH");
                        listBoxAvailCols.Items.Add("AZIMUTH*");
                    }
                    if (listBoxAvailCols.Items.IndexOf("INC_ANG") > -1)
                    {
                        listBoxAvailCols.Items.Remove("INC_ANG");
                        listBoxAvailCols.Items.Add("INC_ANG*");
                    }
                }
                else
                {
                    // With the three compute columns mapped, any starred MDEPTH entry still listed
                    // is dropped.
                    if (listBoxAvailCols.Items.IndexOf("MDEPTH*") > -1)
                    {
                        listBoxAvailCols.Items.Remove("MDEPTH*");
                    }
                    if (listBoxAvailCols.Items.IndexOf("TVD*") > -1)
                    {
                        listBoxAvailCols.Items.Remove("TVD*");
                        listBoxAvailCols.Items.Add("TVD");
                    }
                    if (listBoxAvailCols.Items.IndexOf("XOFFSET*") > -1)
                    {
                        listBoxAvailCols.Items.Remove("XOFFSET*");
                        listBoxAvailCols.Items.Add("XOFFSET");
                    }
                    if (listBoxAvailCols.Items.IndexOf("YOFFSET*") > -1)
                    {
                        listBoxAvailCols.Items.Remove("YOFFSET*");
                        listBoxAvailCols.Items.Add("YOFFSET");
                    }
                }
            }
            else
            {
                // enforce the user to enter information for fields MDEPTH, TVD, XOFFSET, YOFFSET
                if (listBoxAvailCols.Items.IndexOf("AZIMUTH*") > -1)
                {
                    listBoxAvailCols.Items.Remove("AZIMUTH*");
                    listBoxAvailCols.Items.Add("AZIMUTH");
                }
                if (listBoxAvailCols.Items.IndexOf("INC_ANG*") > -1)
                {
                    listBoxAvailCols.Items.Remove("INC_ANG*");
                    listBoxAvailCols.Items.Add("INC_ANG");
                }
                if (listBoxAvailCols.Items.IndexOf("MDEPTH") > -1)
                {
                    listBoxAvailCols.Items.Remove("MDEPTH");
                    listBoxAvailCols.Items.Add("MDEPTH*");
                }
                if (listBoxAvailCols.Items.IndexOf("TVD") > -1)
                {
                    listBoxAvailCols.Items.Remove("TVD");
                    listBoxAvailCols.Items.Add("TVD*");
                }
                if (listBoxAvailCols.Items.IndexOf("XOFFSET") > -1)
                {
                    listBoxAvailCols.Items.Remove("XOFFSET");
                    listBoxAvailCols.Items.Add("XOFFSET*");
                }
                if (listBoxAvailCols.Items.IndexOf("YOFFSET") > -1)
                {
                    listBoxAvailCols.Items.Remove("YOFFSET");
                    listBoxAvailCols.Items.Add("YOFFSET*");
                }
            }            
        }
    }
}
