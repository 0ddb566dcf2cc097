using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;
using iReckoner.Masters.Account_Link_Definition;
using iReckoner.Masters.Account_Master;
using iReckoner.Masters.Agent_Master;
using iReckoner.Masters.Currency_Master;
using iReckoner.Masters.Company_Pref_Master;
using iReckoner.Masters.Customer_Master;
using iReckoner.Masters.Employee_Master;
using iReckoner.Masters.Item_Master;
using iReckoner.Masters.Supplier_Master;
using iReckoner.Masters.User_Group;
using iReckoner.Masters.User_Controls;
using Xunit;

namespace iReckoner.Tests
{
    /// <summary>iReckoner's Masters: the master screens as their menu entries open them (MenuPane), filled,
    /// saved through their toolbar's or base form's save, found in the browse grid and edited; the
    /// rows are read back through the data server.</summary>
    public class MastersTests
    {
        internal static readonly List<string> Messages = new List<string>();
        internal static iReckonerMDI Mdi;

        internal static void SignIn()
        {
            XtraMessageBox.Answering = (Text, Caption, Buttons) => { Messages.Add(Text); return Buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK; };
            // A test may run on another thread than the one before it: the main window belongs to this one.
            if (Mdi != null && !Mdi.InvokeRequired) return;
            Mdi = Login.SignIn(Session.ClientId, Session.LoginId, Session.Password);
            // The test host's base folder has no closing separator, which the program's own has.
            Current.Template_path = Reckoner.References.Current.Template_path = Current.Template_path.TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
            Mdi.Show();
        }

        /// <summary>Opens the menu entry as the main window's menu does and returns the new screen.</summary>
        internal static T Open<T>(string Caption, string MenuId) where T : Form
        {
            SignIn();
            Mdi.menuPane.Other_ItemClick(Caption, MenuId, "Y");
            return Mdi.MdiChildren.OfType<T>().Last();
        }

        /// <summary>Clicks the menu pane's link of a menu row (a row with a Target opens that form by reflection).</summary>
        static T Click<T>(int Module, string Group, string Caption) where T : Form
        {
            SignIn();
            Mdi.menuPane.SetTab(Module);
            Application.DoEvents();
            Func<Control, IEnumerable<Control>> All = null;
            All = C => C.Controls.Cast<Control>().SelectMany(K => new[] { K }.Concat(All(K)));
            NavBarControl Bar = All(Mdi.menuPane).OfType<NavBarControl>().Single(N => Convert.ToString(N.Tag) == Group);
            Bar.PerformLinkClick(Bar.Groups.SelectMany(G => G.ItemLinks).Single(L => L.Caption == Caption));
            return Mdi.MdiChildren.OfType<T>().Last();
        }

        internal static T Field<T>(object Owner, string Name)
        {
            for (Type Of = Owner.GetType(); ; Of = Of.BaseType)
            {
                FieldInfo Found = Of.GetField(Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (Found != null) return (T)Found.GetValue(Owner);
            }
        }

        static Control Editor(Control Screen, string Name)
        {
            return Screen.Controls.Find(Name, true)[0];
        }

        static DataRow[] Rows(string Table, string Filter)
        {
            return Current.NodeService.ExecuteSelectStatement(Current.Profile, "select * from " + Table).Tables[0].Select(Filter);
        }

        /// <summary>A one-table master (currency, menu 1_4_6): new, save, browse, open the row, edit.</summary>
        [Fact]
        public void OneTableMasterCreatesBrowsesAndEdits()
        {
            string Name = "Test Crown " + DateTime.Now.Ticks;
            using (iReckCurrencyMasterFrm Screen = Open<iReckCurrencyMasterFrm>("Currency", "1_4_6"))
            {
                iReckMasterToolbar Bar = Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1");
                Bar.AddNew();
                Editor(Screen, "CurrencyName").Text = Name;
                Editor(Screen, "ShortName").Text = "TCR";
                Bar.Save();
                string Id = Editor(Screen, "CurrencyId").Text;
                Assert.NotEqual("", Id);
                Assert.Single(Rows("t_currency_master", "CurrencyName = '" + Name + "'"));

                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                Grid.LoadGrid("");
                Assert.Single(Grid.ds_ShowBrowserData.Tables[0].Select("CurrencyId = " + Id));
                Grid._position = Id;
                Grid.SetPosition();
                Assert.Equal(Name, Editor(Screen, "CurrencyName").Text);
                Editor(Screen, "ShortName").Text = "TC2";
                Bar.Save();
                Assert.Equal("TC2", Rows("t_currency_master", "CurrencyId = " + Id)[0]["ShortName"]);
            }
        }

        /// <summary>An empty required field (the name, NOT NULL) is refused and nothing is saved.</summary>
        [Fact]
        public void EmptyRequiredFieldIsRefused()
        {
            SignIn();
            int Before = Rows("t_currency_master", "1 = 1").Length;
            using (iReckCurrencyMasterFrm Screen = Open<iReckCurrencyMasterFrm>("Currency", "1_4_6"))
            {
                iReckMasterToolbar Bar = Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1");
                Bar.AddNew();
                Editor(Screen, "ShortName").Text = "NON";
                Messages.Clear();
                Bar.Save();
                Assert.Contains("Enter the valid values.", Messages);
                Assert.Equal("", Editor(Screen, "CurrencyId").Text);
            }
            Assert.Equal(Before, Rows("t_currency_master", "1 = 1").Length);
        }

        /// <summary>The party screens (agent, menu 1_5_3): the group's ... button asks for the type first; a new agent is
        /// saved as PartyType 3, found in the agent grid and edited through the base form's modify.</summary>
        [Fact]
        public void AgentCreatesBrowsesAndEdits()
        {
            string Name = "Test Agent " + DateTime.Now.Ticks;
            using (ireckUSCAgentMasterFrm Screen = Open<ireckUSCAgentMasterFrm>("Agent", "1_5_3"))
            {
                iReckMasterToolbar Bar = Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1");
                Bar.AddNew();
                LookUpEdit Group = (LookUpEdit)Editor(Screen, "PartyGroupId");
                ((LookUpEdit)Editor(Screen, "PartyType")).EditValue = "";
                Messages.Clear();
                Group.PerformClick(Group.Properties.Buttons[0]);
                Assert.Equal(new[] { "Select Party Type first." }, Messages);
                Bar.AddNew();
                Editor(Screen, "PartyName").Text = Name;
                // A file picked with the attachments button is uploaded with the save.
                string Doc = Path.GetTempFileName(), Copy = Doc + ".copy";
                File.WriteAllText(Doc, Name);
                Field<DataTable>(Field<object>(Screen, "ireckUSC_AgentMaster1"), "FileList1").Rows.Add(Path.GetFileName(Doc), null, null, Doc);
                Screen.save();
                string Id = Editor(Screen, "PartyId").Text;
                Assert.NotEqual("", Id);
                Assert.Equal("3", Rows("t_party_master", "PartyId = '" + Id + "'")[0]["PartyType"]);
                Assert.Single(Rows("t_history_detail", "Property = 'Attachment' and Value = 'Party_" + Id + Path.GetFileName(Doc) + "'"));
                for (int i = 0; i < 40 && !File.Exists(Copy); i++)
                    try { Current.NodeService.DownloadExactFile(true, "Docs", "Party_" + Id + Path.GetFileName(Doc), Copy); } catch (Exception) { System.Threading.Thread.Sleep(250); }
                Assert.Equal(Name, File.ReadAllText(Copy));
                // A file attached next and not saved is neither listed nor saved under the agent entered after New.
                string Pending = Path.GetFileName(Path.GetTempFileName());
                Field<DataTable>(Field<object>(Screen, "ireckUSC_AgentMaster1"), "FileList1").Rows.Add(Pending, null, null, Doc);
                Editor(Screen, "txt_Attachments").Text = Pending;
                Bar.AddNew();
                Assert.Equal("", Editor(Screen, "txt_Attachments").Text);
                Editor(Screen, "PartyName").Text = Name + " 2";
                Screen.save();
                Assert.Empty(Rows("t_history_detail", "Property = 'Attachment' and Value like '%" + Pending + "'"));

                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                Grid.LoadGrid("");
                Assert.Single(Grid.ds_ShowBrowserData.Tables[0].Select("PartyId = '" + Id + "'"));
                Grid._position = Id;
                Screen.modify_del();
                Assert.Equal(Name, Editor(Screen, "PartyName").Text);
                Editor(Screen, "PerCity").Text = "Pune";
                Screen.save();
                Assert.Equal("Pune", Rows("t_party_master", "PartyId = '" + Id + "'")[0]["PerCity"]);
            }
        }

        /// <summary>Transporter (menu 1_5_5): its territory list offers the territories (t_territory_group_defn); the one picked is
        /// stored as the transporter's TerritoryId and shown again on Modify.</summary>
        [Fact]
        public void TransporterKeepsItsTerritory()
        {
            string Name = "Test Transporter " + DateTime.Now.Ticks;
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "replace into t_territory_group_defn (TerritoryGroupId, TerritoryGroupName, Active) values ('T9001', 'Coast Zone', 'Y')");
            using (Form Screen = Open<Form>("Transporter", "1_5_5"))
            {
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").AddNew();
                Editor(Screen, "PartyName").Text = Name;
                Editor(Screen, "TerritoryId").Text = "Coast Zone";
                ((Reckoner.References.ParentReferenceXtraFrom)Screen).save();
                string Id = Editor(Screen, "PartyId").Text;
                Assert.Equal("T9001", Rows("t_party_master", "PartyId = '" + Id + "'")[0]["TerritoryId"]);
                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                Grid.LoadGrid("");
                Grid._position = Id;
                ((Reckoner.References.ParentReferenceXtraFrom)Screen).modify_del();
                Assert.Equal("Coast Zone", Editor(Screen, "TerritoryId").Text);
            }
        }

        /// <summary>The generic party screen (menu 1_4_2): an edited customer keeps the fields this screen does not show.</summary>
        [Fact]
        public void PartyEditKeepsTheFieldsItDoesNotShow()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "replace into t_party_master (PartyId, PartyName, PartyType, AccountId, CurrencyId, Active, CompanyId) values ('P9001', 'Party Kept', '1', '2001', '1', 'Y', '00000001')");
            using (Form Screen = Open<Form>("Party", "1_4_2"))
            {
                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                Grid.LoadGrid("");
                Grid._position = "P9001";
                Grid.SetPosition();
                Editor(Screen, "CurrentTelephone").Text = "0201112222";
                ((Reckoner.References.ParentReferenceXtraFrom)Screen).save();
            }
            DataRow Saved = Rows("t_party_master", "PartyId = 'P9001'")[0];
            Assert.Equal("0201112222", Saved["CurrentTelephone"]);
            Assert.Equal(new object[] { "2001", "1", "Y" }, new[] { Saved["AccountId"], Saved["CurrencyId"], Saved["Active"] });
        }

        /// <summary>The customer screen (menu 1_5_2) saves through its own save (PartyType 1); New then takes a second customer, with a promo code picked;
        /// Asha Traders, modified next, gets no file attached before to the other customer, and its own is saved once.</summary>
        [Fact]
        public void CustomerIsSaved()
        {
            string Name = "Test Customer " + DateTime.Now.Ticks;
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Session.Profile, "replace into t_promo_code (PromoCodeId, PromoName, Active) values ('TPROMO', 'Test Promo', 'N')");
            using (iReckCustomerMasterFrm Screen = Open<iReckCustomerMasterFrm>("Customer", "1_5_2"))
            {
                Screen.newEntry();
                Editor(Screen, "PartyName").Text = Name;
                Editor(Screen, "PartyRefId").Text = "C" + DateTime.Now.Ticks % 1000000;
                Screen.save();
                DataRow[] Saved = Rows("t_party_master", "PartyName = '" + Name + "'");
                Assert.Single(Saved);
                Assert.Equal("1", Convert.ToString(Saved[0]["PartyType"]));
                // New after the save opens the name and key fields again for a second customer.
                Screen.newEntry();
                Assert.True(Editor(Screen, "PartyName").Enabled && Editor(Screen, "PartyRefId").Enabled);
                Editor(Screen, "PartyName").Text = Name + " 2";
                Editor(Screen, "PartyRefId").Text = "D" + DateTime.Now.Ticks % 1000000;
                // Its Promo Code list offers the promotions (the test's own, inactive) and the pick is stored.
                ((LookUpEdit)Editor(Screen, "PromoCode")).EditValue = "TPROMO";
                Assert.Equal("Test Promo", Editor(Screen, "PromoCode").Text);
                Screen.save();
                Assert.Equal("TPROMO", Rows("t_party_master", "PartyName = '" + Name + " 2'").Single()["PromoCode"]);
                // A file attached to it and not saved is neither listed nor saved under Asha Traders, modified next.
                string Doc = Path.GetTempFileName();
                Field<DataTable>(Field<object>(Screen, "iReckUSC_CustomerMaster1"), "FileList1").Rows.Add(Path.GetFileName(Doc), null, null, Doc);
                Editor(Screen, "txt_Attachments").Text = Path.GetFileName(Doc);
                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                Grid.LoadGrid("");
                Grid._position = "3001";
                Screen.modify_del();
                Assert.Equal("Asha Traders", Editor(Screen, "PartyName").Text);
                Assert.Equal("", Editor(Screen, "txt_Attachments").Text);
                Screen.save();
                Assert.Empty(Rows("t_history_detail", "Property = 'Attachment' and Value like '%" + Path.GetFileName(Doc) + "'"));
                // A file attached to Asha Traders is saved once, not again on each later Save.
                Field<DataTable>(Field<object>(Screen, "iReckUSC_CustomerMaster1"), "FileList1").Rows.Add(Path.GetFileName(Doc), null, null, Doc);
                Editor(Screen, "txt_Attachments").Text = Path.GetFileName(Doc);
                Screen.save();
                Screen.save();
                Assert.Single(Rows("t_history_detail", "Property = 'Attachment' and Value like '%" + Path.GetFileName(Doc) + "'"));
            }
        }
        /// <summary>The supplier screen (menu 1_6_1) saves a supplier (PartyType 2) from its grid's New; Deccan Supplies,
        /// modified next in the same screen, shows its own stored city, not the one typed before, and keeps it on Save,
        /// with no file attached before to the other supplier.</summary>
        [Fact]
        public void SupplierIsSaved()
        {
            string Name = "Test Supplier " + DateTime.Now.Ticks;
            using (iReckSupplierMasterFrm Screen = Open<iReckSupplierMasterFrm>("Supplier", "1_6_1"))
            {
                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                Grid.LoadGrid("");
                Screen.newEntry();
                Editor(Screen, "PartyName").Text = Name;
                Editor(Screen, "PerCity").Text = "Nashik";
                Screen.save();
                DataRow[] Saved = Rows("t_party_master", "PartyName = '" + Name + "'");
                Assert.Single(Saved);
                Assert.Equal("2", Convert.ToString(Saved[0]["PartyType"]));
                // Its Items tab lists the purchasable items, none ticked yet.
                DevExpress.XtraLayout.TabbedControlGroup Tabs = Field<DevExpress.XtraLayout.TabbedControlGroup>(Field<iReckUSC_SupplierMaster>(Screen, "iReckUSC_SupplierMaster1"), "tabbedControlGroup1");
                Tabs.SelectedTabPageIndex = 2;
                DataTable Items = (DataTable)((GridControl)Editor(Screen, "gridControl1")).DataSource;
                Assert.Equal(Rows("t_item_master", "PurItem = 'Y'").Length, Items.Select("SelectItem = 'N'").Length);
                // A file attached to it and not saved is neither listed nor saved under Deccan Supplies, modified next.
                string Doc = Path.GetTempFileName();
                Field<DataTable>(Field<object>(Screen, "iReckUSC_SupplierMaster1"), "FileList1").Rows.Add(Path.GetFileName(Doc), null, null, Doc);
                Editor(Screen, "txt_Attachments").Text = Path.GetFileName(Doc);
                Grid._position = "2001";
                Screen.modify_del();
                Assert.Equal("Pune", Editor(Screen, "PerCity").Text);
                Assert.DoesNotContain(Path.GetFileName(Doc), Editor(Screen, "txt_Attachments").Text);
                Screen.save();
                Assert.Equal("Pune", Rows("t_party_master", "PartyId = '2001'")[0]["PerCity"]);
                Assert.Empty(Rows("t_history_detail", "Property = 'Attachment' and Value like '%" + Path.GetFileName(Doc) + "'"));
            }
        }

        /// <summary>Supplier (menu 1_6_1): ticking the copy of the current address into the correspondence one copies the current address.</summary>
        [Fact]
        public void SupplierCopiesTheCurrentAddressToTheCorrespondenceOne()
        {
            using (iReckSupplierMasterFrm Screen = Open<iReckSupplierMasterFrm>("Supplier", "1_6_1"))
            {
                Screen.newEntry();
                Editor(Screen, "CurrentAdd1").Text = "12 MG Road";
                Editor(Screen, "PerAdd1").Text = "4 Station Road";
                ((CheckEdit)Editor(Screen, "CurrentToCorres")).Checked = true;
                Assert.Equal("12 MG Road", Editor(Screen, "CorrAdd1").Text);
            }
        }

        /// <summary>The item screen (menu 1_7_4) saves an item with its reference id, and saves it again when it is saved a second time;
        /// its Status list offers Open, a stock unit with a secondary one fills that unit and the factor, and its Category,
        /// Routing and Test Plan lists offer their code, the saved routings and the test plans.</summary>
        [Fact]
        public void ItemIsSaved()
        {
            string Name = "Test Item " + DateTime.Now.Ticks;
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "replace into t_Routing (CompID, RoutingName, SeqNo) values ('00000001', 'Weld Line', 1)");
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "replace into t_TestPlan (CompID, PlanId, PlanName, TestId) values ('00000001', 'P1', 'Thread Check', 'T1'), ('00000001', 'P1', 'Thread Check', 'T2')");
            using (ItemMaster_Frm Screen = Open<ItemMaster_Frm>("Item", "1_7_4"))
            {
                Field<iReckUscCommonBrowserGrid>(Screen, "objGrid").LoadGrid("");
                Screen.newEntry();
                Editor(Screen, "ItemName").Text = Name;
                Editor(Screen, "ItemRefId").Text = "I" + DateTime.Now.Ticks % 1000000;
                // Its status offered as the BOM reads it (Open, 'O'); the box picked as the stock unit fills its secondary unit.
                ((LookUpEdit)Editor(Screen, "Status")).EditValue = "O";
                Assert.Equal("Open", Editor(Screen, "Status").Text);
                ((LookUpEdit)Editor(Screen, "StockUom")).EditValue = "Box";
                Assert.Equal(new[] { "Nos", "10" }, new[] { Convert.ToString(((LookUpEdit)Editor(Screen, "SecondaryUOM")).EditValue), Convert.ToDecimal(Editor(Screen, "ConvFactor").Text).ToString("0") });
                // Its category is picked by name, its routing from those the Routing screen saved (t_Routing), its test plan from t_TestPlan.
                Editor(Screen, "Category").Text = "Spares";
                Editor(Screen, "RoutingName").Text = "Weld Line";
                // A plan of two tests is offered once.
                Assert.Single(((DataTable)((LookUpEdit)Editor(Screen, "TestPlan")).Properties.DataSource).Select("Name = 'Thread Check'"));
                Editor(Screen, "TestPlan").Text = "Thread Check";
                Screen.save();
                DataRow Saved = Rows("t_item_master", "ItemName = '" + Name + "'").Single();
                Assert.Equal(new object[] { "S", "Weld Line", "T1" }, new[] { Saved["Category"], Saved["RoutingName"], Saved["TestPlan"] });
                // Its new id is the number that the documents' item file gives and their lines and BOM lines store (5004, not 00005004).
                Assert.Equal(Convert.ToInt64(Saved["ItemId"]).ToString(), Saved["ItemId"]);
                Editor(Screen, "CatalogNo").Text = "CAT2";
                Messages.Clear();
                Screen.save();
                Assert.True(Messages.Contains("Records saved successfully."), string.Join(" | ", Messages));
                Assert.Equal("CAT2", Rows("t_item_master", "ItemName = '" + Name + "'")[0]["CatalogNo"]);
            }
        }

        /// <summary>The item screen (menu 1_7_4): a seeded item (a sales item) picked in the browser, modified and saved,
        /// keeps every value it had (its type and sales tax group, which the documents read).</summary>
        [Fact]
        public void SeededItemIsModifiedAndSaved()
        {
            using (ItemMaster_Frm Screen = Open<ItemMaster_Frm>("Item", "1_7_4"))
            {
                DataRow Before = Rows("t_item_master", "ItemId = '5003'")[0];
                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                Grid.LoadGrid("");
                Grid._position = "5003";
                Grid.SetPosition();
                Screen.modify_del();
                string Catalog = "CAT" + DateTime.Now.Ticks % 100000;
                Editor(Screen, "CatalogNo").Text = Catalog;
                Messages.Clear();
                Screen.save();
                Assert.DoesNotContain("Sales UOM can not be blank.", Messages);
                DataRow Saved = Rows("t_item_master", "ItemId = '5003'")[0];
                Assert.Equal(Catalog, Saved["CatalogNo"]);
                Assert.Equal(new object[] { "9", "GST5" }, new[] { Saved["Type"], Saved["SalesTaxGroupId"] });
                Assert.Empty(Before.Table.Columns.Cast<DataColumn>().Where(C => Convert.ToString(Before[C]) != "" && Convert.ToString(Saved[C.ColumnName]) == "").Select(C => C.ColumnName));
            }
        }

        /// <summary>The item screen (menu 1_7_4) lists its own attachments, not those of an item whose id begins with its id (5001 and 50019).</summary>
        [Fact]
        public void ItemListsOnlyItsOwnAttachments()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "insert into t_history (JournalType, JournalId, JournalNo) values ('Enity', 'Item', '50019')");
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "insert into t_history_detail (HistoryId, Property, PropKey, Value) select max(Id), 'Attachment', 'Attachment', 'Item_50019draw.pdf' from t_history");
            using (ItemMaster_Frm Screen = Open<ItemMaster_Frm>("Item", "1_7_4"))
            {
                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                Grid.LoadGrid("");
                Grid._position = "5001";
                Grid.SetPosition();
                Screen.modify_del();
                Assert.DoesNotContain("50019draw", Editor(Screen, "txt_Attachments").Text);
            }
        }

        /// <summary>A row picked in the item browser (menu 1_7_4) is shown in the read-only item card.</summary>
        [Fact]
        public void ItemCardShowsThePickedRow()
        {
            using (ItemMaster_Frm Screen = Open<ItemMaster_Frm>("Item", "1_7_4"))
            {
                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                Grid.LoadGrid("");
                Grid._position = "5001";
                Grid.SetPosition();
                Application.DoEvents();
                Assert.Contains(Screen.Controls.Find("ItemName", true).OfType<LabelControl>(), L => L.Text == "Steel Bolt M8");
            }
        }

        /// <summary>The employee screen (menu 1_8_4) refuses an empty employee (his first name is NOT NULL) and saves one with a name,
        /// type and referred type picked from their lists.</summary>
        [Fact]
        public void EmployeeIsSaved()
        {
            string Name = "Emp" + DateTime.Now.Ticks;
            using (iReckEmployeeMasterFrm Screen = Open<iReckEmployeeMasterFrm>("Employee", "1_8_4"))
            {
                iReckMasterToolbar Bar = Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1");
                Field<iReckUscCommonBrowserGrid>(Screen, "objGrid").LoadGrid("");
                int Before = Rows("t_employee_master", "1 = 1").Length;
                Bar.AddNew();
                Bar.Save();
                Assert.Equal("EmployeeFirstName", Field<DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider>(Field<object>(Screen, "iReckUscEmployeeMaster1"), "dxValidationProvider1").GetInvalidControls().Single().Name);
                Assert.Equal(Before, Rows("t_employee_master", "1 = 1").Length);
                Control Panel = Field<Control>(Screen, "iReckUscEmployeeMaster1");
                Editor(Screen, "EmployeeFirstName").Text = Name;
                Editor(Panel, "PerAdd1").Text = Editor(Panel, "PerCity").Text = Name;
                Editor(Panel, "EmployeeType").Text = "Contract";
                Editor(Panel, "ReferredType").Text = "Agency";
                Bar.Save();
                DataRow Employee = Rows("t_employee_master", "EmployeeFirstName = '" + Name + "'").Single();
                Assert.Equal(new object[] { "C", "A" }, new[] { Employee["EmployeeType"], Employee["ReferredType"] });
                // The address is kept in the party row the employee names, under his id (where the employee view reads it).
                Assert.Single(Rows("t_party_master", "PartyId = '" + Employee["PartyId"] + "' and PartyId = '" + Employee["EmployeeId"] + "' and PerCity = '" + Name + "'"));
                // After a New Entry, picked in the browser: the view shows the address; Modify shows it, and Save keeps it.
                Bar.AddNew();
                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                Grid.LoadGrid("");
                Grid._position = Convert.ToString(Employee["EmployeeId"]);
                Grid.SetPosition();
                Assert.Contains(Screen.Controls.Find("PerAdd1", true).OfType<LabelControl>(), L => L.Text == Name);
                Screen.modify_del();
                Assert.Equal(Name, Editor(Panel, "PerCity").Text);
                Bar.Save();
                Assert.Single(Rows("t_party_master", "PartyId = '" + Employee["PartyId"] + "' and PerCity = '" + Name + "'"));
                // The family grid's Relation Type and Gender lists offer their codes.
                Panel.GetType().GetMethod("layoutControlGroup2_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Panel, new object[] { null, null });
                foreach (string Column in new[] { "RelationType", "Gender" })
                    Assert.NotEmpty(((DataTable)((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)Field<DevExpress.XtraGrid.Views.Grid.GridView>(Panel, "gridView_FamilyDetails").Columns[Column].ColumnEdit).DataSource).Rows);
            }
        }

        /// <summary>Activity Link (menu 1_3_18): its lists offer the documents and activities, and an activity added to a document is saved.</summary>
        [Fact]
        public void ActivityLinkSavesADocumentsActivity()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "insert ignore into t_activity_master (ActivityId, ActivityName) values ('A1', 'Welding')");
            using (Form Screen = Open<Form>("Activity Link", "1_3_18"))
            {
                ((LookUpEdit)Editor(Screen, "DocId")).EditValue = "30000024";
                ((LookUpEdit)Editor(Screen, "DocType")).EditValue = "0000";
                Assert.Equal("Customer Order", Editor(Screen, "DocId").Text);
                object Panel = Field<object>(Screen, "iReckActivityLinkUsc1");
                Field<ToolStripMenuItem>(Panel, "addRowToolStripMenuItem").PerformClick();
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(Panel, "gridView1").SetFocusedRowCellValue("ActivityId", "A1");
                Messages.Clear();
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").Save();
                Assert.Equal(new[] { "Records saved successfully." }, Messages);
                Assert.Single(Rows("t_stage_activity_defn", "DocId = '30000024' and ActivityId = 'A1'"));
            }
        }

        /// <summary>Company preferences (menu 1_3_8) load and save through the screen's save.</summary>
        [Fact]
        public void CompanyPreferencesAreSaved()
        {
            using (iReckCompanyPrefMasterFrm Screen = Open<iReckCompanyPrefMasterFrm>("Company Preferences", "1_3_8"))
            {
                Messages.Clear();
                Screen.SaveMaster();
                Assert.Contains("Records saved successfully.", Messages);
            }
        }

        /// <summary>Company preferences' test mail goes to the mail server of the preferences (its body is empty).</summary>
        [Fact]
        public void CompanyPreferencesSendTheTestMail()
        {
            using (iReckCompanyPrefMasterFrm Screen = Open<iReckCompanyPrefMasterFrm>("Company Preferences", "1_3_8"))
            {
                Messages.Clear();
                object Entry = Field<object>(Screen, "iReckUSCCompanyPrefMaster1");
                Entry.GetType().GetMethod("EmailTest_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Entry, new object[] { null, EventArgs.Empty });
                Assert.Contains("Mail Sent Successfully", Messages);
            }
        }

        /// <summary>Company preferences' test mail with no port set says the mail was not sent.</summary>
        [Fact]
        public void CompanyPreferencesTestMailWithoutAPortIsNotSent()
        {
            using (iReckCompanyPrefMasterFrm Screen = Open<iReckCompanyPrefMasterFrm>("Company Preferences", "1_3_8"))
                try
                {
                    Current.NodeService.ExecuteDmlStatement(Current.Profile, "update t_company_pref_master set PrefName = '' where PrefId = 'EmailPort'");
                    Messages.Clear();
                    object Entry = Field<object>(Screen, "iReckUSCCompanyPrefMaster1");
                    Entry.GetType().GetMethod("EmailTest_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Entry, new object[] { null, EventArgs.Empty });
                    Assert.Contains("Email Not Sent", Messages);
                }
                finally { Current.NodeService.ExecuteDmlStatement(Current.Profile, "update t_company_pref_master set PrefName = '2525' where PrefId = 'EmailPort'"); }
        }
    
        /// <summary>Stage User Link (1_3_14) offers no New Entry or Browser: it has no action for them (they said "Object reference not set").</summary>
        [Fact]
        public void StageUserLinkHasNoNewEntryOrBrowser()
        {
            using (Form Screen = Open<Form>("Stage User Link", "1_3_14"))
            {
                iReckMasterToolbar Bar = Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1");
                Assert.False(Bar.btn_AddNew.Visible || Bar.btn_Browser.Visible);
            }
        }

        /// <summary>Stage User Link (1_3_14): a user saved under a stage is listed when that stage is picked again after another.</summary>
        [Fact]
        public void StageUserLinkShowsTheSavedUsersWhenTheStageIsPickedAgain()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "insert ignore into t_stage_defn (StageId, StageName) values ('ST000091', 'Stage 91')");
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "delete from t_stage_auth_defn where StageId = 'ST000091'");
            using (Form Screen = Open<Form>("Stage User Link", "1_3_14"))
            {
                object Link = Field<object>(Screen, "iReckonerStageUserLinkUsc1");
                LookUpEdit Stage = Field<LookUpEdit>(Link, "StageId");
                Stage.EditValue = "ST000091";
                Field<ToolStripMenuItem>(Link, "addRowToolStripMenuItem").PerformClick();
                GridControl Grid = Field<GridControl>(Link, "gridControl_StageUserLink");
                ((DataTable)Grid.DataSource).Rows[0]["UserId"] = "901";
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").Save();
                Stage.EditValue = "ST000001";
                Stage.EditValue = "ST000091";
                Assert.Equal("901", Convert.ToString(((DataTable)Grid.DataSource).Rows[0]["UserId"]));
            }
        }

        /// <summary>Stage User Link (1_3_14): a stage whose every user is removed in the grid is saved with no users.</summary>
        [Fact]
        public void StageUserLinkSavesAStageWithAllUsersRemoved()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "insert ignore into t_stage_defn (StageId, StageName) values ('ST000092', 'Stage 92')");
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "replace into t_stage_auth_defn (StageId, UserId, AuthsSeqNo) values ('ST000092', '901', 1)");
            using (Form Screen = Open<Form>("Stage User Link", "1_3_14"))
            {
                object Link = Field<object>(Screen, "iReckonerStageUserLinkUsc1");
                Field<LookUpEdit>(Link, "StageId").EditValue = "ST000092";
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(Link, "gridView1").DeleteRow(0);
                Messages.Clear();
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").Save();
                Assert.Equal(new[] { "Records saved successfully." }, Messages);
            }
            Assert.Empty(Rows("t_stage_auth_defn", "StageId = 'ST000092'"));
        }

        /// <summary>Activity (1_3_17): an activity saved from New Entry is listed when the toolbar's Browser shows the grid again.</summary>
        [Fact]
        public void ActivityBrowserListsTheSavedActivity()
        {
            string Name = "Activity " + DateTime.Now.Ticks;
            using (Form Screen = Open<Form>("Activity", "1_3_17"))
            {
                iReckMasterToolbar Bar = Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1");
                Bar.AddNew();
                Editor(Screen, "ActivityName").Text = Name;
                Bar.Save();
                Bar.Browser();
                Assert.Single(Field<iReckUscCommonBrowserGrid>(Screen, "objGrid").ds_ShowBrowserData.Tables[0].Select("ActivityName = '" + Name + "'"));
            }
        }

        /// <summary>From the menu: BOM 1_9_8, item tests 1_9_14, price list 1_5_6 and tax group 1_4_15 start a
        /// new record, and the screens whose queries are T-SQL (1_3_14, 1_3_16, 1_8_8, 1_8_6) load, all without an error.</summary>
        [Fact]
        public void ScreensStartANewRecordWithoutError()
        {
            SignIn();
            foreach (string MenuId in new[] { "1_9_8", "1_9_14", "1_5_6", "1_4_15", "1_3_14", "1_3_16", "1_8_8", "1_8_6" })
            {
                Messages.Clear();
                using (Form Screen = Open<Form>("Screen " + MenuId, MenuId))
                {
                    iReckMasterToolbar Bar = Screen.Controls.Find("iReckMasterToolbar1", true).OfType<iReckMasterToolbar>().FirstOrDefault();
                    if (MenuId.StartsWith("1_9") || MenuId.StartsWith("1_4") || MenuId == "1_5_6") Bar.AddNew();
                    Assert.True(Messages.Count == 0, MenuId + ": " + string.Join(" | ", Messages));
                }
            }
        }

        /// <summary>Bill of Material (1_9_8): a stored bill opens from a double-click on its browser row in a maximized window, with its product and its line's activity,
        /// and saves again with its Base Qty empty.</summary>
        [Fact]
        public void BillOfMaterialOpensFromItsBrowserRow()
        {
            using (iReckoner.Masters.BOM.BOmFrm Screen = Open<iReckoner.Masters.BOM.BOmFrm>("Bill of Material", "1_9_8"))
            {
                Current.NodeService.ExecuteDmlStatement(Current.Profile, "delete from t_item_bom_defn where ItemId = '5001'");
                Current.NodeService.ExecuteDmlStatement(Current.Profile, "insert ignore into t_activity_master (ActivityId, ActivityName) values ('A1', 'Welding')");
                Current.NodeService.ExecuteDmlStatement(Current.Profile, "insert into t_item_bom_defn (CompanyID, ItemId, ItemSeqNo, CompItemId, Qty, ActivityId) values ('00000001', '5001', 1, '5003', 2, 'A1')");
                Current.NodeService.ExecuteDmlStatement(Current.Profile, "update t_item_master set ProdBaseQty = null where ItemId = '5001'");
                // Maximized: the docked form was moved between the MDI client's layout and its maximized bounds for ever;
                // undocked after 20 moves, the loop ends and the test fails.
                Screen.WindowState = FormWindowState.Maximized;
                int Moves = 0;
                Screen.LocationChanged += (s, e) => { if (++Moves == 20) Screen.Dock = DockStyle.None; };
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").Browser();
                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                DevExpress.XtraGrid.Views.Grid.GridView View = Field<DevExpress.XtraGrid.Views.Grid.GridView>(Grid, "gridView1");
                View.FocusedRowHandle = Enumerable.Range(0, View.DataRowCount).Single(R => Convert.ToString(View.GetRowCellValue(R, "ItemId")) == "5001");
                Messages.Clear();
                typeof(iReckUscCommonBrowserGrid).GetMethod("gridView1_DoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Grid, new object[] { View, EventArgs.Empty });
                Assert.True(Messages.Count == 0 && Moves < 20, Moves + " moves " + string.Join(" | ", Messages));
                Assert.Equal("5001", Convert.ToString(Field<LookUpEdit>(Field<iReckoner.Masters.BOM.BOM>(Screen, "BOM1"), "ItemId").EditValue));
                // Its line's activity is named from the Activity master (the Activity list offers its activities).
                DevExpress.XtraGrid.Views.Grid.GridView Lines = Field<DevExpress.XtraGrid.Views.Grid.GridView>(Field<iReckoner.Masters.BOM.BOM>(Screen, "BOM1"), "gridView1");
                Assert.Equal("Welding", Lines.Columns["Activity"].ColumnEdit.GetDisplayText(Lines.GetRowCellValue(0, "Activity")));
                // Saved again with its Base Qty left empty: the bill and the empty base quantity are stored without an error.
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").Save();
                Assert.True(Messages.SequenceEqual(new[] { "Records saved successfully." }), string.Join(" | ", Messages));
                // Its line is stored under ItemSeqNo, the line number the screen writes; no other sequence column is left empty.
                DataTable Stored = Current.NodeService.ExecuteSelectStatement(Current.Profile, "select * from t_item_bom_defn where ItemId = '5001'").Tables[0];
                Assert.DoesNotContain(Stored.Columns.Cast<DataColumn>(), C => C.ColumnName.EndsWith("SeqNo") && Stored.Rows[0][C] is DBNull);
                // A new entry after it shows no unit of the bill opened before.
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").AddNew();
                Assert.Equal("", Field<LabelControl>(Field<iReckoner.Masters.BOM.BOM>(Screen, "BOM1"), "ctrl_Unit").Text);
            }
        }

        /// <summary>Bill of Material: a file attached to a product's bill is listed again from the server (the bill's file list).</summary>
        [Fact]
        public void BillOfMaterialListsItsAttachedFile()
        {
            SignIn();
            string File = Path.GetTempFileName();
            Reckoner.References.Current.NodeService.SaveEntityFile("Docs", "Bom_5003_7.txt", File);
            List<string> Names = new List<string>();
            using (var Bill = new iReckoner.Masters.BOM.BOM())
                for (int i = 0; i < 50 && !Names.Contains("Bom_5003_7.txt"); i++) { System.Threading.Thread.Sleep(100); Names = Bill.FileListName("Docs", "Bom_5003_"); }
            Assert.Contains("Bom_5003_7.txt", Names);
        }

        /// <summary>A master's layout saved from its toolbar is kept on the server; a client folder without
        /// it gets it back on the next restore, and restoring the default drops it from the server.</summary>
        [Fact]
        public void LayoutIsSavedAndRestoredFromTheServer()
        {
            using (iReckCurrencyMasterFrm Screen = Open<iReckCurrencyMasterFrm>("Currency", "1_4_6"))
            {
                iReckMasterToolbar Bar = Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1");
                Bar.AddNew();
                Messages.Clear();
                Bar.Savelayout();
                Assert.True(Messages.Contains("Template saved successfully."), string.Join(" | ", Messages));
                string Kept = Path.Combine(Current.Template_path, "Templates", "Client", Current.ClientId, "Master", "iR_Mas_00000001_" + Bar.Name + ".xml");
                File.Delete(Kept);
                Messages.Clear();
                Bar.LoadXMLTemplate();
                Assert.Empty(Messages);
                Assert.True(File.Exists(Kept));
                Assert.Equal("File deleted", Current.NodeService.restoredefaultLayoutTemplate(Current.ClientId, "Master", Path.GetFileName(Kept)));
                Assert.Null(Current.NodeService.GetMasterLayoutTemplate("00000001", "Mas", "Normal", Bar.Name));
            }
        }

        /// <summary>A group screen's entry: an empty name is refused; then new, save, found in the browse grid, opened and edited.</summary>
        static void CreatesBrowsesAndEdits(Form Screen, string NameColumn, string Table, string IdColumn)
        {
            string Name = "Test Group " + DateTime.Now.Ticks;
            iReckMasterToolbar Bar = Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1");
            Bar.AddNew();
            Messages.Clear();
            Bar.Save();
            Assert.Contains("Enter the valid values.", Messages);
            Editor(Screen, NameColumn).Text = Name;
            Bar.Save();
            string Id = Editor(Screen, IdColumn).Text;
            Assert.NotEqual("", Id);
            iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
            Grid.LoadGrid("");
            Assert.Single(Grid.ds_ShowBrowserData.Tables[0].Select(IdColumn + " = '" + Id + "'"));
            Grid._position = Id;
            Messages.Clear();
            Grid.SetPosition();
            Assert.Empty(Messages);
            Assert.Equal(Name, Editor(Screen, NameColumn).Text);
            Editor(Screen, "ShortName").Text = "TG2";
            Bar.Save();
            DataRow Saved = Rows(Table, IdColumn + " = '" + Id + "'")[0];
            Assert.Equal("TG2", Saved["ShortName"]);
            Assert.Equal(Current.UserId, Convert.ToString(Saved["CreatedBy"]));
        }

        /// <summary>Promo Code (1_5_8) keeps its codes in t_promo_code, the table the documents and the party view read; its browser lists them.</summary>
        [Fact]
        public void PromoCodeIsSavedWhereThePromotionsAreRead()
        {
            string Name = "Test Promo " + DateTime.Now.Ticks;
            using (Form Screen = Open<Form>("Promo Code", "1_5_8"))
            {
                iReckMasterToolbar Bar = Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1");
                Bar.AddNew();
                Editor(Screen, "PromoName").Text = Name;
                Editor(Screen, "PromotionType").Text = "D";
                Editor(Screen, "Value").Text = "10";
                // Not active: the other tests' documents get no promotion from it.
                ((CheckEdit)Editor(Screen, "Active")).Checked = false;
                Bar.Save();
                DataRow Saved = Rows("t_promo_code", "PromoCodeId = '" + Editor(Screen, "PromoCodeId").Text + "'").Single();
                Assert.Equal(new object[] { Name, "D", 10m, "N" }, new[] { Saved["PromoName"], Saved["PromotionType"], Convert.ToDecimal(Saved["Value"]), Saved["Active"] });
                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                Grid.LoadGrid("");
                Assert.Single(Grid.ds_ShowBrowserData.Tables[0].Select("PromoName = '" + Name + "'"));
            }
        }

        /// <summary>Party groups (1_3_4), item groups (1_7_3) and cost centres (1_4_12) from their menu entries.</summary>
        [Theory]
        [InlineData("1_3_4", "PartyGroupName", "t_party_group_defn", "PartyGroupId")]
        [InlineData("1_7_3", "ItemGroupName", "t_item_group_defn", "ItemGroupId")]
        [InlineData("1_4_12", "CostCentreName", "t_cost_centre_master", "CostCentreId")]
        public void GroupScreenCreatesBrowsesAndEdits(string MenuId, string NameColumn, string Table, string IdColumn)
        {
            using (Form Screen = Open<Form>("Group", MenuId))
                CreatesBrowsesAndEdits(Screen, NameColumn, Table, IdColumn);
        }

        /// <summary>Financial Year (1_4_7_x): a stored year opens from the browse grid without an error, and its year type,
        /// off days (listed, None for a year that is not a calendar year) and remarks are saved and come back.</summary>
        [Fact]
        public void FinancialYearOpensAndKeepsItsTypeAndRemarks()
        {
            using (Form Screen = Open<Form>("Financial Year", "1_4_7_x"))
            {
                string Id = Convert.ToString(Rows("t_year_master", "1 = 1")[0]["YearId"]), Remarks = "Year " + DateTime.Now.Ticks;
                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                Grid.LoadGrid("");
                Grid._position = Id;
                Messages.Clear();
                Grid.SetPosition();
                Assert.Empty(Messages);
                // A calendar year's off days are picked from their lists; any other year's are set to None (4).
                ((LookUpEdit)Editor(Screen, "YearType")).EditValue = "Calender";
                Editor(Screen, "FirstOffDay").Text = "Sunday";
                Assert.Equal("Sunday", ((LookUpEdit)Editor(Screen, "FirstOffDay")).EditValue);
                ((LookUpEdit)Editor(Screen, "YearType")).EditValue = "Financial";
                Assert.Equal("None", Editor(Screen, "OffDaysPerWeek").Text);
                Editor(Screen, "Remarks").Text = Remarks;
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").Save();
                DataRow Saved = Rows("t_year_master", "YearId = " + Id)[0];
                Assert.Equal(Remarks, Saved["Remarks"]);
                Assert.Equal(new object[] { "Financial", "4" }, new[] { Saved["YearType"], Saved["OffDaysPerWeek"] });
            }
        }

        /// <summary>Payment Term (1_6_2): a seeded term opened from the browse grid is edited and saved.</summary>
        [Fact]
        public void SeededPaymentTermIsEditedAndSaved()
        {
            using (Form Screen = Open<Form>("Payment Term", "1_6_2"))
            {
                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                Grid.LoadGrid("");
                Grid._position = "NET30";
                Grid.SetPosition();
                string Days = Convert.ToString(DateTime.Now.Second + 31);
                Editor(Screen, "CreditDays").Text = Days;
                Messages.Clear();
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").Save();
                Assert.True(Messages.SequenceEqual(new[] { "Records saved successfully." }), string.Join(" | ", Messages));
                Assert.Equal(Days, Convert.ToString(Rows("t_term_defn", "TermId = 'NET30'")[0]["CreditDays"]));
            }
        }

        /// <summary>Party Group (1_3_4): a new group's parent button asks for the type first, and the Party Type list offers the party types.</summary>
        [Fact]
        public void PartyGroupTypeListOffersThePartyTypes()
        {
            using (Form Screen = Open<Form>("Party Group", "1_3_4"))
            {
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").AddNew();
                LookUpEdit Parent = (LookUpEdit)Editor(Screen, "ParPartyGroupId");
                Messages.Clear();
                Parent.PerformClick(Parent.Properties.Buttons[0]);
                Assert.Equal(new[] { "Select Party Type first." }, Messages);
                ((LookUpEdit)Editor(Screen, "PartyType")).EditValue = "2";
                Assert.Equal("Supplier", Editor(Screen, "PartyType").Text);
            }
        }

        /// <summary>User groups open from their menu row's Target (1_3_15) and create, browse and edit a group.</summary>
        [Fact]
        public void UserGroupOpensFromItsMenuRowAndSaves()
        {
            using (UserGroupFrm Screen = Click<UserGroupFrm>(1, "1_3", "User Group"))
                CreatesBrowsesAndEdits(Screen, "UserGroupName", "t_user_group_master", "UserGroupId");
        }

        /// <summary>Account links open from their menu row's Target (1_4_9); the screen says it is not available and shows its entry.</summary>
        [Fact]
        public void AccountLinkOpensFromItsMenuRow()
        {
            SignIn();
            Messages.Clear();
            using (iReckAccountLinkMasterFrm Screen = Click<iReckAccountLinkMasterFrm>(1, "1_4", "Account Link"))
            {
                Application.DoEvents();
                Assert.Contains("Functionality is not avilable", Messages);
                Assert.Equal(1, Screen.Controls.Find("LinkName", true).Length);
            }
        }

        /// <summary>The employee card (menu 1_8_4, a row opened from the grid) shows the employee and the family rows, with their gender's name.</summary>
        [Fact]
        public void EmployeeCardShowsTheEmployeeAndFamily()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "replace into t_employee_family_detail (EmployeeId, SeqNo, RelationName, Gender) values ('1001', 1, 'Ravi', 'M')");
            using (iReckEmployeeMasterFrm Screen = Open<iReckEmployeeMasterFrm>("Employee", "1_8_4"))
            {
                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                Grid.LoadGrid("");
                Messages.Clear();
                Grid._position = "1001";
                Grid.SetPosition();
                Application.DoEvents();
                Assert.Empty(Messages);
                Assert.Contains(Screen.Controls.Find("EmployeeFirstName", true).OfType<LabelControl>(), L => L.Text == "Asha");
                Assert.Contains(Screen.Controls.Find("Gender", true).OfType<LabelControl>(), L => L.Text == "Female");
                // The address is her own (the party row under her id), not the customer Asha Traders'.
                Assert.Contains(Screen.Controls.Find("PerAdd1", true).OfType<LabelControl>(), L => L.Text == "14 Shivaji Nagar");
                DataTable Family = (DataTable)Screen.Controls.Find("gridControl1", true).OfType<GridControl>().Single().DataSource;
                Assert.Equal(new object[] { "Ravi", "Male" }, new[] { Family.Rows[0]["RelationName"], Family.Rows[0]["Gender"] });
                // Modify: a click on the entry's family grid fills it.
                Screen.modify_del();
                // Modify shows the seeded employee's lookups: their lists hold the values the employee keeps.
                Control Panel = Field<Control>(Screen, "iReckUscEmployeeMaster1");
                Assert.Equal(new[] { "Accounts", "Accountant", "Female", "General", "Finance", "Pune", "Active", "14 Shivaji Nagar" },
                    new[] { "Department", "Designation", "Gender", "Shift", "Division", "Location", "Status", "PerAdd1" }.Select(L => Panel.Controls.Find(L, true)[0].Text));
                GridControl Entry = (GridControl)Editor(Screen, "gridControl_FamilyDetails");
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Entry, new object[] { EventArgs.Empty });
                Assert.Equal("Ravi", ((DataTable)Entry.DataSource).Rows[0]["RelationName"]);
                // Modify read the employee's row without a message (its Grade column was missing) and the family grid shows rows.
                Assert.DoesNotContain(MessageBoxWatch.Closed, T => T.Contains("does not belong"));
                Assert.True(Entry.Height > 100);
            }
        }

        /// <summary>The employee entry (menu 1_8_4, Modify): opening the Documents tab sets up the file list; two files attached
        /// stay through clicks in the grid, Remove Row removes the focused one and Save uploads the other to Docs.</summary>
        [Fact]
        public void EmployeeDocumentsAttachedInTheirTabAreSaved()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "update t_employee_master set JoiningDate = null where EmployeeId = 1001");
            string Doc = Path.GetTempFileName(), Name = "Employee_1002" + Path.GetFileName(Doc), Copy = Doc + ".copy";
            File.WriteAllText(Doc, Name);
            using (iReckEmployeeMasterFrm Screen = Open<iReckEmployeeMasterFrm>("Employee", "1_8_4"))
            {
                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                Grid.LoadGrid("");
                Grid._position = "1002";
                Screen.modify_del();
                object Panel = Field<object>(Screen, "iReckUscEmployeeMaster1");
                Field<DevExpress.XtraLayout.TabbedControlGroup>(Panel, "tabbedControlGroup1").SelectedTabPageIndex = 1;
                GridControl Docs = (GridControl)Editor(Screen, "gridControl_Document");
                DataTable Files = (DataTable)Docs.DataSource;
                Files.Rows.Add(null, "x" + Path.GetFileName(Doc), ".tmp", "0 KB ", Doc);
                Files.Rows.Add(null, Path.GetFileName(Doc), ".tmp", "0 KB ", Doc);
                // Leaving the tab and coming back keeps the attached files.
                Field<DevExpress.XtraLayout.TabbedControlGroup>(Panel, "tabbedControlGroup1").SelectedTabPageIndex = 0;
                Field<DevExpress.XtraLayout.TabbedControlGroup>(Panel, "tabbedControlGroup1").SelectedTabPageIndex = 1;
                Assert.Same(Files, Docs.DataSource);
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Docs, new object[] { EventArgs.Empty });
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(Panel, "gridView_Document").FocusedRowHandle = 0;
                Docs.ContextMenuStrip.Items["removeRowToolStripMenuItem1"].PerformClick();
                Assert.Same(Files, Docs.DataSource);
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").Save();
                // Another employee modified next in the same screen starts with no file and, having none, no joining date; his Save uploads none.
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").Browser();
                Grid._position = "1001";
                Screen.modify_del();
                Assert.DoesNotContain(((DataTable)Docs.DataSource).Rows.Cast<DataRow>(), R => Convert.ToString(R["FileName"]) != "");
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").Save();
            }
            object Joined = Rows("t_employee_master", "EmployeeId = 1001").Single()["JoiningDate"];
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "update t_employee_master set JoiningDate = '2020-06-01' where EmployeeId = 1001");
            Assert.Equal(DBNull.Value, Joined);
            Assert.Equal(new object[] { Name }, Rows("t_history_detail", "Property = 'Attachment' and Value like '%" + Path.GetFileName(Doc) + "'").Select(R => R["Value"]));
            for (int i = 0; i < 40 && !File.Exists(Copy); i++)
                try { Current.NodeService.DownloadExactFile(true, "Docs", Name, Copy); } catch (Exception) { System.Threading.Thread.Sleep(250); }
            Assert.Equal(Name, File.ReadAllText(Copy));
        }

        /// <summary>The employee entry's family grid (menu 1_8_4, Modify): two members added through the grid's menu and saved
        /// (the last cell still being typed) are there on reopen; one removed through it and saved is gone. Another employee
        /// modified next in the same screen shows and saves his own family, and a New Entry an empty one.</summary>
        [Fact]
        public void EmployeeFamilyRowsAreAddedAndRemovedThroughTheGridMenu()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "delete from t_employee_family_detail where EmployeeId = '1002'");
            object[] Own = Rows("t_employee_family_detail", "EmployeeId = '1001'").Select(R => R["RelationName"]).ToArray();
            foreach (string Item in new[] { "addRowToolStripMenuItem", "removeRowToolStripMenuItem" })
                using (iReckEmployeeMasterFrm Screen = Open<iReckEmployeeMasterFrm>("Employee", "1_8_4"))
                {
                    iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                    Grid.LoadGrid("");
                    Grid._position = "1002";
                    Grid.SetPosition();
                    Screen.modify_del();
                    GridControl Family = (GridControl)Editor(Screen, "gridControl_FamilyDetails");
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Family, new object[] { EventArgs.Empty });
                    DataTable Members = (DataTable)Family.DataSource;
                    DevExpress.XtraGrid.Views.Grid.GridView View = Field<DevExpress.XtraGrid.Views.Grid.GridView>(Field<object>(Screen, "iReckUscEmployeeMaster1"), "gridView_FamilyDetails");
                    if (Item == "addRowToolStripMenuItem")
                    {
                        foreach (string Name in new[] { "Kiran", "Meera" })
                        {
                            Family.ContextMenuStrip.Items[Item].PerformClick();
                            Members.Rows[Members.Rows.Count - 1].ItemArray = new object[] { null, null, "C", Name, null, "F" };
                        }
                        Application.DoEvents();
                        View.FocusedRowHandle = 1;
                        View.FocusedColumn = View.Columns["Occupation"];
                        View.ShowEditor();
                        View.ActiveEditor.EditValue = "Student";
                    }
                    else
                    {
                        Assert.Equal(new object[] { "Kiran", "Meera" }, Members.Rows.Cast<DataRow>().Select(R => R["RelationName"]));
                        View.FocusedRowHandle = 0;
                        Family.ContextMenuStrip.Items[Item].PerformClick();
                    }
                    Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").Save();
                    if (Item == "removeRowToolStripMenuItem")
                    {
                        Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").Browser();
                        Grid._position = "1001";
                        Screen.modify_del();
                        Assert.Equal(Own, ((DataTable)Family.DataSource).Rows.Cast<DataRow>().Select(R => R["RelationName"]));
                        Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").Save();
                        Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").AddNew();
                        Family.ContextMenuStrip.Items["addRowToolStripMenuItem"].PerformClick();
                        Assert.Single(((DataTable)Family.DataSource).Rows);
                    }
                }
            Assert.Equal(new object[] { "Meera Student" }, Rows("t_employee_family_detail", "EmployeeId = '1002'").Select(R => R["RelationName"] + " " + R["Occupation"]));
            Assert.Equal(Own, Rows("t_employee_family_detail", "EmployeeId = '1001'").Select(R => R["RelationName"]));
        }

        /// <summary>A master's picture (the item card's image) is resized and uploaded to the server's Images folder, the first one too (no Images folder yet).</summary>
        [Fact]
        public void MasterImageIsUploadedToTheServer()
        {
            SignIn();
            string Picture = Path.Combine(Path.GetTempPath(), "h" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".png"), Copy = Picture + ".copy";
            using (System.Drawing.Bitmap Image = new System.Drawing.Bitmap(64, 48)) Image.Save(Picture, System.Drawing.Imaging.ImageFormat.Png);
            string Folder = Path.Combine(Current.Template_path, "Templates", "Client", Current.ClientId, "Images");
            if (Directory.Exists(Folder)) Directory.Delete(Folder, true);
            Assert.True(Current.ImageUplode(Picture, "Item", "5001"));
            for (int i = 0; i < 40 && !File.Exists(Copy); i++)
            {
                try { Current.NodeService.DownloadExactFile(true, "Images", "Item_5001.PNG", Copy); } catch (Exception) { System.Threading.Thread.Sleep(250); }
            }
            using (System.Drawing.Image Uploaded = System.Drawing.Image.FromFile(Copy))
                Assert.Equal(new System.Drawing.Size(180, 120), Uploaded.Size);
            // Files that can't be written or sent (an id holding a slash; a document not there) are not reported as stored.
            Assert.False(Current.ImageUplode(Picture, "Item", "5001/A"));
            Assert.False(Current.FileUplode(Folder + Path.DirectorySeparatorChar, "Item", "5001"));
        }

        /// <summary>Upload Items (menu 1_4_45) › Edit Saved: a ticked item, modified, saves its edited price; a second load and save in the same window saves too.</summary>
        [Fact]
        public void EditedItemPriceIsSavedTwice()
        {
            using (iReckoner.Common.EntityUplodingEditing Screen = Open<iReckoner.Common.EntityUplodingEditing>("Upload Items", "1_4_45"))
            {
                iReckoner.Common.CSVUploding Uploader = Field<iReckoner.Common.CSVUploding>(Screen, "cSVUploding");
                DevExpress.XtraGrid.Views.Grid.GridView View = Field<DevExpress.XtraGrid.Views.Grid.GridView>(Uploader, "gv_GridData");
                foreach (decimal Price in new[] { 111.25m, 222.50m })
                {
                    Uploader.UpdateEntity("Item");
                    int Row = Enumerable.Range(0, View.DataRowCount).Single(R => Convert.ToString(View.GetRowCellValue(R, "ItemId")) == "5001");
                    View.SetRowCellValue(Row, "CheckMarkSelection", true);
                    Uploader.ModifyMaster();
                    View.SetRowCellValue(0, "SalesPrice", Price);
                    Messages.Clear();
                    Uploader.SaveMaster();
                    Assert.True(Messages.Contains("Records saved successfully."), string.Join(" | ", Messages));
                    Assert.Equal(Price, Convert.ToDecimal(Rows("t_item_master", "ItemId = '5001'")[0]["SalesPrice"]));
                }
            }
        }

        /// <summary>Edit Layout and Save Layout from the main toolbar: a caption renamed in the designer is kept on the server and comes back when the screen opens again.</summary>
        static void RenamedCaptionComesBack(Func<Form> OpenScreen, string Control)
        {
            string Caption = "Renamed " + DateTime.Now.Ticks % 100000;
            using (Form Screen = OpenScreen())
            {
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").AddNew();
                ((Reckoner.References.ParentReferenceXtraFrom)Screen).EditLayout();
                iReckoner.Masters.DesignerForm.MasterDesigner Designer = (iReckoner.Masters.DesignerForm.MasterDesigner)Field<DevExpress.XtraLayout.LayoutControl>(Screen, "LayoutControl").CustomizationForm;
                Field<DataTable>(Designer, "DtGridStructure").Select("ControlName = '" + Control + "'")[0]["UserDefinedName"] = Caption;
                Designer.ApplyChangedValues();
                ((Reckoner.References.ParentReferenceXtraFrom)Screen).SaveLayout();
                Designer.Close();
            }
            using (Form Screen = OpenScreen())
            {
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").AddNew();
                Assert.Equal(Caption, Field<DevExpress.XtraLayout.LayoutControl>(Screen, "LayoutControl").Items.OfType<DevExpress.XtraLayout.LayoutControlItem>().Single(I => I.Control != null && I.Control.Name == Control).Text);
            }
        }

        /// <summary>Edit Layout on the customer screen (1_5_2) leaves the values typed on the screen as they were.</summary>
        [Fact]
        public void EditLayoutKeepsTheScreensValues()
        {
            using (Form Screen = Open<iReckCustomerMasterFrm>("Customer", "1_5_2"))
            {
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").AddNew();
                Editor(Screen, "website").Text = "www.example.com";
                ((Reckoner.References.ParentReferenceXtraFrom)Screen).EditLayout();
                Field<DevExpress.XtraLayout.LayoutControl>(Screen, "LayoutControl").CustomizationForm.Close();
                Assert.Equal("www.example.com", Editor(Screen, "website").Text);
            }
        }

        /// <summary>Layouts of a generic master (user groups, 1_3_15) and of the customer screen (1_5_2).</summary>
        [Fact]
        public void EditedLayoutIsSavedAndComesBack()
        {
            RenamedCaptionComesBack(() => Click<UserGroupFrm>(1, "1_3", "User Group"), "ShortName");
            RenamedCaptionComesBack(() => Open<iReckCustomerMasterFrm>("Customer", "1_5_2"), "website");
        }

        /// <summary>The state "..." button of the party entries (customer 1_5_2, agent 1_5_3, executive 1_5_4, transporter 1_5_5) runs the entry's state picker,
        /// which first asks for the country; the country list itself opens without asking.</summary>
        [Theory]
        [InlineData("1_5_2")]
        [InlineData("1_5_3")]
        [InlineData("1_5_4")]
        [InlineData("1_5_5")]
        public void StateButtonOpensThePicker(string MenuId)
        {
            using (Form Screen = Open<Form>("Party", MenuId))
            {
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").AddNew();
                LookUpEdit State = (LookUpEdit)Editor(Screen, "CurrentState");
                Messages.Clear();
                ((LookUpEdit)Editor(Screen, "CurrentCountryId")).ShowPopup();
                ((LookUpEdit)Editor(Screen, "CurrentCountryId")).ClosePopup();
                State.PerformClick(State.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().Single(B => B.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis));
                Assert.Equal(new[] { "Select Country first." }, Messages);
            }
        }

        /// <summary>Account Group (menu 1_4_1) shows the tree of the account groups with each group's accounts under it.</summary>
        [Fact]
        public void AccountGroupShowsTheGroupsAndTheirAccounts()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "insert ignore into t_account_master (AccountId, AccountName, AccountGroupId) values ('9101', 'Petty Cash', '1')");
            using (Form Screen = Open<Form>("Account Group", "1_4_1"))
            {
                TreeView Tree = Screen.Controls.OfType<TreeView>().Single();
                Assert.Equal(new[] { "Assets", "Expenses", "Income", "Liabilities" }, Tree.Nodes.Cast<TreeNode>().Select(N => N.Text));
                Assert.Contains("Petty Cash", Tree.Nodes[0].Nodes.Cast<TreeNode>().Select(N => N.Text));
            }
        }

        /// <summary>The party group tree built from no groups resumes its updates, so the groups of the next build are laid out.</summary>
        [Fact]
        public void PartyGroupTreeLaysOutGroupsAfterABuildOfNone()
        {
            DataTable Groups = new DataTable();
            foreach (string Column in new[] { "PartyGroupId", "ParPartyGroupId", "PartyGroupName" }) Groups.Columns.Add(Column);
            using (Form Owner = new Form())
            {
                TreeView Tree = new TreeView { Dock = DockStyle.Fill };
                Owner.Controls.Add(Tree);
                Owner.Show();
                var Generator = new iReckoner.Masters.Group.PartyGroup.PartyGrpTreeGenerator("");
                Generator.buildtree(Tree, Groups);
                Groups.Rows.Add("01", "00", "Dealers");
                Groups.Rows.Add("02", "00", "Retail");
                Generator.buildtree(Tree, Groups);
                Assert.True(Tree.Nodes[1].Bounds.Y > 0, Tree.Nodes[1].Bounds.ToString());
            }
        }

        /// <summary>Account (menu 1_4_3): a seeded account opened for Modify shows its status (Open, the one the vouchers
        /// offer) and keeps it when saved with a nature picked from its list.</summary>
        [Fact]
        public void AccountKeepsItsStatusOnModify()
        {
            using (AccountMasterFrm Screen = Open<AccountMasterFrm>("Account", "1_4_3"))
            {
                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                Grid.LoadGrid("");
                Grid._position = "1002";
                Screen.modify_del();
                Assert.Equal("Open", Editor(Screen, "Status").Text);
                Editor(Screen, "AccountNature").Text = "Balance Sheet";
                Screen.save();
                DataRow Saved = Rows("t_account_master", "AccountId = '1002'")[0];
                Assert.Equal(new object[] { "O", "B" }, new[] { Saved["Status"], Saved["AccountNature"] });
            }
        }

        /// <summary>Account (menu 1_4_3): an account whose every cost allocation row is removed is saved with none.</summary>
        [Fact]
        public void AccountSavesWithAllCostAllocationsRemoved()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "replace into t_cost_allocation (AccountId, CostCentreId, AllocationPercent) values ('1002', '92', 100)");
            using (AccountMasterFrm Screen = Open<AccountMasterFrm>("Account", "1_4_3"))
            {
                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                Grid.LoadGrid("");
                Grid._position = "1002";
                Screen.modify_del();
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(Field<object>(Screen, "iReckUSCAccountMaster1"), "gv_costcenter").DeleteRow(0);
                Screen.save();
            }
            Assert.Empty(Rows("t_cost_allocation", "AccountId = '1002'"));
        }

        /// <summary>Process Type opens from the menu (1_4_71) with its own menu id and lists the process types the menu offers.</summary>
        [Fact]
        public void ProcessTypeOpensWithItsOwnMenuId()
        {
            using (Form Screen = Open<Form>("Process Type", "1_4_71"))
            {
                Assert.Equal("1_4_71", Field<iReckUscMasterEntry>(Screen, "iReckUSCStageMaster1").menuid);
                Assert.Single(Field<iReckUscCommonBrowserGrid>(Screen, "objGrid").ds_ShowBrowserData.Tables[0].Select("DocId = '30000027'"));
            }
        }

        /// <summary>Document Stage Link (1_3_16): the Remarks cell of a document's stage row has the button that opens its text.</summary>
        [Fact]
        public void DocumentStageRemarksCellHasItsButton()
        {
            using (Form Screen = Open<Form>("Document Stage Link", "1_3_16"))
            {
                ((LookUpEdit)Editor(Screen, "DocId")).EditValue = "30000024";
                ((LookUpEdit)Editor(Screen, "DocType")).EditValue = "0000";
                GridControl Grid = (GridControl)Editor(Screen, "gridControl_DocStageLink");
                using (BaseEdit Remarks = ((DevExpress.XtraGrid.Views.Grid.GridView)Grid.MainView).Columns["Remarks"].ColumnEdit.CreateEditor())
                    Assert.Single(Remarks.Controls.OfType<Button>());
            }
        }
    
        /// <summary>Document Stage Link (1_3_16): a stage row another user created keeps its creator when the document's stages are saved.</summary>
        [Fact]
        public void DocumentStageKeepsTheCreatorOfAStoredRow()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "update t_doc_stage_defn set CreatedBy = '901' where DocId = '30000024' and DocType = '0000'");
            using (Form Screen = Open<Form>("Document Stage Link", "1_3_16"))
            {
                ((LookUpEdit)Editor(Screen, "DocId")).EditValue = "30000024";
                ((LookUpEdit)Editor(Screen, "DocType")).EditValue = "0000";
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").Save();
            }
            Assert.Equal("901", Rows("t_doc_stage_defn", "DocId = '30000024' and DocType = '0000'")[0]["CreatedBy"]);
        }

        /// <summary>Users (menu 1_3_5): with a second User window open on another user, a user opened from the first
        /// window's grid is changed and saved; a new user is saved (its password meets the company's policy).</summary>
        [Fact]
        public void UserIsEditedAndSavedNew()
        {
            string Login = "u" + DateTime.Now.Ticks % 100000000;
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "insert ignore into t_user_group_master (UserGroupId, UserGroupName) values ('92', 'Field Staff')");
            using (iReckoner.Masters.Users.UserMaster Screen = Open<iReckoner.Masters.Users.UserMaster>("User", "1_3_5"))
            {
                iReckMasterToolbar Bar = Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1");
                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                using (iReckoner.Masters.Users.UserMaster Other = Open<iReckoner.Masters.Users.UserMaster>("User", "1_3_5"))
                {
                    Field<iReckUscCommonBrowserGrid>(Other, "objGrid")._position = "1";
                    Field<iReckUscCommonBrowserGrid>(Other, "objGrid").SetPosition();
                }
                Messages.Clear();
                Grid._position = "901";
                Grid.SetPosition();
                Assert.Equal(new[] { "Mobile", "Sales Officer", "Sales Officer" }, new[] { "Type", "RoleType", "RoleId" }.Select(N => Editor(Screen, N).Text));
                Editor(Screen, "EmailId").Text = Login + "@localhost";
                Editor(Screen, "Remarks").Text = "Visits Pune";
                // The User Group list offers the groups of the User Group master (1_3_15).
                ((LookUpEdit)Editor(Screen, "UserGroupId")).EditValue = "92";
                Assert.Equal("Field Staff", Editor(Screen, "UserGroupId").Text);
                ((CheckEdit)Editor(Screen, "ChangeQty")).Checked = true;
                Editor(Screen, "Password").Text = Editor(Screen, "ConfirmPassword").Text = "Sales@901";
                Bar.Save();
                Assert.Equal(new[] { "Records saved successfully." }, Messages);
                DataRow Saved = Rows("t_user_master", "UserId = 901")[0];
                Assert.Equal(new object[] { Login + "@localhost", "Visits Pune", "Y" }, new[] { Saved["EmailId"], Saved["Remarks"], Saved["ChangeQty"] });

                Bar.AddNew();
                Editor(Screen, "LoginId").Text = Login;
                Editor(Screen, "UserName").Text = "Test " + Login;
                Editor(Screen, "Password").Text = Editor(Screen, "ConfirmPassword").Text = "Secret@12";
                ((LookUpEdit)Editor(Screen, "Type")).EditValue = "I";
                ((LookUpEdit)Editor(Screen, "RoleType")).EditValue = "1";
                ((LookUpEdit)Editor(Screen, "RoleId")).EditValue = "SA";
                Messages.Clear();
                Bar.Save();
                Assert.Equal(new[] { "Records saved successfully." }, Messages);
                Assert.Single(Rows("t_user_master", "LoginId = '" + Login + "' and RoleId = 'SA'"));
            }
        }

        /// <summary>Price List (menu 1_5_6): a new list, made after another, is refused without a name and keeps its two items' prices under its own id.</summary>
        [Fact]
        public void NewPriceListKeepsItsItemsPrices()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "insert ignore into t_price_list_header (PriceListId, PriceListName) values ('00000001', 'Base')");
            using (iReckoner.Masters.PriceList.iReckPriceList1 Screen = Open<iReckoner.Masters.PriceList.iReckPriceList1>("Price List", "1_5_6"))
            {
                iReckMasterToolbar Bar = Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1");
                Bar.AddNew();
                Messages.Clear();
                Bar.Save();
                Assert.Empty(Messages);
                Assert.Equal("PriceListName", Field<DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider>(Field<object>(Screen, "ireckUSC_PriceList1"), "dxValidationProvider1").GetInvalidControls().Single().Name);
                Editor(Screen, "PriceListName").Text = "Test List " + DateTime.Now.Ticks;
                DataTable Items = (DataTable)Field<GridControl>(Field<object>(Screen, "ireckUSC_PriceList1"), "gridControl1").DataSource;
                foreach (DataRow Item in Items.Rows.Cast<DataRow>().Take(2)) { Item["Select"] = "Y"; Item["ItemPrice"] = 12.5m; }
                Bar.Save();
                Assert.Equal(2, Rows("t_price_list_detail", "PriceListId = '" + Editor(Screen, "PriceListId").Text + "'").Length);
            }
        }

        /// <summary>Item Test (menu 1_9_14): an item's two tests are saved, with a second Item Test screen open, and the item stays on the screen.</summary>
        [Fact]
        public void ItemTestSavesTwoTestsAndKeepsTheItem()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "insert ignore into t_test_defn (TestId, TestName) values ('T1', 'Hardness'), ('T2', 'Length')");
            using (iReckoner.Masters.ItemTest.ItemTestMasterFrm Screen = Open<iReckoner.Masters.ItemTest.ItemTestMasterFrm>("Item Test", "1_9_14"))
            {
                iReckMasterToolbar Bar = Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1");
                Bar.AddNew();
                LookUpEdit Item = (LookUpEdit)Editor(Screen, "ItemId");
                Item.EditValue = "5003";
                foreach (string Test in new[] { "T1", "T2" }) Field<iReckoner.Masters.ItemTest.iReckUscItemTest>(Screen, "iReckUscItemTest1").GridItem.Rows.Add()["TestId"] = Test;
                Messages.Clear();
                using (iReckoner.Masters.ItemTest.ItemTestMasterFrm Second = Open<iReckoner.Masters.ItemTest.ItemTestMasterFrm>("Item Test", "1_9_14"))
                {
                    Field<iReckMasterToolbar>(Second, "iReckMasterToolbar1").AddNew();
                    Bar.Save();
                }
                Assert.Equal(new[] { "Records saved successfully." }, Messages);
                Assert.Equal("5003", Convert.ToString(Item.EditValue));
                Assert.Equal(2, Rows("t_ItemTest", "ItemId = '5003'").Length);
            }
        }

        /// <summary>Item Test (menu 1_9_14): Cancel with an item picked reloads that item without an error and keeps it.</summary>
        [Fact]
        public void ItemTestCancelKeepsThePickedItem()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "insert ignore into t_ItemTest (CompId, ItemId, TestId, StdValue, Active) values ('00000001', '5001', 'T1', '10', 'Y')");
            using (iReckoner.Masters.ItemTest.ItemTestMasterFrm Screen = Open<iReckoner.Masters.ItemTest.ItemTestMasterFrm>("Item Test", "1_9_14"))
            {
                iReckMasterToolbar Bar = Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1");
                Bar.AddNew();
                LookUpEdit Item = (LookUpEdit)Editor(Screen, "ItemId");
                Item.EditValue = "5001";
                Messages.Clear();
                Bar.Cancel();
                Assert.Empty(Messages);
                Assert.Equal("5001", Convert.ToString(Item.EditValue));
            }
        }

        /// <summary>Item Test (menu 1_9_14): two items picked one after the other in the browser (which hands over a row's
        /// first column) each load their own tests, and an edit of the second item's tests saves.</summary>
        [Fact]
        public void ItemTestOpensItemsFromTheBrowserAndSavesAnEdit()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "delete from t_ItemTest where ItemId in ('5001', '5002')");
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "insert into t_ItemTest (CompId, ItemId, TestId, StdValue, Active) values ('00000001', '5001', 'T1', '10', 'Y'), ('00000001', '5001', 'T2', '25', 'Y'), ('00000001', '5002', 'T1', '7', 'Y')");
            using (iReckoner.Masters.ItemTest.ItemTestMasterFrm Screen = Open<iReckoner.Masters.ItemTest.ItemTestMasterFrm>("Item Test", "1_9_14"))
            {
                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                Grid.LoadGrid("");
                Messages.Clear();
                foreach (string Item in new[] { "5002", "5001" })
                {
                    Grid._position = Convert.ToString(Grid.ds_ShowBrowserData.Tables[0].Select("ItemId = '" + Item + "'")[0][0]);
                    Grid.SetPosition();
                }
                Assert.Empty(Messages);
                DataTable Tests = Field<iReckoner.Masters.ItemTest.iReckUscItemTest>(Screen, "iReckUscItemTest1").GridItem;
                Assert.Equal(new[] { "T1", "T2" }, Tests.Rows.Cast<DataRow>().Select(R => Convert.ToString(R["TestId"])).OrderBy(T => T));
                Tests.Select("TestId = 'T2'")[0]["StdValue"] = "30";
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").Save();
            }
            Assert.Equal("30", Rows("t_ItemTest", "ItemId = '5001' and TestId = 'T2'")[0]["StdValue"]);
        }

        /// <summary>Routing (menu 1_9_15): an empty Save is refused (Routing Name is required); opened a second time, a new routing
        /// gets a step through the grid's Add Row and saves it right after the step is typed (Save posts the row being edited).</summary>
        [Fact]
        public void RoutingOpenedAgainAddsAStepAndSaves()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "insert ignore into t_activity_master (ActivityId, ActivityName) values ('A1', 'Welding')");
            string Name = "Line " + DateTime.Now.Ticks;
            for (int Time = 0; Time < 2; Time++)
                using (iReckoner.Masters.Routing.RoutingFrm Screen = Open<iReckoner.Masters.Routing.RoutingFrm>("Routing", "1_9_15"))
                {
                    iReckMasterToolbar Bar = Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1");
                    Bar.AddNew();
                    if (Time == 0)
                    {
                        Messages.Clear();
                        Bar.Save();
                        Assert.Equal(new[] { "Enter the valid values." }, Messages);
                    }
                    Editor(Screen, "RoutingName").Text = Name;
                    Messages.Clear();
                    Field<ToolStripMenuItem>(Field<iReckoner.Masters.Routing.iReckUscRouting>(Screen, "iReckUscRouting1"), "addRowToolStripMenuItem").PerformClick();
                    DevExpress.XtraGrid.Views.Grid.GridView View = Field<DevExpress.XtraGrid.Views.Grid.GridView>(Field<iReckoner.Masters.Routing.iReckUscRouting>(Screen, "iReckUscRouting1"), "gridView1");
                    View.SetFocusedRowCellValue("SeqNo", 1);
                    View.SetFocusedRowCellValue("ActivityId", "A1");
                    if (Time == 1) Bar.Save();
                }
            Assert.Equal(new[] { "Records saved successfully." }, Messages);
            Assert.Single(Rows("t_Routing", "RoutingName = '" + Name + "' and ActivityId = 'A1'"));
        }

        /// <summary>Routing (menu 1_9_15): a new routing under a name in use is refused and the saved one keeps its step;
        /// under a new name it is saved, and saved again.</summary>
        [Fact]
        public void NewRoutingWithANameInUseIsRefused()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "insert ignore into t_activity_master (ActivityId, ActivityName) values ('A1', 'Welding'), ('A2', 'Painting')");
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "replace into t_Routing (CompID, RoutingName, SeqNo, ActivityId) values ('00000001', 'Press Line', 1, 'A1')");
            using (iReckoner.Masters.Routing.RoutingFrm Screen = Open<iReckoner.Masters.Routing.RoutingFrm>("Routing", "1_9_15"))
            {
                iReckMasterToolbar Bar = Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1");
                iReckoner.Masters.Routing.iReckUscRouting Routing = Field<iReckoner.Masters.Routing.iReckUscRouting>(Screen, "iReckUscRouting1");
                Bar.AddNew();
                Editor(Screen, "RoutingName").Text = "Press Line";
                Field<ToolStripMenuItem>(Routing, "addRowToolStripMenuItem").PerformClick();
                DevExpress.XtraGrid.Views.Grid.GridView View = Field<DevExpress.XtraGrid.Views.Grid.GridView>(Routing, "gridView1");
                View.SetFocusedRowCellValue("SeqNo", 2);
                View.SetFocusedRowCellValue("ActivityId", "A2");
                Messages.Clear();
                Bar.Save();
                Assert.Equal(new[] { "Routing Name already exist." }, Messages);
                Assert.Equal("A1", Rows("t_Routing", "RoutingName = 'Press Line'").Single()["ActivityId"]);
                string Name = "Line " + DateTime.Now.Ticks;
                Editor(Screen, "RoutingName").Text = Name;
                // A second Routing screen keeps its steps apart from this one's.
                using (iReckoner.Masters.Routing.RoutingFrm Second = Open<iReckoner.Masters.Routing.RoutingFrm>("Routing", "1_9_15"))
                {
                    Field<iReckMasterToolbar>(Second, "iReckMasterToolbar1").AddNew();
                    Bar.Save();
                }
                Bar.Save();
                Assert.Equal(new[] { "Routing Name already exist.", "Records saved successfully.", "Records saved successfully." }, Messages);
            }
        }

        /// <summary>Parameter (menu 1_3_12): two documents ticked in Applicable Document are saved with the parameter.</summary>
        [Fact]
        public void ParameterSavesTwoTickedDocuments()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "insert ignore into t_attribute_defn (AttributeId, AttributeName, ShortName, AttributeCategory, AttributeType, ListValue, Active) values ('EntitiyAttr1', 'Colour', 'Colour', '2', '1', 'N', 'Y')");
            using (iReckoner.Masters.Attribute_Master.FrnParameter Screen = Open<iReckoner.Masters.Attribute_Master.FrnParameter>("Parameter", "1_3_12"))
            {
                ((LookUpEdit)Editor(Screen, "AttributeId")).EditValue = "EntitiyAttr1";
                CheckedComboBoxEdit Documents = (CheckedComboBoxEdit)Editor(Screen, "DocId");
                Documents.ShowPopup();
                CheckedListBox List = Field<CheckedListBox>(Documents, "list");
                List.SetItemChecked(0, true);
                List.SetItemChecked(1, true);
                Documents.ClosePopup();
                Application.DoEvents();
                ComboBoxEdit Values = (ComboBoxEdit)Editor(Screen, "ListValue1");
                Values.Text = "Red";
                Values.PerformClick(Values.Properties.Buttons[1]);
                Messages.Clear();
                Screen.save();
                Assert.Equal(new[] { "Records saved successfully." }, Messages);
                DataRow[] Docs = Rows("t_doc_defn", "1 = 1");
                Assert.Equal(Docs[0]["DocId"] + ", " + Docs[1]["DocId"], Rows("t_attribute_defn", "AttributeId = 'EntitiyAttr1'")[0]["DocId"]);
                // Picked again after another parameter, it lists the value just saved.
                ((LookUpEdit)Editor(Screen, "AttributeId")).EditValue = "EntitiyAttr2";
                ((LookUpEdit)Editor(Screen, "AttributeId")).EditValue = "EntitiyAttr1";
                Assert.Contains("Red", Values.Properties.Items.Cast<object>().Select(Convert.ToString));
            }
            // A list value turns on the document entry's attribute matrix: the other tests enter documents without it.
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "delete from t_attribute_list_value_defn where AttributeId = 'EntitiyAttr1'; update t_attribute_defn set ListValue = 'N' where AttributeId = 'EntitiyAttr1'");
        }

        /// <summary>Tax Group (menu 1_4_15): the TDS group opened from the grid shows its WHT/TDS category.</summary>
        [Fact]
        public void TdsTaxGroupShowsItsCategory()
        {
            using (Form Screen = Open<Form>("Tax Group", "1_4_15"))
            {
                // TDS1 is seeded without rate lines; the one a run before saved is dropped.
                Current.NodeService.ExecuteDmlStatement(Current.Profile, "delete from t_tax_group_detail where TaxGroupID = 'TDS1'");
                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                Grid._position = "TDS1";
                Grid.SetPosition();
                Assert.Equal("WHT/TDS", Editor(Screen, "TaxCategory").Text);
                // Saved with a rate line and remarks, the remarks are stored with the group.
                object Entry = Field<object>(Screen, "iReckUscTaxGroup1");
                Field<DataTable>(Entry, "DtDetail").Rows.Add("00000001", "TDS1", "TDS", "TDS", "03", 1);
                Editor(Screen, "Remarks").Text = "On contracts";
                // A condition of two clauses (over 50 characters) is stored whole.
                Field<iReckoner.Masters.ConditionApplicable.iReckUscApplicableWhen>(Entry, "Applicable_When1").filterString = "[PartyId] = 'CUST-EXPORT-0001' Or [PartyId] = 'CUST-DOMESTIC-0002'";
                Messages.Clear();
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").Save();
                Assert.True(Messages.SequenceEqual(new[] { "Records saved successfully." }), string.Join(" | ", Messages));
                Assert.Equal("On contracts", Rows("t_tax_group_header", "TaxGroupId = 'TDS1'").Single()["Remarks"]);
                Assert.Equal("([PartyId] = 'CUST-EXPORT-0001') Or ([PartyId] = 'CUST-DOMESTIC-0002')", Rows("t_tax_group_header", "TaxGroupId = 'TDS1'").Single()["Applicable_When"]);
            }
        }

        /// <summary>Layouts of the other party entries: agent (1_5_3), executive (1_5_4), supplier (1_6_1).</summary>
        [Theory]
        [InlineData("1_5_3", "website")]
        [InlineData("1_5_4", "website")]
        [InlineData("1_6_1", "MobileNo")]
        public void PartyLayoutIsSavedAndComesBack(string MenuId, string Control)
        {
            RenamedCaptionComesBack(() => Open<Form>("Party", MenuId), Control);
        }

        /// <summary>Tax Group (menu 1_4_15): a group opened from the grid after another master window (Currency) loaded its grid shows.</summary>
        [Fact]
        public void TaxGroupOpensAfterAnotherMasterWindow()
        {
            using (Form Screen = Open<Form>("Tax Group", "1_4_15"))
            using (Open<iReckCurrencyMasterFrm>("Currency", "1_4_6"))
            {
                Messages.Clear();
                Field<iReckUscCommonBrowserGrid>(Screen, "objGrid")._position = "TDS1";
                Field<iReckUscCommonBrowserGrid>(Screen, "objGrid").SetPosition();
                Assert.Empty(Messages);
                Assert.Equal("WHT/TDS", Editor(Screen, "TaxCategory").Text);
            }
        }

        /// <summary>Question (menu 1_4_75): an MCQ is saved with its choices; saved again, the same question is changed;
        /// opened after another question, it keeps its own Active.</summary>
        [Fact]
        public void QuestionIsSavedWithItsChoices()
        {
            string Name = "Service " + DateTime.Now.Ticks;
            using (iReckoner.Masters.Question.QuestionFrm Screen = Open<iReckoner.Masters.Question.QuestionFrm>("Question", "1_4_75"))
            {
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").AddNew();
                Editor(Screen, "QuestionName").Text = Name;
                ((LookUpEdit)Editor(Screen, "QuestionType")).EditValue = "MCQ";
                Editor(Screen, "Answer1").Text = "Good";
                Editor(Screen, "Answer2").Text = "Poor";
                Messages.Clear();
                Screen.save();
                Assert.Contains("Question Definition  Saved Successfully.", Messages);
                DataRow Saved = Rows("t_question_master", "QuestionName = '" + Name + "'").Single();
                Assert.Equal(new object[] { "Good", "Poor" }, new[] { Saved["Answer1"], Saved["Answer2"] });
                Editor(Screen, "Answer2").Text = "Bad";
                Screen.save();
                Assert.Equal("Bad", Rows("t_question_master", "QuestionName = '" + Name + "'").Single()["Answer2"]);
                // Opened after the seeded (active) question, the new one shows and keeps its own Active, unticked.
                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                Grid._position = "00000001";
                Grid.SetPosition();
                Grid._position = Convert.ToString(Saved["QuestionId"]);
                Grid.SetPosition();
                Assert.False(((CheckEdit)Editor(Screen, "Active")).Checked);
                Screen.save();
                Assert.Equal("N", Rows("t_question_master", "QuestionName = '" + Name + "'").Single()["Active"]);
            }
        }

        /// <summary>Question (menu 1_4_75): a new question added while a question with conditions is shown is saved without them.</summary>
        [Fact]
        public void NewQuestionAfterAShownOneHasNoConditions()
        {
            SignIn();
            string Name = "Fresh " + DateTime.Now.Ticks;
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "update t_question_master set Applicable_When = 'Qty > 5' where QuestionId = '00000001'");
            using (iReckoner.Masters.Question.QuestionFrm Screen = Open<iReckoner.Masters.Question.QuestionFrm>("Question", "1_4_75"))
                try
                {
                    iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                    Grid._position = "00000001";
                    Grid.SetPosition();
                    Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").AddNew();
                    Editor(Screen, "QuestionName").Text = Name;
                    ((LookUpEdit)Editor(Screen, "QuestionType")).EditValue = "Y/N";
                    Screen.save();
                    Assert.Equal("", Convert.ToString(Rows("t_question_master", "QuestionName = '" + Name + "'").Single()["Applicable_When"]));
                }
                finally { Current.NodeService.ExecuteDmlStatement(Current.Profile, "update t_question_master set Applicable_When = null where QuestionId = '00000001'"); }
        }

        /// <summary>Question (menu 1_4_75): the first question is saved while no question is stored (the seeded one is put back).</summary>
        [Fact]
        public void QuestionIsSavedFirst()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "delete from t_question_master");
            using (iReckoner.Masters.Question.QuestionFrm Screen = Open<iReckoner.Masters.Question.QuestionFrm>("Question", "1_4_75"))
            {
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").AddNew();
                Editor(Screen, "QuestionName").Text = "First question";
                ((LookUpEdit)Editor(Screen, "QuestionType")).EditValue = "MCQ";
                Messages.Clear();
                Screen.save();
            }
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "replace into t_question_master (QuestionId, QuestionName, QuestionCategory, QuestionType, Active, CreatedBy, CreatedDate) values ('00000001', 'Is the shop''s stock displayed well?', 'Visit', 'Y/N', 'Y', '1', now())");
            Assert.Contains("Question Definition  Saved Successfully.", Messages);
        }

        /// <summary>Employee Salary Component (menu 1_8_6): a value entered for an employee's component is saved, and an
        /// error of the screen's export from the main window's Export list is shown in a message box.</summary>
        [Fact]
        public void EmployeeSalaryComponentSavesTheEnteredValue()
        {
            using (var Screen = Open<iReckoner.Masters.Employee_SalaryCompnt_Defn.R3EmployeeSalCompntFrm>("Employee Salary Component", "1_8_6"))
            {
                Screen.GetType().GetMethod("onRowDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Screen, new object[] { "1002" });
                var Entry = Field<iReckoner.Masters.Employee_SalaryCompnt_Defn.R3EmployeeSalCompnt>(Screen, "R3EmployeeSalCompnt1");
                Entry.Controls.Find("ADV", true)[0].Text = "750";
                Entry.SaveEmplSalCompntMaster();
                Assert.Equal(750m, Convert.ToDecimal(Rows("t_employee_sal_compnt_link_defn", "EmployeeId = 1002 and CompntId = 'CompntId054'").Single()["CompntValue"]));
                Messages.Clear();
                Field<ToolStripDropDownButton>(Mdi, "btnExport").DropDownItems[1].PerformClick();
                Assert.Single(Messages);
            }
        }

        /// <summary>Investment Detail (menu 1_8_7) lists the seeded sections and one made on Entity Values (menu 1_3_9) by name;
        /// a row whose section is changed and saved is changed, not saved again beside the old one.</summary>
        [Fact]
        public void InvestmentDetailListsTheSectionsOfEntityValues()
        {
            string Name = "Section 80TTA " + DateTime.Now.Ticks % 100000;
            using (iReckoner.Masters.EntityValueMaster.ireck_EntityValue_Master Screen = Open<iReckoner.Masters.EntityValueMaster.ireck_EntityValue_Master>("Entity Values", "1_3_9"))
            {
                iReckMasterToolbar Bar = Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1");
                Bar.AddNew();
                Editor(Screen, "EntityValue").Text = Name;
                Editor(Screen, "EntityId").Text = "07";
                Editor(Screen, "SeqNo").Text = "9";
                Bar.Save();
                // Without a Value typed, the value is identified by its name, as the employee's lists read it (Value ID).
                Assert.Equal(Name, Rows("t_optentities_value_defn", "EntityValue = '" + Name + "'").Single()["Value"]);
            }
            using (iReckoner.Masters.Investment_Detail.EmployeeInvestmentFrm Screen = Open<iReckoner.Masters.Investment_Detail.EmployeeInvestmentFrm>("Investment Detail", "1_8_7"))
            {
                var Sections = (DataTable)Field<DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit>(Screen, "lkupEditInvestmentSection").DataSource;
                Assert.Contains("Section 80C", Sections.Rows.Cast<DataRow>().Select(R => R["Name"]));
                Assert.Contains(Name, Sections.Rows.Cast<DataRow>().Select(R => R["Name"]));
                Field<LookUpEdit>(Screen, "lookUpEdit_EmpID").EditValue = 1001L;
                Field<LookUpEdit>(Screen, "lookUpEdit_FinancialYear").EditValue = Current.FinYear;
                Screen.GetType().GetMethod("btn_Refresh_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Screen, new object[] { null, EventArgs.Empty });
                var View = Field<DevExpress.XtraGrid.Views.Grid.GridView>(Screen, "gridView1");
                View.SetRowCellValue(View.LocateByValue("SeqNo", 2), "RefSeqNo", "7");
                Screen.GetType().GetMethod("Save", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Screen, null);
                Assert.Equal("7", Rows("t_investment_detail", "EmployeeId = 1001 and FinancialYear = '" + Current.FinYear + "' and SeqNo = 2").Single()["RefSeqNo"]);
            }
        }

        /// <summary>Investment Detail (menu 1_8_7): a row added through the grid menu, without Refresh first, is saved.</summary>
        [Fact]
        public void InvestmentRowAddedWithoutRefreshIsSaved()
        {
            using (iReckoner.Masters.Investment_Detail.EmployeeInvestmentFrm Screen = Open<iReckoner.Masters.Investment_Detail.EmployeeInvestmentFrm>("Investment Detail", "1_8_7"))
            {
                Field<LookUpEdit>(Screen, "lookUpEdit_EmpID").EditValue = 1002L;
                Field<LookUpEdit>(Screen, "lookUpEdit_FinancialYear").EditValue = Current.FinYear;
                Screen.GetType().GetMethod("addRowToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Screen, new object[] { null, EventArgs.Empty });
                var View = Field<DevExpress.XtraGrid.Views.Grid.GridView>(Screen, "gridView1");
                View.SetRowCellValue(0, "InvestmentName", "PPF Deposit");
                View.SetRowCellValue(0, "RefSeqNo", "3");
                View.SetRowCellValue(0, "InvestmentAmount", 20000);
                View.SetRowCellValue(0, "QualifyAmount", 15000);
                Screen.GetType().GetMethod("Save", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Screen, null);
                Assert.Equal("PPF Deposit", Rows("t_investment_detail", "EmployeeId = 1002 and FinancialYear = '" + Current.FinYear + "'").Single()["InvestmentName"]);
            }
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "delete from t_investment_detail where EmployeeId = 1002");
        }

        /// <summary>Route (menu 1_9_16): a customer's empty visit Time cell, once entered, shows the time to spin (it stays empty until changed).</summary>
        [Fact]
        public void RouteTimeCellCanBeEntered()
        {
            using (iReckoner.Masters.iReckRoute.routefrm Screen = Open<iReckoner.Masters.iReckRoute.routefrm>("Route", "1_9_16"))
            {
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").AddNew();
                iReckoner.Masters.iReckRoute.Route Rute = Field<iReckoner.Masters.iReckRoute.Route>(Screen, "rute");
                Field<LookUpEdit>(Rute, "CustomerType").EditValue = "1";
                Application.DoEvents();
                var View = Field<DevExpress.XtraGrid.Views.Grid.GridView>(Rute, "gridView1");
                View.FocusedRowHandle = 0;
                View.FocusedColumn = View.Columns["Time"];
                View.ShowEditor();
                DateTimePicker Picker = View.ActiveEditor.Controls.OfType<DateTimePicker>().Single();
                Picker.Focus();
                Application.DoEvents();
                Assert.NotEqual("", Picker.Text.Trim());
                Assert.Null(View.ActiveEditor.EditValue as DateTime?);
            }
        }
    }
}
