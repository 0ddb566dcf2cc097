/*
 * End-to-end tests that drive the payroll screens and classes against the data server and read the
 * results back through it. Every test starts with SignIn. The first call fills the shared Current
 * session from the server login; every call clears Messages and makes XtraMessageBox record each
 * text instead of blocking. Tests seed or delete rows through Current.NodeService, reach private
 * members of screens through the reflection helpers Field and Call, and check outcomes with Sql
 * queries or the recorded messages. Each test's finally block sets the message handler back to
 * null, and cleanup helpers remove the documents a test created.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Reckoner.References;
using Xunit;

namespace iReckoner.Tests
{
    using Current = Reckoner.References.Current;

    /// <summary>DocEntry's Payroll: each job through its own screen or class, on the seeded employees 1001 and
    /// 1002 (db/35_payroll.sql), against the data server; rows are read back through the server.</summary>
    public class PayrollTests
    {
        /// <summary>
        /// Every text the message box showed since the last SignIn, in order. Tests assert on it,
        /// and several parse the last entry to learn the document number a save reported.
        /// </summary>
        static readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Set only after a complete sign-in, so later calls skip the server login but still reset
        /// Messages and the handler.
        /// </summary>
        static bool SignedIn;

        /// <summary>
        /// Must run before anything touches Current or shows a message box. It is safe to call many
        /// times: only the first successful call talks to the login service.
        /// </summary>
        static void SignIn()
        {
            // Cleared before the early return so each test sees only its own messages, even when
            // the session is already filled.
            Messages.Clear();
            // Any Yes/No question gets Yes, so confirmations go ahead, and any other box gets OK.
            // Without this a modal box would stop the test; each test sets it back to null in
            // finally.
            XtraMessageBox.Answering = (Text, Caption, Buttons) => { Messages.Add(Text); return Buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK; };
            // The session values below live in static Current fields and persist, so later calls
            // need only the reset above.
            if (SignedIn) return;
            // The session as Login.SignIn fills it for the seed's user, company and unit.
            DataSet User = Session.Connect().loginUser(Session.Profile, Session.LoginId, "1.0");
            // User fields come from the first row of table 0 of the login result, and company and
            // financial-year fields from the first row of table 2. An empty table makes Rows[0]
            // throw, leaving SignedIn false.
            Current.DBType = "mysql";
            Current.UserId = Convert.ToString(User.Tables[0].Rows[0]["UserId"]);
            Current.UserName = Convert.ToString(User.Tables[0].Rows[0]["UserName"]);
            Current.RoleId = Convert.ToString(User.Tables[0].Rows[0]["RoleId"]);
            Current.CompId = Convert.ToString(User.Tables[2].Rows[0]["CompId"]);
            Current.FinYearStart = Convert.ToDateTime(User.Tables[2].Rows[0]["FinYearFrom"]);
            Current.FinYearEnd = Convert.ToDateTime(User.Tables[2].Rows[0]["FinYearTo"]);
            // The unit is fixed rather than read from the login result, so every test works in the
            // seed's unit.
            Current.UnitId = "00000001";
            // The trailing separator lets a file name be appended directly and still land inside
            // the temp folder.
            Current.Template_path = Path.Combine(Path.GetTempPath(), "iReckoner") + Path.DirectorySeparatorChar;
            // Reached only if every step above succeeded, so a failed login is retried by the next
            // test.
            SignedIn = true;
        }

        /// <summary>
        /// Reads a field of any access level by name. It walks from the runtime type up through the
        /// base types, because GetField with NonPublic does not return private fields declared on a
        /// base class. The first type that declares the name wins. If no type declares it,
        /// MissingFieldException is thrown; a value of another type makes the cast to T throw.
        /// </summary>
        static T Field<T>(object Owner, string Name)
        {
            for (Type T0 = Owner.GetType(); T0 != null; T0 = T0.BaseType)
            {
                FieldInfo F = T0.GetField(Name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (F != null) return (T)F.GetValue(Owner);
            }
            throw new MissingFieldException(Owner.GetType().Name, Name);
        }

        /// <summary>
        /// Invokes a method of any access level by name. Passing a Type as Owner calls a static
        /// method with no target. GetMethod throws AmbiguousMatchException for an overloaded name.
        /// An exception thrown by the invoked method arrives wrapped in TargetInvocationException.
        /// </summary>
        static object Call(object Owner, string Name, params object[] Args)
        {
            Type T0 = Owner as Type ?? Owner.GetType();
            // A method that is not found makes GetMethod return null, so the Invoke fails with
            // NullReferenceException rather than a named error.
            return T0.GetMethod(Name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(Owner is Type ? null : Owner, Args);
        }

        /// <summary>
        /// Runs a select under the session's profile and returns its first table; used to read back
        /// what a screen wrote.
        /// </summary>
        static DataTable Sql(string Query)
        {
            return Current.NodeService.ExecuteSelectStatement(Current.Profileid, Query).Tables[0];
        }

        /// <summary>The auto-number expression stored in AutoGeneration.xml (saved on the
        /// server) is run with the header values in place of their names.</summary>
        [Fact]
        public void AutoGenerationFillsTheFieldFromTheStoredExpression()
        {
            // The expression is saved under the same company, unit, document id, type and field
            // name that ApplyExpressions is later given.
            SignIn();
            try
            {
                XmlDocument Doc = new XmlDocument();
                // One Field entry whose expression refers to the names Year and Month, which
                // ApplyExpressions replaces with the values of the table below.
                Doc.LoadXml("<AutoGeneration><Field><CompanyId>00000001</CompanyId><UnitId>00000001</UnitId><DocId>30000085</DocId><DocType>0000</DocType>"
                    + "<FieldName>Txt_DocNo</FieldName><Expression>concat('REV/', Year, '/', Month)</Expression><Type>Text</Type></Field></AutoGeneration>");
                // The save must report success, or the apply step would read an older stored file.
                Assert.True(new Reckoner2xCurrent().SaveLayoutXml(Doc, "AutoGeneration.xml", DocumentNature.Masters));
                // Name/Value pairs: each row supplies the value for one name used in the
                // expression.
                DataTable Values = new DataTable();
                Values.Columns.Add("Name");
                Values.Columns.Add("Value");
                Values.Rows.Add("Year", "2026");
                Values.Rows.Add("Month", "12");
                // The editor's Name matches FieldName, so it is the control the stored entry
                // fills.
                TextEdit Edit = new TextEdit { Name = "Txt_DocNo" };
                global::Payroll.AutoGeneration.ApplyExpressions("00000001", "00000001", "30000085", "0000", Edit, Values, Current.Profileid);
                // Traced: concat('REV/', Year, '/', Month) with Year "2026" and Month "12" gives
                // the asserted text.
                Assert.Equal("REV/2026/12", Convert.ToString(Edit.EditValue));
                // The apply step must not show any message box.
                Assert.Empty(Messages);
            }
            finally { XtraMessageBox.Answering = null; }
        }

        /// <summary>A template revision used by a saved salary document is not overwritten: the
        /// dialog names the next revision.</summary>
        [Fact]
        public void TemplateNameGivesANewRevisionWhenTheRevisionIsInUse()
        {
            // Revision 1 of template SalaryProcessing7 is marked as used by a saved header;
            // revision 2 is not.
            SignIn();
            try
            {
                // The delete first lets the insert run again on a rerun. Info1 holds template name
                // and revision separated by '/', and names revision 1 as used.
                Current.NodeService.ExecuteDmlStatement(Current.Profileid, "delete from t_doc_header where DocId = '30000083' and DocNo = 900002;"
                    + "insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, Info1, Status) values ('00000001', '30000083', '0000', 900002, '900002', 'SalaryProcessing7/1', '1');");
                // Asked for revision 1, which the seeded header uses, so the dialog moves to the
                // next revision.
                using (global::Payroll.TemplateName Used = new global::Payroll.TemplateName("SalaryProcessing7", 7, 1, "", ""))
                {
                    Used.SaveFunc();
                    // Used revision 1 becomes the name with suffix _2.
                    Assert.Equal("SalaryProcessing7_2", Used.FileName);
                }
                // Asked for revision 2, which no header names.
                using (global::Payroll.TemplateName Free = new global::Payroll.TemplateName("SalaryProcessing7", 7, 2, "", ""))
                {
                    Free.SaveFunc();
                    // A free revision keeps its own number, so both cases end on the same file
                    // name.
                    Assert.Equal("SalaryProcessing7_2", Free.FileName);
                }
            }
            finally { XtraMessageBox.Answering = null; }
        }

        /// <summary>Form 16 of employee 1001 from the year's salary rows and declarations, for a year saved as
        /// Financial Year saves it; its 80C lines are the declarations Investment Detail keeps under the YearId.</summary>
        [Fact]
        public void Form16ShowsTheEmployeeAndHisSalaryMonths()
        {
            // The year row, salary document and declaration are all seeded, so the report's
            // figures can be traced back to them.
            SignIn();
            try
            {
                // A row shaped like t_year_master. SaveMasterDefinitions for "Year" must answer
                // with the YearId, which keys the declaration below.
                DataTable Year = new DataTable("t_year_master");
                foreach (string C in new[] { "YearId", "YearName", "YearFrom", "YearTo", "Active" }) Year.Columns.Add(C);
                Year.Rows.Add("2019", "2019-20", "2019-04-01", "2020-03-31", "N");
                DataSet Saved = new DataSet();
                Saved.Tables.Add(Year);
                Assert.Equal("2019", Current.NodeService.SaveMasterDefinitions(Current.Profileid, "Year", Saved));
                // The financial year's bounds, which are passed to the report and used to date the
                // seeded rows.
                DateTime From = new DateTime(2019, 4, 1), To = new DateTime(2020, 3, 31);
                // Seeds one salary document 900001, dated the last day of the year's first month,
                // with employee 1001's row: component 001 is 30000, 002 is 12000 and 052 is -2500.
                // A declaration of 25000 is stored under the YearId; replace into overwrites it on
                // a rerun.
                Assert.True(Current.NodeService.ExecuteDmlStatement(Current.Profileid,
                    "delete from t_doc_sal_amount_trans where DocId = '30000083' and DocNo = 900001; delete from t_doc_header where DocId = '30000083' and DocNo = 900001;"
                    + "insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate, Status) values ('00000001', '30000083', '0000', 900001, '900001', '" + From.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd") + "', '1');"
                    + "insert into t_doc_sal_amount_trans (UnitId, DocId, DocType, DocNo, SeqNo, EmployeeId, SalaryPeriod, SalaryDays, CompntId001, CompntId002, CompntId052) values "
                    + "('00000001', '30000083', '0000', 900001, 1, 1001, '" + From.ToString("yyyy-MM-dd") + "', 30, 30000, 12000, -2500);"
                    + "replace into t_investment_detail (CompanyId, EmployeeId, FinancialYear, RefSeqNo, SeqNo, InvestmentName, InvestmentAmount, QualifyAmount) values ('00000001', 1001, '2019', '3', 1, 'PPF Deposit', 25000, 0);"));
                // Stands in for the projected-tax grid the report is built from. EmployeeId is a
                // string column and every other column is decimal, so the literals below must be
                // decimals.
                DataTable Tax = new DataTable();
                foreach (string C in new[] { "EmployeeId", "Gross", "80-CCC", "80-CCD", "HRAExempted", "RentDeducted", "Balance(Gross-Allowance)", "IncomeUnderHeadSalaries", "GrossTotalIncome",
                    "AggregateAmtOtherVIA", "TotalIncome", "TaxOnTotalIncome", "EducationCess@3% onTax", "TaxPayable" })
                    Tax.Columns.Add(C, C == "EmployeeId" ? typeof(string) : typeof(decimal));
                // Gross 42000 is 30000 plus 12000 of the seeded row. TotalIncome 27000 is 42000
                // less the 15000 in AggregateAmtOtherVIA.
                Tax.Rows.Add("1001", 42000m, 0m, 0m, 0m, 0m, 42000m, 42000m, 42000m, 15000m, 27000m, 0m, 0m, 0m);
                // The grid and view are linked both ways and bound to the table, so the report
                // receives a view that has data behind it.
                GridControl Grid = new GridControl();
                GridView View = new GridView();
                Grid.MainView = View;
                View.GridControl = Grid;
                Grid.DataSource = Tax;
                global::Payroll.Form_16.Form16 Report = new global::Payroll.Form_16.Form16("1001", Tax, View, From.ToString("yyyy-MM-dd"), To.ToString("yyyy-MM-dd"), 0);
                // This label must show a value of employee 1001 from the seed, which shows the
                // employee was looked up.
                Assert.Equal("ABCPR1234F", Field<DevExpress.XtraReports.UI.XRLabel>(Report, "xrLabel88").Text);
                // The gross of the Tax row, printed without decimals.
                Assert.Equal("42000", Field<DevExpress.XtraReports.UI.XRLabel>(Report, "xrLabel1").Text);
                // The Form 16 subreport's table holds one row per salary month; only one month is
                // seeded.
                DataTable PartA = (DataTable)Field<DevExpress.XtraReports.UI.XRSubreport>(Report, "xrSubreportFrm16").ReportSource.DataSource;
                Assert.Equal(1, PartA.Rows.Count);
                // The seeded component 052 of -2500 appears as 2500 of tax deducted.
                Assert.Equal(2500m, Convert.ToDecimal(PartA.Rows[0]["TaxDeducted"]));
                // The report's binding source holds an object with a list named
                // FieldAllowanceToDeduct. It is read by reflection because its type is not
                // referenced here.
                object Lines = Field<System.Windows.Forms.BindingSource>(Report, "bindingSource1").DataSource;
                object Line = ((System.Collections.IList)Lines.GetType().GetProperty("FieldAllowanceToDeduct").GetValue(Lines))[0];
                // The first 80C line is the seeded declaration's name with the numbering prefix
                // "(i) ".
                Assert.Equal("(i) PPF Deposit", Line.GetType().GetProperty("InvestmentName").GetValue(Line));
            }
            finally { XtraMessageBox.Answering = null; }
        }

        /// <summary>Punches of an Excel file (read without OleDb) go into t_hrm_att_mch_raw_att.</summary>
        [Fact]
        public void AttendanceUploadReadsTheExcelFileIntoThePunchTable()
        {
            // A fresh file name under temp for each run; finally deletes it.
            SignIn();
            // ZipFile.Open in Create mode fails on an existing file, and the Guid keeps each run's
            // name new.
            string Path0 = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "punches_" + Guid.NewGuid().ToString("N") + ".xlsx");
            try
            {
                // A header row, whose names are chosen in the column combos below, and two punch
                // rows.
                WriteSheet(Path0, new[] { new[] { "EmpCode", "Machine", "PunchTime" }, new[] { "1001", "M1", "2026-12-01 09:02:00" }, new[] { "1002", "M1", "2026-12-01 09:10:00" } });
                // Removes earlier punches of machine M1, so the count after the upload is exactly
                // the two rows of this file.
                Current.NodeService.ExecuteDmlStatement(Current.Profileid, "delete from t_hrm_att_mch_raw_att where mc_id = 'M1'");
                // Hosting and showing the control creates its window handle, as in the
                // application, before its members are used.
                using (Form Host = new Form())
                {
                    var Upload = new iReckoner.Payroll.Attendance.Upload_Attendance.Usc_UploadFromFile("1");
                    Host.Controls.Add(Upload);
                    Host.Show();
                    // ImportExcelXLS is static, so Call receives the Type and invokes it with no
                    // target.
                    DataSet Ds = (DataSet)Call(typeof(iReckoner.Payroll.Attendance.Upload_Attendance.Usc_UploadFromFile), "ImportExcelXLS", Path0, true);
                    // The control's grid gets the rows read from the file, which is what the
                    // upload button reads.
                    Field<GridControl>(Upload, "gridControl1").DataSource = Ds.Tables[0];
                    // Each combo names the file column that supplies employee, machine and punch
                    // time.
                    Field<ComboBoxEdit>(Upload, "ComboBoxEdit_EmpId").EditValue = "EmpCode";
                    Field<ComboBoxEdit>(Upload, "ComboBoxEdit_MachineNo").EditValue = "Machine";
                    Field<ComboBoxEdit>(Upload, "ComboBoxEdit_PunchTime").EditValue = "PunchTime";
                    // Call's params array becomes { null, EventArgs.Empty }, so the click handler
                    // gets a null sender.
                    Call(Upload, "Btn_Upload_Click", null, EventArgs.Empty);
                }
                Assert.Contains(Messages, M => M.StartsWith("Data Uploaded Successfully"));
                Assert.Equal(2, Sql("select * from t_hrm_att_mch_raw_att where mc_id = 'M1'").Rows.Count);
            }
            finally { XtraMessageBox.Answering = null; File.Delete(Path0); }
        }

        /// <summary>A one-sheet .xlsx with inline strings.</summary>
        static void WriteSheet(string Path0, string[][] Rows)
        {
            // The cells are inline strings, so the package needs no shared-strings or styles part.
            // The column letter is 'A' plus the index, so this works for up to 26 columns. Values
            // are inserted as they are, so they must not contain XML special characters.
            StringBuilder Sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < Rows.Length; r++)
            {
                Sheet.Append("<row r=\"" + (r + 1) + "\">");
                for (int c = 0; c < Rows[r].Length; c++)
                    Sheet.Append("<c r=\"" + (char)('A' + c) + (r + 1) + "\" t=\"inlineStr\"><is><t>" + Rows[r][c] + "</t></is></c>");
                Sheet.Append("</row>");
            }
            Sheet.Append("</sheetData></worksheet>");
            // The least a reader needs: content types for rels and xml parts, the package relation
            // to the workbook, the workbook with one sheet "Punches" as rId1, and the workbook
            // relation from rId1 to sheet1.
            var Parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Punches\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = Sheet.ToString()
            };
            // ZipArchive in Create mode allows one open entry stream at a time. Each writer is
            // disposed, and its entry closed, before the next entry is created.
            using (ZipArchive Zip = ZipFile.Open(Path0, ZipArchiveMode.Create))
                foreach (var P in Parts)
                    using (StreamWriter W = new StreamWriter(Zip.CreateEntry(P.Key).Open())) W.Write(P.Value);
        }

        /// <summary>Leave of employee 1001 longer than the balance (casual leave 12) is refused with the error in its cell,
        /// longer than the rule of Leave_Validation (3 at a time) too; 2 days of employee 1002 are saved.</summary>
        [Fact]
        public void LeaveEntryRefusesMoreThanTheBalanceAndSavesTheRest()
        {
            // Employee 1001 is refused twice, once over the balance and once over the at-a-time
            // rule, and employee 1002's leave is then saved.
            SignIn();
            try
            {
                // Removes earlier leave rows of both employees, so balances start full and the
                // count below sees only this test's saves.
                Current.NodeService.ExecuteDmlStatement(Current.Profileid, "delete from t_hrm_detail where DocId = '30000082' and EmpId in (1001, 1002)");
                using (global::Payroll.Leave.LeaveEntry Screen = new global::Payroll.Leave.LeaveEntry("Leave Entry", "6_3_2"))
                {
                    Screen.Show();
                    // The allowed-leave query (", *", full outer join, "as leave") runs: a row per employee and leave.
                    Assert.Single(Field<DataTable>(Screen, "DtAllowedLeave").Select("EmpID = 1002 and LeaveId = '00000001'"));
                    Field<DevExpress.XtraEditors.DateEdit>(Screen, "dateEdit_date").EditValue = DateTime.Today;
                    GridView Rows = Field<GridView>(Screen, "gridView1");
                    Field<LookUpEdit>(Screen, "lkupEdit_Department").EditValue = "-1";
                    // The employee the rows added next belong to.
                    Field<LookUpEdit>(Screen, "lkupEdit_EmpName").EditValue = 1001;
                    // 15 days against a balance of 12 puts the error on the period column.
                    AddLeave(Rows, 15);
                    Assert.StartsWith("Maximum allowed leaves for this nature is: 12", Rows.GetColumnError(Rows.Columns["DocPeriod"]));
                    // drawn as the period cell's error (its mark, the error its hint) in the refused (only) row
                    DataGridView Cells = Rows.GridControl.Controls.OfType<DataGridView>().First();
                    Application.DoEvents();
                    Cells.Refresh();
                    Assert.StartsWith("Maximum allowed leaves", Cells.Rows[0].Cells.Cast<DataGridViewCell>().Single(C => C.OwningColumn.Tag == Rows.Columns["DocPeriod"]).ErrorText);
                    // Saved with the refused row still present; the count below shows nothing was
                    // written.
                    Screen.SaveLeave_Entry();
                    // 4 days is within the balance of 12 but over the limit of 3 at a time, so the
                    // second save is refused with that message.
                    Rows.SetRowCellValue(Rows.FocusedRowHandle, "DocPeriod", 4);
                    Rows.UpdateCurrentRow();
                    Screen.SaveLeave_Entry();
                    Assert.Contains("Casual leave can be taken for at most 3 days at a time.", Messages);
                    // Neither save wrote a row for employee 1001.
                    Assert.Equal(0, Convert.ToInt32(Sql("select count(*) from t_hrm_detail where DocId = '30000082' and EmpId = 1001").Rows[0][0]));

                    // 2 days for employee 1002 is within both the balance and the limit of 3.
                    Field<LookUpEdit>(Screen, "lkupEdit_EmpName").EditValue = 1002;
                    AddLeave(Rows, 2);
                    Screen.SaveLeave_Entry();
                }
                Assert.Contains(Messages, M => M.StartsWith("Saved Successfully For"));
                // One row with the 2 days typed, read back by employee and document id.
                DataTable Saved = Sql("select * from t_hrm_detail where DocId = '30000082' and EmpId = 1002");
                Assert.Equal(1, Saved.Rows.Count);
                Assert.Equal(2m, Convert.ToDecimal(Saved.Rows[0]["DocPeriod"]));

                // The leave document found in its browser (menu 6_1_2) and opened in its view.
                using (DocEntry.Browser.NewBrowser Browser = new DocEntry.Browser.NewBrowser(Current.CompId, Current.UnitId, "30000082", "", true))
                {
                    Browser.Show();
                    DataTable Listed = (DataTable)Field<GridControl>(Browser, "gridControl1").DataSource;
                    Field<GridView>(Browser, "gridView1").FocusedRowHandle = Listed.Rows.IndexOf(Listed.Select("DocNo = " + Saved.Rows[0]["DocNo"])[0]);
                    Call(Browser, "OpenDocument");
                }
                // OpenDocument leaves a leave view open, and the newest one is taken and disposed.
                // Its name label must show employee 1002's seeded name exactly as asserted,
                // including the double space.
                using (global::Payroll.Leave.View.LeaveViewFrm View = Application.OpenForms.OfType<global::Payroll.Leave.View.LeaveViewFrm>().Last())
                    Assert.Equal("Vikram  Shah", Field<LabelControl>(View, "lbl_EmpName").Text);
            }
            finally { XtraMessageBox.Answering = null; }
        }

        /// <summary>
        /// Adds one leave line to a leave entry grid: a new row with leave nature 00000001, the
        /// period and a purpose, all on the focused new row.
        /// </summary>
        static void AddLeave(GridView Rows, decimal Days)
        {
            Rows.AddNewRow();
            Rows.SetRowCellValue(Rows.FocusedRowHandle, "DocNature", "00000001");
            Rows.SetRowCellValue(Rows.FocusedRowHandle, "DocPeriod", Days);
            Rows.SetRowCellValue(Rows.FocusedRowHandle, "Purpose", "Personal");
            // Commits the new row to the grid's data, after which callers read any error on its
            // columns.
            Rows.UpdateCurrentRow();
        }

        /// <summary>Attendance of the seeded employees for a day is saved and shown in its view.</summary>
        [Fact]
        public void AttendanceEntrySavesTheDayAndShowsItInTheView()
        {
            // Attendance of both employees for one day is saved with periods 2 and 1; the view is
            // then checked and Modify reopens the document.
            SignIn();
            try
            {
                string DocNo;
                // Both attendance and leave rows are removed, so neither employee is left out of
                // the day's list as being on leave.
                Current.NodeService.ExecuteDmlStatement(Current.Profileid, "delete from t_hrm_detail where DocId in ('30000081', '30000082') and EmpId in (1001, 1002)");
                using (global::Payroll.Attendance.New_AttendanceEntry Screen = new global::Payroll.Attendance.New_AttendanceEntry("Attendance Entry", "6_3_1"))
                {
                    Screen.Show();
                    Screen.DocDate.DateTime = new DateTime(2026, 12, 1);
                    // Fills the grid with the employees for the chosen day.
                    Screen.Grid.FillGridData(null, true, false);
                    Screen.Grid.Selection1.SelectAll();
                    // Row 0 is set to 2 and the other row keeps its value. The sum asserted below
                    // is 3, so that row holds 1.
                    Screen.Grid.gridView1.SetRowCellValue(0, "DocPeriod", 2);
                    // Returns the new document number as a string; it is converted to a number
                    // before use in SQL.
                    DocNo = Screen.SaveAttendance();
                }
                // Both employees' lines are stored under the returned number.
                Assert.Equal(2, Sql("select * from t_hrm_detail where DocId = '30000081' and DocNo = " + Convert.ToInt64(DocNo)).Rows.Count);
                Assert.Equal(3m, Convert.ToDecimal(Sql("select sum(DocPeriod) from t_hrm_detail where DocId = '30000081' and DocNo = " + Convert.ToInt64(DocNo)).Rows[0][0]));
                // The save leaves an AttendanceView open, found by form name; a null here fails at
                // the Field call.
                using (global::Payroll.Attendance.View.AttendanceView View = (global::Payroll.Attendance.View.AttendanceView)Application.OpenForms["AttendanceView"])
                {
                    Assert.Equal(2, Field<global::Payroll.Attendance.reckattendancegrid>(View, "reckattendancegrid1").gridView1.RowCount);
                    // Modify opens the entry on this document.
                    View.modify_del();
                }
                // The view's Modify (the main window's toolbar) opens the entry on the document, with its day.
                using (global::Payroll.Attendance.New_AttendanceEntry Again = Application.OpenForms.OfType<global::Payroll.Attendance.New_AttendanceEntry>().Single())
                {
                    // The reopened entry carries the document's day and both of its lines.
                    Assert.Equal(new DateTime(2026, 12, 1), Again.DocDate.DateTime.Date);
                    Assert.Equal(2, Again.Grid.gridView1.RowCount);
                }
            }
            finally { XtraMessageBox.Answering = null; }
        }

        /// <summary>Leave entry (6_3_2): a leave of the employee from today for the days given (AddLeave's line), saved.</summary>
        static void SaveLeave(int EmpId, int Days)
        {
            // Opens a leave entry, types one line of Days starting today for EmpId and saves it.
            // The save message is left in Messages, where callers read the number.
            using (global::Payroll.Leave.LeaveEntry Screen = new global::Payroll.Leave.LeaveEntry("Leave Entry", "6_3_2"))
            {
                Screen.Show();
                Field<DevExpress.XtraEditors.DateEdit>(Screen, "dateEdit_date").EditValue = DateTime.Today;
                Field<LookUpEdit>(Screen, "lkupEdit_Department").EditValue = "-1";
                Field<LookUpEdit>(Screen, "lkupEdit_EmpName").EditValue = EmpId;
                AddLeave(Field<GridView>(Screen, "gridView1"), Days);
                Screen.SaveLeave_Entry();
            }
        }

        /// <summary>The attendance list of a day leaves out an employee on leave that day only: Asha Rao's casual leave
        /// of 3 days from today keeps her in the list of a week ago and out of that of tomorrow.</summary>
        [Fact]
        public void AttendanceListLeavesOutOnlyTheEmployeesOnLeaveThatDay()
        {
            // Employee 1001 takes 3 days of leave from today, and the attendance list is rebuilt
            // for two days: one outside the leave and one inside it.
            SignIn();
            try
            {
                // No earlier leave or attendance of the seeded employees may decide who is listed.
                Current.NodeService.ExecuteDmlStatement(Current.Profileid, "delete from t_hrm_detail where DocId in ('30000081', '30000082') and EmpId in (1001, 1002)");
                // 3 days from today covers today and the next two days.
                SaveLeave(1001, 3);
                using (global::Payroll.Attendance.New_AttendanceEntry Screen = new global::Payroll.Attendance.New_AttendanceEntry("Attendance Entry", "6_3_1"))
                {
                    Screen.Show();
                    // Sets the day, refills the grid and returns the EmpId of every row. ToList
                    // runs the query at once, before the next day changes the grid.
                    Func<DateTime, IEnumerable<int>> Listed = Day =>
                    {
                        Screen.DocDate.DateTime = Day;
                        Screen.Grid.FillGridData(null, true, false);
                        return Enumerable.Range(0, Screen.Grid.gridView1.RowCount).Select(R => Convert.ToInt32(Screen.Grid.gridView1.GetRowCellValue(R, "EmpId"))).ToList();
                    };
                    // A week ago is before the leave starts, so employee 1001 is listed.
                    Assert.Contains(1001, Listed(DateTime.Today.AddDays(-7)));
                    // Tomorrow falls inside the 3 days, so employee 1001 is not listed.
                    Assert.DoesNotContain(1001, Listed(DateTime.Today.AddDays(1)));
                }
            }
            finally { XtraMessageBox.Answering = null; }
        }

        /// <summary>Salary processing opened from its menu entry refuses to save an empty period, then saves a month of both employees after its Amount tab showed their amounts;
        /// the month, opened to modify and saved with its layout, keeps its date.</summary>
        [Fact]
        public void SalaryProcessingRefusesAnEmptyPeriodAndSavesAMonth()
        {
            // Layouts are saved first so template SalaryProcessing1 revision 1 exists to be
            // picked. Documents of that revision are deleted before and after the test.
            SignIn();
            try
            {
                SaveSalaryTemplate();
                DeleteSalaryDocuments("h.Info1 = 'SalaryProcessing1/1'");
                using (global::Payroll.iReckSalaryProcessing Screen = new global::Payroll.iReckSalaryProcessing("Salary Processing", "6_3_3"))
                {
                    Screen.Show();
                    // Index 0 picks the first template the combo lists.
                    ComboBoxEdit Template = Field<ComboBoxEdit>(Screen, "TemplateName");
                    Template.SelectedIndex = 0;
                    LookUpEdit Period = Field<LookUpEdit>(Screen, "PeriodId");
                    // An empty period, so the first save must stop with the period message.
                    Period.EditValue = "";
                    Screen.save();
                    Assert.Contains("Please Select Period to Proceed further.", Messages);

                    // The first month of the year: both employees are listed, ticked and saved.
                    Period.EditValue = ((DataTable)Period.Properties.DataSource).Rows[0]["Month"];
                    GridView Employees = Field<GridView>(Screen, "gridView1");
                    Assert.Equal(2, Employees.RowCount);
                    // Each row is focused, ticked in the selection, and given the change handler a
                    // checked CheckEdit would raise, in that order for every row.
                    for (int i = 0; i < Employees.RowCount; i++)
                    {
                        Employees.FocusedRowHandle = i;
                        Field<DocEntry.GridChekMarkSelection>(Screen, "selection1").SelectRow(i, true);
                        Call(Screen, "ColumnEdit_EditValueChanged", new CheckEdit { Checked = true }, EventArgs.Empty);
                    }
                    // The Amount tab shows the ticked employees' amounts, and the month still saves after it was shown.
                    Field<DevExpress.XtraLayout.TabbedControlGroup>(Screen, "tabbedControlGroup1").SelectedTabPage = Field<DevExpress.XtraLayout.LayoutControlGroup>(Screen, "layoutControlGroup4");
                    Application.DoEvents();
                    GridView AmountTab = Field<GridView>(Screen, "gridView3");
                    Assert.Equal(2, AmountTab.RowCount);
                    // Row 0 is employee 1001, with his salary-master basic of 30000.
                    Assert.Equal("1001", Convert.ToString(AmountTab.GetRowCellValue(0, "EmployeeId")));
                    Assert.Equal(30000m, Convert.ToDecimal(AmountTab.GetRowCellValue(0, "CompntId001")));
                    // Saved after the Amount tab was shown, which is the case this test covers.
                    Screen.save();
                }
                // The save's message carries the number; on failure the assert prints every
                // message.
                string Saved = Messages.Find(M => M.StartsWith("Document Saved successfully : "));
                Assert.True(Saved != null, string.Join(" | ", Messages));
                // From "Document Saved successfully : 123@X" this takes the text after the first
                // ':' and before '@', trimmed, giving "123".
                string DocNo = Saved.Split(':')[1].Split('@')[0].Trim();
                // Ordered by EmployeeId, so row 0 is employee 1001 and holds his component 052 of
                // -2500.
                DataTable Amounts = Sql("select EmployeeId, CompntId001, CompntId052 from t_doc_sal_amount_trans where DocId = '30000083' and DocNo = " + Convert.ToInt64(DocNo) + " order by EmployeeId");
                Assert.Equal(2, Amounts.Rows.Count);
                Assert.Equal(-2500m, Convert.ToDecimal(Amounts.Rows[0]["CompntId052"]));

                // Opened to modify (its date given a time of day) and saved with its layout: it keeps its date, without the time.
                Current.NodeService.ExecuteDmlStatement(Current.Profileid, "update t_doc_header set DocDate = date_add(date(DocDate), interval 10 hour) where DocId = '30000083' and DocNo = " + DocNo);
                // Only the date part is kept for the comparison after saving.
                string Date = Convert.ToDateTime(Sql("select DocDate from t_doc_header where DocId = '30000083' and DocNo = " + DocNo).Rows[0][0]).ToString("yyyy-MM-dd");
                // This constructor opens the existing document DocNo for modify.
                using (global::Payroll.iReckSalaryProcessing Screen = new global::Payroll.iReckSalaryProcessing("Salary Processing", Current.CompId, Current.UnitId, "30000083", "0000", Current.Profileid, Current.UserId, true, DocNo))
                {
                    Screen.Show();
                    // EditTemplate, then SaveTemplate, saves the document together with its
                    // layout.
                    Call(Screen, "EditTemplate");
                    Call(Screen, "SaveTemplate");
                }
                Assert.True(Messages.Exists(M => M.StartsWith("Document & Layout Saved successfully : ")), string.Join(" | ", Messages));
                // The saved date is the same day at 00:00, so the time of day was dropped.
                Assert.Equal(Date + " 00:00", Convert.ToDateTime(Sql("select DocDate from t_doc_header where DocId = '30000083' and DocNo = " + DocNo).Rows[0][0]).ToString("yyyy-MM-dd HH:mm"));
            }
            finally { XtraMessageBox.Answering = null; DeleteSalaryDocuments("h.Info1 = 'SalaryProcessing1/1'"); }
        }

        /// <summary>Filling the rate grid for a ticked employee missing from the employees' grid stops with its error shown.</summary>
        [Fact]
        public void SalaryProcessingRateGridShowsWhyItStopped()
        {
            // A ticked employee with no row in the employees' grid must stop the rate grid with a
            // shown error.
            SignIn();
            try
            {
                SaveSalaryTemplate();
                using (global::Payroll.iReckSalaryProcessing Screen = new global::Payroll.iReckSalaryProcessing("Salary Processing", "6_3_3"))
                {
                    Screen.Show();
                    Field<ComboBoxEdit>(Screen, "TemplateName").SelectedIndex = 0;
                    LookUpEdit Period = Field<LookUpEdit>(Screen, "PeriodId");
                    Period.EditValue = ((DataTable)Period.Properties.DataSource).Rows[0]["Month"];
                    // Employee 9999 is mapped to row handle 9999, which no grid row has.
                    Field<Dictionary<int, int>>(Screen, "objEmployeeRowHandle").Add(9999, 9999);
                    // Cleared so only messages of the rate-grid fill are checked.
                    Messages.Clear();
                    Call(Screen, "SetDataForRateGrid", Field<GridView>(Screen, "gridView2"), Field<DataTable>(Screen, "DtGrid2"));
                    // The shown text contains the wording of .NET's index-out-of-range message.
                    Assert.Contains(Messages, M => M.Contains("outside the bounds"));
                }
            }
            finally { XtraMessageBox.Answering = null; }
        }

        /// <summary>A saved salary processing document opened from its browser (menu 6_1_3 › Open) shows in the salary processing screen, with its status and number.</summary>
        [Fact]
        public void SalaryProcessingDocumentOpensFromItsBrowser()
        {
            // A header-only salary document 900003 is opened through the browser, and the screen
            // must show its number and status.
            SignIn();
            try
            {
                SaveSalaryTemplate();
                // Removes any 900003 left by another test before inserting it again.
                DeleteSalaryDocuments("h.DocNo = 900003");
                // Status '1' and Info1 naming template SalaryProcessing1 revision 1, whose layouts
                // were saved above.
                Current.NodeService.ExecuteDmlStatement(Current.Profileid, "insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate, Info1, Status) values ('00000001', '30000083', '0000', 900003, '900003', '"
                    + DateTime.Today.ToString("yyyy-MM-dd") + "', 'SalaryProcessing1/1', '1');");
                using (DocEntry.Browser.NewBrowser Browser = new DocEntry.Browser.NewBrowser(Current.CompId, Current.UnitId, "30000083", "", true))
                {
                    Browser.Show();
                    DataTable Listed = (DataTable)Field<GridControl>(Browser, "gridControl1").DataSource;
                    // Select(...)[0] throws if the document is not listed; its index in the table
                    // is used as the focused row handle.
                    Field<GridView>(Browser, "gridView1").FocusedRowHandle = Listed.Rows.IndexOf(Listed.Select("DocNo = 900003")[0]);
                    Call(Browser, "OpenDocument");
                }
                // The newest salary processing form is the one OpenDocument opened.
                using (global::Payroll.iReckSalaryProcessing Screen = Application.OpenForms.OfType<global::Payroll.iReckSalaryProcessing>().Last())
                {
                    Assert.Equal("900003", Field<TextEdit>(Screen, "DocSlNo").Text);
                    // The seeded Status '1' is shown as "Posted".
                    Assert.Equal("Posted", Field<LabelControl>(Screen, "Status").Text);
                    // its Doc No, the number a Modify's Save writes the document back under
                    Assert.Equal(900003, Convert.ToInt32(Field<LookUpEdit>(Screen, "Txt_DocNo").EditValue));
                }
                // Opening must not show any message box.
                Assert.Empty(Messages);
            }
            finally { XtraMessageBox.Answering = null; DeleteSalaryDocuments("h.DocNo = 900003"); }
        }

        /// <summary>A salary revision, started from its browser (menu 6_1_4), saves employee 1001's revised basic
        /// as a pending revision (SaveSalDocument); a second save is refused while that one is pending, the revision
        /// opened again shows the revised basic, and its Post (it has no approval stage) posts it and makes the revised basic his salary.</summary>
        [Fact]
        public void SalaryRevisionSavesTheChangedComponentAndRefusesASecondPendingOne()
        {
            // A revision of employee 1001's basic is saved as pending, a second save is refused,
            // the reopened revision shows the value, and posting makes it his salary.
            SignIn();
            try
            {
                SaveSalaryTemplate();
                // All revision headers and all increment rows are removed, so the pending check
                // and the row count see only this test's document.
                Current.NodeService.ExecuteDmlStatement(Current.Profileid, "delete from t_doc_header where DocId = '30000085'; delete from t_hrm_increment_detail");
                using (DocEntry.Browser.NewBrowser Browser = new DocEntry.Browser.NewBrowser(Current.CompId, Current.UnitId, "30000085", "", true))
                {
                    Browser.Show();
                    // New in the browser opens the revision screen, which Single requires to be
                    // the only one.
                    Call(Browser, "NewDocument");
                    using (global::Payroll.iReckSalaryIncrementLatest Screen = Application.OpenForms.OfType<global::Payroll.iReckSalaryIncrementLatest>().Single())
                    {
                        Field<ComboBoxEdit>(Screen, "TemplateName").SelectedIndex = 0;
                        GridView Revised = Field<GridView>(Screen, "gridView5");
                        Assert.Equal(2, Revised.RowCount);
                        // Basic is a slab component: its revised values are typed in the popup a double click opens.
                        EventHandler Type = null;
                        Type = (s, e) =>
                        {
                            global::Payroll.SalaryIncrement.PopUpValues Popup = Application.OpenForms.OfType<global::Payroll.SalaryIncrement.PopUpValues>().FirstOrDefault();
                            if (Popup == null) return;
                            Application.Idle -= Type;
                            ((DataTable)Field<GridControl>(Popup, "gridControl1").DataSource).Select("EmployeeId = 1001")[0]["NewValue"] = 33000m;
                            Call(Popup, "Ok_Click", null, EventArgs.Empty);
                        };
                        Application.Idle += Type;
                        // Left button with a click count of 2, on row 0 and column CompntId001:
                        // the double click that opens the popup.
                        Call(Screen, "gridView5_RowCellClick", Revised, new DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs(new DevExpress.Utils.DXMouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), 0, Revised.Columns["CompntId001"], null));
                        // The first save stores the revision as pending; the second is refused
                        // with the pending-document message.
                        Screen.Save_del();
                        Screen.Save_del();
                    }
                    // Reloaded so the newly saved revision is listed.
                    Browser.LoadData();
                    DataTable Listed = (DataTable)Field<GridControl>(Browser, "gridControl1").DataSource;
                    // The row with Status '3' is the revision just saved.
                    Field<GridView>(Browser, "gridView1").FocusedRowHandle = Listed.Rows.IndexOf(Listed.Select("Status = '3'")[0]);
                    Call(Browser, "OpenDocument");
                }
                Assert.True(Messages.Exists(M => M.StartsWith("Document Saved successfully")), string.Join(" | ", Messages));
                Assert.Contains("There is already a pending document.", Messages);
                DataTable Rows = Sql("select EmployeeId, CompntId, CompntValue from t_hrm_increment_detail");
                // Only the changed component was stored: one row, CompntId001 at 33000.
                Assert.Equal(1, Rows.Rows.Count);
                Assert.Equal("CompntId001", Convert.ToString(Rows.Rows[0]["CompntId"]));
                Assert.Equal(33000m, Convert.ToDecimal(Rows.Rows[0]["CompntValue"]));
                // The reopened revision needs its template chosen again before its grid shows the
                // revised value.
                using (global::Payroll.iReckSalaryIncrementLatest Again = Application.OpenForms.OfType<global::Payroll.iReckSalaryIncrementLatest>().Single())
                {
                    Field<ComboBoxEdit>(Again, "TemplateName").SelectedIndex = 0;
                    Assert.Equal(33000m, Convert.ToDecimal(((DataTable)Field<GridControl>(Again, "gridControl5").DataSource).Select("EmployeeId = 1001")[0]["CompntId001"]));
                }
                // The pending revision has no approval stage: the browser's Post posts it, and only then is it his salary.
                const string Basic = "select CompntValue from t_employee_sal_compnt_link_defn where EmployeeId = 1001 and CompntId = 'CompntId001'";
                // Still 30000 before posting, so saving alone did not change the salary.
                Assert.Equal(30000m, Convert.ToDecimal(Sql(Basic).Rows[0][0]));
                string No = Convert.ToString(Sql("select DocNo from t_doc_header where DocId = '30000085'").Rows[0][0]);
                // Posting with "P" must answer with the posted message, set Status to '1' and
                // write 33000 into the salary master.
                Assert.Equal("Document Posted Successfully", Current.NodeService.SubmitDocument(Current.Profileid, Current.UnitId, "30000085", "0000", No, "", Current.UserId, "P"));
                Assert.Equal("1", Convert.ToString(Sql("select Status from t_doc_header where DocId = '30000085'").Rows[0][0]));
                Assert.Equal(33000m, Convert.ToDecimal(Sql(Basic).Rows[0][0]));
            }
            finally
            {
                XtraMessageBox.Answering = null;
                // Restores basic 30000, which the salary processing test expects for employee
                // 1001.
                Current.NodeService.ExecuteDmlStatement(Current.Profileid, "update t_employee_sal_compnt_link_defn set CompntValue = 30000 where EmployeeId = 1001 and CompntId = 'CompntId001'");
            }
        }

        /// <summary>Projected tax, opened from its menu entry (6_3_5), lists the employees from their processed
        /// salary and salary master.</summary>
        [Fact]
        public void ProjectedSalaryTaxListsTheEmployeesWithTheirRemainingMonths()
        {
            // The salary processing document 900003 is seeded for both employees this month, and
            // the screen is opened from the menu.
            SignIn();
            try
            {
                SaveSalaryTemplate();
                // Gross per employee: 30000 plus 12000 is 42000 for 1001, and 20000 plus 8000 is
                // 28000 for 1002.
                Current.NodeService.ExecuteDmlStatement(Current.Profileid,
                    "delete from t_doc_sal_amount_trans where DocId = '30000083' and DocNo = 900003; delete from t_doc_header where DocId = '30000083' and DocNo = 900003;"
                    + "insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate, Status) values ('00000001', '30000083', '0000', 900003, '900003', now(), '1');"
                    + "insert into t_doc_sal_amount_trans (UnitId, DocId, DocType, DocNo, SeqNo, EmployeeId, SalaryPeriod, SalaryDays, CompntId001, CompntId002, CompntId052) values "
                    + "('00000001', '30000083', '0000', 900003, 1, 1001, now(), 30, 30000, 12000, -2500), ('00000001', '30000083', '0000', 900003, 2, 1002, now(), 30, 20000, 8000, -1000);");
                FromMenu("6_3", "Projected Salary Tax", Mdi =>
                {
                    using (global::Payroll.SalaryProjectedTax.ProjectedSalaryTax Screen = Application.OpenForms.OfType<global::Payroll.SalaryProjectedTax.ProjectedSalaryTax>().Single())
                    {
                        // Opened from the menu, the screen is a child of the main window.
                        Assert.Same(Mdi, Screen.MdiParent);
                        DataTable Tax = (DataTable)Field<GridControl>(Screen, "gridControl1").DataSource;
                        Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
                        Assert.Equal(2, Tax.Rows.Count);
                        // At least 42000, the seeded gross of 1001; other processed months of the
                        // year can only add to it.
                        Assert.True(Convert.ToDecimal(Tax.Select("EmployeeId = 1001")[0]["YTDTaxawableIncome"]) >= 42000m);
                    }
                });
            }
            finally { DeleteSalaryDocuments("h.DocNo = 900003"); }
        }

        /// <summary>Signs in a main window, clicks the payroll menu entry Caption of its group (6_x), runs Check, and closes the window.</summary>
        static void FromMenu(string Group, string Caption, Action<iReckonerMDI> Check)
        {
            // The main window is opened from a fresh login; finally closes it even when Check
            // fails.
            iReckonerMDI Mdi = null;
            try
            {
                Mdi = Login.SignIn(Session.ClientId, Session.LoginId, Session.Password);
                Mdi.Show();
                // Tab 6 holds the payroll menus, and DoEvents lets it build its nav bars before
                // the search.
                Mdi.menuPane.SetTab(6);
                Application.DoEvents();
                // Exactly one nav bar must have Tag equal to Group, and exactly one link in it
                // must have the caption; Single throws otherwise.
                DevExpress.XtraNavBar.NavBarControl Menu = All(Mdi.menuPane).OfType<DevExpress.XtraNavBar.NavBarControl>().Single(N => (string)N.Tag == Group);
                Menu.PerformLinkClick(Menu.Groups.SelectMany(G => G.ItemLinks).Single(L => L.Caption == Caption));
                // Lets the clicked entry open its screen before Check looks for it.
                Application.DoEvents();
                Check(Mdi);
            }
            finally
            {
                XtraMessageBox.Answering = null;
                Mdi?.Close();
                // global::iReckoner.Current and the aliased Current are different classes. Both
                // references to the closed window are cleared, so later screens do not reach it.
                global::iReckoner.Current.ObjMdi = global::iReckoner.Current.AppMDI = null;
                Current.AppMDI = null;
            }
        }

        /// <summary>A screen lies within the main window's MDI area.</summary>
        static void WithinMainWindow(iReckonerMDI Mdi, Form Screen) =>
            Assert.True(Mdi.Controls.OfType<MdiClient>().Single().ClientRectangle.Contains(Screen.Bounds), Screen.Bounds + " in " + Mdi.Controls.OfType<MdiClient>().Single().ClientRectangle);

        /// <summary>
        /// Lazily yields every descendant, depth first, each control before its own children.
        /// </summary>
        static IEnumerable<Control> All(Control Parent)
        {
            return Parent.Controls.Cast<Control>().SelectMany(C => new[] { C }.Concat(All(C)));
        }

        /// <summary>The leave ledger of employee 1002 printed from the leave view (the main window's Print)
        /// of a document of two lines: casual leave 12 at the opening, the 2 days taken (the 3rd to the 4th), 10 left; earned leave 15, 14 left.</summary>
        [Fact]
        public void LeaveLedgerPrintShowsTheLeaveTakenAndTheBalance()
        {
            // A leave document of two lines for employee 1002 from the 3rd of this month is
            // printed, and the preview's texts must show the opening, the days and the balance.
            SignIn();
            try
            {
                // The 3rd of the current month, so the document falls in the ledger's current
                // period.
                string Day = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 3).ToString("yyyy-MM-dd");
                Current.NodeService.ExecuteDmlStatement(Current.Profileid, "delete from t_hrm_detail where DocId = '30000082' and EmpId = 1002; delete from t_doc_header where DocId = '30000082' and DocNo = 900004;"
                    + "insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate, Status) values ('00000001', '30000082', '0000', 900004, '900004', '" + Day + "', '1');"
                    + "insert into t_hrm_detail (UnitId, DocId, DocType, DocNo, SeqNo, EmpId, DocNature, DocStartDate, DocPeriod, SeqStatus, Purpose) values ('00000001', '30000082', '0000', 900004, 1, 1002, '00000001', '" + Day + "', 2, '1', 'Personal'),"
                    + " ('00000001', '30000082', '0000', 900004, 2, 1002, '00000002', '" + Day + "', 1, '1', 'Travel');");
                List<string> Texts = new List<string>();
                using (global::Payroll.Leave.View.LeaveViewFrm View = new global::Payroll.Leave.View.LeaveViewFrm("Leave", Current.Profileid, Current.CompId, Current.UserId, "00000001", "0000", "30000082", "900004"))
                {
                    View.Show();
                    // Printing opens a preview form; its document's pages and items are private
                    // and are walked by reflection.
                    View.Print_rpt();
                    using (Form Preview = Application.OpenForms.OfType<DevExpress.XtraPrinting.Preview.PrintPreviewFormEx>().Last())
                        foreach (object Page in (System.Collections.IEnumerable)Field<object>(Field<object>(Preview, "document"), "Pages"))
                            foreach (object Item in (System.Collections.IEnumerable)Field<object>(Page, "Items"))
                                if (Item.GetType().GetField("Text") != null) Texts.Add(Convert.ToString(Item.GetType().GetField("Text").GetValue(Item)).Trim());
                }
                // The two texts after "Opening" with any decimal part cut off, so "12.00" reads
                // "12".
                Assert.Equal(new[] { "Opening", "12", "15" }, Texts.SkipWhile(T => T != "Opening").Take(3).Select(T => T.Split('.')[0]));
                Assert.Equal(new[] { "Balance", "10", "14" }, Texts.SkipWhile(T => T != "Balance").Take(3).Select(T => T.Split('.')[0]));
                // The invariant culture keeps '/' literal; the 2 days run from the 3rd to the 4th,
                // joined by two spaces.
                Assert.Contains(DateTime.Parse(Day).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "  " + DateTime.Parse(Day).AddDays(1).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture), Texts);
            }
            finally { XtraMessageBox.Answering = null; }
        }

        /// <summary>The leave view shows a line's status 0 (Pending) by name, and its Modify (the main window's toolbar) opens the leave entry with the document's two lines.</summary>
        [Fact]
        public void LeaveViewModifyOpensTheEntryWithTheDocumentsLines()
        {
            // A document of two lines for employee 1002, one pending and one not, is opened in the
            // leave view and then modified.
            SignIn();
            try
            {
                DateTime Start = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 3);
                string Day = Start.ToString("yyyy-MM-dd");
                Current.NodeService.ExecuteDmlStatement(Current.Profileid, "delete from t_hrm_detail where DocId = '30000082' and EmpId = 1002; delete from t_doc_header where DocId = '30000082' and DocNo = 900005;"
                    + "insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate, Status) values ('00000001', '30000082', '0000', 900005, '900005', '" + Day + "', '1');"
                    + "insert into t_hrm_detail (UnitId, DocId, DocType, DocNo, SeqNo, EmpId, DocNature, DocStartDate, DocPeriod, SeqStatus, Purpose) values ('00000001', '30000082', '0000', 900005, 1, 1002, '00000001', '" + Day + "', 2, '0', 'Personal'),"
                    + " ('00000001', '30000082', '0000', 900005, 2, 1002, '00000002', '" + Start.AddDays(5).ToString("yyyy-MM-dd") + "', 1, '1', 'Travel');");
                using (global::Payroll.Leave.View.LeaveViewFrm View = new global::Payroll.Leave.View.LeaveViewFrm("Leave", Current.Profileid, Current.CompId, Current.UserId, "00000001", "0000", "30000082", "900005"))
                {
                    View.Show();
                    // The first line's SeqStatus 0 (a leave added from the entry's leave-type list) is named in the view.
                    Assert.Equal("Pending", Field<GridView>(View, "gridView1").GetRowCellDisplayText(0, "SeqStatus"));
                    View.modify_del();
                }
                // The entry Modify opened lists both natures in line order.
                using (global::Payroll.Leave.LeaveEntry Entry = Application.OpenForms.OfType<global::Payroll.Leave.LeaveEntry>().Single())
                    Assert.Equal(new[] { "00000001", "00000002" }, ((DataTable)Field<GridControl>(Entry, "gridControl1").DataSource).Rows.Cast<DataRow>().Select(R => Convert.ToString(R["DocNature"])));
            }
            finally { XtraMessageBox.Answering = null; Current.ismodiy = false; }
        }

        /// <summary>A leave saved, then opened in its view › Modify › a longer period › Save, keeps the number its first save answered,
        /// with a document of another kind numbered above it (DocNo counts all documents).</summary>
        [Fact]
        public void LeaveModifyKeepsTheNumberItsSaveAnswered()
        {
            // A leave is saved, modified to 3 days and saved again; the second save must answer
            // with the first save's number.
            SignIn();
            try
            {
                // A header of another document id numbered 10 above the highest DocNo of all
                // headers, so the next number is above it.
                Current.NodeService.ExecuteDmlStatement(Current.Profileid, "delete from t_hrm_detail where DocId = '30000082' and EmpId = 1002; delete from t_doc_header where DocSlNo = 'LV-GAP';"
                    + "insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate, Status) select '00000001', '30000081', '0000', max(DocNo) + 10, 'LV-GAP', now(), '1' from t_doc_header;");
                SaveLeave(1002, 2);
                // The text after the prefix is "DocNo@DocSlNo", and the number is the part before
                // '@'.
                string Answered = Messages.Last().Replace("Saved Successfully For ", "");
                string DocNo = Answered.Split('@')[0];
                using (global::Payroll.Leave.View.LeaveViewFrm View = new global::Payroll.Leave.View.LeaveViewFrm("Leave", Current.Profileid, Current.CompId, Current.UserId, "00000001", "0000", "30000082", DocNo))
                {
                    View.Show();
                    View.modify_del();
                }
                using (global::Payroll.Leave.LeaveEntry Entry = Application.OpenForms.OfType<global::Payroll.Leave.LeaveEntry>().Single())
                {
                    GridView Rows = Field<GridView>(Entry, "gridView1");
                    // The period of the only line is changed from 2 to 3 before saving.
                    Rows.SetRowCellValue(0, "DocPeriod", 3);
                    Rows.UpdateCurrentRow();
                    Entry.SaveLeave_Entry();
                }
                // The second save answers with the same number and serial as the first.
                Assert.Equal("Saved Successfully For " + Answered, Messages.Last());
                Assert.Equal(Answered, DocNo + "@" + Sql("select DocSlNo from t_doc_header where DocId = '30000082' and DocNo = " + DocNo).Rows[0][0]);
                // The changed period is stored under the first number, not a new one.
                Assert.Equal(3m, Convert.ToDecimal(Sql("select DocPeriod from t_hrm_detail where DocId = '30000082' and DocNo = " + DocNo).Rows[0][0]));
            }
            finally { XtraMessageBox.Answering = null; Current.ismodiy = false; }
        }

        /// <summary>Salary processing opened from its menu entry (6_3_3) in the signed-in main window lies within the window.</summary>
        [Fact]
        public void SalaryProcessingOpensWithinTheMainWindow()
        {
            // Salary processing opened from the menu must lie within the main window's MDI area.
            SignIn();
            FromMenu("6_3", "Salary Processing", Mdi =>
            {
                using (global::Payroll.iReckSalaryProcessing Screen = Application.OpenForms.OfType<global::Payroll.iReckSalaryProcessing>().Single())
                    WithinMainWindow(Mdi, Screen);
            });
        }

        /// <summary>Salary processing documents (30000083) of the condition on their header h, with their rows.</summary>
        static void DeleteSalaryDocuments(string Where)
        {
            // Where is spliced into the SQL on header alias h; callers pass literal conditions.
            // For each matching DocNo the three row tables are deleted before the header.
            foreach (DataRow Doc in Sql("select DocNo from t_doc_header h where h.DocId = '30000083' and " + Where).Rows)
                foreach (string Table in new[] { "t_doc_sal_day_trans", "t_doc_sal_val_trans", "t_doc_sal_amount_trans", "t_doc_header" })
                    Current.NodeService.ExecuteDmlStatement(Current.Profileid, "delete from " + Table + " where DocId = '30000083' and DocNo = " + Doc["DocNo"]);
        }

        /// <summary>Revision 1 of salary template SalaryProcessing1, as the screen's layout save keeps it.</summary>
        static void SaveSalaryTemplate()
        {
            // An empty GridView's layout is saved under each of three grid names, prefix plus
            // SalaryProcessing1_1. This makes revision 1 of template SalaryProcessing1 exist.
            foreach (string Grid in new[] { "PreValue_", "ProValue_", "ProAmt_" })
                Current.SaveGridLayoutToXml(new GridView(), Current.CompId, Current.UnitId, "30000083", "0000", Grid + "SalaryProcessing1_1", "Doc", Current.LayoutType.RegularView);
        }

        /// <summary>A new salary revision, opened from its menu entry's browser (6_1_4 › New) in the signed-in main window, lies within the window.</summary>
        [Fact]
        public void SalaryRevisionOpensWithinTheMainWindow()
        {
            // The browser opened from the menu is the main window's only NewBrowser child; New in
            // it must open the revision screen inside the window.
            SignIn();
            FromMenu("6_1", "Salary Revision", Mdi =>
            {
                Call(Mdi.MdiChildren.OfType<DocEntry.Browser.NewBrowser>().Single(), "NewDocument");
                // Lets the revision screen open before it is looked for.
                Application.DoEvents();
                using (global::Payroll.iReckSalaryIncrementLatest Screen = Application.OpenForms.OfType<global::Payroll.iReckSalaryIncrementLatest>().Single())
                    WithinMainWindow(Mdi, Screen);
            });
        }

        /// <summary>Two forms with a master toolbar each, each paging over its own query (120 rows): Next on the first
        /// fills the first form's grid with its second page and leaves the second form's grid alone.</summary>
        [Fact]
        public void MasterToolbarPagesItsOwnQueryIntoItsOwnGrid()
        {
            // Two toolbars with the same query shape and row count; only the first is paged.
            SignIn();
            try
            {
                // Builds and shows a form holding a toolbar and a grid, then sets the toolbar's
                // private sqlShow, rowCount and GrdControl. The query's {0} and {1} receive the
                // page's first and last row and are echoed back as columns.
                Func<string, (Form, global::Payroll.iReckMasterToolbar, GridControl)> Open = Name =>
                {
                    var Bar = new global::Payroll.iReckMasterToolbar();
                    var Grid = new GridControl();
                    var Owner = new Form { Text = Name };
                    Owner.Controls.Add(Bar);
                    Owner.Controls.Add(Grid);
                    Owner.Show();
                    foreach (var Value in new (string, object)[] { ("sqlShow", "select '" + Name + "' Form, {0} FromRow, {1} ToRow"), ("rowCount", 120), ("GrdControl", Grid) })
                        typeof(global::Payroll.iReckMasterToolbar).GetField(Value.Item1, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic).SetValue(Bar, Value.Item2);
                    return (Owner, Bar, Grid);
                };
                var First = Open("first");
                var Second = Open("second");
                // Previous_Click is given the Next button as sender and must page forward.
                Call(First.Item2, "Previous_Click", First.Item2.Next, EventArgs.Empty);
                // The second toolbar's grid was never filled.
                Assert.Null(Second.Item3.DataSource);
                DataRow Shown = ((DataTable)First.Item3.DataSource).Rows[0];
                // The second page spans rows 51 to 100 of the first query.
                Assert.Equal("first 51 100", Shown["Form"] + " " + Shown["FromRow"] + " " + Shown["ToRow"]);
                Assert.Empty(Messages);
                // Closed explicitly; the finally block resets only the message handler.
                First.Item1.Close();
                Second.Item1.Close();
            }
            finally { XtraMessageBox.Answering = null; }
        }
    }
}
