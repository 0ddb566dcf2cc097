using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;

namespace iReckoner.Tests
{
    /// <summary>iReckoner's common jobs outside the masters, through the program's own screens, against the
    /// data server and the seed (db/40_common.sql).</summary>
    [Collection("UI")]
    public class CommonTests : IDisposable
    {
        /// <summary>
        /// Collects the text of every message box raised during a test. xUnit makes a new instance
        /// of the class for each test, so the list starts empty each time, and assertions on it
        /// only see that test's messages.
        /// </summary>
        readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Sets the static Current state before every test: the connection and profile from
        /// Session, the user, company and unit ids, and a template folder under the temp path. This
        /// state is static and shared, so the UI collection keeps these tests from running in
        /// parallel with each other.
        /// </summary>
        public CommonTests()
        {
            Current.NodeService = Session.Connect();
            Current.Profile = Session.Profile;
            Current.ClientId = Session.ClientId;
            Current.UserId = "1";
            Current.CompId = "00000001";
            Current.UnitId = "00000001";
            // Path.Combine gives "<temp>/iReckoner-common", and the separator is then appended, so
            // the value ends with one. The payroll tests later force the same trailing-separator
            // form on Reckoner.References.Current.Template_path.
            Current.Template_path = Path.Combine(Path.GetTempPath(), "iReckoner-common") + Path.DirectorySeparatorChar;
            // Every XtraMessageBox is answered OK without being shown, and its text is recorded. A
            // dialog therefore never blocks a test, and the test can still assert on what was
            // said.
            XtraMessageBox.Answering = (Text, Caption, Buttons) => { Messages.Add(Text); return DialogResult.OK; };
            // Both data files are copied afresh for every test. Nested folders are created as
            // needed, and an existing copy is overwritten, so repeated runs do not fail on a file
            // that is already there.
            DataFileBesideTheProgram("Entity.xml");
            DataFileBesideTheProgram(Path.Combine("images", "Item", "128", "default.png"));
        }

        /// <summary>
        /// Clears the hook so a later test class in the collection does not record into this
        /// instance's list.
        /// </summary>
        public void Dispose() { XtraMessageBox.Answering = null; }

        /// <summary>
        /// Depth-first search in child order that returns the first control of type T, or null.
        /// Each child is tested before its own descendants. For example, with Form → Panel →
        /// CSVUploding, the Panel does not match, the recursion into it finds the upload control,
        /// and later siblings are never looked at.
        /// </summary>
        static T Find<T>(Control Parent) where T : Control
        {
            foreach (Control C in Parent.Controls)
            {
                if (C is T) return (T)C;
                T Inner = Find<T>(C);
                if (Inner != null) return Inner;
            }
            return null;
        }

        /// <summary>
        /// Flattens the whole control tree in preorder, each control followed by all its
        /// descendants. It is lazy, so the tree is walked only when the result is enumerated, after
        /// the menu pane has built its nav bars.
        /// </summary>
        internal static IEnumerable<Control> All(Control Parent)
        {
            return Parent.Controls.Cast<Control>().SelectMany(C => new[] { C }.Concat(All(C)));
        }

        /// <summary>
        /// Reads a non-public instance field by name from the object's runtime type. Private fields
        /// declared on a base class are not returned by these flags, so such fields are read
        /// through their declaring type instead, as the Employee Update test does. An unknown name
        /// makes GetField return null, and the call then throws.
        /// </summary>
        static object Field(object Obj, string Name)
        {
            return Obj.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Obj);
        }

        /// <summary>The program reads its data files (Entity.xml, images) beside its executable
        /// (Application.StartupPath); under the test host that is the host's folder, so the shipped file is put there too.</summary>
        static void DataFileBesideTheProgram(string Name)
        {
            // Directory.CreateDirectory builds nested folders such as images/Item/128 and does
            // nothing if they already exist.
            string Target = Path.Combine(Application.StartupPath, Name);
            Directory.CreateDirectory(Path.GetDirectoryName(Target));
            // The source is the folder of the assembly that defines Current. Its CodeBase URI is
            // turned into a local path, the same relative name is appended, and the file is copied
            // with overwrite on.
            File.Copy(Path.Combine(Path.GetDirectoryName(new Uri(typeof(Current).Assembly.CodeBase).LocalPath), Name), Target, true);
        }

        static string Scalar(string Sql)
        {
            // Strips any surrounding double quotes from the returned text so results compare as
            // plain values; a count returned as "1" (in quotes) becomes 1.
            return Current.NodeService.ExecuteScalar(Session.Profile, Sql).Trim('"');
        }

        /// <summary>Menu 1_4_46: a customer CSV (headers are the template captions) is loaded, ticked and saved.</summary>
        [Fact]
        public void CsvUploadSavesTheTickedCustomers()
        {
            // An eight-character random suffix makes the party name unique to this run. The final
            // count then finds only this run's row, even when earlier runs left rows behind.
            string Name = "Csv Party " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string FilePath = Path.Combine(Path.GetTempPath(), Name.Replace(' ', '_') + ".csv");
            // The header row holds template captions rather than field names, and there is a
            // single data row with the name, the city and a short name.
            File.WriteAllText(FilePath, "Name,City,Short Name\n" + Name + ",Pune,CP\n");
            using (Common.EntityUplodingEditing Form = new Common.EntityUplodingEditing("1_4_46"))
            {
                Common.CSVUploding Upload = Find<Common.CSVUploding>(Form);
                Upload.ReadExcel(FilePath, "Yes", "Customer");
                ((DocEntry.GridChekMarkSelection)Field(Upload, "selection")).SelectAll();
                // Saved through the form after every read row was ticked via the upload control's
                // private selection field.
                Form.save();
            }
            Assert.Contains("Records saved successfully.", Messages);
            // The count filters on the unique name, so exactly one saved row proves the ticked row
            // was stored once.
            Assert.Equal("1", Scalar("select count(*) from t_party_master where PartyType = '1' and PerCity = 'Pune' and PartyName = '" + Name + "'"));
        }

        /// <summary>An Excel sheet is read (ExcelDataReader where no OLE DB provider runs) and its captions become fields.</summary>
        [Fact]
        public void ExcelUploadReadsTheFirstSheet()
        {
            // A unique name per run keeps a leftover workbook from being read instead of this one.
            string FilePath = Path.Combine(Path.GetTempPath(), "items_" + Guid.NewGuid().ToString("N") + ".xlsx");
            // ClosedXML writes a real xlsx. Disposing the workbook after SaveAs releases the file
            // before the upload control opens it.
            using (ClosedXML.Excel.XLWorkbook Book = new ClosedXML.Excel.XLWorkbook())
            {
                var Sheet = Book.AddWorksheet("Items");
                // The captions "Item Name" and "Sales Price" head the columns; the rows below hold
                // a decimal (12.5) and an integer (3) price.
                Sheet.Cell(1, 1).Value = "Item Name"; Sheet.Cell(1, 2).Value = "Sales Price";
                Sheet.Cell(2, 1).Value = "Bolt M8"; Sheet.Cell(2, 2).Value = 12.5;
                Sheet.Cell(3, 1).Value = "Nut M8"; Sheet.Cell(3, 2).Value = 3;
                Book.SaveAs(FilePath);
            }
            using (Common.EntityUplodingEditing Form = new Common.EntityUplodingEditing("1_4_45"))
            {
                Common.CSVUploding Upload = Find<Common.CSVUploding>(Form);
                Upload.ReadExcel(FilePath, "Yes", "Item");
                // The read rows end up as the grid's DataTable. The caption row is not a data row,
                // so two rows are expected.
                DataTable Rows = (DataTable)Find<GridControl>(Upload).DataSource;
                Assert.Equal(2, Rows.Rows.Count);
                // The "Item Name" caption comes back as the field ItemName. Index 1 is the second
                // data row, "Nut M8".
                Assert.Equal("Nut M8", Convert.ToString(Rows.Rows[1]["ItemName"]));
                // The sheet has no Active column, yet the first row reads "Y", so the read itself
                // fills that field.
                Assert.Equal("Y", Convert.ToString(Rows.Rows[0]["Active"]));
            }
        }

        /// <summary>A row without the required name is refused and nothing is saved.</summary>
        [Fact]
        public void UploadRefusesARowWithoutItsRequiredName()
        {
            // A unique city lets the final count see only rows from this run.
            string City = "City" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string FilePath = Path.Combine(Path.GetTempPath(), City + ".csv");
            // The single data row has an empty Name and only the city.
            File.WriteAllText(FilePath, "Name,City\n," + City + "\n");
            using (Common.EntityUplodingEditing Form = new Common.EntityUplodingEditing("1_4_47"))
            {
                Common.CSVUploding Upload = Find<Common.CSVUploding>(Form);
                Upload.ReadExcel(FilePath, "Yes", "Supplier");
                ((DocEntry.GridChekMarkSelection)Field(Upload, "selection")).SelectAll();
                // Goes straight to the upload control's SaveMaster rather than the form's save,
                // after every row was ticked.
                Upload.SaveMaster();
            }
            // Only the start of the refusal message is checked.
            Assert.Contains(Messages, M => M.StartsWith("Please Enter Required Information"));
            // Zero rows with the unique city shows the refused row was not stored.
            Assert.Equal("0", Scalar("select count(*) from t_party_master where PerCity = '" + City + "'"));
        }

        /// <summary>The lookup pick-list runs the control's pre-query, narrows it by the typed text and hands back the pick; its grid takes the room below the search fields.</summary>
        [Fact]
        public void PickListHandsBackTheChosenEntry()
        {
            // Only the key field "UnitId", the entity "Unit" and the typed text "Head Office" are
            // given; the other arguments are empty.
            using (MasterResources.iReckUSCWindowPopUpFrm Popup = new MasterResources.iReckUSCWindowPopUpFrm("", "", "", "", "UnitId", "", "Unit", "Head Office"))
            {
                // The form is shown and pending messages are processed so its load and layout run
                // before the grid is measured.
                Popup.Show(); Application.DoEvents();
                // gridControl1 is read through Sales.ireckBusinessPartnerFrm, which only works if
                // the popup is an instance of that type. A height over 200 checks that the grid
                // fills the room below the search fields.
                Assert.True(((Control)typeof(Sales.ireckBusinessPartnerFrm).GetField("gridControl1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Popup)).Height > 200);
                // Pick takes no arguments, hence the null argument array.
                typeof(Sales.ireckBusinessPartnerFrm).GetMethod("Pick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Popup, null);
                // After the pre-query is narrowed by the typed text, the picked row's id and text
                // come back through CustomerId and Customer.
                Assert.Equal("00000001", Popup.CustomerId);
                Assert.Equal("Head Office", Popup.Customer);
            }
        }

        /// <summary>Menus 7_2_2 and 9_2_6: the production schedule's open rows, its firm-up rows as Gantt bars, and the calendar.</summary>
        [Fact]
        public void ProductionScheduleShowsItsRows()
        {
            // The grids are read before the form is shown, so the constructor itself must bind
            // them. The scheduled grid is bound to a DataView.
            using (CustomReports.ProductionReport.frmProductionScheduler Form = new CustomReports.ProductionReport.frmProductionScheduler())
            {
                GridControl Schedule = (GridControl)Field(Form, "gcSceduled");
                Assert.Contains(((DataView)Schedule.DataSource).Cast<DataRowView>(), R => Convert.ToString(R["ItemName"]) == "Steel Bracket");
                GridControl FirmUp = (GridControl)Field(Form, "gcFrmUp");
                // The chart is built from the firm-up grid's table, and its private Rows array
                // must hold at least two bars from the seed.
                using (CustomReports.ProductionReport.uscGanttChart Chart = new CustomReports.ProductionReport.uscGanttChart((DataTable)FirmUp.DataSource))
                    Assert.True(((DataRow[])Field(Chart, "Rows")).Length >= 2);
                // A period with nothing scheduled leaves the firm-up rows empty.
                ((DateEdit)Field(Form, "FromDate")).DateTime = ((DateEdit)Field(Form, "ToDate")).DateTime = new DateTime(2001, 1, 1);
                // The form is shown only after both dates are set to the same empty past day.
                // FirmUp.DataSource is read again after the click, so the assertion sees whatever
                // table the refresh bound.
                Form.Show();
                ((SimpleButton)Field(Form, "btnRefresh")).PerformClick();
                Assert.Empty(((DataTable)FirmUp.DataSource).Rows);
            }
            // The calendar binds its data on load, so it is shown and messages are processed
            // before its first grid, found depth-first, is checked for the seeded item.
            using (Schedul.Scheduler Calendar = new Schedul.Scheduler())
            {
                Calendar.Show();
                Application.DoEvents();
                GridControl Day = Find<GridControl>(Calendar);
                Assert.Contains(((DataView)Day.DataSource).Cast<DataRowView>(), R => Convert.ToString(R["ItemName"]) == "Steel Bracket");
            }
        }

        /// <summary>Menu 9_2_12: today's tracking points of the salesmen are plotted (no tile server is reached).</summary>
        [Fact]
        public void LiveTrackingMapPlotsTodaysPoints()
        {
            // The map is shown and messages are processed so its load runs and fills the private
            // waypoints list.
            using (ReckonerConfig.R3.MobileMapReport.MapReport Map = new ReckonerConfig.R3.MobileMapReport.MapReport("SalesMan Live Tracking", "9_2_12", false, true))
            {
                Map.Show();
                Application.DoEvents();
                // Cast to the non-generic IList so the points can be counted without knowing their
                // element type.
                var Points = (System.Collections.IList)Field(Map, "waypoints");
                Assert.True(Points.Count >= 2);
            }
        }

        /// <summary>The party and item cards fill their labels from the record, the party's and the item's status by its name, the party's territory and promo code by their names.</summary>
        [Fact]
        public void EntityViewsShowTheRecord()
        {
            // "replace into" overwrites a row with the same key, so this setup can run again
            // without a duplicate-key error.
            Current.NodeService.ExecuteDmlStatement(Session.Profile, "replace into t_territory_group_defn (TerritoryGroupId, TerritoryGroupName) values ('T01', 'North Zone')");
            Current.NodeService.ExecuteDmlStatement(Session.Profile, "replace into t_promo_code (PromoCodeId, PromoName, Active) values ('TVIEW', 'View Promo', 'N')");
            // Links the party to the territory and promo code written just above, so the view must
            // look up both names.
            Current.NodeService.ExecuteDmlStatement(Session.Profile, "update t_party_master set Status = 'A', TerritoryId = 'T01', PromoCode = 'TVIEW' where PartyId = '3001'");
            Current.NodeService.ExecuteDmlStatement(Session.Profile, "update t_item_master set Specification2 = 'Zinc plated' where ItemId = '5001'");
            // A plain host form lets both views be created and loaded when it is shown; processing
            // messages then lets them fill their labels.
            using (Form Host = new Form())
            {
                EntityView.PartyView Party = new EntityView.PartyView("3001", "1");
                EntityView.ItemView Item = new EntityView.ItemView("5001");
                Host.Controls.Add(Party);
                Host.Controls.Add(Item);
                Host.Show();
                Application.DoEvents();
                // Read: Asha Traders is left with no promo code for the documents' tests.
                Current.NodeService.ExecuteDmlStatement(Session.Profile, "update t_party_master set PromoCode = null where PartyId = '3001'");
                // Controls.Find with true searches all descendants by control name. OfType keeps
                // only LabelControls, so the assert passes if any one label carries the expected
                // text.
                Assert.Contains(Party.Controls.Find("PartyName", true).OfType<LabelControl>(), L => L.Text == "Asha Traders");
                // The status code 'A' set above has to be shown by its name, not its code.
                Assert.Contains(Party.Controls.Find("StatusName", true).OfType<LabelControl>(), L => L.Text == "Active");
                Assert.Contains(Party.Controls.Find("TerritoryName", true).OfType<LabelControl>(), L => L.Text == "North Zone");
                Assert.Contains(Party.Controls.Find("PromoName", true).OfType<LabelControl>(), L => L.Text == "View Promo");
                Assert.Contains(Item.Controls.Find("ItemName", true).OfType<LabelControl>(), L => L.Text == "Steel Bolt M8");
                Assert.Contains(Item.Controls.Find("StatusName", true).OfType<LabelControl>(), L => L.Text == "Open");
                Assert.Contains(Item.Controls.Find("Specification2", true).OfType<LabelControl>(), L => L.Text == "Zinc plated");
            }
        }

        /// <summary>The text view writes what is typed back into its field.</summary>
        [Fact]
        public void TextViewWritesBackIntoItsField()
        {
            // The editor is on no form; it only has to receive the text.
            TextEdit Remarks = new TextEdit { Name = "Remarks" };
            using (TextViewFrm View = new TextViewFrm("first", Remarks))
            {
                ((TextBox)Field(View, "txtbx_RemarksOrDescription")).Text = "a longer remark";
                // The text is already back in the target editor without the form being closed, so
                // the write-back follows each change of the text box.
                Assert.Equal("a longer remark", Remarks.Text);
            }
        }

        /// <summary>A field's validation rule (mandatory, bounds) is put into the Val.xml document, which the server keeps.</summary>
        [Fact]
        public void ValidationRuleIsWrittenToTheRulesXml()
        {
            using (Browser.ValidationControl Dialog = new Browser.ValidationControl())
            {
                // The rules file starts with one existing mandatory rule, for PartyName, so the
                // test can check that the rules already there are kept.
                string Rules = Path.Combine(Path.GetTempPath(), "Val_" + Guid.NewGuid().ToString("N") + ".xml");
                File.WriteAllText(Rules, "<NewDataSet><validations><CompanyId>00000001</CompanyId><UnitId>00000001</UnitId><DocId>M1_5_2</DocId><DocType>Master</DocType>"
                    + "<ValidatingField>PartyName</ValidatingField><DataType>Text</DataType><RegFunc>mandatory=1</RegFunc></validations></NewDataSet>");
                // The data type is passed lowercase, yet the written rule reads "Decimal", as the
                // assertion below shows.
                Dialog.ApplyValidations("00000001", "00000001", "M1_5_2", "Master", "CreditLimit", Rules, "decimal");
                ((CheckEdit)Field(Dialog, "checkEdit1")).Checked = true;
                // The private click handler needs a sender and event arguments, so it is invoked
                // with null and EventArgs.Empty.
                typeof(Browser.ValidationControl).GetMethod("simpleButton2_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Dialog, new object[] { null, EventArgs.Empty });
                string Xml = Dialog.GetXml().OuterXml;
                // The new CreditLimit rule carries mandatory=1 from the ticked box, with its
                // elements in this order.
                Assert.Contains("<ValidatingField>CreditLimit</ValidatingField><DataType>Decimal</DataType><RegFunc>mandatory=1", Xml);
                Assert.Contains("<ValidatingField>PartyName</ValidatingField>", Xml);
                // SaveGenericFile must report success. The file is then read back from the path
                // GetGenericFilePath gives for "Val", a name passed without its extension.
                Assert.True(Current.SaveGenericFile(Dialog.GetXml(), "Val.xml"));
                Assert.Contains("<ValidatingField>CreditLimit</ValidatingField>", File.ReadAllText(Current.GetGenericFilePath("Val")));
            }
        }

        /// <summary>The dialog opened without a path reads the field's stored rule from Val.xml.</summary>
        [Fact]
        public void ValidationReadsTheStoredRulesXml()
        {
            System.Xml.XmlDocument Rules = new System.Xml.XmlDocument();
            Rules.LoadXml("<NewDataSet><validations><CompanyId>00000001</CompanyId><UnitId>00000001</UnitId><DocId>M1_5_2</DocId><DocType>Master</DocType>"
                + "<ValidatingField>CreditLimit</ValidatingField><DataType>Decimal</DataType><RegFunc>mandatory=1</RegFunc></validations></NewDataSet>");
            // The stored Val.xml is written first; the dialog, opened without a path, must find
            // the CreditLimit rule in it.
            Assert.True(Current.SaveGenericFile(Rules, "Val.xml"));
            using (Browser.ValidationControl Dialog = new Browser.ValidationControl())
            {
                Dialog.Validation("00000001", "00000001", "M1_5_2", "Master", "CreditLimit", "1");
                // The stored mandatory=1 shows as the ticked mandatory box.
                Assert.True(((CheckEdit)Field(Dialog, "checkEdit1")).Checked);
            }
        }

        /// <summary>An entity's predefined variables of PredDefinedVariables.xml are picked by their type and read by their query.</summary>
        [Fact]
        public void PredefinedVariablesOfAnEntityAreLoaded()
        {
            System.Xml.XmlDocument Variables = new System.Xml.XmlDocument();
            // One variable of type Header with the query "select 5", so the loaded value can be
            // predicted.
            Variables.LoadXml("<NewDataSet><Variables><EntityName>Party</EntityName><DocId>M1_5_2</DocId><DocType>Master</DocType><Type>Header</Type>"
                + "<Name>Limit</Name><Query>select 5</Query></Variables></NewDataSet>");
            Assert.True(Current.SaveGenericFile(Variables, "PredDefinedVariables.xml"));
            // Starts null; GetAllPredefinedVaribles fills it through the ref parameter.
            DataTable Loaded = null;
            Current.GetAllPredefinedVaribles("M1_5_2", "Master", "Header", ref Loaded, "Party");
            // Assert.Single fails unless exactly one variable matched, then returns it. Its Value
            // must be the result of running its query, 5.
            Assert.Equal("5", Assert.Single(Loaded.Rows.Cast<DataRow>())["Value"]);
        }

        /// <summary>One assembly invoker makes objects of its assembly more than once.</summary>
        [Fact]
        public void AssemblyInvokerCreatesObjectsTwice()
        {
            // The invoker is pointed at the assembly file that holds UriBuilder.
            Reckoner.References.Common.AssemblyInvoker Invoker = new Reckoner.References.Common.AssemblyInvoker(typeof(UriBuilder).Assembly.Location);
            Assert.IsType<UriBuilder>(Invoker.CreateObject("System.UriBuilder", new object[] { "http://a" }));
            // A second object from the same invoker must also succeed and be of the right type.
            Assert.IsType<UriBuilder>(Invoker.CreateObject("System.UriBuilder", new object[] { "http://b" }));
        }

        /// <summary>A field's condition (filter and value) is added to the Cond.xml document.</summary>
        [Fact]
        public void ConditionIsWrittenToTheConditionsXml()
        {
            // The conditions document lives at the generic path for "Cond".
            string Conditions = Current.GetGenericFilePath("Cond");
            using (Browser.ConditionForm Dialog = new Browser.ConditionForm("00000001", "M1_5_2", "Master", "CreditDays", Conditions))
            {
                ((Browser.ireckUscCondition)Field(Dialog, "ireckUscCon")).filterString = "PartyType = '1'";
                ((MemoEdit)Field(Dialog, "memoEdit_cond_value")).Text = "30";
                ((TextEdit)Field(Dialog, "txtCondName")).Text = "Customers";
                // The value is saved first, then the condition, each through its private click
                // handler with a null sender. The order matters, as the value must be in place
                // when the condition is written.
                foreach (string Button in new[] { "BtnConValSave_Click", "simpleButton1_Click" })
                    typeof(Browser.ConditionForm).GetMethod(Button, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Dialog, new object[] { null, EventArgs.Empty });
                Assert.Contains("Condition saved", Messages);
                string Xml = Dialog.GetXml().OuterXml;
                // The name, filter and value must appear as adjacent elements in this order.
                Assert.Contains("<ConditionName>Customers</ConditionName><Condition>PartyType = '1'</Condition><Conditionvalue>30</Conditionvalue>", Xml);
            }
        }

        /// <summary>A report menu item opens its configured report (server report/getReportConfig) as a child of the main window.</summary>
        [Fact]
        public void ReportMenuItemOpensItsConfiguredReport()
        {
            // Both the program's Current and Reckoner.References.Current hold the main window.
            // Both are set before the report opens and cleared after, so later tests do not see a
            // disposed window.
            using (iReckonerMDI Main = new iReckonerMDI())
            {
                Current.ObjMdi = Current.AppMDI = Main;
                Reckoner.References.Current.AppMDI = Main;
                Main.Show();
                new Common.ShowInternalReport().OpenReport("2_2_1", "Unit List");
                Application.DoEvents();
                // No message box at all means the report configuration was found and opened
                // without error.
                Assert.Empty(Messages);
                // Single fails if no open form, or more than one, carries menu id 2_2_1.
                Reckoner.References.ParentReferenceXtraFrom Report = Application.OpenForms.OfType<Reckoner.References.ParentReferenceXtraFrom>().Single(F => F.AppMenuId == "2_2_1");
                Assert.Same(Main, Report.MdiParent);
                Assert.Equal("Unit List", Report.Text);
                Report.Close();
                Current.ObjMdi = Current.AppMDI = null;
                Reckoner.References.Current.AppMDI = null;
            }
        }

        /// <summary>From the start: after sign-in the menu pane opens the upload, scheduler and API sync screens as children of the main window.</summary>
        [Fact]
        public void MenuOpensTheCommonScreens()
        {
            // Login.SignIn goes through the real sign-in and returns the main window. The finally
            // block closes it and clears the static references even when an assert fails.
            iReckonerMDI Mdi = Login.SignIn(Session.ClientId, Session.LoginId, Session.Password);
            try
            {
                Mdi.Show();
                Application.DoEvents();
                // Each pair is a menu id and the form type that menu must open.
                foreach (var Item in new[] { Tuple.Create("1_4_46", typeof(Common.EntityUplodingEditing)), Tuple.Create("9_2_6", typeof(Schedul.Scheduler)), Tuple.Create("1_4_55", typeof(Common.ApiUpdate)) })
                {
                    Mdi.menuPane.Other_ItemClick("Screen " + Item.Item1, Item.Item1, "Y");
                    Application.DoEvents();
                    // Single requires exactly one open form of the type, which is why each screen
                    // is closed before the next menu item is clicked.
                    Form Screen = Application.OpenForms.Cast<Form>().Single(F => F.GetType() == Item.Item2);
                    Assert.Same(Mdi, Screen.MdiParent);
                    Screen.Close();
                }
            }
            finally
            {
                Mdi.Close();
                Current.ObjMdi = Current.AppMDI = null;
                Reckoner.References.Current.AppMDI = null;
            }
        }

        /// <summary>From the start: the Sales report tab lists the custom reports of CustomReport.xml, and one opens its report window.</summary>
        [Fact]
        public void CustomReportMenuItemOpensItsReport()
        {
            iReckonerMDI Mdi = Login.SignIn(Session.ClientId, Session.LoginId, Session.Password);
            try
            {
                Mdi.Show();
                // The tab is chosen before messages are processed, so its nav bars exist when All
                // searches the pane.
                Mdi.menuPane.SetTab(2);
                Application.DoEvents();
                // The Sales report bar is found by its Tag "2_2", and the link by its caption
                // among all its groups.
                DevExpress.XtraNavBar.NavBarControl Reports = All(Mdi.menuPane).OfType<DevExpress.XtraNavBar.NavBarControl>().Single(N => (string)N.Tag == "2_2");
                DevExpress.XtraNavBar.NavBarItemLink Link = Reports.Groups.SelectMany(G => G.ItemLinks).Single(L => L.Caption == "Credit Terms");
                Reports.PerformLinkClick(Link);
                Application.DoEvents();
                Form Report = Application.OpenForms.OfType<Reporting.R3.ReportViewer.ReportViewerForm>().Single();
                Assert.Same(Mdi, Report.MdiParent);
                // _InfoData is read with Field, so it must be declared on the viewer's own type;
                // its query has to read the party table.
                Assert.Contains("from t_party_master", ((Reporting.R3.ReportViewer.ReportData)Field(Report, "_InfoData")).Query);
                Report.Close();
            }
            finally
            {
                Mdi.Close();
                Current.ObjMdi = Current.AppMDI = null;
                Reckoner.References.Current.AppMDI = null;
            }
        }

        /// <summary>From the start: Payroll Reports' Employee Update opens as a process report whose configuration names its helper; Update runs it.</summary>
        [Fact]
        public void EmployeeUpdateReportRunsItsNamedHelper()
        {
            iReckonerMDI Mdi = Login.SignIn(Session.ClientId, Session.LoginId, Session.Password);
            try
            {
                Mdi.Show();
                // Tab 6 holds the Payroll Reports nav bar with Tag "6_2".
                Mdi.menuPane.SetTab(6);
                Application.DoEvents();
                // The test host's base folder (Login's template root) comes without the separator the program's has.
                Reckoner.References.Current.Template_path = Reckoner.References.Current.Template_path.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                DevExpress.XtraNavBar.NavBarControl Reports = All(Mdi.menuPane).OfType<DevExpress.XtraNavBar.NavBarControl>().Single(N => (string)N.Tag == "6_2");
                Reports.PerformLinkClick(Reports.Groups.SelectMany(G => G.ItemLinks).Single(L => L.Caption == "Employee Update"));
                Application.DoEvents();
                Reporting.R3.ReportViewer.ProcessReportForm Report = Mdi.MdiChildren.OfType<Reporting.R3.ReportViewer.ProcessReportForm>().Single();
                // _InfoData is declared on FilteredReportForm. A private base-class field is not
                // found through the runtime type, so it is read through its declaring type, not
                // with Field.
                Assert.IsType<Common.DocHelperEmplMastrUpdation>(((Reporting.R3.ReportViewer.ReportData)typeof(Reporting.R3.ReportViewer.FilteredReportForm).GetField("_InfoData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Report)).DocHelper);
                // Filling the grid first gives Update rows to work on; the seeded employee must be
                // among them.
                Report.ExecuteReport();
                Assert.Contains(((DataTable)((GridControl)Field(Report, "gridControl1")).DataSource).Rows.Cast<DataRow>(), R => Convert.ToString(R["EmployeeName"]) == "Asha Rao");
                Report.btnUpdate.PerformClick();
                // An empty message list means the named helper ran without an error message.
                Assert.Empty(Messages);
                Report.Close();
            }
            finally
            {
                Mdi.Close();
                Current.ObjMdi = Current.AppMDI = null;
                Reckoner.References.Current.AppMDI = null;
            }
        }

        /// <summary>Login's Test: the connectivity self-test reaches the sign-in server, the data server and the database.</summary>
        [Fact]
        public void SelfTestReachesTheServersAndTheDatabase()
        {
            using (Test_iReckoner Test = new Test_iReckoner(Session.ClientId, Session.LoginId, Session.Password))
            {
                // The self-test runs through its private button handler, which writes one line per
                // check into the list box.
                typeof(Test_iReckoner).GetMethod("btnTest_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Test, new object[] { null, EventArgs.Empty });
                string[] Lines = ((ListBoxControl)Field(Test, "lbCtrl")).Items.Cast<object>().Select(Convert.ToString).ToArray();
                // The leading spaces are part of the expected lines, since Contains needs an exact
                // match.
                Assert.Contains("    Auth Service Connected...", Lines);
                Assert.Contains("iReckoner Service Connected", Lines);
                Assert.Contains("    Database Connected", Lines);
                Assert.DoesNotContain("Invalid Password...", Lines);
            }
        }

        /// <summary>From the start, as the sync's own client (92000089): menu 1_4_55 pulls the offered items, keeps the new ones and saves them.</summary>
        [Fact]
        public void ApiSyncPullsValidatesAndSavesNewItems()
        {
            // The two offered items are removed first so the sync sees them as new.
            Current.NodeService.ExecuteDmlStatement(Session.Profile, "delete from t_item_master where ItemId in ('API0001', 'API0002')");
            // The invoices stored here are taken out again at the end: they would count in the stock of item 5001.
            string Forget = "delete from t_doc_voucher where DocId = '30000027' and DocNo in (select DocNo from t_doc_header where DocId = '30000027' and DocSlNo in ('9100002', '9100009'));"
                + "delete from t_doc_detail where DocId = '30000027' and DocNo in (select DocNo from t_doc_header where DocId = '30000027' and DocSlNo in ('9100002', '9100009'));"
                + "delete from t_doc_header where DocId = '30000027' and DocSlNo in ('9100002', '9100009');";
            // Clears earlier offered invoices and stored copies, then offers two invoices. Only
            // 9100002 has a detail line, and its total 118.50 equals 100.42 + 18.08 from that
            // line. Forget deletes vouchers and details before headers, because their subqueries
            // find DocNo through the header rows.
            Current.NodeService.ExecuteDmlStatement(Session.Profile, "delete from t_api_doc_detail where DocNo = '9100002'; delete from t_api_doc_header where DocNo in (9100002, 9100003);" + Forget
                + "insert into t_api_doc_header (Entity, DocNo, DocSlNo, UnitId, DocId, DocType, DocDate, Status, PartyId, HeadAttr40) values ('Sales Invoice', 9100002, '9100002', '00000001', '30000027', '0000', '2001-01-02', '1', '3001', '118.50'),"
                + " ('Sales Invoice', 9100003, '9100003', '00000001', '30000027', '0000', '2001-01-02', '1', '3001', '50');"
                + "insert into t_api_doc_detail (Entity, DocNo, ItemSeqNo, DocSlNo, UnitId, DocId, DocType, ItemId, ItemName, ItemQty, CalculatedAmount, VoucherAmount, VoucherTaxAmount) values ('Sales Invoice', '9100002', 1, '9100002', '00000001', '30000027', '0000', '5001', 'Steel Bolt M8', 10, 118.50, 100.42, 18.08)");
            // Signs in as the sync's own client, as the pull checks which client is signed in.
            iReckonerMDI Mdi = Login.SignIn("92000089", Session.LoginId, Session.Password);
            try
            {
                Mdi.Show();
                Mdi.menuPane.Other_ItemClick("API Sync", "1_4_55", "Y");
                Application.DoEvents();
                Common.ApiUpdate Sync = Application.OpenForms.OfType<Common.ApiUpdate>().Single();
                // Runs a named private click handler of the sync form with a null sender.
                Action<string> Click = Button => typeof(Common.ApiUpdate).GetMethod(Button, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Sync, new object[] { null, EventArgs.Empty });
                ((ComboBoxEdit)Field(Sync, "Entity")).EditValue = "Item";
                // The fourth button's handler pulls and the third's narrows the pull to new
                // entries; after both, the grid must list exactly the two offered items.
                Click("simpleButton4_Click");
                Click("simpleButton3_Click");
                // Assert.Equal compares the sequences in order, so API0001 must come before
                // API0002.
                Assert.Equal(new[] { "API0001", "API0002" }, ((DataTable)((GridControl)Field(Sync, "gridControl1")).DataSource).Rows.Cast<DataRow>().Select(R => Convert.ToString(R["ItemId"])));
                // The save button is visible only once the pulled rows are ready to save.
                Assert.True(((SimpleButton)Field(Sync, "simpleButton1")).Visible);
                Click("simpleButton1_Click");
                Assert.Contains("Records saved successfully.", Messages);
                // The reference id stored with API0001 comes from the offered data.
                Assert.Equal("K-1001", Scalar("select ItemRefId from t_item_master where ItemId = 'API0001'"));
                // A dated pull over days with nothing offered says so.
                ((ComboBoxEdit)Field(Sync, "Entity")).EditValue = "Sales Return";
                ((DateEdit)Field(Sync, "start_date")).EditValue = ((DateEdit)Field(Sync, "end_date")).EditValue = new DateTime(2001, 1, 1);
                // A pull over a day with nothing offered must end in this message, not in an empty
                // grid.
                Click("simpleButton4_Click");
                Assert.Contains("No data return by the api", Messages);
                // A sales invoice whose total has cents matches its detail lines and gets its three voucher lines; one offered without detail lines is left out.
                ((ComboBoxEdit)Field(Sync, "Entity")).EditValue = "Sales Invoice";
                ((DateEdit)Field(Sync, "start_date")).EditValue = ((DateEdit)Field(Sync, "end_date")).EditValue = new DateTime(2001, 1, 2);
                Click("simpleButton4_Click");
                Click("simpleButton3_Click");
                // Invoice 9100003 has no detail lines and is left out, so only 9100002 remains.
                Assert.Equal(new[] { "9100002" }, ((DataTable)((GridControl)Field(Sync, "gridControl1")).DataSource).Rows.Cast<DataRow>().Select(R => Convert.ToString(R["DocSlNo"])));
                // The three voucher lines built for the kept invoice sit in the third grid.
                Assert.Equal(3, ((DataTable)((GridControl)Field(Sync, "gridControl3")).DataSource).Rows.Count);
                // Stored before, then offered changed: when its re-upload fails (another invoice took its new number meanwhile) the stored copy stays.
                Current.NodeService.ExecuteDmlStatement(Session.Profile, "insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate, Status, HeadAttr40) values ('00000001', '30000027', '0000', 9100002, '9100002', '2001-01-02', '1', '118.50');"
                    + "insert into t_doc_detail (UnitId, DocId, DocType, DocNo, ItemSeqNo, ItemId) values ('00000001', '30000027', '0000', 9100002, 1, '5001');"
                    + "insert into t_doc_voucher (UnitId, DocId, DocType, DocNo, VchSeqNo, Amount) values ('00000001', '30000027', '0000', 9100002, 1, -100.42);"
                    + "update t_api_doc_header set HeadAttr40 = '120.00' where DocNo = 9100002; update t_api_doc_detail set CalculatedAmount = 120.00 where DocNo = '9100002'");
                // The stored copy and the changed offer (120.00) are in place, so this pull must
                // take the re-upload path.
                Click("simpleButton4_Click");
                Click("simpleButton3_Click");
                // The number the sync gave the re-uploaded invoice. Single also checks that it is
                // the only row.
                object DocNo = ((DataTable)((GridControl)Field(Sync, "gridControl1")).DataSource).Rows.Cast<DataRow>().Single()["DocNo"];
                // Another header takes that number under a different serial, so the save's insert
                // collides.
                Current.NodeService.ExecuteDmlStatement(Session.Profile, "insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate) values ('00000001', '30000027', '0000', " + DocNo + ", '9100009', '2001-01-02')");
                Click("simpleButton1_Click");
                // Still exactly one stored header for serial 9100002, so the failed re-upload did
                // not remove the stored copy.
                Assert.Equal("1", Scalar("select count(*) from t_doc_header where DocId = '30000027' and DocSlNo = '9100002'"));
                Sync.Close();
            }
            finally
            {
                // Forget removes both serials' headers, details and vouchers, so their amounts do
                // not count in item 5001's stock for other tests.
                Current.NodeService.ExecuteDmlStatement(Session.Profile, Forget);
                Mdi.Close();
                Current.ObjMdi = Current.AppMDI = null;
                Reckoner.References.Current.AppMDI = null;
            }
        }

        /// <summary>Menu 1_4_55: the API pull runs only for its own clients; another client's grids stay empty.</summary>
        [Fact]
        public void ApiSyncKeepsItsClientCheck()
        {
            // Created directly under the constructor's client, which is not one of the sync's own
            // clients.
            using (Common.ApiUpdate Sync = new Common.ApiUpdate())
            {
                typeof(Common.ApiUpdate).GetMethod("simpleButton4_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Sync, new object[] { null, EventArgs.Empty });
                // A null data source means the pull never bound the grid, and the empty message
                // list shows it gave up silently.
                Assert.Null(((GridControl)Field(Sync, "gridControl1")).DataSource);
                Assert.Empty(Messages);
            }
        }

        /// <summary>Signs in and opens a Payroll Reports process report by its caption, with its filters loaded.</summary>
        static Reporting.R3.ReportViewer.ProcessReportForm OpenPayrollReport(iReckonerMDI Mdi, string Caption)
        {
            // The payroll helper shows the main window, selects tab 6 and finds the report link by
            // its caption.
            Mdi.Show();
            Mdi.menuPane.SetTab(6);
            Application.DoEvents();
            // Restores the trailing separator the template root lacks here.
            Reckoner.References.Current.Template_path = Reckoner.References.Current.Template_path.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            DevExpress.XtraNavBar.NavBarControl Reports = All(Mdi.menuPane).OfType<DevExpress.XtraNavBar.NavBarControl>().Single(N => (string)N.Tag == "6_2");
            Reports.PerformLinkClick(Reports.Groups.SelectMany(G => G.ItemLinks).Single(L => L.Caption == Caption));
            Application.DoEvents();
            Reporting.R3.ReportViewer.ProcessReportForm Report = Mdi.MdiChildren.OfType<Reporting.R3.ReportViewer.ProcessReportForm>().Single();
            // Polls for up to 20 seconds, processing messages every 50 ms, until Execute is
            // enabled, meaning the filters have loaded. On timeout it still returns, and the
            // caller's next steps then fail.
            for (DateTime Until = DateTime.Now.AddSeconds(20); !Report.BtnExecute.Enabled && DateTime.Now < Until; System.Threading.Thread.Sleep(50))
                Application.DoEvents();
            return Report;
        }

        /// <summary>
        /// Finds the single grid row whose column, read as text, equals the value; a numeric 1001
        /// matches "1001". Zero or several matches throw.
        /// </summary>
        static DataRow ReportRow(Reporting.R3.ReportViewer.ProcessReportForm Report, string Column, string Value)
        {
            return ((DataTable)((GridControl)Field(Report, "gridControl1")).DataSource).Rows.Cast<DataRow>().Single(R => Convert.ToString(R[Column]) == Value);
        }

        /// <summary>
        /// Closes the window and clears both static main-window references, so the next sign-in
        /// starts without a stale window.
        /// </summary>
        static void CloseMdi(iReckonerMDI Mdi)
        {
            Mdi.Close();
            Current.ObjMdi = Current.AppMDI = null;
            Reckoner.References.Current.AppMDI = null;
        }

        /// <summary>From the start: Payroll Reports' Salary Payment pays the ticked salary due as one payment voucher of the
        /// voucher type and bank chosen in its filters.</summary>
        [Fact]
        public void SalaryPaymentReportGeneratesThePaymentVoucher()
        {
            // Counts payment vouchers totalling 39500, which is 30000 + 12000 − 2500 from the
            // components seeded below.
            string Count = "select count(*) N from t_doc_header where DocId = '30000003' and DocType = '0000' and DocRemarks = 'Payment made for Salary' and TotalAmount = 39500";
            // The count is taken before the run, so vouchers from earlier runs do not matter; the
            // run must add exactly one.
            int Before = Convert.ToInt32(Current.NodeService.ExecuteSelectStatement(Session.Profile, Count).Tables[0].Rows[0][0]);
            // Delete-then-insert reseeds one salary due, so reruns start from the same row.
            Current.NodeService.ExecuteDmlStatement(Session.Profile, "delete from t_doc_sal_amount_trans where DocId = '30000083' and DocNo = 940101; delete from t_doc_header where DocId = '30000083' and DocNo = 940101;"
                + "insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate, Status) values ('00000001', '30000083', '0000', 940101, 'SALPAY-T', '2026-11-30', '1');"
                + "insert into t_doc_sal_amount_trans (UnitId, DocId, DocType, DocNo, SeqNo, EmployeeId, SalaryPeriod, SalaryDays, CompntId001, CompntId002, CompntId052) values"
                + " ('00000001', '30000083', '0000', 940101, 1, 1001, '2026-11-01', 30, 30000, 12000, -2500);");
            iReckonerMDI Mdi = Login.SignIn(Session.ClientId, Session.LoginId, Session.Password);
            try
            {
                Reporting.R3.ReportViewer.ProcessReportForm Report = OpenPayrollReport(Mdi, "Salary Payment");
                Report.ExecuteReport();
                DataRow Due = ReportRow(Report, "Ref Doc No", "SALPAY-T");
                // Ticks the due and adjusts its full pending amount, so the voucher pays all
                // 39500.
                Due["GenVch"] = "Y";
                Due["AdjustAmount"] = Due["PendingAmount"];
                Report.btnUpdate.PerformClick();
                Assert.Contains(Messages, M => M.StartsWith("Saved Successfully"));
                Assert.Equal(Before + 1, Convert.ToInt32(Current.NodeService.ExecuteSelectStatement(Session.Profile, Count).Tables[0].Rows[0][0]));
                Report.Close();
            }
            finally
            {
                CloseMdi(Mdi);
                // The seeded due is removed after the window closes; the generated voucher stays,
                // hence the before-and-after count.
                Current.NodeService.ExecuteDmlStatement(Session.Profile, "delete from t_doc_sal_amount_trans where DocId = '30000083' and DocNo = 940101; delete from t_doc_header where DocId = '30000083' and DocNo = 940101;");
            }
        }

        /// <summary>The salary payment helper refuses to make a voucher when no voucher type is given.</summary>
        [Fact]
        public void SalaryPaymentWithoutVoucherTypeIsRefused()
        {
            // Only the tick column is needed: the refusal comes before any other column is read.
            DataTable Dues = new DataTable();
            Dues.Columns.Add("GenVch");
            Dues.Rows.Add("Y");
            // With a default DocumentValue no voucher type is set, so the helper returns "error".
            Assert.Equal("error", new Common.DocHelperSalaryPaymentProcess().GenerateDocument(new Reporting.R3.ReportViewer.ProcessReport.DocumentValue(), Dues));
            // Exactly this one message, and nothing else, was shown.
            Assert.Equal(new[] { "Please Select Voucher Type to Generate." }, Messages);
        }

        /// <summary>The salary payment voucher credits the bank with what it debits the employee: 7123 less an adjustment of -1000.</summary>
        [Fact]
        public void SalaryPaymentCreditsWhatItDebits()
        {
            // 7123 + (−1000) = 6123 is the voucher total to find.
            string Count = "select count(*) N from t_doc_header where DocId = '30000003' and DocType = '0000' and DocRemarks = 'Payment made for Salary' and TotalAmount = 6123";
            DataTable Dues = new DataTable();
            // All columns are text except AdjustAmount, which is a double so the two amounts can
            // be summed.
            foreach (string Column in new[] { "acc_acc_no", "ctrl_subledger_cd", "Employee", "GenVch", "Ref Doc No", "Date" }) Dues.Columns.Add(Column);
            Dues.Columns.Add("AdjustAmount", typeof(double));
            // Both rows share one account and subledger, so they fall into a single voucher.
            Dues.Rows.Add("4001", "1001", "Asha", "Y", "D1", "01-11", 7123d);
            Dues.Rows.Add("4001", "1001", "Asha", "Y", "D2", "15-11", -1000d);
            Common.DocHelperSalaryPaymentProcess Helper = new Common.DocHelperSalaryPaymentProcess();
            DevExpress.XtraGrid.Views.Grid.GridView View = null;
            // Init needs a null view by ref and the report data; GenerationDocId gives the
            // document the voucher is written under.
            Helper.Init(ref View, new Reporting.R3.ReportViewer.ReportData(Reporting.R3.ReportViewer.GridType.Grid, "30003028", "Salary Payment") { GenerationDocId = "30000003" });
            try
            {
                // An empty string means success. GenDocValue1 matches the DocType the count looks
                // for.
                Assert.Equal("", Helper.GenerateDocument(new Reporting.R3.ReportViewer.ProcessReport.DocumentValue { GenDocValue1 = "0000", GenDocValue2 = "1001" }, Dues));
                // One voucher of 6123 shows the adjustment was netted into a single balanced
                // total.
                Assert.Equal(1, Convert.ToInt32(Current.NodeService.ExecuteSelectStatement(Session.Profile, Count).Tables[0].Rows[0][0]));
            }
            finally { Current.NodeService.ExecuteDmlStatement(Session.Profile, "delete from t_doc_header where DocId = '30000003' and DocType = '0000' and DocRemarks = 'Payment made for Salary' and TotalAmount in (6123, 7123)"); }
        }

        /// <summary>From the start: Payroll Reports' Attendance Sheet for November 2026 marks the approved leave on its days
        /// and counts it.</summary>
        [Fact]
        public void AttendanceSheetMarksTheLeavesOfThePeriod()
        {
            iReckonerMDI Mdi = Login.SignIn(Session.ClientId, Session.LoginId, Session.Password);
            try
            {
                // The period filter's private date editors are set to November before the report
                // runs.
                Reporting.R3.ReportViewer.ProcessReportForm Report = OpenPayrollReport(Mdi, "Attendance Sheet");
                ((DateEdit)Field(Report.usc_fin_year_dropdwnlst1, "dateEdit_From")).DateTime = new DateTime(2026, 11, 1);
                ((DateEdit)Field(Report.usc_fin_year_dropdwnlst1, "dateEdit_To")).DateTime = new DateTime(2026, 11, 30);
                Report.ExecuteReport();
                Assert.Empty(Messages);
                DataRow Asha = ReportRow(Report, "Emp Id", "1001");
                // Day columns are named by day number; the approved leave falls on days 9 and 10.
                Assert.Equal(new[] { "CL", "CL" }, new[] { Asha["9"], Asha["10"] }.Select(Convert.ToString));
                // Those two CL days give the leave total of 2.
                Assert.Equal("2", Convert.ToString(Asha["Total LEV"]));
                Assert.DoesNotContain("Period is not Define.", MessageBoxWatch.Closed);
                Report.Close();
            }
            finally
            {
                CloseMdi(Mdi);
            }
        }

        /// <summary>From the start: Payroll Reports' Salary Processing, run for this month and then for October 2026, saves the ticked employee's days as a salary processing document.</summary>
        [Fact]
        public void SalaryProcessingReportSavesTheTickedEmployee()
        {
            // Finds the processing documents saved for the employee and the October period end.
            string Docs = "select DocNo from t_doc_sal_day_trans where DocId = '30000083' and EmployeeId = 1001 and SalaryPeriod = '2026-10-31'";
            iReckonerMDI Mdi = Login.SignIn(Session.ClientId, Session.LoginId, Session.Password);
            try
            {
                Reporting.R3.ReportViewer.ProcessReportForm Report = OpenPayrollReport(Mdi, "Salary Processing");
                // A first run with the default period, then a second after the dates move to
                // October.
                Report.ExecuteReport();
                ((DateEdit)Field(Report.usc_fin_year_dropdwnlst1, "dateEdit_From")).DateTime = new DateTime(2026, 10, 1);
                ((DateEdit)Field(Report.usc_fin_year_dropdwnlst1, "dateEdit_To")).DateTime = new DateTime(2026, 10, 31);
                Report.ExecuteReport();
                // Ticks the employee's row for generation before Update.
                ReportRow(Report, "EmpId", "1001")["Gen"] = "Y";
                Report.btnUpdate.PerformClick();
                // The prefix matches the message's own spelling.
                Assert.Contains(Messages, M => M.StartsWith("Saved Sucessfully"));
                Assert.Equal(1, Current.NodeService.ExecuteSelectStatement(Session.Profile, Docs).Tables[0].Rows.Count);
                Report.Close();
            }
            finally
            {
                CloseMdi(Mdi);
                // Each saved document's day lines and then its header are deleted, so reruns count
                // one again.
                foreach (DataRow Doc in Current.NodeService.ExecuteSelectStatement(Session.Profile, Docs).Tables[0].Rows)
                    Current.NodeService.ExecuteDmlStatement(Session.Profile, "delete from t_doc_sal_day_trans where DocId = '30000083' and DocNo = " + Doc[0] + "; delete from t_doc_header where DocId = '30000083' and DocNo = " + Doc[0]);
            }
        }

        /// <summary>From the start: Payroll Reports' Leave Adjustment saves the ticked employee's encashed leave as a leave
        /// document (type 99) of the unit chosen in its filter.</summary>
        [Fact]
        public void LeaveAdjustmentSavesTheEncashedLeave()
        {
            // Counts leave documents of type 99 for the unit, employee, nature and period the
            // saved encashment must carry.
            string Count = "select count(*) N from t_hrm_detail where UnitId = '00000001' and DocId = '30000082' and DocType = '99' and EmpId = 1001 and DocNature = '00000002' and DocPeriod = 1";
            // The count is taken before the run, so the test only needs one more row, not an empty
            // table.
            int Before = Convert.ToInt32(Current.NodeService.ExecuteSelectStatement(Session.Profile, Count).Tables[0].Rows[0][0]);
            iReckonerMDI Mdi = Login.SignIn(Session.ClientId, Session.LoginId, Session.Password);
            try
            {
                Reporting.R3.ReportViewer.ProcessReportForm Report = OpenPayrollReport(Mdi, "Leave Adjustment");
                Report.ExecuteReport();
                DataRow Asha = ReportRow(Report, "EmployeeId", "1001");
                // Ticks the row and encashes one day, matching DocPeriod = 1 in the count.
                Asha["Generate"] = "Y";
                Asha["EnCashLeave"] = 1;
                Report.btnUpdate.PerformClick();
                // This exact message must have been shown after the save.
                Assert.Contains("Document Generated Successfully", Messages);
                Assert.Equal(Before + 1, Convert.ToInt32(Current.NodeService.ExecuteSelectStatement(Session.Profile, Count).Tables[0].Rows[0][0]));
                Report.Close();
            }
            finally
            {
                CloseMdi(Mdi);
            }
        }
    }
}
