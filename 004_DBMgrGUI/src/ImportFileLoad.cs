/*
 * Turns clicks on a menu of import sources into a pair of numeric codes that identify which data
 * set to load. Each handler writes m_MainChoice and m_SubChoice and shows the clicked item's text
 * in one of the option boxes. Items that name a single data set then forward to buttonLoad_Click
 * as the common load entry. Clicking a parent menu only selects the group: it sets the sub code to
 * 0 and clears the sub option text through ShowMainOption.
 */
using System;
using System.Windows.Forms;
using EgDbMgrCommon;

namespace DBMgrGUI
{
    public partial class ImportFileLoad : FormBase
    {
        /// <summary>
        /// Group code of the last menu click, as set by the handlers below: 1 Tobin shape files, 2
        /// Tobin ASCII files, 3 Louisiana DNR data, 4 OOSA, 5 SCOUT, 6 Paleo data. It stays 0 until
        /// an item is clicked.
        /// </summary>
        private int m_MainChoice = 0;
        /// <summary>
        /// Item code within the group: 0 means only the group was picked, otherwise it is the
        /// 1-based position of the drop-down item. For example, Wells is third under Tobin shape
        /// files, so the pair is 1 and 3.
        /// </summary>
        private int m_SubChoice = 0;

        public ImportFileLoad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared target of the Load button and of the leaf menu handlers. Each leaf handler sets
        /// both choice fields and the sub option text before calling it, so both codes are current
        /// when it runs.
        /// </summary>
        private void buttonLoad_Click(object sender, EventArgs e)
        {
        }

        private void ShowMainOption(string szMainOption)
        {
            tB_MainOption.Text = szMainOption;
            // Writes a single space so a leaf picked under the previous group is not left showing
            // under the new group.
            ShowSubOption(" ");  // clear out the sub_option if main has been changed
        }

        private void ShowSubOption(string szSubOption)
        {
            tB_SubOption.Text = szSubOption;
        }

        /// <summary>
        /// Parent of the Tobin shape file items; selecting the group alone resets the sub code to 0
        /// and does not call buttonLoad_Click.
        /// </summary>
        private void TobinShapeFilestoolStripMenu_Click(object sender, EventArgs e)
        {
            m_MainChoice = 1;
            m_SubChoice = 0;
            ShowMainOption(sender.ToString());
        }

        /// <summary>
        /// Leaf handlers follow one order: set both codes, show the item's text (sender.ToString()
        /// gives a menu item's Text), then call buttonLoad_Click. The codes must be set before that
        /// call because the fields are the only place the choice is kept.
        /// </summary>
        private void toolStripMenuItem_Leases_Click(object sender, EventArgs e)
        {
            m_MainChoice = 1;
            m_SubChoice = 1;
            ShowSubOption(sender.ToString());
            buttonLoad_Click(sender, e);
        }

        private void ownershipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_MainChoice = 1;
            m_SubChoice = 2;
            ShowSubOption(sender.ToString());
            buttonLoad_Click(sender, e);
        }

        private void wellsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_MainChoice = 1;
            m_SubChoice = 3;
            ShowSubOption(sender.ToString());
            buttonLoad_Click(sender, e);
        }

        private void townshipStripMenuItem_Click(object sender, EventArgs e)
        {
            m_MainChoice = 1;
            m_SubChoice = 4;
            ShowSubOption(sender.ToString());
            buttonLoad_Click(sender, e);
        }

        private void cultureStripMenuItem_Click(object sender, EventArgs e)
        {
            m_MainChoice = 1;
            m_SubChoice = 5;
            ShowSubOption(sender.ToString());
            buttonLoad_Click(sender, e);
        }

        private void SurveyStripMenuItem_Click(object sender, EventArgs e)
        {
            m_MainChoice = 1;
            m_SubChoice = 6;
            ShowSubOption(sender.ToString());
            buttonLoad_Click(sender, e);
        }

        /// <summary>
        /// Same group pattern as the shape files, with code 2 covering BAS (1) and WCS (2).
        /// </summary>
        private void TobinASCIIfilestoolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_MainChoice = 2;
            m_SubChoice = 0;
            ShowMainOption(sender.ToString());
        }

        private void bASToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_MainChoice = 2;
            m_SubChoice = 1;
            ShowSubOption(sender.ToString());
            buttonLoad_Click(sender, e);
        }

        private void wCSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_MainChoice = 2;
            m_SubChoice = 2;
            ShowSubOption(sender.ToString());
            buttonLoad_Click(sender, e);
        }

        /// <summary>
        /// Group code 3 has nine leaves, numbered 1 to 9 in drop-down order from Township to
        /// Tracts.
        /// </summary>
        private void LA_State_DNR_Shape_FilestoolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_MainChoice = 3;
            m_SubChoice = 0;
            ShowMainOption(sender.ToString());
        }

        private void loadTownshipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_MainChoice = 3;
            m_SubChoice = 1;
            ShowSubOption(sender.ToString());
            buttonLoad_Click(sender, e);
        }

        private void loadSectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_MainChoice = 3;
            m_SubChoice = 2;
            ShowSubOption(sender.ToString());
            buttonLoad_Click(sender, e);
        }

        private void loadCountiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_MainChoice = 3;
            m_SubChoice = 3;
            ShowSubOption(sender.ToString());
            buttonLoad_Click(sender, e);
        }

        private void loadWildlifeManagementAreasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_MainChoice = 3;
            m_SubChoice = 4;
            ShowSubOption(sender.ToString());
            buttonLoad_Click(sender, e);
        }

        private void loadSpecialAreasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_MainChoice = 3;
            m_SubChoice = 5;
            ShowSubOption(sender.ToString());
            buttonLoad_Click(sender, e);
        }

        private void loadNewLeasesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_MainChoice = 3;
            m_SubChoice = 6;
            ShowSubOption(sender.ToString());
            buttonLoad_Click(sender, e);
        }

        private void loadActiveLeasesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_MainChoice = 3;
            m_SubChoice = 7;
            ShowSubOption(sender.ToString());
            buttonLoad_Click(sender, e);
        }

        private void loadRecentReleasesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_MainChoice = 3;
            m_SubChoice = 8;
            ShowSubOption(sender.ToString());
            buttonLoad_Click(sender, e);
        }

        private void loadTractsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_MainChoice = 3;
            m_SubChoice = 9;
            ShowSubOption(sender.ToString());
            buttonLoad_Click(sender, e);
        }

        /// <summary>
        /// Top-level item with no drop-down, so it uses a fixed sub code of 1 and fills only the
        /// sub option box, leaving the main option text as it was.
        /// </summary>
        private void loadOOSAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_MainChoice = 4;
            m_SubChoice = 1;
            ShowSubOption(sender.ToString());
            buttonLoad_Click(sender, e);
        }

        private void loadSCOUTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_MainChoice = 5;
            m_SubChoice = 1;
            ShowSubOption(sender.ToString());
            buttonLoad_Click(sender, e);
        }

        /// <summary>
        /// Records group 6 and shows its text like OOSA and SCOUT, but does not call
        /// buttonLoad_Click.
        /// </summary>
        private void LOADPaleoDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_MainChoice = 6;
            m_SubChoice = 1;
            ShowSubOption(sender.ToString());
        }

    }
}
