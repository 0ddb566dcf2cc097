/*
 * Runs the reporting screens end to end under xUnit. Each test signs in, opens a menu report
 * through the same internal opener the menu uses, picks filter values and presses the form's own
 * buttons. It then checks the resulting DataTables, pivot, tree, spreadsheet, printed PDF text and
 * exported files. Private controls, fields and handlers are reached by name through Field and
 * reflection, so renaming any of them breaks these tests. SignIn sets up state shared by every
 * test: the session, the main window's status item, a template folder, the report side's Init and
 * a message-box hook that records each message into the static Messages list. Several tests write
 * rows to the database first, and only some remove them in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Reporting.R3.DashBoard;
using Reporting.R3.ReportViewer;
using Reporting.R3.ReportViewer.Chart;
using Reporting.R3.ReportViewer.UserControls;
using Xunit;

namespace iReckoner.Tests
{
    /// <summary>ReportingR3's reporting: the menu's reports open through iReckoner's ShowInternalReport, load their
    /// filters, run on the data server for the chosen filters, and show their rows as a grid, pivot,
    /// chart, tree, spreadsheet and process grid; the grid exports to XLSX.</summary>
    public class ReportingTests
    {
        /// <summary>
        /// Shared by every test and never reset by SignIn. The message-box hook appends to it, so
        /// each test clears it just before the action whose message it checks and asserts with
        /// Contains rather than equality.
        /// </summary>
        static readonly List<string> Messages = new List<string>();

        /// <summary>The session as Login leaves it, with the report side's Init.</summary>
        static void SignIn()
        {
            // Connects before the report side is set up, because the steps below read
            // Session.ClientId, LoginId and Profile.
            Session.Connect();
            // What the main window and the installed template folder give the report screens.
            if (Reckoner.References.Current.barstaticItem == null)
                Reckoner.References.Current.barstaticItem = new DevExpress.XtraBars.BarStaticItem();
            // Only filled when empty, so a real setting is kept. The trailing separator lets code
            // that appends a name by plain concatenation land inside the folder rather than beside
            // it.
            if (string.IsNullOrEmpty(Reckoner.References.Current.Template_path))
                Reckoner.References.Current.Template_path = Path.Combine(Path.GetTempPath(), "iReckoner-reports") + Path.DirectorySeparatorChar;
            // CreateDirectory does nothing when the folder already exists, so running SignIn
            // before every test is harmless. It builds the client's Data folder under
            // Templates/Client/<ClientId>.
            Directory.CreateDirectory(Path.Combine(Reckoner.References.Current.Template_path, "Templates", "Client", Session.ClientId, "Data"));
            // The same call is repeated in the finally block of the direct-connection test to undo
            // its other Init, so every later test starts from this state.
            Reporting.R3.Current.Init(Session.LoginId, Session.Profile, false);
            // Every message box is answered OK and its text recorded, so no test blocks on a modal
            // box. A question box therefore always continues as if OK were chosen.
            XtraMessageBox.Answering = (Text, Caption, Buttons) => { Messages.Add(Text); return DialogResult.OK; };
        }

        /// <summary>
        /// Looks the field up on the runtime type with public and non-public instance flags. A
        /// private field declared only in a base class is not found, so GetValue is then called on
        /// null and throws. A wrong T throws InvalidCastException at the cast.
        /// </summary>
        internal static T Field<T>(object Owner, string Name)
        {
            return (T)Owner.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Owner);
        }

        /// <summary>Opens a menu report as MenuPane does and waits until its filters are filled.</summary>
        internal static T Open<T>(string MenuId, string Name) where T : Form
        {
            // Signs in on every open, so each test that calls Open starts from SignIn's state.
            SignIn();
            // The report opens as a child of the main window when there is one.
            Form Main = Reckoner.References.Current.AppMDI;
            // Looks in both the open-forms list and the main window's MDI children, so the new
            // report is found however it was parented.
            Func<IEnumerable<T>> Forms = () => Application.OpenForms.OfType<T>().Concat(Main == null ? new T[0] : Main.MdiChildren.OfType<T>());
            // Forms that are already open are remembered, so the report left by an earlier test is
            // not mistaken for the new one.
            HashSet<T> Before = new HashSet<T>(Forms());
            // The opener type is looked up by name in the assembly that holds CommonReportForm.
            // CreateInstance with true allows a non-public constructor.
            Type Show = typeof(CommonReportForm).Assembly.GetType("iReckoner.Common.ShowInternalReport");
            object Sir = Activator.CreateInstance(Show, true);
            // Invokes the non-public OpenReport with the menu id, the report name and "Y", the
            // same arguments the tests give every report.
            Show.GetMethod("OpenReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Sir, new object[] { MenuId, Name, "Y" });
            // First throws InvalidOperationException when OpenReport opened no new form of type T,
            // so a report that failed to open stops the test here.
            T Form = Forms().First(F => !Before.Contains(F));
            // The wait below is bounded to 20 seconds.
            DateTime Until = DateTime.Now.AddSeconds(20);
            // CommonReportForm exposes its filter panel as FilterPane. The other report forms keep
            // it in the private field flowLayoutPanel1.
            FlowLayoutPanel Filters = Form is CommonReportForm ? ((CommonReportForm)(object)Form).FilterPane : Field<FlowLayoutPanel>(Form, "flowLayoutPanel1");
            // Pumps messages until every dropdown filter holds at least one item or the deadline
            // passes. A timeout does not fail here: the form is returned anyway, and a slow load
            // shows up as a later assertion. A filter that never fills makes this wait the full 20
            // seconds.
            while (DateTime.Now < Until && Filters.Controls.OfType<UscNonHrchyDpDown>().Any(F => F.ItemCount == 0))
                Application.DoEvents();
            return Form;
        }

        /// <summary>
        /// Index counts only the UscNonHrchyDpDown controls in the panel, in their control order,
        /// skipping any other control. ElementAt throws ArgumentOutOfRangeException when there are
        /// fewer dropdowns.
        /// </summary>
        internal static UscNonHrchyDpDown Filter(Form Form, int Index)
        {
            FlowLayoutPanel Filters = Form is CommonReportForm ? ((CommonReportForm)Form).FilterPane : Field<FlowLayoutPanel>(Form, "flowLayoutPanel1");
            return Filters.Controls.OfType<UscNonHrchyDpDown>().ElementAt(Index);
        }

        /// <summary>
        /// Clicks Execute and reads the grid straight afterwards, so callers expect the run to have
        /// bound its rows by the time PerformClick returns. "as" yields null when the grid's source
        /// is not a DataTable.
        /// </summary>
        internal static DataTable Run(CommonReportForm Form)
        {
            Field<SimpleButton>(Form, "BtnExecute").PerformClick();
            return Field<DevExpress.XtraGrid.GridControl>(Form, "gridControl1").DataSource as DataTable;
        }

        [Fact]
        public void GridReportShowsTheRowsOfTheChosenFilter()
        {
            // Menu 2_2_3, Item Price List, is the grid report most tests use.
            CommonReportForm Form = Open<CommonReportForm>("2_2_3", "Item Price List");
            // Chooses items 5001 and 5003 in the first filter, so only those two rows should come
            // back.
            Filter(Form, 0).SetSelectedItems(new[] { "5001", "5003" }, false);
            DataTable Rows = Run(Form);
            // The array comparison checks both which names come back and their row order.
            Assert.Equal(new[] { "Steel Bolt M8", "Washer 8 mm" }, Rows.Rows.Cast<DataRow>().Select(R => Convert.ToString(R["ItemName"])).ToArray());
            Form.Close();
        }

        /// <summary>The viewer's Print puts the footer's totals under the grid's rows, and prints the pivot's cells as it shows them.</summary>
        [Fact]
        public void GridAndPivotPrintTheTotalsAsShown()
        {
            // Opens the same two-item run the grid test uses, so the total has a known, small set
            // of rows.
            CommonReportForm Form = Open<CommonReportForm>("2_2_3", "Item Price List");
            Filter(Form, 0).SetSelectedItems(new[] { "5001", "5003" }, false);
            // Sums SalesPrice over the rows and formats it with two decimals. For example, prices
            // 12.5 and 3 give "15.50", the text expected in the printed footer and pivot.
            string Total = Run(Form).Rows.Cast<DataRow>().Sum(R => Convert.ToDecimal(R["SalesPrice"])).ToString("0.00");
            // Prints the given control through the print dialog to a new temporary PDF, then
            // returns the PDF's text as read by PrintingTests.PdfText.
            Func<DevExpress.XtraPrinting.IPrintable, string> PrintText = Control =>
            {
                var Dialog = new Print.R3.TemplatePrint.PrintDlg(Control, Form.Text, new List<string>(), "00000001", "00000001");
                Dialog.LoadPrint();
                // The Guid in "N" format is 32 hex digits with no hyphens, so each call writes a
                // file of its own.
                string Pdf = Path.Combine(Path.GetTempPath(), "iReckoner-report-" + Guid.NewGuid().ToString("N") + ".pdf");
                Dialog.ExportDocument(Pdf, Print.R3.TemplatePrint.ExportType.Pdf);
                return PrintingTests.PdfText(Pdf);
            };
            // The grid is printed first, while it is still the view on show.
            Assert.Contains(Total, PrintText(Field<DevExpress.XtraGrid.GridControl>(Form, "gridControl1")));
            // btnPivot switches the form to the pivot. Its control lives in uscPivotGrid's private
            // pivotGridControl1.
            Field<SimpleButton>(Form, "btnPivot").PerformClick();
            Assert.Contains(Total, PrintText(Field<DevExpress.XtraPivotGrid.PivotGridControl>(Field<uscPivotGrid>(Form, "objPivotGrid"), "pivotGridControl1")));
            Form.Close();
        }

        [Fact]
        public void EmptyFilterIsRefused()
        {
            // Opens Item Price List, whose first filter is the item dropdown this test empties.
            CommonReportForm Form = Open<CommonReportForm>("2_2_3", "Item Price List");
            // With every item unticked, no value is chosen in the Item filter.
            Filter(Form, 0).CheckAll(CheckState.Unchecked);
            // Cleared after Open, so messages shown while the form loaded do not count.
            Messages.Clear();
            // The grid's source is kept before the run, so the test can show that the refused run
            // bound nothing new.
            object Shown = Field<DevExpress.XtraGrid.GridControl>(Form, "gridControl1").DataSource;
            DataTable Rows = Run(Form);
            // The refusal text names the Item dropdown as the filter left empty.
            Assert.Contains("Please select Value in Item DropDown", Messages);
            // Same checks object identity: the source after the refused run is the very object
            // shown before it.
            Assert.Same(Shown, Rows);
            Form.Close();
        }

        [Fact]
        public void PivotChartAndXlsxOfTheGridReport()
        {
            // Opens Item Price List for a run with its default filter selection.
            CommonReportForm Form = Open<CommonReportForm>("2_2_3", "Item Price List");
            // Runs with the filters as they loaded, with no selection changed.
            DataTable Rows = Run(Form);
            // The GridView held in the form's ID member feeds both the chart and the XLSX export
            // below.
            GridView View = Form.ID;

            Field<SimpleButton>(Form, "btnPivot").PerformClick();
            uscPivotGrid Pivot = Field<uscPivotGrid>(Form, "objPivotGrid");
            Assert.True(Pivot.Visible);
            // The pivot's source holds as many rows as the grid run, so the pivot shows the same
            // result rather than a reduced one.
            Assert.Equal(Rows.Rows.Count, ((DataTable)Field<DevExpress.XtraPivotGrid.PivotGridControl>(Pivot, "pivotGridControl1").DataSource).Rows.Count);

            // The chart is built from the grid's view for report 2_2_3 as a Grid, with 0 as the
            // last argument.
            ChartForm Chart = new ChartForm(View, "2_2_3", GridType.Grid, 0);
            Chart.LoadForm();
            Assert.True(Chart.IsChartAvaliable);
            // The small chart's series must be SalesPrice then StdRate, in that order.
            Assert.Equal(new[] { "SalesPrice", "StdRate" }, Chart.ChartSmallView().chartControl1.Series.Select(S => S.Name).ToArray());

            string Xlsx = Path.Combine(Path.GetTempPath(), "iReckoner-report-" + Guid.NewGuid().ToString("N") + ".xlsx");
            // Calls the form's non-public ExportToEx with the file path, the "xlsx" format name
            // and the view to export.
            typeof(CommonReportForm).GetMethod("ExportToEx", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, new object[] { Xlsx, "xlsx", View });
            // An XLSX file is a zip package, so it is opened with ZipFile rather than with a
            // spreadsheet reader.
            using (ZipArchive Zip = ZipFile.OpenRead(Xlsx))
            {
                // Concatenates every entry under xl/ as UTF-8 text. The item name is then found
                // whether it is stored in the shared strings or inline in a sheet.
                string Sheets = string.Concat(Zip.Entries.Where(E => E.FullName.StartsWith("xl/")).Select(E => new StreamReader(E.Open(), Encoding.UTF8).ReadToEnd()));
                // A name from the run must appear somewhere in the workbook's parts.
                Assert.Contains("Steel Bolt M8", Sheets);
            }
            Form.Close();
        }

        [Fact]
        public void DateFilterReportRunsForTheChosenDates()
        {
            // Adds a log row for user "report-test" inside the first date range. It is not removed
            // afterwards, so each run adds another; the Contains and DoesNotContain checks
            // tolerate duplicates.
            Session.Connect().ExecuteDmlStatement(Session.Profile, "insert into t_user_log (LogType, ModuleName, MenuId, MenuName, UserId, LogDate) values ('Menu', 'Sales', '2_2_8', 'User Activity', 'report-test', '2026-03-15 10:00:00')");
            CommonReportForm Form = Open<CommonReportForm>("2_2_8", "User Activity");
            // Sets the report's date range through the date control's From_dateP and To_dateP
            // properties.
            Form.usc_fin_year_dropdwnlst1.From_dateP = new DateTime(2026, 3, 1);
            Form.usc_fin_year_dropdwnlst1.To_dateP = new DateTime(2026, 3, 31);
            DataTable Rows = Run(Form);
            Assert.Contains(Rows.Rows.Cast<DataRow>(), R => Convert.ToString(R["UserId"]) == "report-test");
            // A second run over a range that excludes the inserted row shows the dates really
            // filter, rather than returning every row.
            Form.usc_fin_year_dropdwnlst1.From_dateP = new DateTime(2025, 1, 1);
            Form.usc_fin_year_dropdwnlst1.To_dateP = new DateTime(2025, 1, 31);
            Assert.DoesNotContain(Run(Form).Rows.Cast<DataRow>(), R => Convert.ToString(R["UserId"]) == "report-test");
            Form.Close();
        }

        /// <summary>Sales Invoice Register: an invoice shows the total its entry keeps (HeadAttr40).</summary>
        [Fact]
        public void InvoiceRegisterShowsTheEntrysTotal()
        {
            // Deleting the same DocId and DocNo before inserting makes the setup repeatable.
            // HeadAttr40 carries the entry's total as the text "1234.50".
            Session.Connect().ExecuteDmlStatement(Session.Profile, "delete from t_doc_header where DocId = '30000027' and DocNo = 990005;" +
                "insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate, PartyId, Status, HeadAttr40) values ('00000001', '30000027', '0000', 990005, 'INV-RG-5', '2026-03-16', '3001', '0', '1234.50')");
            // Opens the Sales Invoice Register (3_2_4).
            CommonReportForm Form = Open<CommonReportForm>("3_2_4", "Sales Invoice Register");
            // The range covers the inserted invoice's date.
            Form.usc_fin_year_dropdwnlst1.From_dateP = new DateTime(2026, 3, 1);
            Form.usc_fin_year_dropdwnlst1.To_dateP = new DateTime(2026, 3, 31);
            // Single needs exactly one row whose "Doc No" is INV-RG-5, which the delete above
            // guarantees. Zero or two such rows would throw here.
            DataRow Row = Run(Form).Rows.Cast<DataRow>().Single(R => Convert.ToString(R["Doc No"]) == "INV-RG-5");
            // The stored text "1234.50" must come back as the decimal 1234.5 in TotalAmount.
            Assert.Equal(1234.5m, Convert.ToDecimal(Row["TotalAmount"]));
            Form.Close();
        }

        [Fact]
        public void PivotTreeAndProcessReportWindows()
        {
            // Price Analysis opens as a SqlPivotForm, filtered here to the single item 5002.
            SqlPivotForm Pivot = Open<SqlPivotForm>("2_2_4", "Price Analysis");
            Filter(Pivot, 0).SetSelectedItems(new[] { "5002" }, false);
            // These windows expose ExecuteReport, which the test calls directly in place of a
            // button click.
            Pivot.ExecuteReport();
            // With one item chosen, the first pivot source row must be that item's name.
            Assert.Equal("Steel Nut M8", Convert.ToString(((DataTable)Field<DevExpress.XtraPivotGrid.PivotGridControl>(Field<uscPivotGrid>(Pivot, "objPivotGrid"), "pivotGridControl1").DataSource).Rows[0]["ItemName"]));
            // The configured column field (OnColumns "StockUom") stands on the columns.
            Assert.Equal(DevExpress.XtraPivotGrid.PivotArea.ColumnArea, Field<DevExpress.XtraPivotGrid.PivotGridControl>(Field<uscPivotGrid>(Pivot, "objPivotGrid"), "pivotGridControl1").Fields.Cast<DevExpress.XtraPivotGrid.PivotGridField>().Single(F => F.FieldName == "StockUom").Area);
            // Each window is closed before the next one opens.
            Pivot.Close();

            // Menu Tree (2_2_5) runs without choosing any filter.
            TreeReportForm Tree = Open<TreeReportForm>("2_2_5", "Menu Tree");
            Tree.ExecuteReport();
            // Only the top-level node count is checked; any node means the tree was filled.
            Assert.True(Field<DevExpress.XtraTreeList.TreeList>(Field<uscTreeReport>(Tree, "objTreeReport"), "treeList1").Nodes.Count > 0);
            Tree.Close();

            // Item Review opens as a ProcessReportForm over items 5001 and 5003.
            ProcessReportForm Process = Open<ProcessReportForm>("2_2_9", "Item Review");
            Filter(Process, 0).SetSelectedItems(new[] { "5001", "5003" }, false);
            Process.ExecuteReport();
            // Update becomes available once the report has run.
            Assert.True(Process.btnUpdate.Enabled);
            // The cells and the Total row (after the rows) in the report's number format.
            GridView Review = Field<GridView>(Process, "gridView1");
            // Reads the SalesPrice values of the two data rows from the grid view.
            decimal First = Convert.ToDecimal(Review.GetRowCellValue(0, "SalesPrice")), Second = Convert.ToDecimal(Review.GetRowCellValue(1, "SalesPrice"));
            // Row 0 is the first item and row 2 is the Total row that follows both data rows. For
            // example, prices 10 and 2.5 must show "10.00" and "12.50".
            Assert.Equal(new[] { First.ToString("0.00"), (First + Second).ToString("0.00") }, new[] { 0, 2 }.Select(R => Review.GetRowCellDisplayText(R, "SalesPrice")).ToArray());
            Process.Close();
        }

        [Fact]
        public void SpreadsheetReportHasASheetPerResultTable()
        {
            // Masters Workbook opens as a SpreadsheetReportForm.
            SpreadsheetReportForm Form = Open<SpreadsheetReportForm>("2_2_6", "Masters Workbook");
            // The form's date control is read from its private field.
            usc_fin_year_dropdwnlst Dates = Field<usc_fin_year_dropdwnlst>(Form, "usc_fin_year_dropdwnlst1");
            // The To date box must end within the date control's width, so it is not cut off.
            Assert.True(Field<DateEdit>(Dates, "dateEdit_To").Right <= Dates.Width);
            // This form's run button is the private btnExecute, not BtnExecute.
            Field<SimpleButton>(Form, "btnExecute").PerformClick();
            DevExpress.Spreadsheet.IWorkbook Book = Field<DevExpress.XtraSpreadsheet.SpreadsheetControl>(Form, "ctrlExcel").Document;
            // One worksheet per result table: two tables give two sheets.
            Assert.Equal(2, Book.Worksheets.Count);
            // Cells[0, 1] is the first row's second column, where each sheet's header for its name
            // column is expected.
            Assert.Equal("ItemName", Book.Worksheets[0].Cells[0, 1].Value.ToString());
            Assert.Equal("PartyName", Book.Worksheets[1].Cells[0, 1].Value.ToString());
            Form.Close();
        }

        /// <summary>Export › Excel 97 or XML: the rows go to the file the user names in the save dialog.</summary>
        [Theory, InlineData("xls", "Microsoft Excel Document"), InlineData("xml", "XML Document")]
        public void GridExportsToXlsAndXml(string Ext, string Title)
        {
            // Opens Item Price List for a fresh run to export.
            CommonReportForm Form = Open<CommonReportForm>("2_2_3", "Item Price List");
            // Items 5001 and 5003 give two rows, with the second item's name the one checked in
            // the file.
            Filter(Form, 0).SetSelectedItems(new[] { "5001", "5003" }, false);
            Run(Form);
            // The target file gets a unique name with the extension under test.
            string Xls = Path.Combine(Path.GetTempPath(), "iReckoner-report-" + Guid.NewGuid().ToString("N") + "." + Ext);
            // The user names the file in the save dialog and saves.
            Timer Save = new Timer { Interval = 300 };
            // The timer fires every 300 ms on the UI thread. Until the "Export To " dialog for
            // this format is open it does nothing; it then stops itself, so it fills the dialog
            // only once.
            Save.Tick += (S, E) =>
            {
                Form Dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(F => F.Text == "Export To " + Title);
                if (Dialog == null) return;
                Save.Stop();
                // Declared null first so the lambda can call itself. It yields each child control
                // followed by that child's descendants, depth first.
                Func<Control, IEnumerable<Control>> All = null;
                All = C => C.Controls.Cast<Control>().SelectMany(K => new[] { K }.Concat(All(K)));
                // The first combo box whose style allows typing receives the full path of the
                // target file.
                All(Dialog).OfType<ComboBox>().First(C => C.DropDownStyle == ComboBoxStyle.DropDown).Text = Xls;
                // Clicking the button whose text is "Save" confirms the dialog.
                All(Dialog).OfType<Button>().First(B => B.Text == "Save").PerformClick();
            };
            // The timer starts before export_to because the dialog may be shown modally inside
            // that call; only a timer already running can reach it.
            Save.Start();
            // export_to takes the extension string, the same one that names the file.
            Form.export_to(Ext);
            // The export finishes on the thread the form keeps in previewThread. The loop pumps
            // messages until that thread ends, so the file is complete before it is read.
            System.Threading.Thread Export = Field<System.Threading.Thread>(Form, "previewThread");
            while (Export.IsAlive)
                Application.DoEvents();
            DataSet Xml = new DataSet();
            // The XML file is read back as a DataSet; row 1 is the second item, 5003.
            if (Ext == "xml")
            {
                Xml.ReadXml(Xls);
                Assert.Equal("Washer 8 mm", Convert.ToString(Xml.Tables[0].Rows[1]["ItemName"]));
            }
            else using (FileStream Stream = File.OpenRead(Xls))
            {
                // HSSFWorkbook reads the legacy binary .xls format. Only the first sheet is
                // checked.
                NPOI.SS.UserModel.ISheet Sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(Stream).GetSheetAt(0);
                // GetRow(2) is the third sheet row. The cell starting with "Washer" is picked, so
                // the test does not depend on the column's position.
                Assert.Equal("Washer 8 mm", Sheet.GetRow(2).Cells.Select(C => C.ToString()).First(V => V.StartsWith("Washer")));
            }
            Form.Close();
        }

        /// <summary>Item Price List has no print template: a row's Print says so (Send Mail says there is no MailId column).</summary>
        [Fact]
        public void RowPrintWithoutTemplateSaysSo()
        {
            // Opens Item Price List, a report with no print template.
            CommonReportForm Form = Open<CommonReportForm>("2_2_3", "Item Price List");
            // The report is run first, so its Print acts on a row.
            Run(Form);
            // The row Print is the private printToolStripMenuItem.
            Field<ToolStripMenuItem>(Form, "printToolStripMenuItem").PerformClick();
            // This message is read from MessageBoxWatch.Closed, not from Messages.
            Assert.Contains("This report does not have any print template.", MessageBoxWatch.Closed);
            Form.Close();
        }

        /// <summary>The first click of Zero Rows asks which columns to ignore (it did nothing until a second click).</summary>
        [Fact]
        public void ZeroRowsAsksOnTheFirstClick()
        {
            // Opens Item Price List for the Zero Rows check.
            CommonReportForm Form = Open<CommonReportForm>("2_2_3", "Item Price List");
            // A run is needed first, so there are rows for Zero Rows to act on.
            Run(Form);
            // Cleared after the run, so only messages raised by this one click count.
            MessageBoxWatch.Closed.Clear();
            // A single click; the question must appear without a second one.
            Field<SimpleButton>(Form, "btnRemoveZeroRows").PerformClick();
            // The question asks whether any column should be ignored.
            Assert.Contains("Do You Want to Ignore Any Column", MessageBoxWatch.Closed);
            Form.Close();
        }

        /// <summary>Customer List's sparse column (State) shows a value once for the rows that repeat it.</summary>
        [Fact]
        public void SparseColumnShowsARepeatedValueOnce()
        {
            // Customer List (2_2_7) has State as its sparse column.
            CommonReportForm Form = Open<CommonReportForm>("2_2_7", "Customer List");
            // Runs with the default filters.
            Run(Form);
            // The sparse display is drawn by a DataGridView placed inside the grid control.
            var View = Field<GridView>(Form, "gridView1");
            // First throws when the grid control holds no DataGridView, failing the test before
            // any comparison.
            DataGridView Cells = View.GridControl.Controls.OfType<DataGridView>().First();
            // Lets the DataGridView fill and format its cells before they are read.
            Application.DoEvents();
            // Finds the DataGridView column headed PerState by its header text.
            int State = Cells.Columns.Cast<DataGridViewColumn>().First(C => C.HeaderText == "PerState").Index;
            // The view's raw PerState value for each row.
            string[] States = Enumerable.Range(0, View.RowCount).Select(R => Convert.ToString(View.GetRowCellValue(R, "PerState"))).ToArray();
            // The text the DataGridView actually shows for each row, from FormattedValue.
            string[] Shown = Enumerable.Range(0, Cells.RowCount).Select(R => Convert.ToString(Cells[State, R].FormattedValue)).ToArray();
            // At least one blank must be shown, so the data has to repeat a state in adjacent
            // rows.
            Assert.Contains("", Shown);
            // Expected: a value is blanked when it equals the previous row's raw value. For
            // example, A, A, B, B, A becomes A, "", B, "", A.
            Assert.Equal(States.Select((S, R) => R > 0 && States[R - 1] == S ? "" : S).ToArray(), Shown);
            Form.Close();
        }

        /// <summary>Customer List lists customers only (not the supplier or the employees' party rows), and its City filter
        /// offers their cities only.</summary>
        [Fact]
        public void CustomerListListsCustomersOnly()
        {
            // REPLACE inserts or overwrites a supplier (PartyType '2') in a city no customer uses.
            // The finally block removes it even when an assertion fails.
            Session.Connect().ExecuteDmlStatement(Session.Profile, "replace into t_party_master (PartyId, PartyName, PartyType, PerCity) values ('RPT-S1', 'Report Supplier', '2', 'Solapur')");
            try
            {
                // Opens Customer List with the supplier row in place.
                CommonReportForm Form = Open<CommonReportForm>("2_2_7", "Customer List");
                // Ticks every city in the first filter, which is the City filter.
                Filter(Form, 0).CheckAll(CheckState.Checked);
                // The supplier's city must not be among the filter's items.
                Assert.DoesNotContain("Solapur", Filter(Form, 0).GetSelectedItem());
                // Collects the party ids the run returns.
                string[] Parties = Run(Form).Rows.Cast<DataRow>().Select(R => Convert.ToString(R["PartyId"])).ToArray();
                // The customer party 3001 must appear in the list.
                Assert.Contains("3001", Parties);
                // None of the supplier and employee party ids may appear.
                Assert.Empty(Parties.Intersect(new[] { "2001", "1001", "1002" }));
                Form.Close();
            }
            finally { Session.Connect().ExecuteDmlStatement(Session.Profile, "delete from t_party_master where PartyId = 'RPT-S1'"); }
        }

        /// <summary>Filter shows a box over each column; text typed over Item Name keeps the items whose names start with it.</summary>
        [Fact]
        public void FilterRowKeepsTheRowsStartingWithTheText()
        {
            // Opens Item Price List for the filter-row check.
            CommonReportForm Form = Open<CommonReportForm>("2_2_3", "Item Price List");
            // Every item is ticked, so the filter row has several names to narrow.
            Filter(Form, 0).CheckAll(CheckState.Checked);
            // The full result is kept to work out the expected count.
            DataTable Rows = Run(Form);
            var View = Field<GridView>(Form, "gridView1");
            // btnHideFilter toggles the filter boxes shown over the columns.
            Field<SimpleButton>(Form, "btnHideFilter").PerformClick();
            // Lets the boxes be created and laid out before they are searched.
            Application.DoEvents();
            // The boxes are TextBoxes inside Panels on the grid control, each tagged with its
            // GridColumn. Single picks the visible box whose Tag is the ItemName column object,
            // compared by reference.
            TextBox Box = View.GridControl.Controls.OfType<Panel>().SelectMany(P => P.Controls.OfType<TextBox>())
                .Single(B => B.Visible && B.Tag == View.Columns.ColumnByFieldName("ItemName"));
            // Setting Text applies the filter straight away, with no further action.
            Box.Text = "Steel";
            // DataTable.Select with LIKE 'Steel%' counts the source rows whose names start with
            // the text, which the view's visible row count must match.
            Assert.Equal(Rows.Select("ItemName like 'Steel%'").Length, View.RowCount);
            // Some but not all rows must remain, so the check does not pass trivially on an empty
            // or unfiltered view.
            Assert.True(View.RowCount > 0 && View.RowCount < Rows.Rows.Count);
            Form.Close();
        }

        /// <summary>Each toolbar Save keeps its run as the next revision, listed under Revisions at once; the report opened again opens the first one's rows.</summary>
        [Fact]
        public void SavedReportOpensFromRevisions()
        {
            // Opens Item Price List for two saved runs.
            CommonReportForm Form = Open<CommonReportForm>("2_2_3", "Item Price List");
            // No revision of an earlier run stays (My Reports, the folder the report saves to).
            foreach (string Old in Directory.GetDirectories(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Reckoner", "MyReports"), "Report_*_2_2_3_*"))
                Directory.Delete(Old, true);
            // First revision: items 5001 and 5003.
            Filter(Form, 0).SetSelectedItems(new[] { "5001", "5003" }, false);
            Run(Form);
            ((Reckoner.References.ParentReferenceXtraFrom)Form).save();
            // The second run uses a different item (5002), so the two revisions can be told apart.
            Filter(Form, 0).SetSelectedItems(new[] { "5002" }, false);
            Run(Form);
            ((Reckoner.References.ParentReferenceXtraFrom)Form).save();
            // Revision entries are the menu items whose text starts with "dated"; their Tags, cast
            // to string and sorted, must be exactly "1" and "2".
            Assert.Equal(new[] { "1", "2" }, Form.localReportToolStripMenuItem.DropDownItems.OfType<ToolStripMenuItem>().Where(I => I.Text.StartsWith("dated")).Select(I => (string)I.Tag).OrderBy(T => T));
            Form.Close();
            // Reopens the report to use the revisions listed in a new window.
            Form = Open<CommonReportForm>("2_2_3", "Item Price List");
            // "1".Equals(I.Tag) avoids a null-Tag exception and matches only the string "1", the
            // first revision.
            ToolStripMenuItem Saved = Form.localReportToolStripMenuItem.DropDownItems.OfType<ToolStripMenuItem>().First(I => "1".Equals(I.Tag));
            // Each revision entry has an "Open" sub-item.
            Saved.DropDownItems.Cast<ToolStripItem>().First(I => I.Text == "Open").PerformClick();
            DataTable Rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(Form, "gridControl1").DataSource;
            // The first revision's two items must come back, not the later single-item run.
            Assert.Equal(new[] { "Steel Bolt M8", "Washer 8 mm" }, Rows.Rows.Cast<DataRow>().Select(R => Convert.ToString(R["ItemName"])).ToArray());
            Form.Close();
        }

        /// <summary>Save after a look at the pivot and the tree still keeps the grid's run as a revision.</summary>
        [Fact]
        public void SaveAfterPivotAndTreeKeepsARevision()
        {
            // Opens Item Price List for a single-item run.
            CommonReportForm Form = Open<CommonReportForm>("2_2_3", "Item Price List");
            // A single item keeps the grid's run small.
            Filter(Form, 0).SetSelectedItems(new[] { "5001" }, false);
            // The run is kept in the grid before the view changes.
            Run(Form);
            // Pivot, Tree and back to Grid, in that order, before saving.
            Field<SimpleButton>(Form, "btnPivot").PerformClick();
            Field<SimpleButton>(Form, "btnTree").PerformClick();
            Field<SimpleButton>(Form, "btnGrid").PerformClick();
            // Counts the revision entries, identified by text starting with "dated".
            Func<int> Revisions = () => Form.localReportToolStripMenuItem.DropDownItems.OfType<ToolStripMenuItem>().Count(I => I.Text.StartsWith("dated"));
            // The count before saving, so only this save's new entry is measured.
            int Before = Revisions();
            ((Reckoner.References.ParentReferenceXtraFrom)Form).save();
            // Exactly one new revision is listed.
            Assert.Equal(Before + 1, Revisions());
            Form.Close();
        }

        /// <summary>Item Price List › a row's item name drills to Price Analysis (ListOpenView), which runs for that item.</summary>
        [Fact]
        public void DrillDownRunsTheTargetReportForTheRow()
        {
            // Opens Item Price List for the drill-down to Price Analysis.
            CommonReportForm Form = Open<CommonReportForm>("2_2_3", "Item Price List");
            // Items 5001 and 5002 make row 1 item 5002, whose name is expected in the drilled
            // report.
            Filter(Form, 0).SetSelectedItems(new[] { "5001", "5002" }, false);
            DataTable Rows = Run(Form);
            // Drills through the ListOpenView parameter kept for ItemName in the form's report
            // data. It passes null, 1, the second row and today as both dates.
            Field<ReportViewerHelper>(Form, "objHelper").OpenReportView(Field<ReportData>(Form, "_InfoData").listOpenViewParam["ItemName"], null, 1, Rows.Rows[1], DateTime.Today, DateTime.Today);
            // Last takes the most recently listed SqlPivotForm as the one just opened.
            SqlPivotForm Pivot = Application.OpenForms.OfType<SqlPivotForm>().Last();
            // Pumps messages until the pivot control field is set or 20 seconds pass.
            for (DateTime Until = DateTime.Now.AddSeconds(20); DateTime.Now < Until && Field<uscPivotGrid>(Pivot, "objPivotGrid") == null; )
                Application.DoEvents();
            DataTable Drilled = (DataTable)Field<DevExpress.XtraPivotGrid.PivotGridControl>(Field<uscPivotGrid>(Pivot, "objPivotGrid"), "pivotGridControl1").DataSource;
            // The target report must run for that single row's item and nothing else.
            Assert.Equal(new[] { "Steel Nut M8" }, Drilled.Rows.Cast<DataRow>().Select(R => Convert.ToString(R["ItemName"])).ToArray());
            Pivot.Close();
            Form.Close();
        }

        /// <summary>Item Price List › a row's item name drilled to a GRID report (the price list itself): the new window's grid draws the row.</summary>
        [Fact]
        public void DrillDownToAGridReportDrawsItsRows()
        {
            // Opens Item Price List as both the source and the target of the drill.
            CommonReportForm Form = Open<CommonReportForm>("2_2_3", "Item Price List");
            // Row 1 is item 5002, the row whose drilled grid is checked.
            Filter(Form, 0).SetSelectedItems(new[] { "5001", "5002" }, false);
            DataTable Rows = Run(Form);
            // Windows already open, so the drilled one can be found afterwards.
            List<CommonReportForm> Before = Application.OpenForms.OfType<CommonReportForm>().ToList();
            // Same entity mapping as the ItemName drill, but pointed at grid report 2_2_3 instead
            // of the pivot.
            OpenViewParameter ToGrid = new OpenViewParameter { viewOF = "Report", viewid = "2_2_3", report_entity1 = Field<ReportData>(Form, "_InfoData").listOpenViewParam["ItemName"].report_entity1 };
            Field<ReportViewerHelper>(Form, "objHelper").OpenReportView(ToGrid, null, 1, Rows.Rows[1], DateTime.Today, DateTime.Today);
            // The drilled window is the CommonReportForm that was not open before.
            CommonReportForm Drilled = Application.OpenForms.OfType<CommonReportForm>().First(F => !Before.Contains(F));
            // A fixed two-second pump with no exit condition gives the new grid time to draw.
            for (DateTime Until = DateTime.Now.AddSeconds(2); DateTime.Now < Until; )
                Application.DoEvents();
            // Single requires exactly one DataGridView inside the grid control.
            DataGridView Shown = Field<DevExpress.XtraGrid.GridControl>(Drilled, "gridControl1").Controls.OfType<DataGridView>().Single();
            // The drilled grid must draw the one row for that item.
            Assert.Equal(1, Shown.RowCount);
            Drilled.Close();
            Form.Close();
        }

        /// <summary>Item Price List › a row drilled to report 2_2_2, whose second filter (City) has no name like the row's third column (its unit): the filters still load.</summary>
        [Fact]
        public void DrillDownWithAnUnmatchedDefaultLoadsTheFilters()
        {
            // Defines a temporary report 2_2_2 of type GRID with one query over :entity1 and two
            // filters, ITEM then CITY. REPLACE keeps the setup repeatable.
            Session.Connect().ExecuteDmlStatement(Session.Profile, "replace into t_srv_report (ReportId, Name, Type, Config) values ('2_2_2', 'Items by City', 'GRID', '{\"HiddenColumns\":\"\",\"GroupBy\":\"\",\"Total\":\"\",\"ShowDateFilter\":false}');" +
                "replace into t_srv_report_query (ReportId, QrySeq, Name, Query) values ('2_2_2', 1, 'Items', 'select i.ItemId, i.ItemName from t_item_master i where i.ItemId in (:entity1) order by i.ItemId');" +
                "replace into t_srv_report_filter (ReportId, SeqNo, FilterId) values ('2_2_2', 1, 'ITEM'), ('2_2_2', 2, 'CITY')");
            // The finally block deletes filters, then query, then report.
            try
            {
                // Opens Item Price List as the report to drill from.
                CommonReportForm Form = Open<CommonReportForm>("2_2_3", "Item Price List");
                Filter(Form, 0).SetSelectedItems(new[] { "5001" }, false);
                // Row 0 of this run, item 5001, is the row drilled.
                DataTable Rows = Run(Form);
                List<CommonReportForm> Before = Application.OpenForms.OfType<CommonReportForm>().ToList();
                // report_entity1 is set to ":column1" for the drill to 2_2_2.
                OpenViewParameter ToReport = new OpenViewParameter { viewOF = "Report", viewid = "2_2_2", report_entity1 = ":column1" };
                Field<ReportViewerHelper>(Form, "objHelper").OpenReportView(ToReport, null, 1, Rows.Rows[0], DateTime.Today, DateTime.Today);
                // The drilled window is the CommonReportForm not open before the drill.
                CommonReportForm Drilled = Application.OpenForms.OfType<CommonReportForm>().First(F => !Before.Contains(F));
                // Waits up to 5 seconds for both of the drilled report's dropdowns to fill.
                for (DateTime Until = DateTime.Now.AddSeconds(5); DateTime.Now < Until && Drilled.FilterPane.Controls.OfType<UscNonHrchyDpDown>().Any(F => F.ItemCount == 0); )
                    Application.DoEvents();
                // Both filters must have items, including City, whose default from the row matched
                // nothing.
                Assert.Equal(new[] { true, true }, Drilled.FilterPane.Controls.OfType<UscNonHrchyDpDown>().Select(F => F.ItemCount > 0).ToArray());
                Drilled.Close();
                Form.Close();
            }
            finally { Session.Connect().ExecuteDmlStatement(Session.Profile, "delete from t_srv_report_filter where ReportId = '2_2_2'; delete from t_srv_report_query where ReportId = '2_2_2'; delete from t_srv_report where ReportId = '2_2_2'"); }
        }

        /// <summary>My Reports: a saved report opened twice through the same opener opens two windows.</summary>
        [Fact]
        public void SavedReportOpensTwiceThroughOneOpener()
        {
            // Opens Item Price List to save one run.
            CommonReportForm Form = Open<CommonReportForm>("2_2_3", "Item Price List");
            Filter(Form, 0).SetSelectedItems(new[] { "5001" }, false);
            Run(Form);
            string MyReports = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Reckoner", "MyReports");
            // Folders that exist before the save, so the new one can be picked out.
            List<string> Old = Directory.GetDirectories(MyReports).ToList();
            ((Reckoner.References.ParentReferenceXtraFrom)Form).save();
            // The form is closed before the saved file is reopened.
            Form.Close();
            // Single requires that the save created exactly one new folder.
            string Saved = Directory.GetDirectories(MyReports).Single(D => !Old.Contains(D));
            // One SaveReports instance is used for both opens.
            SaveReports Opener = new SaveReports();
            List<CommonReportForm> Before = Application.OpenForms.OfType<CommonReportForm>().ToList();
            List<CommonReportForm> Opened = null;
            try
            {
                // Opens the folder's single .RRF file twice through the same opener.
                for (int I = 0; I < 2; I++)
                    Opener.OpenMyReportLocal(Directory.GetFiles(Saved, "*.RRF").Single(), new ReportData(GridType.Grid, "2_2_3", "Item Price List"), null);
            }
            finally
            {
                // Collected in finally, so the windows are closed and the saved folder deleted
                // even when opening throws.
                Opened = Application.OpenForms.OfType<CommonReportForm>().Where(F => !Before.Contains(F)).ToList();
                Opened.ForEach(F => F.Close());
                Directory.Delete(Saved, true);
            }
            // Asserted after cleanup: two opens must give two windows.
            Assert.Equal(2, Opened.Count);
        }

        /// <summary>A preference saved with the report's second format, and loaded back (the format combo and a parameter shown), selects that format.</summary>
        [Fact]
        public void PreferenceLoadsItsFormat()
        {
            // Opens Item Price List to save a preference.
            CommonReportForm Form = Open<CommonReportForm>("2_2_3", "Item Price List");
            ReportData Info = Field<ReportData>(Form, "_InfoData");
            // Replaces the first report parameter with a Decimal parameter named "Least Price"
            // holding a one-element value array.
            Info.ReportParameters[0] = new Parameter("Least Price", ColumnEditorTyp.Decimal, new string[1]);
            // loadParameter shows the parameter on the form.
            Field<ReportViewerHelper>(Form, "objHelper").loadParameter(null, Info);
            // Chooses the second report format, the value the preference must carry.
            Form.cmbReportFormat.SelectedIndex = 1;
            Run(Form);
            // Preferences are saved in a folder under LocalApplicationData.
            string MyPreference = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Ellalix", "MyPreference");
            // The folder may not exist yet, in which case nothing is old.
            List<string> Old = Directory.Exists(MyPreference) ? Directory.GetDirectories(MyPreference).ToList() : new List<string>();
            // Calls the form's non-public SavePref.
            typeof(CommonReportForm).GetMethod("SavePref", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, null);
            // Single requires exactly one new preference folder.
            string Saved = Directory.GetDirectories(MyPreference).Single(D => !Old.Contains(D));
            DataSet Preference = new DataSet();
            // Reads the preference's XML file, skipping the one ending in _TEMPLATE.xml; Single
            // requires exactly one such file.
            Preference.ReadXml(Directory.GetFiles(Saved, "*.xml").Single(F => !F.EndsWith("_TEMPLATE.xml")));
            Directory.Delete(Saved, true);
            // Resets the format to the first, so the assertion shows the load changed it.
            Form.cmbReportFormat.SelectedIndex = 0;
            // Loads the preference back into the filter pane, the parameter panel, the date
            // control and the format combo, with true as the last argument.
            Field<SaveReports>(Form, "objsv").LoadFilterData(Form.FilterPane, Field<FlowLayoutPanel>(Form, "panelFilterParam"), Form.usc_fin_year_dropdwnlst1, Form.cmbReportFormat,
                Field<ReportViewerHelper>(Form, "objHelper"), Preference, true);
            // The loaded preference must select the second format again.
            Assert.Equal(1, Form.cmbReportFormat.SelectedIndex);
            Form.Close();
        }

        /// <summary>A report opened again shows its last run (the history it saved) before it is run.</summary>
        [Fact]
        public void ReportHistoryComesBackOnOpen()
        {
            // Opens Item Price List for a run to keep.
            CommonReportForm Form = Open<CommonReportForm>("2_2_3", "Item Price List");
            // Items 5001 and 5003 are the run the reopened window must show.
            Filter(Form, 0).SetSelectedItems(new[] { "5001", "5003" }, false);
            Run(Form);
            // Closing after the run is what keeps it as the history for the next open.
            Form.Close();
            Form = Open<CommonReportForm>("2_2_3", "Item Price List");
            // Read straight after Open, with no run, so the rows must come from the saved history.
            DataTable Rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(Form, "gridControl1").DataSource;
            Assert.Equal(new[] { "Steel Bolt M8", "Washer 8 mm" }, Rows.Rows.Cast<DataRow>().Select(R => Convert.ToString(R["ItemName"])).ToArray());
            Form.Close();
        }

        /// <summary>Voucher Register › Tree › double-click a voucher opens it (the row's unit, document, type and number).</summary>
        [Fact]
        public void TreeDrillDownOpensTheVoucher()
        {
            // Recreates a receipt voucher header with two lines of 700 and -700, so the entry
            // balances. Deleting first makes it repeatable.
            Session.Connect().ExecuteDmlStatement(Session.Profile, "delete from t_doc_header where DocId = '30000002' and DocNo = 990003;" +
                "insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate, PartyId, Status) values ('00000001', '30000002', '0000', 990003, 'RV-TR-3', '2026-12-03', '3001', '1');" +
                "delete from t_doc_voucher where DocId = '30000002' and DocNo = 990003;" +
                "insert into t_doc_voucher (UnitId, DocId, DocType, DocNo, VchSeqNo, AccountId, PartyId, Amount) values ('00000001', '30000002', '0000', 990003, 1, '1001', null, 700), ('00000001', '30000002', '0000', 990003, 2, '2001', '3001', -700)");
            // Opens the Voucher Register (2_2_10).
            CommonReportForm Form = Open<CommonReportForm>("2_2_10", "Voucher Register");
            // Filters on two document ids, one of them the voucher just inserted.
            Filter(Form, 0).SetSelectedItems(new[] { "30000002", "30000003" }, false);
            Run(Form);
            // Switches to the tree view, whose control is read from objTreeReport.
            Field<SimpleButton>(Form, "btnTree").PerformClick();
            uscTreeReport Tree = Field<uscTreeReport>(Form, "objTreeReport");
            DevExpress.XtraTreeList.TreeList List = Field<DevExpress.XtraTreeList.TreeList>(Tree, "treeList1");
            // Focuses the top-level node whose Name is RV-TR-3; Single fails if it is missing or
            // repeated.
            List.FocusedNode = List.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Single(N => Convert.ToString(N.GetValue("Name")) == "RV-TR-3");
            // The double-click acts on the focused node and column, so both are set first.
            List.FocusedColumn = List.Columns["Name"];
            string Opened = null;
            // Every 200 ms the timer records each open voucher window's title and DocNo and closes
            // it, so a modal voucher window cannot block the test.
            Timer Close = new Timer { Interval = 200 };
            Close.Tick += (S, E) => { foreach (DocEntry.Voucher.VoucherView View in Application.OpenForms.OfType<DocEntry.Voucher.VoucherView>().ToList()) { Opened = View.Text + "/" + Field<string>(View, "DocNo"); View.Close(); } };
            Close.Start();
            // Cleared so any message from the double-click shows up below.
            Messages.Clear();
            // Invokes the tree's non-public double-click handler directly, as if the user
            // double-clicked.
            typeof(uscTreeReport).GetMethod("treeList1_DoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Tree, new object[] { List, EventArgs.Empty });
            Close.Stop();
            // No message means the voucher opened without an error box.
            Assert.Empty(Messages);
            // The opened voucher's DocNo must be the inserted 990003.
            Assert.EndsWith("/990003", Opened);
            Form.Close();
        }

        /// <summary>Stock Rate Review (moving average) › Update: with no row ticked the helper's message reaches
        /// the user; with two ticked their rates are saved (t_stock_rate).</summary>
        [Fact]
        public void MovingAverageUpdateSavesTheTickedRates()
        {
            // Every stored rate is removed, so the rows found afterwards are the ones this test
            // saved.
            Session.Connect().ExecuteDmlStatement(Session.Profile, "delete from t_stock_rate");
            // Stock Rate Review opens as a ProcessReportForm.
            ProcessReportForm Process = Open<ProcessReportForm>("2_2_11", "Stock Rate Review");
            // Three items give the grid rows 0, 1 and 2.
            Filter(Process, 0).SetSelectedItems(new[] { "5001", "5002", "5003" }, false);
            Process.ExecuteReport();
            Messages.Clear();
            // Update with nothing ticked must be refused with a message.
            Process.btnUpdate.PerformClick();
            // The refusal message must reach the user.
            Assert.Contains("Please Select one Item", Messages);
            GridView Grid = Field<GridView>(Process, "gridView1");
            // Ticks rows 0 and 2 through the CheckMarkSelection column, leaving row 1 unticked.
            Grid.SetRowCellValue(0, "CheckMarkSelection", true);
            Grid.SetRowCellValue(2, "CheckMarkSelection", true);
            Process.btnUpdate.PerformClick();
            // The success message names the first saved item, 5001.
            Assert.Contains("Document Saved Successfully:5001", Messages);
            DataTable Saved = Session.Connect().ExecuteSelectStatement(Session.Profile, "select ItemID from t_stock_rate order by ItemID").Tables[0];
            // Exactly the two ticked items, 5001 and 5003, are saved, read back in ItemID order.
            Assert.Equal(new[] { "5001", "5003" }, Saved.Rows.Cast<DataRow>().Select(R => Convert.ToString(R[0])).ToArray());
            Process.Close();
        }

        /// <summary>The report chart exports to each format its export offers.</summary>
        [Fact]
        public void ChartExportsPdfRtfAndExcel()
        {
            // Opens Item Price List for a run to chart.
            CommonReportForm Form = Open<CommonReportForm>("2_2_3", "Item Price List");
            Run(Form);
            // Builds the chart from the report's GridView in the form's ID member.
            ChartForm Chart = new ChartForm(Form.ID, "2_2_3", GridType.Grid, 0);
            Chart.LoadForm();
            ChartControl Small = Chart.ChartSmallView();
            // Gives the control a definite 400 by 300 size before it is exported.
            Small.Size = new System.Drawing.Size(400, 300);
            // One unique stem serves the three output files.
            string Stem = Path.Combine(Path.GetTempPath(), "iReckoner-chart-" + Guid.NewGuid().ToString("N"));
            Small.SaveFile(ChartExportType.Pdf, Stem + ".pdf");
            Small.SaveFile(ChartExportType.Rtf, Stem + ".rtf");
            // ChartExportType.Exel is the member used for the Excel export.
            Small.SaveFile(ChartExportType.Exel, Stem + ".xlsx");
            // A PDF file begins with "%PDF".
            Assert.StartsWith("%PDF", File.ReadAllText(Stem + ".pdf"));
            // \pngblip marks a PNG picture embedded in RTF, so the chart went in as an image.
            Assert.Contains("\\pngblip", File.ReadAllText(Stem + ".rtf"));
            using (ZipArchive Zip = ZipFile.OpenRead(Stem + ".xlsx"))
                Assert.Contains(Zip.Entries, E => E.FullName.StartsWith("xl/media/"));
            Form.Close();
        }

        /// <summary>The approval worklist in a window, loaded for user 1 (admin) as Login sets up the report side.</summary>
        static WorkList OpenWorkList(Form Host)
        {
            // SignIn first, then both report sides are set up again for user "1".
            SignIn();
            Reporting.R3.Current.Init("1", Session.Profile, false);
            // The service URL comes from the BisServiceUrl app setting.
            Reporting.Current.Init("1", "", Session.Profile, "", "", ConfigurationManager.AppSettings["BisServiceUrl"], false);
            // The list fills the host window.
            WorkList List = new WorkList { Dock = DockStyle.Fill };
            Host.Controls.Add(List);
            // The list is loaded once its host window is shown.
            Host.Show();
            return List;
        }

        [Fact]
        public void WorkListShowsWaitingDocumentsAndTheirDetail()
        {
            // The using block disposes the host window, and the list with it, when the test ends.
            using (Form Host = new Form())
            {
                WorkList List = OpenWorkList(Host);
                // The second table of the list's dsData holds the documents waiting for approval.
                DataTable Waiting = Field<DataSet>(List, "dsData").Tables[1];
                DataRow Voucher = Waiting.Rows.Cast<DataRow>().Single(R => Convert.ToString(R["DocNo"]) == "JV/0001");
                // The journal voucher JV/0001 must be waiting with an amount of 25000.
                Assert.Equal(25000m, Convert.ToDecimal(Voucher["Amount"]));
                MethodInfo Detail = typeof(WorkList).GetMethod("LoadDetailGrid", BindingFlags.Instance | BindingFlags.NonPublic);
                DevExpress.XtraGrid.GridControl Grid = Field<DevExpress.XtraGrid.GridControl>(List, "gridControl2");
                // The detail grid is filled from the four values passed: two ids, a document type
                // and a number.
                Detail.Invoke(List, new object[] { "00000002", "00000001", "JV", "JV/0001" });
                // A journal voucher's detail lists a debit line then a credit line.
                Assert.Equal(new[] { "D", "C" }, ((DataTable)Grid.DataSource).Rows.Cast<DataRow>().Select(R => Convert.ToString(R["DrCr"])).ToArray());
                // The same grid then loads a sales invoice's detail, whose first row carries the
                // customer.
                Detail.Invoke(List, new object[] { "00000000", "00000001", "SI", "SI/0001" });
                Assert.Equal("Sharma Traders", Convert.ToString(((DataTable)Grid.DataSource).Rows[0]["Customer"]));
            }
        }

        [Fact]
        public void WorkListReportsADocumentThatIsNotWaiting()
        {
            using (Form Host = new Form())
            {
                // Loads the worklist for user 1.
                WorkList List = OpenWorkList(Host);
                DataRow Row = Field<DataSet>(List, "dsData").Tables[1].Rows[0];
                // A document number that nothing waits on, marked for authorisation, makes Save
                // fail for that row.
                Row["DocNo"] = "NONE/0000";
                Row["Action"] = "Authorize";
                // Cleared so only the messages from this Save are checked.
                Messages.Clear();
                Field<SimpleButton>(List, "btnSave").PerformClick();
                // The error must both report the failed authorisation and say the document is not
                // waiting for user 1.
                Assert.Contains(Messages, M => M.Contains("Error in Authorizing") && M.Contains("is not waiting for the authorisation of user 1"));
            }
        }

        /// <summary>The older viewer of a custom report (as MenuPane opens a CustomReport.xml row) runs its query on Execute, shows the rows and exports them as XML.</summary>
        [Fact]
        public void CustomReportViewerShowsTheRowsOfItsQuery()
        {
            // This test builds the viewer itself instead of going through Open.
            SignIn();
            // Sets up the report side that the older viewer uses, for user "1".
            Reporting.Current.Init("1", "", Session.Profile, "", "", ConfigurationManager.AppSettings["BisServiceUrl"], false);
            // The viewer gets its own query over parties of type '1', ordered by name.
            ReportData Data = new ReportData(GridType.NoGroup, "2_2_101", "Credit Terms") { Query = "select PartyId, PartyName from t_party_master where PartyType = '1' order by PartyName" };
            using (ReportViewerForm Form = new ReportViewerForm(Data, false, false))
            {
                Form.Show();
                SimpleButton Execute = Field<SimpleButton>(Form, "BtnExecute");
                // Waits up to 20 seconds for Execute to become enabled, which means the viewer is
                // ready to run.
                for (DateTime Until = DateTime.Now.AddSeconds(20); DateTime.Now < Until && !Execute.Enabled; )
                    Application.DoEvents();
                // Runs the viewer's own query.
                Execute.PerformClick();
                DataTable Rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(Form, "gridControl1").DataSource;
                // A party from the query must appear in the grid.
                Assert.Contains(Rows.Rows.Cast<DataRow>(), R => Convert.ToString(R["PartyName"]) == "Asha Traders");
                // Export › XML Document writes the rows to the file the user names.
                string Xml = Path.Combine(Path.GetTempPath(), "iReckoner-report-" + Guid.NewGuid().ToString("N") + ".xml");
                // The viewer's non-public ExportToEx writes the grid's main view in the "xml"
                // format.
                typeof(ReportViewerForm).GetMethod("ExportToEx", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, new object[] { Xml, "xml", Field<DevExpress.XtraGrid.GridControl>(Form, "gridControl1").MainView });
                DataSet Exported = new DataSet();
                // The exported file is read back as a DataSet to check its rows.
                Exported.ReadXml(Xml);
                Assert.Contains(Exported.Tables[0].Rows.Cast<DataRow>(), R => Convert.ToString(R["PartyName"]) == "Asha Traders");
            }
        }

        /// <summary>Over a direct connection the report's own query runs on the database for the chosen filter.</summary>
        [Fact]
        public void DirectConnectionRunsTheReportsQuery()
        {
            SignIn();
            // Reads the profile's connection details; their first two entries are passed to the
            // direct-connection Init below.
            string[] Db = Session.Connect().GetProfileInfo(Session.Profile);
            ReportData Data = new ReportData(GridType.Grid, "2_2_3", "Item Price List") { Query = "select i.ItemId, i.ItemName from t_item_master i where i.ItemId in (:entity1) order by i.ItemId" };
            // The report form is built directly with its own query over :entity1.
            using (CommonReportForm Form = new CommonReportForm(Data, false, false))
            {
                Form.Show();
                // Waits for the filter dropdowns to fill before choosing items.
                for (DateTime Until = DateTime.Now.AddSeconds(20); DateTime.Now < Until && Form.FilterPane.Controls.OfType<UscNonHrchyDpDown>().Any(F => F.ItemCount == 0); )
                    Application.DoEvents();
                // Items 5001 and 5003 are chosen before switching connections.
                Filter(Form, 0).SetSelectedItems(new[] { "5001", "5003" }, false);
                // The login the data server uses (db/setup.sh).
                Reporting.R3.Current.Init(Session.LoginId, Db[0], Db[1], "ireckoner", "ireckoner", "", true);
                // The finally block restores the sign-in Init, so later tests use the data server
                // again.
                try
                {
                    SimpleButton Execute = Field<SimpleButton>(Form, "BtnExecute");
                    // Execute is clicked over the direct connection.
                    Execute.PerformClick();
                    // Waits until Execute is enabled again, which the test takes as the run having
                    // finished.
                    for (DateTime Until = DateTime.Now.AddSeconds(20); DateTime.Now < Until && !Execute.Enabled; )
                        Application.DoEvents();
                    DataTable Rows = Field<DevExpress.XtraGrid.GridControl>(Form, "gridControl1").DataSource as DataTable;
                    // The query must return exactly the two chosen items, in ItemId order.
                    Assert.Equal(new[] { "Steel Bolt M8", "Washer 8 mm" }, Rows.Rows.Cast<DataRow>().Select(R => Convert.ToString(R["ItemName"])).ToArray());
                }
                finally { Reporting.R3.Current.Init(Session.LoginId, Session.Profile, false); }
            }
        }

        /// <summary>The search box stays in the window at the width the main window gives a maximized report (1280 screen).</summary>
        [Fact]
        public void SearchBoxStaysInTheWindow()
        {
            // Opens Item Price List to test the search box at a reduced width.
            CommonReportForm Form = Open<CommonReportForm>("2_2_3", "Item Price List");
            // 1028 is the width the existing comment gives a maximized report on a 1280-wide
            // screen.
            Form.Width = 1028;
            // The search box is the private ctrlSearch.
            TextEdit Search = Field<TextEdit>(Form, "ctrlSearch");
            // The failure message prints the box's bounds and its parent's client size.
            Assert.True(Search.Visible && Search.Right <= Search.Parent.ClientSize.Width, Search.Bounds + " in " + Search.Parent.ClientSize);
            Form.Close();
        }

        /// <summary>A DateTime report parameter keeps the time of day entered in it.</summary>
        [Fact]
        public void DateTimeParameterKeepsItsTime()
        {
            // The parameter is built with a DateTime editor and a null third argument.
            ParamControl Param = new ParamControl("labelControl1", ColumnEditorTyp.DateTime, null);
            // The value carries minutes as well as the date.
            Param.SetValue("15/Mar/2026 10:30");
            // The time must survive the round trip unchanged.
            Assert.Equal("15/Mar/2026 10:30", Param.GetValue());
        }

        /// <summary>An image cell holding a plain file name finds that file in the client's image folder.</summary>
        [Fact]
        public void ImageCellFindsItsFileByName()
        {
            // Signs in so that Session.ClientId is set.
            SignIn();
            // Builds the image folder from the temp path by replacing its "temp" or "Temp"
            // segment, then appends Templates\Client\<ClientId>\Images.
            string Folder = Path.GetTempPath().Replace("temp", "Ellalix\\Ir").Replace("Temp", "Ellalix\\iR") + "Templates\\Client\\" + Session.ClientId + "\\Images";
            // Creates the image folder if it does not exist.
            Directory.CreateDirectory(Folder);
            string Image = Path.Combine(Folder, "visit-1.png");
            // An empty file is enough, since only the returned path is checked.
            File.WriteAllBytes(Image, new byte[0]);
            // Given only the folder kind and the file name, CommonIconPath must return that file's
            // full path in the client's folder.
            Assert.Equal(Image, CommonReportForm.CommonIconPath("Images", "visit-1.png"));
        }

        /// <summary>A footer count under a column with no format (ItemId) is drawn, not left blank.</summary>
        [Fact]
        public void FooterCountOfAnUnformattedColumnIsDrawn()
        {
            // Opens Item Price List for the footer check.
            CommonReportForm Form = Open<CommonReportForm>("2_2_3", "Item Price List");
            // The report must be run before its footer can be drawn.
            Run(Form);
            // The number of dark pixels found in the drawn cell.
            int Dark = 0;
            using (System.Drawing.Bitmap Shot = new System.Drawing.Bitmap(60, 20))
            using (System.Drawing.Graphics G = System.Drawing.Graphics.FromImage(Shot))
            {
                // A 60 by 20 footer cell whose text is "3", as a count would show.
                var Info = new GridFooterCellInfoArgs { Bounds = new System.Drawing.Rectangle(0, 0, 60, 20), DisplayText = "3" };
                // The cell belongs to the ItemId column, which has no display format.
                var Cell = new FooterCellCustomDrawEventArgs(new DevExpress.Utils.Drawing.GraphicsCache(G), -1, Form.ID.Columns["ItemId"], Info);
                // Calls the non-public footer drawing handler on the object the form keeps in its
                // setting field, so it paints onto the bitmap.
                typeof(GridviewSettings).GetMethod("gridView1_CustomDrawFooterCell", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<object>(Form, "setting"), new object[] { Form.ID, Cell });
                for (int x = 0; x < Shot.Width; x++)
                    for (int y = 0; y < Shot.Height; y++)
                        if (Shot.GetPixel(x, y).GetBrightness() < 0.3f) Dark++;
            }
            // Any dark pixel counts as the count having been drawn.
            Assert.True(Dark > 0, "the footer cell is blank");
            Form.Close();
        }
    }
}
