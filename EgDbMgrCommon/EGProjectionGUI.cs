/*
 * The projection picker behind a zone list's "More...": the zones UnixLib converts, one to choose,
 * given back as the list shows it (S_ZONE_STRING) and as its number (S_ZONE_INT).
 */
using System;
using System.Windows.Forms;

namespace EgDbMgrCommon
{
    public class EGProjectionGUI : Form
    {
        private System.Windows.Forms.ListBox listBoxZone;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

        /// <summary>
        /// The login arguments are not used here.
        /// </summary>
        public EGProjectionGUI(string strUID, string strPWD, string strServer)
        {
            InitializeComponent();
            // Selecting the first zone gives S_ZONE_STRING and S_ZONE_INT a value before the user
            // picks one.
            listBoxZone.SelectedIndex = 0;
        }

        public string S_ZONE_STRING
        {
            get { return (string)listBoxZone.SelectedItem; }
        }

        public int S_ZONE_INT
        {
            // The zone number is the text before the first space, so "114 UTM" gives 114 and "1
            // Texas South Central" gives 1.
            get { return Int32.Parse(S_ZONE_STRING.Split(' ')[0]); }
        }

        private void InitializeComponent()
        {
            this.listBoxZone = new System.Windows.Forms.ListBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // listBoxZone
            //
            this.listBoxZone.Items.AddRange(new object[] {
            "1   Texas South Central",
            "2   Texas South",
            "3   Louisiana South",
            "114 UTM",
            "115 UTM",
            "116 UTM",
            "117 UTM",
            "118 UTM",
            "119 UTM",
            "5002 Alabama West",
            "5036 Mississippi East"});
            this.listBoxZone.Location = new System.Drawing.Point(12, 12);
            this.listBoxZone.Name = "listBoxZone";
            this.listBoxZone.Size = new System.Drawing.Size(248, 160);
            this.listBoxZone.TabIndex = 0;
            //
            // buttonOK
            //
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(90, 184);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 25);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            //
            // buttonCancel
            //
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(185, 184);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            //
            // EGProjectionGUI
            //
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(272, 224);
            this.Controls.Add(this.listBoxZone);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EGProjectionGUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Projection";
            this.ResumeLayout(false);
        }
    }
}
