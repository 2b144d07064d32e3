/*
 * The operator-code picker the OpCode box opens: the EGI operators whose name holds the text typed, one to
 * choose (the one whose code or name is the text is chosen first); GetOpCode gives its code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EgDbMgrCommon;

namespace IxnoVik
{
    public class OpCodeChooser : Form
    {
        private System.Windows.Forms.ListBox listBoxOperators;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        /// <summary>
        /// Kept in the same order as the list box rows, so a row index is also an index into this
        /// list.
        /// </summary>
        private readonly List<CommonType.EGI_OPERATORS_STRUCT> m_listOperators;

        public OpCodeChooser(List<CommonType.EGI_OPERATORS_STRUCT> listOperators, string strText)
        {
            InitializeComponent();
            m_listOperators = listOperators;
            foreach (CommonType.EGI_OPERATORS_STRUCT eOperator in listOperators)
            {
                // Each row is the code padded to eight characters followed by the name, e.g. code
                // 123 gives "123     " and then the operator name.
                listBoxOperators.Items.Add(eOperator.CODE.ToString().PadRight(8) + eOperator.OPERATOR);
                // A later match overrides an earlier one, so the last operator whose code equals
                // the trimmed text, or whose name equals it upper-cased, stays selected.
                if (eOperator.CODE.ToString() == strText.Trim() || eOperator.OPERATOR == strText.Trim().ToUpper())
                    listBoxOperators.SelectedIndex = listBoxOperators.Items.Count - 1;
            }
            if (listBoxOperators.SelectedIndex < 0 && listBoxOperators.Items.Count > 0)
                listBoxOperators.SelectedIndex = 0;
        }

        public string GetOpCode()
        {
            int nIndex = listBoxOperators.SelectedIndex;
            // With no selection, which only happens for an empty list, an empty string is
            // returned.
            return nIndex < 0 ? "" : m_listOperators[nIndex].CODE.ToString();
        }

        private void InitializeComponent()
        {
            this.listBoxOperators = new System.Windows.Forms.ListBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // listBoxOperators
            //
            this.listBoxOperators.Location = new System.Drawing.Point(12, 12);
            this.listBoxOperators.Name = "listBoxOperators";
            this.listBoxOperators.Size = new System.Drawing.Size(360, 160);
            this.listBoxOperators.TabIndex = 0;
            //
            // buttonOK
            //
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(216, 184);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 25);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            //
            // buttonCancel
            //
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(297, 184);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            //
            // OpCodeChooser
            //
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(384, 224);
            this.Controls.Add(this.listBoxOperators);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OpCodeChooser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Operator Code";
            this.ResumeLayout(false);
        }
    }
}
