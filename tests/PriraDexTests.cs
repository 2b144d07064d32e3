using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EgDbMgrCommon;
using IxnoVik;
using Xunit;

namespace Backend.Tests
{
    // PriraDex, the scout loader, on the local database: its dataset pair T6 and T6CHECK is made through the form.
    public class PriraDexTests : IDisposable
    {
        readonly DBMgrOracle m_db = new DBMgrOracle(TestLogin.UID, TestLogin.PWD, TestLogin.SERVER);
        readonly PriraDex m_form;

        public PriraDexTests()
        {
            TestLogin.Saved();
            m_form = new PriraDex();
            m_form.PriraDex_Load(m_form, EventArgs.Empty);
        }

        public void Dispose()
        {
            List<string> listPrefix = new OOSA_IO().GetDSPrefix(CommonType.LoadType.UPDATE_SCOUT);
            m_db.DropOOSADataset("T6", listPrefix);
            m_db.DropOOSADataset("T6CHECK", listPrefix);
            DBMgrOracleTests.Sql(m_db, "delete from pipearea where scout_area = 'T6AREA'");
            m_db.Close();
            m_form.Dispose();
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        public static List<string> CreateDataset(PriraDex form, string strName)
        {
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
            {
                Field<ComboBox>(form, "comboBoxDS").Text = strName;
                MessageBoxes.Click(form, "buttonCreateDS_Click");
                return boxes.Texts;
            }
        }

        [Fact]
        public void StartUp_ListsTheCheckDatasets_AndNamesTheScoutPair()
        {
            Assert.Equal(new[] { "Are you sure that you want to Create DS dataset T6", "The suffix CHECK will be added to your selected dataset for consistency",
                                 "Are you sure that you want to Create DS dataset T6" }, CreateDataset(m_form, "t6"));
            foreach (string strPrefix in new OOSA_IO().GetDSPrefix(CommonType.LoadType.UPDATE_SCOUT))
            {
                Assert.True(m_db.IsTableExisted("T6_" + strPrefix));
                Assert.True(m_db.IsTableExisted("T6CHECK_" + strPrefix));
            }

            m_form.Startup();
            ComboBox comboBoxDS = Field<ComboBox>(m_form, "comboBoxDS");
            Assert.Contains("T6CHECK", comboBoxDS.Items.Cast<string>());
            Assert.DoesNotContain("TEMPLATE", comboBoxDS.Items.Cast<string>());
            comboBoxDS.SelectedItem = "T6CHECK";
            Assert.Equal("T6", Field<Label>(m_form, "la_Scout").Text);
            Assert.Equal("T6CHECK", Field<Label>(m_form, "la_ScoutCheck").Text);

            Assert.Equal(new[] { "Create DS dataset  is not allowed " }, CreateDataset(m_form, ""));
        }

        [Fact]
        public void AreaCodeLookup_HoldsThePipeareaRows()
        {
            DBMgrOracleTests.Sql(m_db, "insert into pipearea values ('T6AREA', 1, 300, null, 'T6', '17710', 'T6A')");
            m_form.Startup();
            Dictionary<CommonType.EG_AREACODE_KEY, string> lookUp = Field<Dictionary<CommonType.EG_AREACODE_KEY, string>>(m_form, "m_AREACODE_LookUp");
            CommonType.EG_AREACODE_KEY key = new CommonType.EG_AREACODE_KEY { SCOUT_AREA = "T6AREA", MINBLOCK = 1, MAXBLOCK = 300, BLOCKEXT = "" };
            Assert.Equal("T6", lookUp[key]);
        }
    }
}
