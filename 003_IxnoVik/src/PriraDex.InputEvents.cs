/*
 * Handles edits on the well-header input form and tracks, for each current API key (m_CurrAPI),
 * which sections the user has changed or marked as revised. Grid edits set flags in
 * m_bDRLGRMKINPUTchanged and m_bWehINPUTchanged, and the three revised check boxes copy their
 * state into dictionaries keyed by API. Header text boxes rebuild a WELL_HDR_QC_STRUCT from the
 * input fields and compare it with m_Curr_HDR to show or hide chkBox_WELL_HDR_Revised. Most key-up
 * handlers clear ckBoxApprove, so typing in a header field withdraws an approval.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EgDbMgrCommon;

namespace IxnoVik
{
    public partial class PriraDex : Form
    {
      
        /// <summary>
        /// Delegate type that takes a single object argument and returns nothing.
        /// </summary>
        private delegate void ObjectDelegate(Object obj);
        /// <summary>
        /// Each class maps a string key to a list of records of one structure type; the subclass
        /// only fixes the element type so the collection can be named as a type.
        /// </summary>
        public class MultiDimDictList_HDR : Dictionary<string, List<EgDbUtility.WELL_HDR_QC_STRUCT>> { }
        public class MultiDimDictList_SURF : Dictionary<string, List<EgDbUtility.SURF_QC_STRUCT>> { }
        public class MultiDimDictList_BOTT : Dictionary<string, List<EgDbUtility.BOTOM_QC_STRUCT>> { }
        public class MultiDimDictList_WEH_HDR : Dictionary<string, List<CommonType.WEH_HDR_STRUCT>> { }
        public class MultiDimDictList_DRLG : Dictionary<string, List<CommonType.WEH_DRLG_INFO_STRUCT>> { }
        public class MultiDimDictList_EG_CORR : Dictionary<string, List<string>> { }

        /// <summary>
        /// Empty handler: typing in this box triggers no action here. The surface and bottom
        /// location handlers below are empty in the same way.
        /// </summary>
        private void tb_HDR_Input_Surf_Area_TextChanged(object sender, EventArgs e)
        {
        }

        private void tb_HDR_Input_Surf_Blk_TextChanged(object sender, EventArgs e)
        {
        }

        private void tb_HDR_Input_Surf_Ext_TextChanged(object sender, EventArgs e)
        {
        }

        private void tb_HDR_input_BottLat_TextChanged(object sender, EventArgs e)
        {
        }

        private void tb_HDR_input_BottLon_TextChanged(object sender, EventArgs e)
        {
        }

        private void tb_HDR_input_BottX_TextChanged(object sender, EventArgs e)
        {
        }

        private void tb_HDR_input_BottY_TextChanged(object sender, EventArgs e)
        {
        }

        private void tb_HDR_input_Bott_NSOffset_TextChanged(object sender, EventArgs e)
        {
        }

        private void tb_HDR_input_Bott_NSdir_TextChanged(object sender, EventArgs e)
        {
        }

        private void tb_HDR_input_Bott_EWOffset_TextChanged(object sender, EventArgs e)
        {
        }

        private void tb_HDR_input_Bott_EWdir_TextChanged(object sender, EventArgs e)
        {
        }

        private void tb_HDR_Input_Bott_Area_TextChanged(object sender, EventArgs e)
        {
        }

        private void tb_HDR_Input_Bott_Blk_TextChanged(object sender, EventArgs e)
        {
        }

        private void tb_HDR_Input_Bott_Ext_TextChanged(object sender, EventArgs e)
        {
        }

        private void dataGridView_INPUT_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

            // Edits made while m_bGUIready is false leave no flag behind.
            if (m_bGUIready)
            {
                // Remove-then-Add overwrites any earlier entry, so the dictionary holds at most
                // one true flag for each API.
                if (m_bDRLGRMKINPUTchanged.ContainsKey(m_CurrAPI))
                {
                    m_bDRLGRMKINPUTchanged.Remove(m_CurrAPI);
                }
                m_bDRLGRMKINPUTchanged.Add(m_CurrAPI, true);
            }
        }

        /// <summary>
        /// Uses the same overwrite pattern as the input grid, but writes to m_bWehINPUTchanged.
        /// </summary>
        private void dataGridView_WEH_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (m_bGUIready )
            {
                if (m_bWehINPUTchanged.ContainsKey(m_CurrAPI))
                {
                    m_bWehINPUTchanged.Remove(m_CurrAPI);
                }

                m_bWehINPUTchanged.Add(m_CurrAPI, true);
            }
        }

        /// <summary>
        /// Builds a type 'I' header struct from the current text boxes, parsing block, extension,
        /// depth and operator code through m_Utility. It then shows or hides the revised check box
        /// from element 10 of the comparison with m_Curr_HDR. Unlike Show_HDR_Input_Revised_Status,
        /// it does not check m_bGUIready first.
        /// </summary>
        private void Show_HDR_Input_Different_Status()
        {

            EgDbUtility.WELL_HDR_QC_STRUCT Curr_HDR_Input;
            Curr_HDR_Input = new EgDbUtility.WELL_HDR_QC_STRUCT();
            Curr_HDR_Input.type = 'I';
            Curr_HDR_Input.API = tb_HDR_Input_API.Text;
            Curr_HDR_Input.Area = tb_HDR_Input_Area.Text;
            Curr_HDR_Input.Blk = m_Utility.GetIntegerFromString(tb_HDR_Input_Blk.Text);
            Curr_HDR_Input.Ext = m_Utility.GetBlkExtFromString(tb_HDR_Input_Ext.Text);
            Curr_HDR_Input.LeaseNo = tb_HDR_Input_LeaseNo.Text;
            Curr_HDR_Input.WellType = tb_HDR_Input_WType.Text;
            Curr_HDR_Input.WellNo = tb_HDR_Input_WellNo.Text;
            Curr_HDR_Input.MDepth = m_Utility.GetIntegerFromString(tb_HDR_Input_MDepth.Text);
            Curr_HDR_Input.OpCode = m_Utility.GetIntegerFromString(tb_HDR_Input_OpCode.Text);
            Curr_HDR_Input.OpName = tb_HDR_Input_OpName.Text;

            bool[] compareStatus = Curr_HDR_Input.Compare(m_Curr_HDR);

            chkBox_WELL_HDR_Revised.Visible = compareStatus[10];
        }
        private void Show_HDR_Input_Revised_Status()
        {
            // Returns before touching the check box while m_bGUIready is false, so filling the
            // boxes before that point never changes its visibility here.
            if (m_bGUIready == false)
            {
                return;
            }
            EgDbUtility.WELL_HDR_QC_STRUCT Curr_HDR_Input;
            Curr_HDR_Input = new EgDbUtility.WELL_HDR_QC_STRUCT();
            Curr_HDR_Input.type = 'I';
            Curr_HDR_Input.API = tb_HDR_Input_API.Text;
            Curr_HDR_Input.Area = tb_HDR_Input_Area.Text;
            Curr_HDR_Input.Blk = m_Utility.GetIntegerFromString(tb_HDR_Input_Blk.Text);
            Curr_HDR_Input.Ext = m_Utility.GetBlkExtFromString(tb_HDR_Input_Ext.Text);
            Curr_HDR_Input.LeaseNo = tb_HDR_Input_LeaseNo.Text;
            Curr_HDR_Input.WellType = tb_HDR_Input_WType.Text;
            Curr_HDR_Input.WellNo = tb_HDR_Input_WellNo.Text;
            Curr_HDR_Input.MDepth = m_Utility.GetIntegerFromString(tb_HDR_Input_MDepth.Text);
            Curr_HDR_Input.OpCode = m_Utility.GetIntegerFromString(tb_HDR_Input_OpCode.Text);
            Curr_HDR_Input.OpName = tb_HDR_Input_OpName.Text;

            // Compare returns a status array with one entry per field. Only entry 10 is read here,
            // and it alone decides whether the revised box is shown.
            bool[] compareStatus = Curr_HDR_Input.Compare(m_Curr_HDR);

            chkBox_WELL_HDR_Revised.Visible = compareStatus[10];

        }

        /// <summary>
        /// KeyPress fires before the typed character reaches Text, so this comparison sees the text
        /// without the new character. The Leave handler repeats the check with the final text.
        /// </summary>
        private void tb_HDR_Input_OpCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            Show_HDR_Input_Revised_Status();
        }

        private void tb_HDR_Input_LeaseNo_Leave(object sender, EventArgs e)
        {
            string strLease = this.tb_HDR_Input_LeaseNo.Text;
            // Compares only the lease number, not the whole header. If it equals
            // m_Curr_HDR.LeaseNo the revised box is hidden, even when other header fields differ;
            // any difference shows it.
            if (strLease.CompareTo(m_Curr_HDR.LeaseNo.ToString()) == 0)
            {
                chkBox_WELL_HDR_Revised.Visible = false;
            }
            else
            {
                chkBox_WELL_HDR_Revised.Visible = true;
            }

        }

        private void tb_HDR_Input_OpCode_Leave(object sender, EventArgs e)
        {
            Show_HDR_Input_Revised_Status();
        }

        private void tb_HDR_Input_API_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears approval and queries matching operators through m_dbOracle on every key release,
        /// not only on Enter.
        /// </summary>
        private void tb_HDR_Input_OpName_KeyUp(object sender, KeyEventArgs e)
        {
            ckBoxApprove.Checked = false;
            List<CommonType.EGI_OPERATORS_STRUCT> OpList = this.m_dbOracle.GetEGI_OpCode(this.tb_HDR_Input_OpName.Text);
            // Enter opens OpCodeChooser over the matches. Only an OK result copies the chosen code
            // into tb_HDR_Input_OpCode.
            if (e.KeyCode == Keys.Enter)
            {
                OpCodeChooser chooser = new OpCodeChooser(OpList, this.tb_HDR_Input_OpName.Text);
                if (chooser.ShowDialog() == DialogResult.OK)
                {
                    tb_HDR_Input_OpCode.Text = chooser.GetOpCode();
                }
            }


        }

        /// <summary>
        /// Releasing any key in a header field clears ckBoxApprove. The lease, type, well number,
        /// depth, field and operator code handlers below do the same.
        /// </summary>
        private void tb_HDR_Input_API_KeyUp(object sender, KeyEventArgs e)
        {
            ckBoxApprove.Checked = false;

        }

        private void tb_HDR_Input_LeaseNo_KeyUp(object sender, KeyEventArgs e)
        {
            ckBoxApprove.Checked = false;

        }

        private void tb_HDR_Input_WType_KeyUp(object sender, KeyEventArgs e)
        {
            ckBoxApprove.Checked = false;

        }

        private void tb_HDR_Input_WellNo_KeyUp(object sender, KeyEventArgs e)
        {
            ckBoxApprove.Checked = false;

        }

        private void tb_HDR_Input_MDepth_KeyUp(object sender, KeyEventArgs e)
        {
            ckBoxApprove.Checked = false;

        }

        private void tb_HDR_Input_Field_KeyUp(object sender, KeyEventArgs e)
        {
            ckBoxApprove.Checked = false;

        }

        private void tb_HDR_Input_OpCode_KeyUp(object sender, KeyEventArgs e)
        {
            ckBoxApprove.Checked = false;

        }

        /// <summary>
        /// Selects load-without-QC mode. This handler sets m_bLoadNoQC but never clears it, and
        /// Load_Data reads it to skip ReconcileQCData.
        /// </summary>
        private void rb_Load_WO_QC_Click(object sender, EventArgs e)
        {
            m_bLoadNoQC = true;
            rb_Load_WO_QC.Checked = true;
        }

        /// <summary>
        /// Stores the header revised state for the current API, replacing any earlier value so each
        /// API has one entry. The SURF and BOTT handlers below keep their own dictionaries the same
        /// way.
        /// </summary>
        private void chkBox_WELL_HDR_Revised_CheckedChanged(object sender, EventArgs e)
        {
            bool bChecked = chkBox_WELL_HDR_Revised.Checked;
            if (m_WELL_HDR_Revised_Dictionary.ContainsKey(m_CurrAPI))
            {
                m_WELL_HDR_Revised_Dictionary.Remove(m_CurrAPI);
            }

            m_WELL_HDR_Revised_Dictionary.Add(m_CurrAPI, bChecked);
        }

        private void chkBox_WELL_SURF_Revised_CheckedChanged(object sender, EventArgs e)
        {
            bool bChecked = chkBox_WELL_SURF_Revised.Checked;
            if (m_WELL_SURF_Revised_Dictionary.ContainsKey(m_CurrAPI))
            {
                m_WELL_SURF_Revised_Dictionary.Remove(m_CurrAPI);
            }

            m_WELL_SURF_Revised_Dictionary.Add(m_CurrAPI, bChecked);
        }

        private void chkBox_WELL_BOTT_Revised_CheckedChanged(object sender, EventArgs e)
        {
            bool bChecked = chkBox_WELL_BOTT_Revised.Checked;
            if (m_WELL_BOTT_Revised_Dictionary.ContainsKey(m_CurrAPI))
            {
                m_WELL_BOTT_Revised_Dictionary.Remove(m_CurrAPI);
            }

            m_WELL_BOTT_Revised_Dictionary.Add(m_CurrAPI, bChecked);
        }
    }
}
