/*
 * The database login dialog: user, password and server, answered with OK or Cancel.
 */
using System;
using System.Windows.Forms;

namespace EgDbMgrCommon
{
    /// <summary>
    /// The three properties read and write the text boxes directly, so a caller can fill them in
    /// before showing the dialog and read them back once it closes with OK; Enter presses OK and
    /// Escape presses Cancel.
    /// </summary>
    public class FormLogIn : Form
    {
        private System.Windows.Forms.Label labelUID;
        private System.Windows.Forms.Label labelPW;
        private System.Windows.Forms.Label labelServer;
        private System.Windows.Forms.TextBox textBoxUID;
        private System.Windows.Forms.TextBox textBoxPW;
        private System.Windows.Forms.TextBox textBoxServer;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

        public FormLogIn()
        {
            // The text boxes are only created here, so this call must come before any property is
            // used.
            InitializeComponent();
        }

        public string StrUID
        {
            get { return textBoxUID.Text; }
            set { textBoxUID.Text = value; }
        }

        public string StrPW
        {
            // Returns the typed password in plain text; only its display is masked with '*'.
            get { return textBoxPW.Text; }
            set { textBoxPW.Text = value; }
        }

        public string StrServer
        {
            get { return textBoxServer.Text; }
            set { textBoxServer.Text = value; }
        }

        private void InitializeComponent()
        {
            this.labelUID = new System.Windows.Forms.Label();
            this.labelPW = new System.Windows.Forms.Label();
            this.labelServer = new System.Windows.Forms.Label();
            this.textBoxUID = new System.Windows.Forms.TextBox();
            this.textBoxPW = new System.Windows.Forms.TextBox();
            this.textBoxServer = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // labelUID
            //
            this.labelUID.AutoSize = true;
            this.labelUID.Location = new System.Drawing.Point(12, 15);
            this.labelUID.Name = "labelUID";
            this.labelUID.Text = "User ID";
            //
            // labelPW
            //
            this.labelPW.AutoSize = true;
            this.labelPW.Location = new System.Drawing.Point(12, 45);
            this.labelPW.Name = "labelPW";
            this.labelPW.Text = "Password";
            //
            // labelServer
            //
            this.labelServer.AutoSize = true;
            this.labelServer.Location = new System.Drawing.Point(12, 75);
            this.labelServer.Name = "labelServer";
            this.labelServer.Text = "Server";
            //
            // textBoxUID
            //
            this.textBoxUID.Location = new System.Drawing.Point(90, 12);
            this.textBoxUID.Name = "textBoxUID";
            this.textBoxUID.Size = new System.Drawing.Size(170, 20);
            this.textBoxUID.TabIndex = 0;
            //
            // textBoxPW
            //
            this.textBoxPW.Location = new System.Drawing.Point(90, 42);
            this.textBoxPW.Name = "textBoxPW";
            this.textBoxPW.PasswordChar = '*';
            this.textBoxPW.Size = new System.Drawing.Size(170, 20);
            this.textBoxPW.TabIndex = 1;
            //
            // textBoxServer
            //
            this.textBoxServer.Location = new System.Drawing.Point(90, 72);
            this.textBoxServer.Name = "textBoxServer";
            this.textBoxServer.Size = new System.Drawing.Size(170, 20);
            this.textBoxServer.TabIndex = 2;
            //
            // buttonOK
            //
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(90, 108);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 25);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            //
            // buttonCancel
            //
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(185, 108);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            //
            // FormLogIn
            //
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(280, 148);
            this.Controls.Add(this.labelUID);
            this.Controls.Add(this.labelPW);
            this.Controls.Add(this.labelServer);
            this.Controls.Add(this.textBoxUID);
            this.Controls.Add(this.textBoxPW);
            this.Controls.Add(this.textBoxServer);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogIn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Database Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
