/*
 * Builds a nested WinForms tab layout in which each page hosts a form embedded as a child control.
 * SetDlgParameters stores four strings, and createForms passes them to the directional-survey
 * loader when it is built, so they must be set before GetControlList runs. GetControlList asks
 * createForms for three forms, clears their TopLevel flag and places each inside a panel on an
 * inner tab page. It returns the outer TabControl for the caller to place.
 */
using System.Windows.Forms;

using EgDbMgrCommon;

namespace DBMgrGUI
{
    public class TabFactory
    {
        /// <summary>
        /// These four values are null until SetDlgParameters is called. They are only read when a
        /// loadDir form is created.
        /// </summary>
        private string m_strD_Dataset;
        private string m_strW_Dataset;
        private string m_strRefnum;
        private string m_strWellID;

        /// <summary>
        /// Each call builds a new form instance. The eiiOutput value and any unlisted value return
        /// null, so a caller must check before dereferencing; GetControlList only requests the
        /// three non-null kinds.
        /// </summary>
        public FormBase createForms(eTabPageFactory eWhich)
        {
            FormBase retForm;

            if (eWhich == eTabPageFactory.loadDir)
            {
                retForm = new FormLoadDir(m_strD_Dataset, m_strW_Dataset, m_strRefnum, m_strWellID);
            }
            else if (eWhich == eTabPageFactory.eiiOutput)
            {
                retForm = null;
            }
            else if (eWhich == eTabPageFactory.e2dimport)
            {
                retForm = new Form2dImport();
            }
            else if (eWhich == eTabPageFactory.dbLoader)
            {
                retForm = new EgDbLoader();
            }
            else
            {
                retForm = null;
            }

            return retForm;
        }

        /// <summary>
        /// The values are only picked up by forms created after this call. A FormLoadDir that
        /// already exists keeps the arguments it was built with.
        /// </summary>
        public void SetDlgParameters(string strD_Dataset, string strW_Dataset,
                    string strRefnum, string strWellID)
        {
            m_strD_Dataset = strD_Dataset;
            m_strW_Dataset = strW_Dataset;
            m_strRefnum = strRefnum;
            m_strWellID = strWellID;
        }

        // Simulaiton of Intialize Component
        public Control GetControlList()
        {
            // The three outer pages follow the same nesting: page, inner TabControl, inner page,
            // panel, form.
            TabControl tabAll = new TabControl();

            TabPage tabDirectional = new TabPage();
            TabControl tabDirectionalControl = new TabControl();
            TabPage tabLoadDir = new TabPage();
            Panel panel_TL = new Panel();
            TabPage tabOutput = new TabPage();
            Panel outputPanel = new Panel();

            TabPage tab2D = new TabPage();
            TabControl tab2DControl = new TabControl();
            TabPage tab2DSP = new TabPage();
            Panel panelSP_TL = new Panel();

            TabPage tabMenuPage = new TabPage();
            TabControl tabMenuControls = new TabControl();
            TabPage tabMenu = new TabPage();
            Panel panelMenu_TL = new Panel();

            FormBase formLoadDir = createForms(eTabPageFactory.loadDir);
            // A Form with TopLevel true cannot be added to another control's Controls collection;
            // WinForms throws ArgumentException. All three forms are cleared for this reason.
            formLoadDir.TopLevel = false;

            FormBase form2D_SP = createForms(eTabPageFactory.e2dimport);
            form2D_SP.TopLevel = false;

            FormBase formMenu = createForms(eTabPageFactory.dbLoader);
            formMenu.TopLevel = false;




            // Add Controls
            tabAll.Controls.Add(tabDirectional);
            tabAll.Controls.Add(tab2D);
            tabAll.Controls.Add(tabMenuPage);

            tabDirectional.Controls.Add(tabDirectionalControl);
            tabDirectionalControl.Controls.Add(tabLoadDir);
            tabDirectionalControl.Controls.Add(tabOutput);
            tabLoadDir.Controls.Add(panel_TL);
            panel_TL.Controls.Add(formLoadDir);

            tab2D.Controls.Add(tab2DControl);
            tab2DControl.Controls.Add(tab2DSP);
            tab2DSP.Controls.Add(panelSP_TL);
            panelSP_TL.Controls.Add(form2D_SP);

            tabMenuPage.Controls.Add(tabMenuControls);
            tabMenuControls.Controls.Add(tabMenu);
            tabMenu.Controls.Add(panelMenu_TL);
            panelMenu_TL.Controls.Add(formMenu);

            tabDirectional.Text = "Directional Well Functions";
            tabLoadDir.Text = "Load Directional Survey";
            tabOutput.Text = "EII Output Program";
            tabLoadDir.TabIndex = 0;
            tabOutput.TabIndex = 1;

            tab2D.Text = "2D Shotpoints";
            tab2DSP.Text = "Import";
            tab2DSP.TabIndex = 0;

            tabMenuPage.Text = "Import";
            tabMenu.Text = "Menu Seletion";

            return tabAll;
        }


        /// <summary>
        /// Each value selects one branch in createForms.
        /// </summary>
        public enum eTabPageFactory
        {
            loadDir,
            eiiOutput,
            e2dimport,
            dbLoader,
        }

    }
}
