/*
 * Turns menu clicks into loader actions. The lease, ownership and township items open their
 * dialogs modally. The paleo, OOSA and SCOUT items read the install root from the registry, add
 * the DbMgrGUI subfolder, and pass that folder, an executable name and a title to
 * EgDbUtility.LaunchEGApp. Because FormBase here resolves to the class in this namespace, the form
 * also carries that class's connection fields.
 */
using System;
using System.IO;
using System.Windows.Forms;

using EgDbMgrCommon;

namespace DBMgrGUI
{
    /// <summary>
    /// Starting point for the EG Database Loader
    /// </summary>
    public partial class EgDbLoader : FormBase
    {
        public EgDbLoader()
        {
            // Builds the menu and wires each item's Click to the handlers below, so it must run
            // before the form is shown.
            InitializeComponent();
        }

        private void LOADPALEOPDItoolStripMenuItem_Click(object sender, EventArgs e)
        {
            String currPath = Directory.GetCurrentDirectory();

            // The registry value is the install root; appending the subfolder gives
            // "<root>\DbMgrGUI", the folder the loader executable is looked up in.
            string exePath = EgUtRegistry.S_GetRegistry(EgUtRegistry.HomePath, EgUtRegistry.HomeKey, false);
            // create the string for the application Dir
            exePath += @"\DbMgrGUI";
            
            EgDbUtility DbMgrGUIUtility = new EgDbUtility();
            // Only the executable name and title differ between this handler and the OOSA and
            // SCOUT handlers, so a change to the folder rule must be made in all three.
            DbMgrGUIUtility.LaunchEGApp(exePath, "EgPaleoLoader.exe", "Paleo Data Loader");
        }

        /// <summary>
        /// For the TOBIN Leases
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem_Leases_Click(object sender, EventArgs e)
        {
            EgTobinLease tlfrmLease = new EgTobinLease();
            // ShowDialog blocks this menu until the lease dialog closes, so the user cannot open
            // another loader from here meanwhile.
            tlfrmLease.ShowDialog();

        }

        private void ownershipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EgTobinOwnership tofrmOwnership = new EgTobinOwnership();
            // Modal like the lease dialog; this handler returns only after the ownership window
            // closes.
            tofrmOwnership.ShowDialog();
        }

        private void townshipStripMenuItem_Click(object sender, EventArgs e)
        {
            EgTownshipLoader frm = new EgTownshipLoader();
            // Modal again, so township loading finishes or is closed before the menu responds.
            frm.ShowDialog();
        }


        private void cultureStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void SurveyStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void wellsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void OOSAtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            String currPath = Directory.GetCurrentDirectory();

            string exePath = EgUtRegistry.S_GetRegistry(EgUtRegistry.HomePath, EgUtRegistry.HomeKey, false);
            // create the string for the application Dir
            exePath += @"\DbMgrGUI";

            EgDbUtility DbMgrGUIUtility = new EgDbUtility();
            // Same registry root and subfolder as the paleo handler, starting the OOSA loader
            // instead.
            DbMgrGUIUtility.LaunchEGApp(exePath, "EgOOSA.exe", "OOSA Data Loader");
        }

        private void SCOUTtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            String currPath = Directory.GetCurrentDirectory();

            string exePath = EgUtRegistry.S_GetRegistry(EgUtRegistry.HomePath, EgUtRegistry.HomeKey, false);
            // create the string for the application Dir
            exePath += @"\DbMgrGUI";

            EgDbUtility DbMgrGUIUtility = new EgDbUtility();
            // Same path building once more, here for the scout loader.
            DbMgrGUIUtility.LaunchEGApp(exePath, "PriraDex.exe", "Scout Data Loader");
        }
    }
}
