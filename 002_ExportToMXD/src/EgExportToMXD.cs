/*
 * A dialog that runs the MXD export. On Export it binds the ArcGIS runtime to Desktop and tries
 * the Basic, Standard and Advanced license levels in that order. Once one level succeeds, it runs
 * EgMxdConverter.CreateMXDFile with the two checkbox choices and then exits the application. The
 * form hides itself on load and shows only a progress label once the export starts. The
 * AoInitialize object kept in InitProd is shut down when the form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.esriSystem; //initialize license
using ESRI.ArcGIS;


namespace ExportToMXD {
  public class EgExportToMXD : System.Windows.Forms.Form {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.CheckBox checkBoxMXD;
    private System.Windows.Forms.Button buttonOK;
    private System.Windows.Forms.Button buttonCancel;
    private AxLicenseControl axLicenseControl1;
    /// <summary>
    /// Starts true and is not reassigned in this class; while it is true, Load hides the form, and
    /// a failed conversion still exits the application.
    /// </summary>
    private bool m_bSkipAsk = true;

    private System.Windows.Forms.Label LabelWait;
    private System.Windows.Forms.CheckBox checkBox_CopyFiles;

    /// <summary>
    /// Mirrors the two checkboxes; both flags are re-read from the controls in Load and again at
    /// the start of buttonOK_Click.
    /// </summary>
    private bool m_bOpenMXD;
    IAoInitialize InitProd;
    bool m_bCopyToIGISfolder;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    // <summary>
    // Required method for Designer support - do not modify
    // the contents of this method with the code editor.
    // </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgExportToMXD));
      this.checkBoxMXD = new System.Windows.Forms.CheckBox();
      this.buttonOK = new System.Windows.Forms.Button();
      this.buttonCancel = new System.Windows.Forms.Button();
      this.LabelWait = new System.Windows.Forms.Label();
      this.checkBox_CopyFiles = new System.Windows.Forms.CheckBox();
      this.SuspendLayout();
      //
      // checkBoxMXD
      //
      this.checkBoxMXD.AutoSize = true;
      this.checkBoxMXD.Checked = true;
      this.checkBoxMXD.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxMXD.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.checkBoxMXD.Location = new System.Drawing.Point(17, 31);
      this.checkBoxMXD.Margin = new System.Windows.Forms.Padding(4);
      this.checkBoxMXD.Name = "checkBoxMXD";
      this.checkBoxMXD.Size = new System.Drawing.Size(308, 23);
      this.checkBoxMXD.TabIndex = 0;
      this.checkBoxMXD.Text = "Open the MXD file in ArcMap upon exporting";
      this.checkBoxMXD.UseVisualStyleBackColor = true;
      this.checkBoxMXD.CheckedChanged += new System.EventHandler(this.checkBoxMXD_CheckedChanged);
      //
      // buttonOK
      //
      this.buttonOK.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonOK.Location = new System.Drawing.Point(98, 147);
      this.buttonOK.Margin = new System.Windows.Forms.Padding(4);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(74, 28);
      this.buttonOK.TabIndex = 1;
      this.buttonOK.Text = "Export";
      this.buttonOK.UseVisualStyleBackColor = true;
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      //
      // buttonCancel
      //
      this.buttonCancel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonCancel.Location = new System.Drawing.Point(195, 147);
      this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new System.Drawing.Size(74, 28);
      this.buttonCancel.TabIndex = 2;
      this.buttonCancel.Text = "Cancel";
      this.buttonCancel.UseVisualStyleBackColor = true;
      this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
      //
      // LabelWait
      //
      this.LabelWait.AutoSize = true;
      this.LabelWait.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelWait.Location = new System.Drawing.Point(31, 57);
      this.LabelWait.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.LabelWait.Name = "LabelWait";
      this.LabelWait.Size = new System.Drawing.Size(305, 24);
      this.LabelWait.TabIndex = 3;
      this.LabelWait.Text = "Converting To MXD in progress";
      this.LabelWait.Visible = false;

      // checkBox_CopyFiles
      // 
      this.checkBox_CopyFiles.AutoSize = true;
      this.checkBox_CopyFiles.Checked = true;
      this.checkBox_CopyFiles.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBox_CopyFiles.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.checkBox_CopyFiles.Location = new System.Drawing.Point(17, 84);
      this.checkBox_CopyFiles.Name = "checkBox_CopyFiles";
      this.checkBox_CopyFiles.Size = new System.Drawing.Size(332, 23);
      this.checkBox_CopyFiles.TabIndex = 4;
      this.checkBox_CopyFiles.Text = "Copy the IPC map files to the IGIS account folder";
      this.checkBox_CopyFiles.UseVisualStyleBackColor = true;
      //
      // EgExportToMXD
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(387, 188);
      this.Controls.Add(this.checkBox_CopyFiles);
      this.Controls.Add(this.LabelWait);
      this.Controls.Add(this.buttonCancel);
      this.Controls.Add(this.buttonOK);
      this.Controls.Add(this.checkBoxMXD);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "EgExportToMXD";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Export to MXD (13.10.2 for ArcGIS 10.2)";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EgExportToMXD_FormClosed);
      this.Load += new System.EventHandler(this.EgExportToMXD_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    #region Main Section

    public EgExportToMXD() {
      Application.UseWaitCursor = true;
      InitializeComponent();
    }

    private void EgExportToMXD_Load(object sender, System.EventArgs e) {
      Application.UseWaitCursor = false;
      m_bOpenMXD = checkBoxMXD.Checked;
      m_bCopyToIGISfolder = checkBox_CopyFiles.Checked;

      if (m_bSkipAsk == true) {
        this.LabelWait.Visible = false;
        this.Visible = false;
      }
    }

    private void checkBoxMXD_CheckedChanged(object sender, System.EventArgs e) {
      m_bOpenMXD = checkBoxMXD.Checked;
    }


    private void buttonCancel_Click(object sender, System.EventArgs e) {
      Application.Exit();
    }

    /// <summary>
    /// 检验License 是否有效, 无效返回false
    /// </summary>
    /// <returns></returns>
    private bool IsValidESRILicense(esriLicenseProductCode eCode) {
      // Each call replaces InitProd with a new AoInitialize object before trying the given product
      // code on it.
      bool bRet = true;
      InitProd = new AoInitializeClass();
      // Application type (ArcView, ArcEditor, ArcInfo) will be determined by esriLicenseProductCode

      esriLicenseStatus licenseStatus = InitProd.Initialize(eCode);

      // License check.  A status that is not licensed, unavailable, failed or not initialized counts as valid.

      switch (licenseStatus) {
        case (esriLicenseStatus.esriLicenseNotLicensed):
        case (esriLicenseStatus.esriLicenseUnavailable):
        case (esriLicenseStatus.esriLicenseFailure):
        case (esriLicenseStatus.esriLicenseNotInitialized):
          bRet = false;
          break;
        default:
          break;
      }

      return bRet;


    }
    private void buttonOK_Click(object sender, System.EventArgs e) {
      m_bCopyToIGISfolder = checkBox_CopyFiles.Checked;
      m_bOpenMXD = checkBoxMXD.Checked;

      
      buttonOK.Visible = false;
      buttonCancel.Visible = false;
      checkBoxMXD.Visible = false;
      checkBox_CopyFiles.Visible = false;

      LabelWait.Visible = true;
      if (m_bSkipAsk == true) {
        // Update repaints now, because the conversion below runs on the UI thread and would
        // otherwise leave the progress label unpainted until it finishes.
        this.Visible = true;
        this.Update();
      }

      Application.UseWaitCursor = true;
      this.UseWaitCursor = true;

      bool bBind = ESRI.ArcGIS.RuntimeManager.Bind(ProductCode.Desktop);

      if (bBind == false) {
        MessageBox.Show("Could not bind to Desktop due to lacking of license for ArcMap 10.0");
      } else {
        // The first level whose status is not one of the four failing ones ends the chain;
        // Standard and Advanced are tried only when every earlier level failed.
        bool bLicense = IsValidESRILicense(esriLicenseProductCode.esriLicenseProductCodeBasic);
        if (bLicense == false) {
          bLicense = IsValidESRILicense(esriLicenseProductCode.esriLicenseProductCodeStandard);
        }

        if (bLicense == false) {
          bLicense = IsValidESRILicense(esriLicenseProductCode.esriLicenseProductCodeAdvanced);
        }
        InitProd = new AoInitializeClass();

        if (bLicense == false) {
          MessageBox.Show("Unable to convert to MXD due to lacking of license for ArcMap 10.0");
        } else {
          buttonOK.Enabled = false;
          buttonCancel.Enabled = false;


          //Do the work.
          EgMxdConverter exportMXD = new EgMxdConverter();

          // On failure the buttons are enabled again, but with m_bSkipAsk true the application
          // exits anyway; on success it exits unconditionally.
          if (exportMXD.CreateMXDFile(m_bOpenMXD, m_bCopyToIGISfolder) == false) {
            buttonOK.Enabled = true;
            buttonCancel.Enabled = true;
            if (m_bSkipAsk == true) {
              Application.Exit();
            }
          } else {
            Application.Exit();

          }

        }
      }


      this.UseWaitCursor = false;
      Application.UseWaitCursor = false;
    }


    /// <summary>
    /// Shuts down the license session held by InitProd, if one was created.
    /// </summary>
    private void EgExportToMXD_FormClosed(object sender, FormClosedEventArgs e) {
      if (InitProd != null) {
        InitProd.Shutdown();
      }
    }

    private void axLicenseControl1_Enter(object sender, System.EventArgs e) {

    }
    #endregion
  }//end of class 
}//end of namespace
