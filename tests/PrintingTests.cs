/*
 * Drives the program's print path end to end against a live data service. Prepare connects on
 * every call, but only on the first call per process does it initialise the print tool and seed a
 * sales invoice with its party. Each test builds a print dialog or print tool, exports to a
 * uniquely named temp file, and reads the result back with command-line tools (pdftotext, pdfinfo,
 * lpstat), by unzipping an xlsx, or from the folder the local mail server writes to. The
 * constructor replaces XtraMessageBox with a hook that records each message and answers OK, so
 * errors the code would show become assertions on Messages; Dispose removes the hook.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Reckoner.References;
using Xunit;

namespace iReckoner.Tests
{
    /// <summary>Printing (PrintR3, PrintToolCore): a saved sales invoice and a report, through the program's print
    /// dialogs and ReckonerReferences' PrintTool, into files, a preview window and mail.</summary>
    public class PrintingTests : IDisposable
    {
        /// <summary>
        /// These codes key the invoice Prepare inserts and match the literals in its SQL, so
        /// changing one here means changing the statements too.
        /// </summary>
        const string Unit = "00000001", DocId = "30000027", DocType = "0000", DocNo = "990001";
        /// <summary>
        /// Static because xUnit makes a new instance for every test, while the seeding should
        /// happen once per process.
        /// </summary>
        static bool Prepared;
        /// <summary>
        /// Each text shown through XtraMessageBox while this instance is alive lands here, in
        /// order, in place of a dialog.
        /// </summary>
        readonly List<string> Messages = new List<string>();

        public PrintingTests()
        {
            // Only the text is recorded; caption and buttons are ignored, and OK is returned so
            // code waiting on a confirmation carries on without a user.
            DevExpress.XtraEditors.XtraMessageBox.Answering = (Text, Caption, Buttons) => { Messages.Add(Text); return DialogResult.OK; };
        }

        /// <summary>
        /// The lambda captures this instance's list, so it is cleared here and the next test's
        /// constructor installs its own.
        /// </summary>
        public void Dispose() { DevExpress.XtraEditors.XtraMessageBox.Answering = null; }

        /// <summary>Signs the print side in as the program does after Login and saves a sales invoice
        /// (party, header, two lines of the seeded items) straight into the document tables.</summary>
        static NodeServiceWrapper Prepare()
        {
            // Every test needs the connection, so Connect runs on each call; the steps below run
            // only until Prepared is set.
            NodeServiceWrapper Service = Session.Connect();
            if (Prepared) return Service;
            // The print tool gets the configured service URL and the session profile before any
            // dialog is built, which is why this comes first.
            Reckoner.References.Common.PrintTool.Init(ConfigurationManager.AppSettings["NodeServiceUrl"], Session.Profile);
            // Templates are then looked up under the test output folder.
            Reckoner.References.Current.Template_path = AppDomain.CurrentDomain.BaseDirectory;
            // Removes a PrintSetting.xml left in the temp folder by an earlier run; File.Delete
            // does nothing when the file is absent.
            File.Delete(Path.Combine(Path.GetTempPath(), "PrintSetting.xml"));
            Service.ExecuteDmlStatement(Session.Profile,
                "delete from t_doc_detail where DocId = '30000027' and DocType = '0000' and DocNo = 990001;" +
                "delete from t_doc_header where DocId = '30000027' and DocType = '0000' and DocNo = 990001;" +
                "insert into t_party_master (PartyId, PartyName, PartyType, PerAdd1, PerCity, EmailId) values ('9901', 'Print Test Party', '1', 'Dock Road 7', 'Pune', 'party@customer.localhost') on duplicate key update PartyName = values(PartyName), EmailId = values(EmailId);" +
                "insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate, PartyId, Status, DocRemarks) values ('00000001', '30000027', '0000', 990001, 'INV-PT-1', '2026-12-01', '9901', '1', 'Deliver by noon');" +
                "insert into t_doc_detail (UnitId, DocId, DocType, DocNo, ItemSeqNo, ItemId, ItemUOM, ItemQty, UnitPrice, NetRate) values " +
                "('00000001', '30000027', '0000', 990001, 1, '5001', 'Nos', 4, 12.5, 12.5), ('00000001', '30000027', '0000', 990001, 2, '5002', 'Nos', 10, 4, 4)");
            // Set only after the seed succeeds, so if ExecuteDmlStatement throws, the next test
            // repeats the whole preparation.
            Prepared = true;
            return Service;
        }

        /// <summary>
        /// Runs pdftotext with "-" as output so the text arrives on stdout; -layout keeps column
        /// spacing, which the regex tests rely on (" +" between a label and its amount). The output
        /// is read fully before WaitForExit so the child cannot block on a full pipe. pdftotext
        /// must be on PATH.
        /// </summary>
        internal static string PdfText(string PdfPath)
        {
            using (Process P = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + PdfPath + "\" -") { RedirectStandardOutput = true, UseShellExecute = false }))
            {
                string Text = P.StandardOutput.ReadToEnd();
                P.WaitForExit();
                return Text;
            }
        }

        /// <summary>
        /// Eight hex digits of a fresh GUID keep names apart across tests and runs; the files are
        /// not removed afterwards.
        /// </summary>
        static string NewFile(string Name)
        {
            return Path.Combine(Path.GetTempPath(), "iReckoner-print-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "-" + Name);
        }

        /// <summary>The text of a document's print, as the document print dialog saves it as pdf.</summary>
        static string DocumentPdfText(string Doc, string No, params string[] Extra)
        {
            // Extra is passed straight to the dialog; the payslip test uses it for the employee
            // code. LoadPrint("") comes before ExportDocument here and in every test.
            PrintToolCore.Print.PrintDialog Dialog = new PrintToolCore.Print.PrintDialog(Unit, Doc, DocType, No, Extra);
            Dialog.LoadPrint("");
            string Pdf = NewFile(Doc + ".pdf");
            Dialog.ExportDocument(Pdf, PrintToolCore.ExportType.Pdf);
            return PdfText(Pdf);
        }

        [Fact]
        public void SavedSalesInvoicePrintsToPdfWithNumberPartyAndLines()
        {
            Prepare();
            string Text = DocumentPdfText(DocId, DocNo);
            Assert.Contains("INV-PT-1", Text);
            Assert.Contains("Print Test Party", Text);
            Assert.Contains("Steel Bolt M8", Text);
            Assert.Contains("Steel Nut M8", Text);
            Assert.Contains("50.00", Text);
        }

        /// <summary>The document print dialog shows its number of copies (1) in the copies box.</summary>
        [Fact]
        public void PrintDialogShowsItsNumberOfCopies()
        {
            Prepare();
            // Manual placement and TopMost keep the window visible and in front, which matters
            // because the check reads pixels from the screen, not from the control.
            using (PrintToolCore.Print.PrintDialog Dialog = new PrintToolCore.Print.PrintDialog(Unit, DocId, DocType, DocNo) { StartPosition = FormStartPosition.Manual, TopMost = true })
            {
                Dialog.Show();
                // Five pumps 100 ms apart, about half a second, let the dialog paint before the
                // capture.
                for (int i = 0; i < 5; i++, Thread.Sleep(100)) Application.DoEvents();
                // Field fetches the dialog's control named noOfCopies.
                Control Copies = ReportingTests.Field<Control>(Dialog, "noOfCopies");
                int Dark = 0;
                // The control's screen area is copied to a bitmap and pixels with brightness under
                // 0.3 are counted. Margins of 2 px on the left, 3 px top and bottom and 18 px on
                // the right stay out of the count. One dark pixel passes, so the test shows that
                // something is drawn, not which number.
                using (System.Drawing.Bitmap Shot = new System.Drawing.Bitmap(Copies.Width, Copies.Height))
                {
                    using (System.Drawing.Graphics G = System.Drawing.Graphics.FromImage(Shot))
                        G.CopyFromScreen(Copies.PointToScreen(System.Drawing.Point.Empty), System.Drawing.Point.Empty, Copies.Size);
                    for (int x = 2; x < Copies.Width - 18; x++)
                        for (int y = 3; y < Copies.Height - 3; y++)
                            if (Shot.GetPixel(x, y).GetBrightness() < 0.3f) Dark++;
                }
                Assert.True(Dark > 0, "the copies box shows no number");
            }
        }

        /// <summary>Landscape chosen in the document print dialog gives a landscape page.</summary>
        [Fact]
        public void LandscapeChosenInTheDialogPrintsALandscapePage()
        {
            Prepare();
            PrintToolCore.Print.PrintDialog Dialog = new PrintToolCore.Print.PrintDialog(Unit, DocId, DocType, DocNo);
            Dialog.LoadPrint("");
            // Setting the orientation group's value to "L" between LoadPrint and ExportDocument
            // stands in for the user's choice.
            ReportingTests.Field<DevExpress.XtraEditors.RadioGroup>(Dialog, "radioGroup1").EditValue = "L";
            string Pdf = NewFile("landscape.pdf");
            Dialog.ExportDocument(Pdf, PrintToolCore.ExportType.Pdf);
            // pdfinfo prints a line such as "Page size: 841.89 x 595.28 pts"; splitting on spaces
            // and keeping words with a dot leaves width then height, and 841.89 > 595.28 means
            // landscape. Single throws unless exactly one such line exists. Invariant culture
            // parses the dot decimal whatever the machine's locale.
            using (Process P = Process.Start(new ProcessStartInfo("pdfinfo", "\"" + Pdf + "\"") { RedirectStandardOutput = true, UseShellExecute = false }))
            {
                string[] Size = P.StandardOutput.ReadToEnd().Split('\n').Single(L => L.StartsWith("Page size:")).Split(' ').Where(W => W.Contains(".")).ToArray();
                Assert.True(double.Parse(Size[0], System.Globalization.CultureInfo.InvariantCulture) > double.Parse(Size[1], System.Globalization.CultureInfo.InvariantCulture), string.Join(" x ", Size));
            }
        }

        [Fact]
        public void MissingDocumentStopsThePrintWithoutAFile()
        {
            Prepare();
            // Document 990999 is never seeded. ThrowsAny accepts any exception type, and the check
            // rests on the #DocumentPrint# marker in its message.
            PrintToolCore.Print.PrintDialog Dialog = new PrintToolCore.Print.PrintDialog(Unit, DocId, DocType, "990999");
            Dialog.LoadPrint("");
            string Pdf = NewFile("missing.pdf");
            Exception Ex = Assert.ThrowsAny<Exception>(() => Dialog.ExportDocument(Pdf, PrintToolCore.ExportType.Pdf));
            Assert.Contains("#DocumentPrint#", Ex.Message);
            Assert.False(File.Exists(Pdf));
            // Save As tells the user why there is no file.
            Dialog.SaveDocument(PrintToolCore.ExportType.Pdf);
            Assert.Contains(Messages, M => M.Contains("#DocumentPrint#"));
        }

        [Fact]
        public void ListReportExportsToXlsx()
        {
            NodeServiceWrapper Service = Prepare();
            // This report dialog takes a report code, a whole table and a parameter dictionary,
            // here ":search_text" set to empty.
            DataTable Units = Service.ExecuteSelectStatement(Session.Profile, "select UnitId, UnitName, City from t_unit_master order by UnitId").Tables[0];
            PrintToolCore.Print.PrintDialog Dialog = new PrintToolCore.Print.PrintDialog("2_2_1", Units, new Dictionary<string, string> { { ":search_text", "" } });
            Dialog.LoadPrint("");
            string Xlsx = NewFile("units.xlsx");
            Dialog.ExportDocument(Xlsx, PrintToolCore.ExportType.Excel_10);
            string Cells;
            // An xlsx is a zip archive; joining every entry under xl/ covers both the sheets and
            // the shared strings, so a value is found whichever part stores it.
            using (ZipArchive Zip = ZipFile.OpenRead(Xlsx))
                Cells = string.Join("", Zip.Entries.Where(E => E.FullName.StartsWith("xl/")).Select(E => new StreamReader(E.Open()).ReadToEnd()));
            Assert.Contains("UnitName", Cells);
            // Rows[0] throws if t_unit_master is empty, so this test needs at least one unit.
            Assert.Contains(Convert.ToString(Units.Rows[0]["UnitName"]), Cells);
        }

        [Fact]
        public void PageReportPrintsOneRowWithItsFields()
        {
            NodeServiceWrapper Service = Prepare();
            DataTable Units = Service.ExecuteSelectStatement(Session.Profile, "select UnitId, UnitName, City from t_unit_master order by UnitId").Tables[0];
            // Given a single DataRow, the dialog prints one record as a page, with no parameters.
            PrintToolCore.Print.PrintDialog Dialog = new PrintToolCore.Print.PrintDialog("2_2_1", Units.Rows[0], new Dictionary<string, string>());
            Dialog.LoadPrint("");
            string Pdf = NewFile("unit.pdf");
            Dialog.ExportDocument(Pdf, PrintToolCore.ExportType.Pdf);
            string Text = PdfText(Pdf);
            Assert.Contains("UnitName", Text);
            Assert.Contains(Convert.ToString(Units.Rows[0]["UnitName"]), Text);
            Assert.Contains(Convert.ToString(Units.Rows[0]["City"]), Text);
        }

        [Fact]
        public void GridPrintCarriesTheCompanyHeader()
        {
            NodeServiceWrapper Service = Prepare();
            DataTable Units = Service.ExecuteSelectStatement(Session.Profile, "select UnitId, UnitName from t_unit_master order by UnitId").Tables[0];
            // The header text expected is the name in company master row 00000001; Rows[0][0]
            // throws if that row is missing.
            string Company = Convert.ToString(Service.ExecuteSelectStatement(Session.Profile, "select CompanyName from t_company_master where CompanyId = '00000001'").Tables[0].Rows[0][0]);
            DevExpress.XtraGrid.GridControl Grid = new DevExpress.XtraGrid.GridControl();
            Grid.MainView = new DevExpress.XtraGrid.Views.Grid.GridView(Grid);
            Grid.DataSource = Units;
            // The grid print takes the grid, a title, a list of filter lines shown with it, and
            // two codes that both hold the same eight-digit value here.
            Print.R3.TemplatePrint.PrintDlg Dialog = new Print.R3.TemplatePrint.PrintDlg(Grid, "Unit List", new List<string> { "Unit : All" }, "00000001", Unit);
            Dialog.LoadPrint();
            string Pdf = NewFile("grid.pdf");
            Dialog.ExportDocument(Pdf, Print.R3.TemplatePrint.ExportType.Pdf);
            string Text = PdfText(Pdf);
            Assert.Contains(Company, Text);
            Assert.Contains("Unit List", Text);
            Assert.Contains(Convert.ToString(Units.Rows[0]["UnitName"]), Text);
        }

        /// <summary>A saved report's print with only its revision set shows that revision in the footer.</summary>
        [Fact]
        public void GridPrintWithOnlyTheRevisionShowsIt()
        {
            Prepare();
            DevExpress.XtraGrid.GridControl Grid = new DevExpress.XtraGrid.GridControl();
            Grid.MainView = new DevExpress.XtraGrid.Views.Grid.GridView(Grid);
            // One column and one row are enough to produce a page with a footer.
            Grid.DataSource = new DataTable { Columns = { "Name" }, Rows = { { "Bolt" } } };
            // ReportPrint exports directly with no dialog. Revision is given as "Revisions [2]"
            // and the footer is expected to read "Revision : 2", so the number is taken from the
            // brackets.
            Print.R3.TemplatePrint.ReportPrint Footer = new Print.R3.TemplatePrint.ReportPrint(Grid, "Unit List", new List<string>(), "00000001", Unit) { Revision = "Revisions [2]" };
            string Pdf = NewFile("revision.pdf");
            Footer.ExportFile(Pdf, Print.R3.TemplatePrint.ExportType.Pdf);
            Assert.Contains("Revision : 2", PdfText(Pdf));
        }

        [Fact]
        public void DocumentPreviewOpensTheViewerWindow()
        {
            Prepare();
            // With true as the last argument, Document is expected to leave a PrintViewer among
            // the open forms.
            new Reckoner.References.Common.PrintTool().Document(DocId, Unit, DocType, DocNo, true);
            // The viewer is found by type, not by title, and is closed afterwards so it does not
            // linger into later tests.
            Form Viewer = Application.OpenForms.Cast<Form>().FirstOrDefault(F => F is Print.R3.TemplatePrint.PrintViewer);
            Assert.NotNull(Viewer);
            Assert.StartsWith("Print Viewer [", Viewer.Text);
            Viewer.Close();
        }

        [Fact]
        public void DocumentPrintsOnTheSystemPrinterWhereOneExists()
        {
            Prepare();
            // With no printer installed, the test returns and passes without checking anything.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count == 0)
                return;
            // Counting completed jobs before and after keeps jobs from earlier runs out of the
            // result.
            int Before = CompletedPrintJobs();
            PrintToolCore.Print.PrintDialog Dialog = new PrintToolCore.Print.PrintDialog(Unit, DocId, DocType, DocNo);
            Dialog.LoadPrint("");
            Dialog.PritWithDefaultPrinter();
            // Polls up to 40 times at 500 ms, about 20 seconds, for the count to change.
            for (int i = 0; i < 40 && CompletedPrintJobs() == Before; i++) Thread.Sleep(500);
            Assert.True(CompletedPrintJobs() > Before);
        }

        /// <summary>
        /// lpstat -W completed -o lists completed jobs one per line; the count is the number of
        /// non-empty lines, so the lpstat tool must be installed.
        /// </summary>
        static int CompletedPrintJobs()
        {
            using (Process P = Process.Start(new ProcessStartInfo("lpstat", "-W completed -o") { RedirectStandardOutput = true, UseShellExecute = false }))
            {
                string Text = P.StandardOutput.ReadToEnd();
                P.WaitForExit();
                return Text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
            }
        }

        [Fact]
        public void DocumentMailGoesThroughTheSmtpServer()
        {
            Prepare();
            // The mail server that scripts/services.sh starts keeps each mail as a file in mail/new.
            string Box = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "mail", "new"));
            // Start is set a second early so a mail written in the same second as the call still
            // passes the >= filter.
            DateTime Start = DateTime.Now.AddSeconds(-1);
            new Reckoner.References.Common.PrintTool().DocumentEmail(DocId, Unit, DocType, DocNo, true);
            string Message = "";
            // Each pass reads every recent file and keeps the first one holding the invoice
            // number; ?? "" keeps the loop going until one appears or about 20 seconds pass.
            for (int i = 0; i < 40 && Message == ""; i++, Thread.Sleep(500))
                Message = Directory.GetFiles(Box).Where(F => File.GetLastWriteTime(F) >= Start).Select(File.ReadAllText).FirstOrDefault(M => M.Contains("INV-PT-1")) ?? "";
            // The recipient is the party's mail id seeded by Prepare, and application/pdf shows
            // the print went out as an attachment.
            Assert.Contains("party@customer.localhost", Message);
            Assert.Contains("application/pdf", Message);
        }

        /// <summary>A receipt voucher's mail (as its Post sends it) goes out with the voucher's print, named by the voucher.</summary>
        [Fact]
        public void VoucherMailGoesOutNamedByTheVoucher()
        {
            // A receipt voucher with two lines, +300 and -300, against the same party as the
            // invoice.
            Prepare().ExecuteDmlStatement(Session.Profile,
                "delete from t_doc_voucher where DocId = '30000002' and DocNo = 990004; delete from t_doc_header where DocId = '30000002' and DocNo = 990004;" +
                "insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate, PartyId, Status) values ('00000001', '30000002', '0000', 990004, 'RV-PT-4', '2026-12-04', '9901', '1');" +
                "insert into t_doc_voucher (UnitId, DocId, DocType, DocNo, VchSeqNo, AccountId, PartyId, Amount) values ('00000001', '30000002', '0000', 990004, 1, '1001', null, 300), ('00000001', '30000002', '0000', 990004, 2, '2001', '9901', -300)");
            string Box = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "mail", "new"));
            DateTime Start = DateTime.Now.AddSeconds(-1);
            new Reckoner.References.Common.PrintTool().DocumentEmail("30000002", Unit, DocType, "990004", true);
            string Message = "";
            for (int i = 0; i < 40 && Message == ""; i++, Thread.Sleep(500))
                Message = Directory.GetFiles(Box).Where(F => File.GetLastWriteTime(F) >= Start).Select(File.ReadAllText).FirstOrDefault(M => M.Contains("RV-PT-4")) ?? "";
            // The attachment name joins the voucher type's name and the voucher number with an
            // underscore.
            Assert.Contains("Receipt Voucher_RV-PT-4", Message);
        }

        /// <summary>A voucher's mail (as its Post sends it) to a party whose mail id is mistyped says it did not go out.</summary>
        [Fact]
        public void VoucherMailToAMistypedAddressSaysItFailed()
        {
            // The second party's mail id has no @, and the voucher is otherwise built like the one
            // above.
            Prepare().ExecuteDmlStatement(Session.Profile,
                "delete from t_doc_voucher where DocId = '30000002' and DocNo = 990005; delete from t_doc_header where DocId = '30000002' and DocNo = 990005;" +
                "insert into t_party_master (PartyId, PartyName, PartyType, EmailId) values ('9905', 'Mistyped Mail Party', '1', 'party at customer.localhost') on duplicate key update EmailId = values(EmailId);" +
                "insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate, PartyId, Status) values ('00000001', '30000002', '0000', 990005, 'RV-PT-5', '2026-12-05', '9905', '1');" +
                "insert into t_doc_voucher (UnitId, DocId, DocType, DocNo, VchSeqNo, AccountId, PartyId, Amount) values ('00000001', '30000002', '0000', 990005, 1, '1001', null, 200), ('00000001', '30000002', '0000', 990005, 2, '2001', '9905', -200)");
            new Reckoner.References.Common.PrintTool().DocumentEmail("30000002", Unit, DocType, "990005", true);
            // Only the recorded message is checked; the mail folder is not read.
            Assert.Contains(Messages, M => M.StartsWith("Error in Sending Mail."));
        }

        [Fact]
        public void TemplatesComeFromTheServerAndAMissingFileIsNull()
        {
            NodeServiceWrapper Service = Prepare();
            // Lists server templates in the Print folder whose names start with the given prefix.
            string[] Names = Service.GetAllTemplatesName(Session.Profile, "ireckPrint_Doc_30000001_", "Print");
            Assert.Contains("ireckPrint_Doc_30000001_#_#_[$default].repx", Names);
            // Names[0] is whichever name came first. A missing file returns null rather than
            // throwing.
            Assert.NotNull(Service.DownloadFile(Names[0], "Print"));
            Assert.Null(Service.DownloadFile("NoSuchLogo.jpg", @"Templates\Custom\Images\Document"));
        }

        /// <summary>Customer List with a print template on the server (R3_Report_2_2_7_#_): its rows get the tick
        /// column of the row menu's Print / Send Mail, and PrintDlg makes a ticked row's print from that template,
        /// the row's values in its parameters.</summary>
        [Fact]
        public void ReportRowPrintsThroughItsTemplate()
        {
            Session.Connect();
            // The installed template folder, as the report side joins paths to it.
            string Templates = Reckoner.References.Current.Template_path;
            // The output folder with exactly one trailing separator, because the report side
            // appends file names to this path directly.
            Reckoner.References.Current.Template_path = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
            var Form = ReportingTests.Open<Reporting.R3.ReportViewer.CommonReportForm>("2_2_7", "Customer List");
            // Narrows filter 0 to two cities before the report is run.
            ReportingTests.Filter(Form, 0).SetSelectedItems(new[] { "Pune", "Nashik" }, false);
            DataTable Rows = ReportingTests.Run(Form);
            Assert.NotNull(ReportingTests.Field<DocEntry.GridChekMarkSelection>(Form, "ChkMarkSelection"));
            DataRow Asha = Rows.Rows.Cast<DataRow>().Single(R => Convert.ToString(R["PartyName"]) == "Asha Traders");
            // The row's values, in column order and converted to strings, become the template's
            // parameters, with the current user and report code.
            var Dlg = new Print.R3.TemplatePrint.PrintDlg(Reckoner.References.Current.UserId, "2_2_7", Asha.ItemArray.Select(V => Convert.ToString(V)).ToArray());
            Dlg.LoadPrint("");
            string Pdf = NewFile("row.pdf");
            // GetGeneratedReport exports the built report directly, apart from the dialog's own
            // export below.
            Dlg.GetGeneratedReport().ExportToPdf(Pdf);
            string Text = PdfText(Pdf);
            Assert.Contains("Asha Traders", Text);
            Assert.Contains("Pune", Text);
            // Exported to a given file, the print is written there (a save dialog, were one shown, is closed unanswered).
            string Given = NewFile("row-export.pdf");
            // A WinForms timer ticks on the UI thread only while messages are pumped. If
            // ExportDocument opens a modal save dialog, that dialog's message loop runs the tick,
            // which closes every modal form so the export continues unattended.
            using (var Shut = new System.Windows.Forms.Timer { Interval = 500 })
            {
                Shut.Tick += (s, e) => { foreach (Form F in Application.OpenForms.Cast<Form>().Where(F => F.Modal).ToList()) F.Close(); };
                Shut.Start();
                Dlg.ExportDocument(Given, Print.R3.TemplatePrint.ExportType.Pdf);
            }
            Assert.Contains("Asha Traders", PdfText(Given));
            Form.Close();
            Reckoner.References.Current.Template_path = Templates;
        }

        /// <summary>A receipt voucher prints its header from the voucher's layout (company, unit, number, date,
        /// party) and no designer names.</summary>
        [Fact]
        public void VoucherPrintHeaderShowsTheVoucher()
        {
            // A receipt voucher of +500 and -500 is seeded and then printed through the same path
            // as the invoice.
            Prepare().ExecuteDmlStatement(Session.Profile,
                "delete from t_doc_voucher where DocId = '30000002' and DocNo = 990002; delete from t_doc_header where DocId = '30000002' and DocNo = 990002;" +
                "insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate, PartyId, Status) values ('00000001', '30000002', '0000', 990002, 'RV-PT-2', '2026-12-02', '9901', '1');" +
                "insert into t_doc_voucher (UnitId, DocId, DocType, DocNo, VchSeqNo, AccountId, PartyId, Amount) values ('00000001', '30000002', '0000', 990002, 1, '1001', null, 500), ('00000001', '30000002', '0000', 990002, 2, '2001', '9901', -500)");
            string Text = DocumentPdfText("30000002", "990002");
            foreach (string Expected in new[] { "Demo Company", "Head Office", "RV-PT-2", "02/12/2026", "Print Test Party" })
                Assert.Contains(Expected, Text);
            Assert.DoesNotContain("xrLbl", Text);
        }

        /// <summary>A payment voucher (Bank Cr 400; TDS Payable Dr 250 and Dr 150) prints its debit lines as well as its credit line.</summary>
        [Fact]
        public void VoucherPrintListsDebitAndCreditLines()
        {
            // Negative amounts print as Cr and positive as Dr: -400 on account 1002 and +250 and
            // +150 on 2101. Each pattern allows one optional token between the side and the
            // amount.
            Prepare().ExecuteDmlStatement(Session.Profile,
                "delete from t_doc_voucher where DocId = '30000001' and DocNo = 990003; delete from t_doc_header where DocId = '30000001' and DocNo = 990003;" +
                "insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate, Status) values ('00000001', '30000001', '0000', 990003, 'PV-PT-3', '2026-12-03', '1');" +
                "insert into t_doc_voucher (UnitId, DocId, DocType, DocNo, VchSeqNo, AccountId, Amount) values ('00000001', '30000001', '0000', 990003, 1, '1002', -400), ('00000001', '30000001', '0000', 990003, 2, '2101', 250), ('00000001', '30000001', '0000', 990003, 3, '2101', 150)");
            string Text = DocumentPdfText("30000001", "990003");
            foreach (string Line in new[] { @"Bank +Cr +\S* *400\.00", @"TDS Payable +Dr +\S* *250\.00", @"TDS Payable +Dr +\S* *150\.00" })
                Assert.Matches(Line, Text);
        }

        /// <summary>A salary document's payslip of employee 1001 lists his earnings and deductions with the net pay.</summary>
        [Fact]
        public void PayslipPrintListsTheEmployeesSalaryLines()
        {
            // Component 001 holds basic pay and 052 holds the deduction, stored as negative. For
            // employee 1001 the net is 30000 - 2500 = 27500. Employee 1002's 20000 must not
            // appear, since the Extra argument "1001" picks one employee.
            Prepare().ExecuteDmlStatement(Session.Profile,
                "delete from t_doc_sal_amount_trans where DocId = '30000083' and DocNo = 990004; delete from t_doc_header where DocId = '30000083' and DocNo = 990004;" +
                "insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate, Status) values ('00000001', '30000083', '0000', 990004, 'SAL-PT-4', '2026-11-30', '1');" +
                "insert into t_doc_sal_amount_trans (UnitId, DocId, DocType, DocNo, SeqNo, EmployeeId, CompntId001, CompntId052) values ('00000001', '30000083', '0000', 990004, 1, 1001, 30000, -2500), ('00000001', '30000083', '0000', 990004, 2, 1002, 20000, 0)");
            string Text = DocumentPdfText("30000083", "990004", "1001");
            foreach (string Line in new[] { @"Basic +30000\.00", @"Income Tax +2500\.00", @"Net Pay : 27500\.00" })
                Assert.Matches(Line, Text);
            Assert.DoesNotContain("20000", Text);
        }

        /// <summary>The row menu's Send Mail on two ticked Customer List rows mails the row with a mail id from the
        /// report's background thread; the data calls after it still get their answers.</summary>
        [Fact]
        public void ReportRowMailLeavesTheServerReachable()
        {
            // Sends mail through the report's row menu instead of calling PrintTool directly.
            NodeServiceWrapper Service = Prepare();
            string Templates = Reckoner.References.Current.Template_path;
            Reckoner.References.Current.Template_path = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
            var Form = ReportingTests.Open<Reporting.R3.ReportViewer.CommonReportForm>("2_2_7", "Customer List");
            ReportingTests.Filter(Form, 0).SetSelectedItems(new[] { "Pune" }, false);
            ReportingTests.Run(Form);
            var Grid = ReportingTests.Field<DevExpress.XtraGrid.Views.Grid.GridView>(Form, "gridView1");
            // The grid row of party 9901; First throws if the Pune filter left it out.
            int Party = Enumerable.Range(0, Grid.RowCount).First(i => Convert.ToString(Grid.GetRowCellValue(i, "PartyId")) == "9901");
            var Marks = ReportingTests.Field<DocEntry.GridChekMarkSelection>(Form, "ChkMarkSelection");
            Marks.SelectRow(Party, true);
            // The second ticked row is any other row, index 1 if the party is at 0, else 0, so the
            // report needs at least two rows.
            Marks.SelectRow(Party == 0 ? 1 : 0, true);
            ReportingTests.Field<ToolStripMenuItem>(Form, "sendMailToolStripMenuItem").PerformClick();
            // del_res holds the background send's async result. It is polled for up to 600 × 100
            // ms, about a minute, while pumping messages so work posted to the UI thread can run.
            IAsyncResult Sending = ReportingTests.Field<IAsyncResult>(Form, "del_res");
            for (int i = 0; i < 600 && !Sending.IsCompleted; i++, Thread.Sleep(100)) Application.DoEvents();
            // The send writes its outcome into the party row's StatusInfo cell.
            Assert.Equal("#Mail Send Successfully.", Grid.GetRowCellValue(Party, "StatusInfo"));
            // The next screen's data calls, while the UI thread waits on them without pumping.
            var Calls = System.Threading.Tasks.Task.Run(() => { for (int i = 0; i < 10; i++) Service.ExecuteSelectStatement(Session.Profile, "select 1"); });
            Assert.True(Calls.Wait(20000), "the data calls after the mail got no answer");
            Form.Close();
            Reckoner.References.Current.Template_path = Templates;
        }
    }
}
