using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using iReckoner.CustomReports.ProductionReport;
using iReckoner.Masters.Journal_Master_Frm;
using iReckoner.Masters.Print;
using iReckoner.Masters.PriceList;
using iReckoner.Masters.User_Controls;
using Xunit;
using static iReckoner.Tests.MastersTests;

namespace iReckoner.Tests
{
    /// <summary>The DevExpress stand-in's grid, layout and tab rules through the screens that rest on them:
    /// typed prices reach the price list's table and export as values, the journal's new-item row takes
    /// typed rows, the attachment grid's File Add opens its file dialog, the print settings of User Print
    /// show, and the production schedule's Gantt tab.</summary>
    public class EntryGridTests
    {
        /// <summary>Opens the menu entry as the main window's menu does (MastersTests' sign-in, messages and
        /// main window) and lets the new screen settle.</summary>
        static T Open<T>(string Caption, string MenuId) where T : Form
        {
            T Screen = MastersTests.Open<T>(Caption, MenuId);
            Settle();
            return Screen;
        }

        static void Settle() { for (int i = 0; i < 5; i++) Application.DoEvents(); }

        /// <summary>A price typed into the price list's ItemPrice column (an UnboundType column of the
        /// bound table) reaches the table the screen saves.</summary>
        [Fact]
        public void PriceTypedInThePriceListReachesItsTable()
        {
            using (iReckPriceList1 Screen = Open<iReckPriceList1>("Price List", "1_5_6"))
            {
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").AddNew();
                Settle();
                ireckUSC_PriceList Prices = Field<ireckUSC_PriceList>(Screen, "ireckUSC_PriceList1");
                GridView View = Field<GridView>(Prices, "gridView_detail");
                View.SetRowCellValue(0, "ItemPrice", 12.5m);
                DataTable Table = (DataTable)Field<GridControl>(Prices, "gridControl1").DataSource;
                Assert.Equal(12.5m, Convert.ToDecimal(Table.Rows[0]["ItemPrice"]));
            }
        }

        /// <summary>A price list copied with a 10 percent formula loads the copied prices raised by 10 percent.</summary>
        [Fact]
        public void PriceListCopiedWithAPercentageRaisesItsPrices()
        {
            using (iReckPriceList1 Screen = Open<iReckPriceList1>("Price List", "1_5_6"))
            {
                Current.NodeService.ExecuteDmlStatement(Current.Profile, "replace into t_price_list_detail (PriceListId, ItemId, ItemPrice) values ('PLCOPY', '5001', 100)");
                try
                {
                    Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").AddNew();
                    Settle();
                    ireckUSC_PriceList Prices = Field<ireckUSC_PriceList>(Screen, "ireckUSC_PriceList1");
                    typeof(ireckUSC_PriceList).GetMethod("LoadGrid", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Prices, new object[] { "PLCOPY", 10 });
                    DataTable Table = (DataTable)Field<GridControl>(Prices, "gridControl1").DataSource;
                    Assert.Equal(110m, Convert.ToDecimal(Table.Select("itemId = '5001'")[0]["ItemPrice"]));
                }
                finally
                {
                    Current.NodeService.ExecuteDmlStatement(Current.Profile, "delete from t_price_list_detail where PriceListId = 'PLCOPY'");
                }
            }
        }

        /// <summary>The price list's grid exported "as Value" (Excel-10) writes a price as a number,
        /// not as its display text.</summary>
        [Fact]
        public void PriceListExportedAsValueWritesNumbers()
        {
            using (iReckPriceList1 Screen = Open<iReckPriceList1>("Price List", "1_5_6"))
            {
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").AddNew();
                Settle();
                ireckUSC_PriceList Prices = Field<ireckUSC_PriceList>(Screen, "ireckUSC_PriceList1");
                GridControl Grid = Field<GridControl>(Prices, "gridControl1");
                Field<GridView>(Prices, "gridView_detail").SetRowCellValue(0, "ItemPrice", 5000m);
                string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "iReckoner-prices-" + Guid.NewGuid().ToString("N") + ".xlsx");
                new Print.R3.TemplatePrint.ReportPrint(Grid, "Price List", new List<string>(), Current.CompId, Current.UnitId).ExportFile(Path, Print.R3.TemplatePrint.ExportType.Excel_10);
                using (ZipArchive Zip = ZipFile.OpenRead(Path))
                {
                    string Sheets = string.Concat(Zip.Entries.Where(E => E.FullName.StartsWith("xl/")).Select(E => new StreamReader(E.Open(), Encoding.UTF8).ReadToEnd()));
                    Assert.Contains(">5000</x:v>", Sheets);
                    Assert.DoesNotContain("5,000.000", Sheets);
                }
            }
        }

        /// <summary>Price List's Effective End Date: once its calendar was opened and closed by its arrow, typed digits set the date.</summary>
        [Fact]
        public void EndDateTakesTypingAfterItsCalendarClosed()
        {
            using (iReckPriceList1 Screen = Open<iReckPriceList1>("Price List", "1_5_6"))
            {
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").AddNew();
                Settle();
                DateEdit End = Field<DateEdit>(Field<ireckUSC_PriceList>(Screen, "ireckUSC_PriceList1"), "EffectiveEndDate");
                DateTimePicker Picker = End.Controls.OfType<DateTimePicker>().Single();
                var OnArrow = new MouseEventArgs(MouseButtons.Left, 1, Picker.Width - 5, Picker.Height / 2, 0);
                foreach (string Step in new[] { "open", "close" })
                {
                    typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Picker, new object[] { OnArrow });
                    Settle();
                }
                foreach (char Typed in new DateTime(2026, 12, 20).ToShortDateString())
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Picker, new object[] { new KeyPressEventArgs(Typed) });
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Picker, new object[] { new KeyEventArgs(Keys.Enter) });
                Assert.Equal(new DateTime(2026, 12, 20), End.EditValue);
            }
        }

        /// <summary>Price List's Effective End Date clicked while its window holds no focus (as right after a message box):
        /// the click gives the box the keyboard, so typed digits reach it.</summary>
        [Fact]
        public void EndDateTakesTheKeyboardWhenClicked()
        {
            using (iReckPriceList1 Screen = Open<iReckPriceList1>("Price List", "1_5_6"))
            {
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").AddNew();
                Settle();
                DateTimePicker Picker = Field<DateEdit>(Field<ireckUSC_PriceList>(Screen, "ireckUSC_PriceList1"), "EffectiveEndDate").Controls.OfType<DateTimePicker>().Single();
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Picker, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, Picker.Height / 2, 0) });
                Assert.True(Picker.Focused);
            }
        }

        /// <summary>Finance › Journal: two rows typed into the new-item row without an id, each saved when typed,
        /// are stored once each under their new ids, and the screen says so.</summary>
        [Fact]
        public void JournalSavesTwoRowsTypedInItsNewItemRow()
        {
            string Tag = (DateTime.Now.Ticks % 100000000).ToString();
            using (iReckJournalMasterFrm Screen = Open<iReckJournalMasterFrm>("Journal", "1_4_8"))
            {
                GridView View = Field<GridView>(Field<object>(Screen, "iRckUscModifyGrid1"), "gridView1");
                DataGridView Cells = View.GridControl.Controls.OfType<DataGridView>().First();
                // each value typed into its cell, then Tab: past the last cell the row is posted; then Save
                foreach (string Row in new[] { "A", "B" })
                {
                    View.FocusedRowHandle = GridControl.NewItemRowHandle;
                    View.FocusedColumn = View.Columns["JournalGroupName"];
                    View.ShowEditor();
                    foreach (string Value in new[] { "Journal " + Row + Tag, Row, "Y" })
                    {
                        View.ActiveEditor.EditValue = Value;
                        typeof(Control).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Cells, new object[] { Keys.Tab });
                    }
                    typeof(iReckJournalMasterFrm).GetMethod("SaveMaster", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Screen, null);
                }
            }
            DataTable Saved = Current.NodeService.ExecuteSelectStatement(Current.Profile, "select JournalGroupName from t_journal_group_defn where JournalGroupName like 'Journal _" + Tag + "' order by JournalGroupName").Tables[0];
            Assert.Equal(new[] { "Journal A" + Tag, "Journal B" + Tag }, Saved.Rows.Cast<DataRow>().Select(R => Convert.ToString(R[0])).ToArray());
            Assert.Contains("Saved Successfully", Messages);
        }

        /// <summary>A sales invoice's File Attachment: double-clicking the read-only File Add cell opens the file dialog.</summary>
        [Fact]
        public void FileAddCellOpensTheFileDialogOnDoubleClick()
        {
            SignIn();
            DataRow ProcessType = Current.NodeService.ExecuteSelectStatement(Current.Profile, "select DocId, ProcessDesc, ProcessName, ProcessArea, Unit, Id, Name, GeneralTerms from t_process_type where DocId = '30000027'").Tables[0].Rows[0];
            using (var Frm = new DocEntry.FrmDocEntry(Current.UnitId, "30000027", "0000", "", ProcessType, false) { MdiParent = Mdi })
            {
                Frm.Show();
                Settle();
                object Entry = Field<object>(Frm, "uscDocEntry1");
                Field<DevExpress.XtraTab.XtraTabControl>(Entry, "ctrlTabpage").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(Entry, "FileAttachment");
                Settle();
                DataGridView Cells = Field<GridControl>(Entry, "gc_fileatt").Controls.OfType<DataGridView>().First();
                int Column = Cells.Columns.Cast<DataGridViewColumn>().First(C => ((DevExpress.XtraGrid.Columns.GridColumn)C.Tag).FieldName == "FileAdd").Index;
                string Opened = null;
                var Wait = new Timer { Interval = 300 };
                Wait.Tick += (s, e) =>
                {
                    Form Dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(F => F.Text == "Select File To Attech");
                    if (Dialog == null) return;
                    Wait.Stop();
                    Opened = Dialog.Text;
                    Dialog.Close();
                };
                Wait.Start();
                typeof(DataGridView).GetMethod("OnCellMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Cells, new object[] { new DataGridViewCellMouseEventArgs(Column, 0, 4, 4, new MouseEventArgs(MouseButtons.Left, 2, 4, 4, 0)) });
                Wait.Dispose();
                Assert.Equal("Select File To Attech", Opened);
            }
        }

        /// <summary>Finance › User Print: the print settings of the picked document show (the panel is created hidden),
        /// and the grid of stored layouts under the fields has room for several rows under its headers.</summary>
        [Fact]
        public void UserPrintShowsThePickedDocumentsPrintSettings()
        {
            using (UserPrintForm Screen = Open<UserPrintForm>("User Print", "1_4_48"))
            {
                Field<LookUpEdit>(Screen, "DocIdLook").EditValue = "T30000027";
                Settle();
                Control Print = Field<Control>(Screen, "printForm1");
                Assert.True(Print.Visible);
                DataGridView Cells = Field<GridControl>(Print, "gridControl1").Controls.OfType<DataGridView>().First();
                Assert.True(Cells.ClientSize.Height >= Cells.ColumnHeadersHeight + 5 * Cells.RowTemplate.Height);
            }
        }

        /// <summary>Finance › User Print: a document without print settings of its own shows the ones it prints with, and the
        /// layout saved from them (a copy name typed) still prints the document with its data.</summary>
        [Fact]
        public void UserPrintOfADocumentWithoutSettingsStillPrints()
        {
            using (UserPrintForm Screen = Open<UserPrintForm>("User Print", "1_4_48"))
            {
                Current.NodeService.ExecuteDmlStatement(Current.Profile,
                    "delete from t_doc_detail where DocId = '30000024' and DocNo = 990003; delete from t_doc_header where DocId = '30000024' and DocNo = 990003;" +
                    "insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate, PartyId, Status) values ('00000001', '30000024', '0000', 990003, 'CO-UP-1', '2026-12-01', '3001', '1');" +
                    "insert into t_doc_detail (UnitId, DocId, DocType, DocNo, ItemSeqNo, ItemId, ItemUOM, ItemQty, UnitPrice, NetRate) values ('00000001', '30000024', '0000', 990003, 1, '5001', 'Nos', 4, 12.5, 12.5)");
                Field<LookUpEdit>(Screen, "DocIdLook").EditValue = "T30000024";
                Settle();
                Field<Control>(Screen, "printForm1").Controls.Find("PrintName1", true)[0].Text = "Office Copy";
                Screen.save();
            }
            PrintToolCore.Print.PrintDialog Dialog = new PrintToolCore.Print.PrintDialog("00000001", "30000024", "0000", "990003");
            Dialog.LoadPrint("");
            string Pdf = Path.Combine(Path.GetTempPath(), "iReckoner-userprint-" + Guid.NewGuid().ToString("N") + ".pdf");
            Dialog.ExportDocument(Pdf, PrintToolCore.ExportType.Pdf);
            string Text = PrintingTests.PdfText(Pdf);
            Assert.Contains("CO-UP-1", Text);
            Assert.Contains("Steel Bolt M8", Text);
        }

        /// <summary>Production Schedule: the Gantt tab's chart fills its tab when the tab is picked.</summary>
        [Fact]
        public void ProductionScheduleGanttFillsItsTab()
        {
            SignIn();
            using (var Schedule = new frmProductionScheduler { MdiParent = Mdi })
            {
                Schedule.Show();
                Settle();
                var Page = Field<DevExpress.XtraTab.XtraTabPage>(Schedule, "tbGanttChart");
                Field<DevExpress.XtraTab.XtraTabControl>(Schedule, "xtraTabControl1").SelectedTabPage = Page;
                Settle();
                Assert.Equal(Page.ClientSize, Page.Controls.OfType<uscGanttChart>().Last().Size);
            }
        }

        /// <summary>Production Schedule: an F typed into one row's open Status editor and saved lands in that row only; the grid
        /// hides the row, and the row moving into its place keeps its own status.</summary>
        [Fact]
        public void ScheduleStatusFromTheEditorIsSavedInItsRowOnly()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "delete from t_prod_schedule where ItemId in ('IT0903', 'IT0904'); insert into t_prod_schedule (ItemId, ItemName, Qty, StartDate, EndDate, Status, Remarks) values ('IT0903', 'Gear Plate', 10, curdate(), curdate(), 'P', 'Line 3'), ('IT0904', 'Gear Shaft', 20, curdate(), curdate(), 'P', 'Line 4')");
            using (var Schedule = new frmProductionScheduler { MdiParent = Mdi })
            {
                Schedule.Show();
                Settle();
                GridView View = Field<GridView>(Schedule, "gvSchedule");
                View.FocusedRowHandle = View.LocateByValue("ItemName", "Gear Plate");
                View.FocusedColumn = View.Columns["Status"];
                View.ShowEditor();
                View.ActiveEditor.EditValue = "F";
                Field<SimpleButton>(Schedule, "btnSaveSchedule").PerformClick();
            }
            DataTable Saved = Current.NodeService.ExecuteSelectStatement(Current.Profile, "select ItemName, Status from t_prod_schedule where ItemId in ('IT0903', 'IT0904') order by ItemId").Tables[0];
            Assert.Equal(new[] { "Gear Plate F", "Gear Shaft P" }, Saved.Rows.Cast<DataRow>().Select(R => R[0] + " " + R[1]).ToArray());
        }

        /// <summary>Loan Definition: a component picked in row 1's open editor stays when Add Row adds row 2 (the editor's
        /// value is posted first), and the two loans of one employee, of different components (each its SeqNo 1), are both stored.</summary>
        [Fact]
        public void LoansOfTwoComponentsPickedInTheEditorAreBothStored()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "delete from t_loan_master where EmployeeId = '1001'");
            using (var Screen = Open<iReckoner.Masters.Loan_Definition.LoanDefinition>("Loan Definition", "1_8_8"))
            {
                Field<LookUpEdit>(Screen, "lookUpEdit_Unit").EditValue = Current.UnitId;
                Field<LookUpEdit>(Screen, "lookUpEdit_EmpID").EditValue = 1001L;
                GridView View = Field<GridView>(Screen, "gridView1");
                MethodInfo AddRow = typeof(iReckoner.Masters.Loan_Definition.LoanDefinition).GetMethod("addRowToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (string Component in new[] { "CompntId053", "CompntId054" })
                {
                    AddRow.Invoke(Screen, new object[] { Screen, EventArgs.Empty });
                    View.FocusedRowHandle = View.RowCount - 1;
                    View.FocusedColumn = View.Columns["CompntID"];
                    View.ShowEditor();
                    View.ActiveEditor.EditValue = Component;
                }
                View.CloseEditor();
                typeof(iReckoner.Masters.Loan_Definition.LoanDefinition).GetMethod("Save", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Screen, null);
            }
            Assert.Contains("Saved successfully.", Messages);
            DataTable Saved = Current.NodeService.ExecuteSelectStatement(Current.Profile, "select CompntID, SeqNo from t_loan_master where EmployeeId = '1001' order by CompntID").Tables[0];
            Assert.Equal(new[] { "CompntId053 1", "CompntId054 1" }, Saved.Rows.Cast<DataRow>().Select(R => R[0] + " " + R[1]).ToArray());
        }

        /// <summary>Production › Test Plan: a plan of two tests picked in its rows is saved, its PlanId box shows the saved plan, and a second save keeps it.</summary>
        [Fact]
        public void TestPlanShowsItsSavedPlanIdAndSavesAgain()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "insert ignore into t_test_defn (TestId, TestName) values ('91', 'Hardness'), ('92', 'Tensile')");
            using (var Screen = Open<iReckoner.Masters.TestPlan.TestPlanMasterFrm>("Test Plan", "1_9_13"))
            {
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").AddNew();
                Settle();
                object Plan = Field<object>(Screen, "iReckUscTestPlan1");
                Field<TextEdit>(Plan, "PlanName").EditValue = "Plan " + DateTime.Now.Ticks;
                GridView View = Field<GridView>(Plan, "gridView1");
                foreach (string Test in new[] { "91", "92" })
                {
                    Plan.GetType().GetMethod("addRowToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Plan, new object[] { Plan, EventArgs.Empty });
                    Settle();
                    View.FocusedRowHandle = View.RowCount - 1;
                    View.FocusedColumn = View.Columns["TestId"];
                    View.ShowEditor();
                    View.ActiveEditor.EditValue = Test;
                    View.CloseEditor();
                }
                MethodInfo Save = typeof(iReckoner.Masters.TestPlan.TestPlanMasterFrm).GetMethod("SaveMaster", BindingFlags.Instance | BindingFlags.NonPublic);
                Save.Invoke(Screen, null);
                string PlanId = Field<TextEdit>(Plan, "PlanId").Text;
                Save.Invoke(Screen, null);
                Assert.Equal(PlanId, Field<TextEdit>(Plan, "PlanId").Text);
                DataTable Saved = Current.NodeService.ExecuteSelectStatement(Current.Profile, "select TestId from t_TestPlan where PlanId = '" + PlanId + "' order by TestId").Tables[0];
                Assert.Equal(new[] { "91", "92" }, Saved.Rows.Cast<DataRow>().Select(R => Convert.ToString(R[0])).ToArray());
            }
        }

        /// <summary>Test Plan (1_9_13): a new plan saved while a second Test Plan screen is open keeps its own test.</summary>
        [Fact]
        public void TestPlanSavesItsOwnTestsWithASecondScreenOpen()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "insert ignore into t_test_defn (TestId, TestName) values ('95', 'Gloss')");
            using (var Screen = Open<iReckoner.Masters.TestPlan.TestPlanMasterFrm>("Test Plan", "1_9_13"))
            {
                object Plan = Field<object>(Screen, "iReckUscTestPlan1");
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").AddNew();
                Settle();
                Field<TextEdit>(Plan, "PlanName").EditValue = "Plan 95 " + DateTime.Now.Ticks;
                Field<ToolStripMenuItem>(Plan, "addRowToolStripMenuItem").PerformClick();
                GridView View = Field<GridView>(Plan, "gridView1");
                View.SetFocusedRowCellValue("TestId", "95");
                View.UpdateCurrentRow();
                using (var Second = Open<iReckoner.Masters.TestPlan.TestPlanMasterFrm>("Test Plan", "1_9_13"))
                {
                    Field<iReckMasterToolbar>(Second, "iReckMasterToolbar1").AddNew();
                    Settle();
                    typeof(iReckoner.Masters.TestPlan.TestPlanMasterFrm).GetMethod("SaveMaster", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Screen, null);
                }
                string PlanId = Field<TextEdit>(Plan, "PlanId").Text;
                DataTable Saved = Current.NodeService.ExecuteSelectStatement(Current.Profile, "select TestId from t_TestPlan where PlanId = '" + PlanId + "'").Tables[0];
                Assert.Equal(new[] { "95" }, Saved.Rows.Cast<DataRow>().Select(R => Convert.ToString(R[0])).ToArray());
            }
        }

        /// <summary>Test Plan: a List Of Values typed into a row's cell stays in its editor (typing turns Std Value's
        /// editing off, which must not close the open editor) and reaches the row.</summary>
        [Fact]
        public void TestPlanListOfValuesTypedReachesTheRow()
        {
            SignIn();
            using (var Screen = Open<iReckoner.Masters.TestPlan.TestPlanMasterFrm>("Test Plan", "1_9_13"))
            {
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").AddNew();
                Settle();
                object Plan = Field<object>(Screen, "iReckUscTestPlan1");
                GridView View = Field<GridView>(Plan, "gridView1");
                Field<ToolStripMenuItem>(Plan, "addRowToolStripMenuItem").PerformClick();
                Settle();
                View.FocusedRowHandle = View.RowCount - 1;
                View.FocusedColumn = View.Columns["ListOfValues"];
                View.ShowEditor();
                View.ActiveEditor.EditValue = "OK";
                Settle();
                View.CloseEditor();
                Assert.Equal("OK", Convert.ToString(View.GetFocusedRowCellValue("ListOfValues")));
            }
        }

        /// <summary>Test Plan (1_9_13), opened once for each of two new plans with different tests: each is saved
        /// under a PlanId of its own.</summary>
        [Fact]
        public void EachNewTestPlanGetsItsOwnPlanId()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "insert ignore into t_test_defn (TestId, TestName) values ('93', 'Finish'), ('94', 'Weight')");
            List<string> PlanIds = new List<string>();
            foreach (string Test in new[] { "93", "94" })
                using (var Screen = Open<iReckoner.Masters.TestPlan.TestPlanMasterFrm>("Test Plan", "1_9_13"))
                {
                    object Plan = Field<object>(Screen, "iReckUscTestPlan1");
                    GridView View = Field<GridView>(Plan, "gridView1");
                    Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").AddNew();
                    Settle();
                    Field<TextEdit>(Plan, "PlanName").EditValue = "Plan " + Test + " " + DateTime.Now.Ticks;
                    Field<ToolStripMenuItem>(Plan, "addRowToolStripMenuItem").PerformClick();
                    View.SetFocusedRowCellValue("TestId", Test);
                    View.UpdateCurrentRow();
                    typeof(iReckoner.Masters.TestPlan.TestPlanMasterFrm).GetMethod("SaveMaster", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Screen, null);
                    PlanIds.Add(Field<TextEdit>(Plan, "PlanId").Text);
                }
            Assert.NotEqual(PlanIds[0], PlanIds[1]);
            Assert.Single(Current.NodeService.ExecuteSelectStatement(Current.Profile, "select TestId from t_TestPlan where PlanId = '" + PlanIds[1] + "'").Tables[0].Rows.Cast<DataRow>());
            // Opened by a double-click on its browser row, after the first plan in the same screen, the second shows itself.
            using (var Screen = Open<iReckoner.Masters.TestPlan.TestPlanMasterFrm>("Test Plan", "1_9_13"))
            {
                iReckUscCommonBrowserGrid Grid = Field<iReckUscCommonBrowserGrid>(Screen, "objGrid");
                object Plan = Field<object>(Screen, "iReckUscTestPlan1");
                Grid.LoadGrid("");
                foreach (string Id in PlanIds)
                {
                    Grid.gridView1.FocusedRowHandle = Grid.gridView1.LocateByValue("PlanId", Id);
                    typeof(iReckUscCommonBrowserGrid).GetMethod("gridView1_DoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Grid, new object[] { Grid, EventArgs.Empty });
                    Assert.Equal(Id, Field<TextEdit>(Plan, "PlanId").Text);
                }
                Assert.StartsWith("Plan 94 ", Field<TextEdit>(Plan, "PlanName").Text);
            }
        }

        /// <summary>Routing (1_9_15): a step typed into the row Add Row made is posted when focus leaves the grid
        /// for the Routing Name, so Save writes it.</summary>
        [Fact]
        public void NewRowIsPostedWhenFocusLeavesTheGrid()
        {
            SignIn();
            Current.NodeService.ExecuteDmlStatement(Current.Profile, "insert ignore into t_activity_master (ActivityId, ActivityName) values ('A1', 'Welding')");
            string Name = "Line " + DateTime.Now.Ticks;
            using (var Screen = Open<iReckoner.Masters.Routing.RoutingFrm>("Routing", "1_9_15"))
            {
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").AddNew();
                Settle();
                object Routing = Field<object>(Screen, "iReckUscRouting1");
                TextEdit RoutingName = Field<TextEdit>(Routing, "RoutingName");
                RoutingName.Text = Name;
                Field<ToolStripMenuItem>(Routing, "addRowToolStripMenuItem").PerformClick();
                GridView View = Field<GridView>(Routing, "gridView1");
                Field<GridControl>(Routing, "gridControl1").Focus();
                Settle();
                View.SetFocusedRowCellValue("SeqNo", 1);
                View.SetFocusedRowCellValue("ActivityId", "A1");
                RoutingName.Focus();
                Settle();
                Messages.Clear();
                typeof(iReckoner.Masters.Routing.RoutingFrm).GetMethod("SaveMaster", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Screen, null);
                Assert.Equal(new[] { "Records saved successfully." }, Messages);
            }
        }

        /// <summary>Document Stage Link (1_3_16): Remarks typed into a stage row's cell, its editor still open,
        /// is saved by the toolbar's Save.</summary>
        [Fact]
        public void DocumentStageRemarksBeingTypedAreSaved()
        {
            string Text = "Rm" + DateTime.Now.Ticks % 100000000;
            using (Form Screen = Open<Form>("Document Stage Link", "1_3_16"))
            {
                object Link = Field<object>(Screen, "iReckDocStageLinkDefnUsc1");
                Field<LookUpEdit>(Link, "DocId").EditValue = "30000024";
                Field<LookUpEdit>(Link, "DocType").EditValue = "0000";
                Settle();
                GridView View = Field<GridView>(Link, "gridView1");
                View.FocusedRowHandle = 0;
                View.FocusedColumn = View.Columns["Remarks"];
                View.ShowEditor();
                View.ActiveEditor.EditValue = Text;
                Field<iReckMasterToolbar>(Screen, "iReckMasterToolbar1").Save();
                Assert.Single(Current.NodeService.ExecuteSelectStatement(Current.Profile, "select Remarks from t_doc_stage_defn").Tables[0].Select("Remarks = '" + Text + "'"));
            }
        }
    }
}
