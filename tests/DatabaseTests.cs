using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iReckoner.Masters.Company_Pref_Master;
using Xunit;

namespace iReckoner.Tests
{
    /// <summary>db/: the company preferences as their screen saves them and the program reads them.</summary>
    public class DatabaseTests
    {
        /// <summary>Company Preferences (menu 1_3_8) save the decimal places of amounts where Current reads
        /// them (by PrefName, in Value), and show them again when the screen opens.</summary>
        [Fact]
        public void CompanyPreferencesKeepTheDecimalPlacesWhereTheProgramReadsThem()
        {
            XtraMessageBox.Answering = (Text, Caption, Buttons) => DialogResult.OK;
            iReckonerMDI Mdi = Login.SignIn(Session.ClientId, Session.LoginId, Session.Password);
            Mdi.Show();
            foreach (string Places in new[] { "3", "2" })
            {
                Mdi.menuPane.Other_ItemClick("Company Preferences", "1_3_8", "Y");
                using (iReckCompanyPrefMasterFrm Screen = Mdi.MdiChildren.OfType<iReckCompanyPrefMasterFrm>().Last())
                {
                    Screen.Controls.Find("decimal_places_amounts", true)[0].Text = Places;
                    Screen.SaveMaster();
                }
                DataTable Read = Current.NodeService.ExecuteSelectStatement(Current.Profile, "Select PrefName,Value from t_company_pref_master where PrefName in ('decimal_places_amounts')").Tables[0];
                Assert.Equal(Places, Read.Rows.Cast<DataRow>().Single()["Value"].ToString());
                Mdi.menuPane.Other_ItemClick("Company Preferences", "1_3_8", "Y");
                using (iReckCompanyPrefMasterFrm Screen = Mdi.MdiChildren.OfType<iReckCompanyPrefMasterFrm>().Last())
                    Assert.Equal(Places, Screen.Controls.Find("decimal_places_amounts", true)[0].Text);
            }
        }

        /// <summary>The number masks follow the decimal places the company preferences hold; one not held keeps the default 4.</summary>
        [Fact]
        public void FormatMaskingKeepsTheDefaultForADecimalPlacesNotHeld()
        {
            Current.NodeService = Session.Connect();
            Current.Profile = Session.Profile;
            Current.NodeService.ExecuteDmlStatement(Session.Profile, "delete from t_company_pref_master where PrefId = 'decimal_places_percent'");
            try
            {
                Current.SetFormatMasking();
                Assert.Equal(Current.GetRegularExpression(2), Current.RegularExpForPrice);
                Assert.Equal(Current.GetRegularExpression(4), Current.RegularExpForPercent);
            }
            finally
            {
                Current.NodeService.ExecuteDmlStatement(Session.Profile, "insert into t_company_pref_master (PrefId, PrefName, Value, PrefDesc) values ('decimal_places_percent', 'decimal_places_percent', '2', 'Decimal places of percentages')");
            }
        }

        /// <summary>A header row is read from its layout with a time left empty (stored as null).</summary>
        [Fact]
        public void HeaderInfoStoresAnEmptyTimeAsNull()
        {
            Current.NodeService = Session.Connect();
            Current.Profile = Session.Profile;
            DevExpress.XtraLayout.LayoutControl Layout = new DevExpress.XtraLayout.LayoutControl();
            Layout.Controls.Add(new TimeEdit { Name = "CodeName", EditValue = null });
            Assert.Equal(System.DBNull.Value, Current.GetHeaderInfo(Layout, "t_code_master", "").Rows[0]["CodeName"]);
        }

        /// <summary>Each row's combo of a layout shows that row's value, also after a row whose control the layout doesn't hold.</summary>
        [Fact]
        public void ComboRowsShowTheirOwnRowAfterOneWithoutAControl()
        {
            DataSet Rows = new DataSet();
            Rows.Tables.Add().Columns.AddRange(new[] { new DataColumn("Field"), new DataColumn("Value"), new DataColumn("Shown") });
            Rows.Tables[0].Rows.Add("Missing", "1", "One");
            Rows.Tables[0].Rows.Add("Unit", "2", "Two");
            DevExpress.XtraLayout.LayoutControl Layout = new DevExpress.XtraLayout.LayoutControl();
            ComboBoxEdit Unit = new ComboBoxEdit { Name = "Unit" };
            Layout.Controls.Add(Unit);
            Current.BindComboBoxRowValues(Layout, Rows, new DataNavigator { DataSource = Rows.Tables[0] }, "Field", "Value", "Shown", "");
            Assert.Equal("Two", Unit.Text);
        }

        /// <summary>Company Preferences (menu 1_3_8): every list offers its values, and a payment term picked is saved.</summary>
        [Fact]
        public void CompanyPreferencesListsOfferTheirValues()
        {
            XtraMessageBox.Answering = (Text, Caption, Buttons) => DialogResult.OK;
            iReckonerMDI Mdi = Login.SignIn(Session.ClientId, Session.LoginId, Session.Password);
            Mdi.Show();
            Mdi.menuPane.Other_ItemClick("Company Preferences", "1_3_8", "Y");
            using (iReckCompanyPrefMasterFrm Screen = Mdi.MdiChildren.OfType<iReckCompanyPrefMasterFrm>().Last())
            {
                ComboBoxEdit[] Lists = CommonTests.All(Screen).OfType<ComboBoxEdit>().ToArray();
                Assert.Equal(22, Lists.Length);
                Assert.Empty(Lists.Where(L => L.Properties.Items.Count == 0).Select(L => L.Name));
                ComboBoxEdit Term = Lists.Single(L => L.Name == "party_dunning_trm_ar");
                Term.SelectedIndex = Term.Properties.Items.Count - 1;
                Screen.SaveMaster();
            }
            Assert.Equal("NET30", Current.NodeService.ExecuteSelectStatement(Current.Profile, "select Value from t_company_pref_master where PrefId = 'party_dunning_trm_ar'").Tables[0].Rows[0]["Value"]);
        }
    }
}
