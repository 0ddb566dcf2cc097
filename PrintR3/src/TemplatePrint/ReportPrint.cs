/*
 * Wraps a DevExpress PrintableComponentLink around a grid, pivot grid or other printable control
 * so a report can be previewed, printed, exported to a file or mailed. The constructor sets
 * margins, loads the unit's header data, hooks the marginal-header event and downloads an optional
 * watermark. SetPrintParameters stores orientation, paper, fit-to-width and printer before Print
 * or ShowPreView. Whenever the link builds its document, the header handler rebuilds a bordered
 * table of company details, title and filter lines, plus a footer, with sizes divided by the
 * current scale factor. ExportFile picks a writer per ExportType and detaches the header for
 * spreadsheet and CSV output, reattaching it afterwards. Grids that are too large are written on a
 * background thread, and a shared flag tells SaveFile and SendMail that this happened.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using Reckoner.References;
using Reckoner.References.Mail;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPivotGrid;

namespace Print.R3.TemplatePrint
{
    /// <summary>
    /// Holds one PrintingSystem and one link for its whole life, so settings changed by one export,
    /// such as watermark transparency or a pivot font, carry over to later prints and exports from
    /// the same instance.
    /// </summary>
    public class ReportPrint
    {
        #region Printer Formatting
        private Font fn7 = new Font("Arial", 7.0f, FontStyle.Bold);
        /// <summary>
        /// The brick arrays are rebuilt on every header event, and CreateTable reads them, so they
        /// must be filled before it runs.
        /// </summary>
        private Brick[] bricks1;
        private Brick[] bricks2;
        private Brick[] bricks3;
        private Brick[] bricks4;
        private Brick[] bricks5;
        private Brick[] brick6;
        /// <summary>
        /// Set at the start of each header event from the client page width. ImageBrk reads
        /// imageWidth, so both must be set before CreateTable is called.
        /// </summary>
        private float pageWidth;
        private float imageWidth;
        #endregion
        #region Public Properties
        public PrintingSystem PrintingSystem
        {
            get
            {
                return printingSystem1;
            }
        }
        public PrintableComponentLink PrintablecomponentLink
        {
            get
            {
                return printableComponentLink1;
            }
        }
        #endregion
        #region Public Fields


        /// <summary>
        /// Used as the header title, the mail subject and body, and the base of suggested file
        /// names, where '/' and '\' become '_'.
        /// </summary>
        public string _title = "";
        private string _compid;
        private string _unitid;
        // Header Info
        private Dictionary<string, string> headerIfo = new Dictionary<string, string>();

        //Applied Filters Text
        private List<string> _filterInfo;

        /// <summary>
        /// Starts at 1, so the divisions in the brick and font helpers are neutral until
        /// RefereshDocument reads the document's real scale factor.
        /// </summary>
        private float scalefactor = 1f;
        private int _fittopage = 0;
        /// <summary>
        /// Read by the footer builder. Revision is expected to hold its number between '[' and the
        /// final character, and SavingDate is expected to hold a parsable date after its first six
        /// characters.
        /// </summary>
        public string Revision = "";
        public string SavingDate = "";
        private bool _withoutHeaderFooter = false;

        private string _printerName = "";
        /// <summary>
        /// Set to true when a large grid export is handed to a background thread. SaveFile then
        /// skips its own "open file" prompt, and SendMail stops without mailing, because the file
        /// may not exist yet.
        /// </summary>
        private bool varshowpreviewother = false;
        #endregion

        /// <summary>
        /// filterInfo must not be null, because its Count sets the top margin here and is read
        /// again on refresh and in the header handler. The link and printing system fields are
        /// already created by their initializers before this body runs.
        /// </summary>
        public ReportPrint(IPrintable PrintableComp, string title, List<string> filterInfo, string CompId, string UnitId)
        {
            _compid = CompId;
            _unitid = UnitId;
            _title = title;
            _filterInfo = filterInfo;

            // Reserves header space, 110 plus 29 per filter line. For example, 3 filters give a
            // top margin of 197. RefereshDocument recomputes the margin with 15 per line instead.
            printableComponentLink1.Margins.Top = 110 + _filterInfo.Count * 29;
            printableComponentLink1.Margins.Bottom = 50;
            printableComponentLink1.Margins.Left = 10;
            printableComponentLink1.Margins.Right = 10;

            PrintHelper printHelper = new PrintHelper();
            // The header handler indexes this dictionary by CompanyName, UnitName, Address1 and
            // Address2. A missing key throws when the document is built, not here.
            headerIfo = printHelper.GetPrintHeader(_unitid);

            printableComponentLink1.CreateMarginalHeaderArea += new CreateAreaEventHandler(this.printableComponentLink1_CreateMarginalHeaderArea);
            // Any page setup change rebuilds the document through RefereshDocument, which also
            // re-reads the scale factor used to size the header.
            printingSystem1.PageSettingsChanged += printingSystem1_PageSettingsChanged;

            // The link must be in the system's Links collection, and its Component must be
            // assigned, before CreateDocument, Print or any export can render content.
            printingSystem1.Links.AddRange(new object[] { printableComponentLink1 });

            //Provide the Content of the PrintableComponentLink in the form of a Component
            printableComponentLink1.Component = PrintableComp;

            SetWaterMarkImage(printableComponentLink1);
        }

       

        /// <summary>
        /// Looks up an optional watermark image for the current client in the node service. If the
        /// download throws or returns nothing, the document simply has no watermark.
        /// </summary>
        private void SetWaterMarkImage(PrintableComponentLink printableComponentLink1)
        {
            string clientid = Reckoner.References.Current.ClientId.Trim();
            if (clientid == null && clientid == "")
            {
                throw new Exception("Client ID is not defined.");
            }

            // The folder is built from the trimmed client id, for example
            // Templates\Client_<id>\Images\WaterMark\.
            string path_3 = @"Templates\Client_" + clientid + @"\Images\WaterMark\";
            string fileName_3 = @"WatermarkBG.jpeg";

            byte[] bytes_3 = null;
            try
            {
                bytes_3 = Reckoner.References.Current.NodeService.DownloadFile(fileName_3, path_3);
            }
            catch (Exception)
            {

            }

            if (bytes_3 != null)
            {
                // The stream is left open because GDI+ requires the source stream of
                // Image.FromStream to stay open for as long as the image is used.
                MemoryStream imageStream = new MemoryStream(bytes_3);
                Image img = Image.FromStream(imageStream);

                printableComponentLink1.PrintingSystem.Watermark.Image = img;
                printableComponentLink1.PrintingSystem.Watermark.ImageAlign = ContentAlignment.MiddleCenter;
                // On screen and in print the watermark sits in front of the content at this
                // transparency. A PDF export later switches it behind the content with
                // transparency 20, and those values stay for any later output.
                printableComponentLink1.PrintingSystem.Watermark.ImageTransparency = 200;
                printableComponentLink1.PrintingSystem.Watermark.ShowBehind = false;
            }
        }

        void printingSystem1_PageSettingsChanged(object sender, EventArgs e)
        {
            RefereshDocument();
        }


        /// <summary>
        /// Rebuilds the document after page settings change. Margins are reset, with 15 per filter
        /// line here: 3 filters give a top margin of 155. The fit-to-page value is cleared and the
        /// scale factor is captured before CreateDocument, so the header handler divides its font
        /// and brick sizes by the new factor.
        /// </summary>
        public void RefereshDocument()
        {
            printableComponentLink1.Margins.Top = 110 + _filterInfo.Count * 15;
            printableComponentLink1.Margins.Bottom = 35;
            printableComponentLink1.Margins.Left = 10;
            printableComponentLink1.Margins.Right = 10;
            
            _fittopage = 0;
            // Read before CreateDocument so that every header brick created during the rebuild
            // uses this factor.
            scalefactor = printingSystem1.Document.ScaleFactor;

            
            // Genarate Document
            printableComponentLink1.CreateDocument();
        }

        /// <summary>
        /// PaperSize must be the exact name of a PaperKind member, such as "A4", or Enum.Parse
        /// throws ArgumentException. A fitToPage of 0 or less leaves the fit-to-width setting
        /// untouched.
        /// </summary>
        public void SetPrintParameters(bool isLandscape, string PrinterName, string PaperSize, int fitToPage)
        {
            printableComponentLink1.Landscape = isLandscape;
            if (fitToPage > 0 )
            {
                // Begin opens a document update on the printing system. The fit-to-width count is
                // set inside that update.
                printingSystem1.Begin();
                printingSystem1.Document.AutoFitToPagesWidth = fitToPage;
                _fittopage = fitToPage;
            }

            printableComponentLink1.PaperKind = (System.Drawing.Printing.PaperKind)Enum.Parse(typeof(System.Drawing.Printing.PaperKind), PaperSize);

            // Stored only here and used by Print. If this method is never called, Print receives
            // an empty printer name.
            _printerName = PrinterName;

        }

        
        #region Methods

        public  void Print()
        {
            
            printableComponentLink1.Print(_printerName);
            
        }

        public  void ShowPreView()
        {
            printableComponentLink1.ShowPreview();
        }

        /// <summary>
        /// Suggests a file name from the sanitized title plus a timestamp, limits the dialog to the
        /// chosen format and exports through ExportFile. Any exception, including one rethrown by
        /// ExportFile, is shown in a message box rather than passed up.
        /// </summary>
        public void SaveFile(ExportType exportTyp)
        {
            try
            {

                SaveFileDialog svf = new SaveFileDialog();
                string fileName = _title.Replace("/", "_").Replace("\\", "_");
                svf.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                // DateTime.Now is turned into text with a fixed pattern, so the suggested file
                // name holds only characters valid in file names.
                svf.FileName = fileName + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                String msg = "";

                // The filter string sets the file types the dialog offers. An ExportType not
                // listed here leaves the filter empty.
                switch (exportTyp)
                {
                    case ExportType.Pdf: msg = "PDF Files|*.pdf"; break;
                    case ExportType.Excel_03: msg = "Microsoft Excel|*.xls"; break;
                    case ExportType.Excel_10: msg = "Microsoft Excel|*.xlsx"; break;
                    case ExportType.Excel_10_Text: msg = "Microsoft Excel|*.xlsx"; break;
                    case ExportType.Mht: msg = "MHT Files|*.mht"; break;
                    case ExportType.Rtf: msg = "RTF Files|*.rtf"; break;
                    case ExportType.Image: msg = "Image Files|*.jpeg"; break;
                    case ExportType.Html: msg = "HTML Files|*.html"; break;
                    case ExportType.Csv: msg = "CSV Files|*.csv"; break;
                }

                svf.Filter = msg;
                if (svf.ShowDialog() == DialogResult.OK)
                {

                    // The returned path can differ from the dialog's path, because ExportFile
                    // appends a missing extension.
                    string fpath = ExportFile(svf.FileName, exportTyp);

                    // When the export went to a background thread, that thread asks about opening
                    // the file once writing ends, so the question is not asked here.
                    if (varshowpreviewother == false)
                    {
                        if (XtraMessageBox.Show("Do you want to open this file?", "Export To...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            try
                            {
                                // The "Open" verb starts the shell-associated application for the
                                // file's extension. The catch covers the case where no application
                                // is registered for it.
                                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                                proc.StartInfo.FileName = svf.FileName;
                                proc.StartInfo.Verb = "Open";
                                proc.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                                proc.Start();
                            }
                            catch
                            {
                                XtraMessageBox.Show("Cannot find an application on your system suitable for openning the file with exported data.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error in Saving Document. " + ex.Message);
            }
        }

        /// <summary>
        /// Runs on a background thread for grids above the size limit. It binds a copy of the
        /// source table to a new grid that is never shown and writes an xlsx with WYSIWYG settings.
        /// It then waits until the file can be opened exclusively and only then offers to open it.
        /// Because the table is a copy, the zero-filling below does not change the live grid's
        /// data.
        /// </summary>
        private void ShowPreviewOther(DataTable Dt, string filepath)
        {
            Form f = new Form();
            GridControl grdCtrl = new GridControl();
            grdCtrl.Parent = f;
            grdCtrl.Visible = true;
            DevExpress.XtraGrid.Views.Grid.GridView view = new DevExpress.XtraGrid.Views.Grid.GridView(grdCtrl);
            grdCtrl.DataSource = Dt;
            grdCtrl.Location = new System.Drawing.Point(0, 0);
            grdCtrl.MainView = view;
            grdCtrl.Name = "GridControl2";
            grdCtrl.Size = new System.Drawing.Size(518, 273);
            grdCtrl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {view});
            view.GridControl = grdCtrl;
            view.Name = "TempGridView1";
            // Every decimal cell that holds DBNull or null becomes 0.0 in the copy, so the sheet
            // shows zeros instead of blanks.
            for (int i = 0; i < view.RowCount; i++)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn gc in view.Columns)
                {
                    if (gc.ColumnType == System.Type.GetType("System.Decimal"))
                    {
                        if (view.GetRowCellValue(i, gc) == DBNull.Value || view.GetRowCellValue(i, gc) == null)
                        {
                            view.SetRowCellValue(i, gc, 0.0);
                        }
                    }
                }
            }
            // DefaultExportType is a process-wide static setting, so this choice also applies to
            // any grid export that runs after it.
            DevExpress.Export.ExportSettings.DefaultExportType = DevExpress.Export.ExportType.WYSIWYG;
            view.ExportToXlsx(filepath);
            FileInfo Fi = new FileInfo(filepath);
            // Polls with no delay until IsFileLocked returns false. The loop also ends if the
            // counter wraps past int.MaxValue, which the default unchecked arithmetic allows.
            for (int attempt = 0; attempt >= 0; attempt++)
            {
                if (IsFileLocked(Fi) == false)
                {
                    break;
                }
            }
            // Cleared once the background write is finished. SaveFile and SendMail only read this
            // flag right after ExportFile returns.
            varshowpreviewother = false;
            if (XtraMessageBox.Show("Do you want to open this file?", "Export To...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    System.Diagnostics.Process proc = new System.Diagnostics.Process();
                    proc.StartInfo.FileName = filepath;
                    proc.StartInfo.Verb = "Open";
                    proc.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    proc.Start();
                }
                catch
                {
                    XtraMessageBox.Show("Cannot find an application on your system suitable for openning the file with exported data.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Tries to open the file for reading with FileShare.None. Any IOException counts as
        /// locked, and that includes FileNotFoundException, so a file that has not been created yet
        /// also reads as locked. Other exceptions, such as UnauthorizedAccessException, are not
        /// caught and propagate to the caller.
        /// </summary>
        protected virtual bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;

            try
            {
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                // The stream is closed in finally, so a successful probe does not itself leave the
                // file locked for the next opener.
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }


        /// <summary>
        /// Writes the link's content to path in the chosen format and returns the final path, with
        /// the extension appended when it is missing. The extension check is case-insensitive, so
        /// "Report.PDF" is kept as it is. Any failure is rethrown as a plain Exception whose
        /// message starts with "Error in Exporting Data.", so callers lose the original exception
        /// type.
        /// </summary>
        public string ExportFile(string path, ExportType exportTyp)
        {
            try
            {

                switch (exportTyp)
                {
                    case ExportType.Pdf:
                        {
                            // These watermark settings are not restored after the export, so later
                            // previews and prints from this instance also draw the watermark
                            // behind the content at this transparency.
                            this.printableComponentLink1.PrintingSystem.Watermark.ImageTransparency = 20;
                            this.printableComponentLink1.PrintingSystem.Watermark.ShowBehind = true; 

                            if (!path.ToLower().EndsWith(".pdf"))
                                path = path + ".pdf";

                            this.printableComponentLink1.ExportToPdf(path);
                        }

                        break;

                    case ExportType.Excel_03:
                        {
                            if (!path.ToLower().EndsWith(".xls"))
                                path = path + ".xls";

                            // Removing the header handler keeps the company header out of the
                            // spreadsheet. The handler is re-added once the export finishes, so
                            // later output from this instance keeps the header.
                            this.printableComponentLink1.CreateMarginalHeaderArea -= new DevExpress.XtraPrinting.CreateAreaEventHandler(this.printableComponentLink1_CreateMarginalHeaderArea);
                            // TextExportMode.Value writes cell values rather than their formatted
                            // display text.
                            XlsExportOptions options = new XlsExportOptions(TextExportMode.Value);
                            options.ShowGridLines = true;
                            if (this.printableComponentLink1.Component is GridControl)
                            {
                                GridControl gc = (GridControl)this.printableComponentLink1.Component;
                                // The grid's default view must be a GridView, or this cast throws
                                // and the error is rethrown as an export error.
                                DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)gc.DefaultView;
                                // The cell count decides between a synchronous and a background
                                // export. For example, 10,000 rows by 20 visible columns is
                                // exactly 200,000 and exports here, while 10,001 rows by 20
                                // columns is 200,020 and goes to the background thread.
                                if ((gv.RowCount * gv.VisibleColumns.Count) <= 200000)
                                {
                                    // Writes 0.0 into empty decimal cells of the live grid before
                                    // exporting. The grid keeps these zeros after the export.
                                    NullValAsZero();
                                    DevExpress.Export.ExportSettings.DefaultExportType = DevExpress.Export.ExportType.WYSIWYG;
                                    ((GridControl)this.printableComponentLink1.Component).ExportToXls(path, options);
                                }
                                else
                                {
                                    // The flag is set before the thread starts, so the caller sees
                                    // it as soon as ExportFile returns the path, even though the
                                    // file may not exist yet.
                                    this.varshowpreviewother = true;
                                    // DataSource must be a DataTable, or the cast throws. The copy
                                    // gives the background thread its own data to work on.
                                    DataTable dtSrc = ((DataTable)((GridControl)this.printableComponentLink1.Component).DataSource).Copy();
                                    Thread threadPrnt;
                                    threadPrnt = new Thread(delegate()
                                    {
                                        this.ShowPreviewOther(dtSrc, path);
                                    });
                                    threadPrnt.IsBackground = true;
                                    threadPrnt.Start();

                                }


                            }
                            else if (this.printableComponentLink1.Component is PivotGridControl)
                            {
                                // A process-wide flag chooses to export the pivot control
                                // directly. In that case its print cell font is set to Arial 12,
                                // and that font stays on the control afterwards. Otherwise the
                                // link's own rendered output is exported.
                                if (Reckoner.References.Current.FromExportButton)
                                {
                                    PivotGridControl proper = (PivotGridControl)printableComponentLink1.Component;
                                    proper.AppearancePrint.Cell.Font = new Font("Arial", 12);
                                    printableComponentLink1.Component = proper;
                                    DevExpress.Export.ExportSettings.DefaultExportType = DevExpress.Export.ExportType.WYSIWYG;
                                    proper.ExportToXls(path, options);
                                }
                                else
                                { printableComponentLink1.ExportToXls(path, options); }
                            }
                            else
                                this.printableComponentLink1.ExportToXls(path, options);
                        }
                        break;
                    case ExportType.Excel_10:
                        {
                            if (!path.ToLower().EndsWith(".xlsx"))
                                path = path + ".xlsx";

                            // The flag is set just before it is tested, so this case always
                            // detaches the header handler, and the field stays true afterwards.
                            _withoutHeaderFooter = true;
                            if (_withoutHeaderFooter == true) // speedup export
                                this.printableComponentLink1.CreateMarginalHeaderArea -= new DevExpress.XtraPrinting.CreateAreaEventHandler(this.printableComponentLink1_CreateMarginalHeaderArea);

                            XlsxExportOptions options = new XlsxExportOptions(TextExportMode.Value);
                            options.ShowGridLines = true;

                            if (this.printableComponentLink1.Component is GridControl)
                            {
                                GridControl gc = (GridControl)this.printableComponentLink1.Component;
                                DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)gc.DefaultView;

                                if ((gv.RowCount * gv.VisibleColumns.Count) <= 200000)
                                {
                                    NullValAsZero();
                                    // Smaller grids in this format use the data-aware engine. The
                                    // .xls path and the text-mode xlsx path use WYSIWYG. The
                                    // setting is static, so it persists for later exports.
                                    DevExpress.Export.ExportSettings.DefaultExportType = DevExpress.Export.ExportType.DataAware;
                                    ((GridControl)this.printableComponentLink1.Component).ExportToXlsx(path, options);
                                }
                                else
                                {
                                    this.varshowpreviewother = true;
                                    DataTable dtSrc = ((DataTable)((GridControl)this.printableComponentLink1.Component).DataSource).Copy();
                                    Thread threadPrnt;
                                    threadPrnt = new Thread(delegate()
                                    {
                                        this.ShowPreviewOther(dtSrc, path);
                                    });
                                    threadPrnt.IsBackground = true;
                                    threadPrnt.Start();
                                }
                            }
                            else
                            {
                              NullValAsZero();
                                if (this.printableComponentLink1.Component is GridControl)
                                    ((GridControl)this.printableComponentLink1.Component).ExportToXlsx(path, options);
                                else if (this.printableComponentLink1.Component is PivotGridControl)
                                {
                                    if (Reckoner.References.Current.FromExportButton == true)
                                    {
                                        PivotGridControl proper = (PivotGridControl)printableComponentLink1.Component;
                                        proper.AppearancePrint.Cell.Font = new Font("Arial", 12);
                                        printableComponentLink1.Component = proper;
                                        DevExpress.Export.ExportSettings.DefaultExportType = DevExpress.Export.ExportType.WYSIWYG;
                                        proper.ExportToXlsx(path, options);

                                    }
                                    else
                                    { printableComponentLink1.ExportToXlsx(path, options); }
                                   
                                    
                                }
                                else
                                    this.printableComponentLink1.ExportToXlsx(path, options);

                            }
                        }

                        break;

                    case ExportType.Excel_10_Text:
                        {
                            if (!path.ToLower().EndsWith(".xlsx"))
                                path = path + ".xlsx";

                            this.printableComponentLink1.CreateMarginalHeaderArea -= new DevExpress.XtraPrinting.CreateAreaEventHandler(this.printableComponentLink1_CreateMarginalHeaderArea);

                            // TextExportMode.Text writes the text shown in each cell instead of
                            // the underlying value. This is the only difference from the Excel_10
                            // case.
                            XlsxExportOptions options = new XlsxExportOptions(TextExportMode.Text);
                            options.ShowGridLines = true;

                            if (this.printableComponentLink1.Component is GridControl)
                            {
                                GridControl gc = (GridControl)this.printableComponentLink1.Component;
                                DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)gc.DefaultView;
                                if ((gv.RowCount * gv.VisibleColumns.Count) <= 200000)
                                {
                                    NullValAsZero();
                                    DevExpress.Export.ExportSettings.DefaultExportType = DevExpress.Export.ExportType.WYSIWYG;
                                    ((GridControl)this.printableComponentLink1.Component).ExportToXlsx(path, options);
                                }
                                else
                                {
                                    this.varshowpreviewother = true;
                                    DataTable dtSrc = ((DataTable)((GridControl)this.printableComponentLink1.Component).DataSource).Copy();
                                    Thread threadPrnt;
                                    threadPrnt = new Thread(delegate()
                                    {
                                        this.ShowPreviewOther(dtSrc, path);
                                    });
                                    threadPrnt.IsBackground = true;
                                    threadPrnt.Start();
                                }


                            }
                            else
                            {
                                // NullValAsZero acts only on a GridControl component, and this
                                // branch handles other components.
                                this.NullValAsZero();
                                if (this.printableComponentLink1.Component is PivotGridControl)
                                {
                                    if (Reckoner.References.Current.FromExportButton == true)
                                    {
                                        PivotGridControl proper = (PivotGridControl)printableComponentLink1.Component;
                                        proper.AppearancePrint.Cell.Font = new Font("Arial", 12);
                                        printableComponentLink1.Component = proper;
                                        DevExpress.Export.ExportSettings.DefaultExportType = DevExpress.Export.ExportType.WYSIWYG;
                                        proper.ExportToXlsx(path, options);
                                    }
                                    else
                                    { printableComponentLink1.ExportToXlsx(path, options); }


                                }
                                else
                                    this.printableComponentLink1.ExportToXlsx(path, options);
                            }
                        }

                        break;

                    case ExportType.Mht:
                        {
                            if (!path.ToLower().EndsWith(".mht"))
                                path = path + ".mht";

                            this.printableComponentLink1.ExportToMht(path);
                        }

                        break;
                    case ExportType.Rtf:
                        {
                            if (!path.ToLower().EndsWith(".rtf"))
                                path = path + ".rtf";

                            this.printableComponentLink1.ExportToRtf(path);
                        }
                        break;
                    case ExportType.Image:
                        {
                            // Both .jpg and .jpeg are accepted as they are. Any other path gets
                            // .jpg appended, even though SaveFile's dialog offers *.jpeg.
                            if (!path.ToLower().EndsWith(".jpg") && !path.ToLower().EndsWith(".jpeg"))
                                path = path + ".jpg";

                            DevExpress.XtraPrinting.ImageExportOptions imageOptions = new ImageExportOptions(ImageFormat.Jpeg);
                            this.printableComponentLink1.ExportToImage(path, imageOptions);
                        }
                        break;
                    case ExportType.Html:
                        {
                            // Either .htm or .html is kept. Otherwise .htm is appended.
                            if (!path.ToLower().EndsWith(".htm") && !path.ToLower().EndsWith(".html"))
                                path = path + ".htm";

                            this.printableComponentLink1.ExportToHtml(path);
                        }
                        break;
                    case ExportType.Csv:
                        {
                            if (!path.ToLower().EndsWith(".csv"))
                                path = path + ".csv";

                            // As with the spreadsheet formats, the marginal header is left out of
                            // CSV output.
                            this.printableComponentLink1.CreateMarginalHeaderArea -= new DevExpress.XtraPrinting.CreateAreaEventHandler(this.printableComponentLink1_CreateMarginalHeaderArea);
                            CsvExportOptions ceo = new DevExpress.XtraPrinting.CsvExportOptions();
                            ceo.TextExportMode = TextExportMode.Value;
                            NullValAsZero();
                            this.printableComponentLink1.ExportToCsv(path, ceo);
                        }
                        break;
                }

                


                return path;

            }
            catch (Exception ex)
            {
                throw new Exception("Error in Exporting Data. " + ex.Message);
            }
            finally
            {
                // A -= for a handler that is not subscribed does nothing, so removing before
                // adding leaves exactly one subscription whichever case ran. For example, after a
                // PDF export, which never detaches it, the handler is not doubled.
                this.printableComponentLink1.CreateMarginalHeaderArea -= new DevExpress.XtraPrinting.CreateAreaEventHandler(this.printableComponentLink1_CreateMarginalHeaderArea);
                this.printableComponentLink1.CreateMarginalHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.printableComponentLink1_CreateMarginalHeaderArea);
            }
        }

        /// <summary>
        /// Walks every row handle from 0 to RowCount-1 and every column of the grid's GridView,
        /// writing 0.0 where a decimal column holds DBNull or null. Components that are not a
        /// GridControl, and grids whose default view is not a GridView, are left unchanged.
        /// </summary>
        private void NullValAsZero()
        {
            if (this.printableComponentLink1.Component is GridControl)
            {
                GridControl gc = (GridControl)this.printableComponentLink1.Component;
                if (gc.DefaultView is DevExpress.XtraGrid.Views.Grid.GridView)
                {
                    DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)gc.DefaultView;
                    for (int i = 0; i < gv.RowCount; i++)
                    {
                        foreach (DevExpress.XtraGrid.Columns.GridColumn gc1 in gv.Columns)
                        {
                            if (gc1.ColumnType == System.Type.GetType("System.Decimal"))
                            {
                                if (gv.GetRowCellValue(i, gc1) == DBNull.Value || gv.GetRowCellValue(i, gc1) == null)
                                {
                                    gv.SetRowCellValue(i, gc1, 0.0);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Exports to the temporary folder under the sanitized title, attaches the file to a mail
        /// whose subject is the title, sends it and then deletes the file. Errors are shown in a
        /// message box rather than passed up.
        /// </summary>
        public void SendMail(ExportType exportTyp)
        {
            try
            {
                string LocalTempPath = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
                // Hosts without an Internet cache folder (Mono) use the temp folder.
                if (LocalTempPath == "") LocalTempPath = System.IO.Path.GetTempPath();

                // Cleared before exporting so that a true value afterwards can only come from this
                // export's hand-off to a background thread.
                varshowpreviewother = false;
                string filename = ExportFile(LocalTempPath + @"\" + _title.Replace("/", "_").Replace("\\", "_"), exportTyp);
                if (varshowpreviewother)
                {
                    XtraMessageBox.Show("The export is still being written in the background, so no mail was sent.");
                    return;
                }

                // If the export produced no file, nothing is sent and no message is shown.
                if (filename != "" && System.IO.File.Exists(filename))
                {
                    MailSend objMail = new MailSend(true);
                    objMail.MailSubject = _title;
                    string bodytext = _title;
                    // Each filter line is appended on its own line. For example, title "Sales"
                    // with filters "Unit: A" and "Year: B" gives "Sales\nUnit: A\nYear: B".
                    foreach (string Var in _filterInfo)
                        bodytext += "\n" + Var;

                    objMail.MailBody = bodytext;
                    objMail.Attachments.Add(filename);

                    objMail.SendMail(true);

                    // The file is deleted only after SendMail returns. If sending throws, the file
                    // stays in the temporary folder.
                    System.IO.File.Delete(filename);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error in Sending Mail. " + ex.Message);
            }
        }

        /// <summary>
        /// Builds the page header each time the link creates its marginal header area. All font
        /// sizes and brick sizes are divided by scalefactor, so the header keeps its printed size
        /// when the document is scaled. For example, at a scale factor of 0.8 the 10-point font is
        /// created at 12.5 points.
        /// </summary>
        private void printableComponentLink1_CreateMarginalHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            pageWidth = this.printingSystem1.Graph.ClientPageSize.Width;
            // The logo column gets 10% of the page width. Together with the five inner tables
            // (30%, 10%, 18%, 10% and 22%), the header row spans the full width.
            imageWidth = this.printingSystem1.Graph.ClientPageSize.Width * .10f;
            // Initial Brick Creation
            Font fn10 = new Font("Arial", 10.0f / scalefactor, FontStyle.Bold);
            Font fn7 = new Font("Arial", 7.0f / scalefactor, FontStyle.Bold);
            Font fn8 = new Font("Arial", 8.0f / scalefactor, FontStyle.Bold);
            Font fntInfo = new Font("Arial", 7.0f / scalefactor, FontStyle.Regular);

            BrickGraphics gr = this.printingSystem1.Graph;

            // Four stacked lines: company name in the larger font, then unit name and two address
            // lines. All four come from the header dictionary.
            bricks1 = new Brick[]{   CreateTxtBrick(headerIfo["CompanyName"], fn10, pageWidth * 0.3f, 20, StringAlignment.Near)  ,
                                    CreateTxtBrick(headerIfo["UnitName"], fn7, pageWidth * 0.3f, 10, StringAlignment.Near), 
                                    CreateTxtBrick(headerIfo["Address1"], fn7, pageWidth * 0.3f, 10, StringAlignment.Near) ,
                                    CreateTxtBrick(headerIfo["Address2"], fn7, pageWidth * 0.3f, 10, StringAlignment.Near)
                                            };

            bricks2 = new Brick[]{ CreateTxtBrick("", fn7, pageWidth * 0.10f, 10, StringAlignment.Far), 
                                    CreateTxtBrick("", fn7, pageWidth * 0.10f, 10, StringAlignment.Far),
                                    CreateTxtBrick("", fn7, pageWidth * 0.10f, 10, StringAlignment.Far), 
                                    CreateTxtBrick("", fn7, pageWidth * 0.10f, 10, StringAlignment.Far)
                                            };

            bricks3 = new Brick[]{ CreateTxtBrick("", fn7, pageWidth * 0.17f, 10, StringAlignment.Near), 
                                    CreateTxtBrick("", fn7, pageWidth * 0.18f, 12, StringAlignment.Near),
                                    CreateTxtBrick("", fn7, pageWidth * 0.18f, 12, StringAlignment.Near), 
                                    CreateTxtBrick("", fn7, pageWidth * 0.18f, 12, StringAlignment.Near)
                                            };

            bricks4 = new Brick[]{ CreateTxtBrick("", fn7, pageWidth * 0.1f, 10, StringAlignment.Far), 
                                    CreateTxtBrick("", fn7, pageWidth * 0.1f, 10, StringAlignment.Far),
                                    CreateTxtBrick("", fn7, pageWidth * 0.1f, 10, StringAlignment.Far), 
                                    CreateTxtBrick("", fn7, pageWidth * 0.1f, 10, StringAlignment.Far)
                                            };

            bricks5 = new Brick[]{ CreateTxtBrick("", fn7, pageWidth * 0.22f, 10, StringAlignment.Near), 
                                    CreateTxtBrick("", fn7, pageWidth * 0.22f, 10, StringAlignment.Near),
                                    CreateTxtBrick("", fn8, pageWidth * 0.22f, 10, StringAlignment.Near), 
                                    CreateTxtBrick("", fn7, pageWidth * 0.22f, 10, StringAlignment.Near)
                                            };

            // One spacer line, one title line, then one line per filter. For example, 3 filters
            // give 5 bricks with unscaled heights of 5, 20 and 3 × 15, a total of 70.
            brick6 = new Brick[2 + _filterInfo.Count];
            brick6[0] = CreateTxtBrickExtra("", fn10, pageWidth, 5, StringAlignment.Center);
            brick6[1] = CreateTxtBrickExtra(this._title, fn10, pageWidth, 20, StringAlignment.Center);

            int i = 2;
            foreach (var item in this._filterInfo)
            {
                brick6[i++] = CreateTxtBrickExtra(item, fn8, pageWidth, 15, StringAlignment.Near);
            }

            PageTableBrick br = CreateTable();
            br.Sides = BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top;
            // The bordered table is drawn onto the printing system's graph for the header area
            // being built.
            gr.DrawBrick(br);

            // Marginal Area
            string sPages = "Pages: [Page # of Pages #]";
            string sTimes = "iReckoner Print © Ellalix " + DateTime.Now.Year; ;

            PageHeaderFooter phf = printableComponentLink1.PageHeaderFooter as PageHeaderFooter;

            // The footer is cleared first so that rebuilding the header does not append duplicate
            // footer entries.
            phf.Footer.Content.Clear();

            // Either value being set selects the longer footer, which shows only the parts that
            // are set: the number inside "Revisions [n]" and the date of "As of <date>".
            if (this.Revision != "" || this.SavingDate.Trim() != "")
                phf.Footer.Content.AddRange(new string[] { sTimes, "Print Date : " + DateTime.Now.ToString("dd/MMM/yyyy") + Environment.NewLine + (Revision != "" ? "Revision : " + Revision.Substring(Revision.IndexOf('[') + 1, Revision.Length - Revision.IndexOf('[') - 2) : "") + (SavingDate.Trim() != "" ? " As On : " + Convert.ToDateTime(SavingDate.Substring(6, SavingDate.Length - 7)).ToString("dd/MMM/yyyy") : ""), sPages });
            else
                phf.Footer.Content.AddRange(new string[] { sTimes, "Print Date : " + DateTime.Now.ToString("dd/MMM/yyyy"), sPages });

            // The three footer strings fill the left, centre and right parts of the footer, in
            // that order.
            phf.Footer.LineAlignment = BrickAlignment.Center;
            phf.Footer.Font = fntInfo;
        }

        #region Tables
        /// <summary>
        /// Stacks the given bricks vertically, one brick per row, then recomputes the table size so
        /// it can sit as a single cell in the outer header table.
        /// </summary>
        private PageTableBrick CreateInnerTable(Brick[] bricks)
        {
            PageTableBrick pageTableBrick = new PageTableBrick();

            foreach (Brick brick in bricks)
            {
                TableRow row = pageTableBrick.Rows.AddRow();
                row.Bricks.Add(brick);
            }
            pageTableBrick.UpdateSize();

            return pageTableBrick;
        }
        #endregion

        #region Bricks
        /// <summary>
        /// Builds a page-info brick with zero width and AutoWidth set, so its width follows the
        /// formatted text. Its height is 18 divided by the scale factor.
        /// </summary>
        private Brick CreatePagInfoBrick(string format, PageInfo info)
        {
            PageInfoBrick brick = new PageInfoBrick();

            brick.Format = format;
            brick.PageInfo = info;
            brick.Sides = BorderSide.None;
            brick.Rect = new RectangleF(0, 0, 0, 18f / scalefactor);
            brick.AutoWidth = true;

            return brick;
        }

        /// <summary>
        /// Downloads the header logo from the node service. If the download throws or returns
        /// nothing, the image stays null and a brick is still produced, so the header keeps its
        /// layout.
        /// </summary>
        private ImageBrick ImageBrk()
        {
            BrickGraphics gr = this.printingSystem1.Graph;
            PageImageBrick brick = new PageImageBrick();

            Image img = null;

            try
            {
                #region Get Image From Network
                byte[] bytes = null;
                string path1 = @"Templates\Custom\Images\Document";
                string fileName1 = string.Format(@"Doc_#_#_#.jpg");
                bytes = Reckoner.References.Current.NodeService.DownloadFile(fileName1, path1);

                if (bytes != null)
                {
                    MemoryStream imageStream = new MemoryStream(bytes);
                    Image img1 = Image.FromStream(imageStream);
                    img = img1;
                }
                #endregion
            }
            catch
            {
            }

            // The brick is sized at 10% of the page width by 60 units high, both divided by the
            // scale factor. For example, at a scale factor of 0.5 it becomes 20% of the width and
            // 120 high.
            brick = gr.DrawPageImage(img, new RectangleF(0, 0, imageWidth / scalefactor, 60 / scalefactor), BorderSide.None, Color.Transparent);
            brick.Sides = BorderSide.None;
            brick.Alignment = BrickAlignment.Near;
            return brick;
        }

        /// <summary>
        /// Text brick with no border. Width and height are divided by the scale factor, so a
        /// 600-wide brick at a scale factor of 0.75 is created 800 wide and prints at its intended
        /// size.
        /// </summary>
        private Brick CreateTxtBrick(string txt, Font fnt, float w, float h, StringAlignment alg)
        {
            TextBrick brick = new TextBrick();

            brick.Text = txt;
            brick.Font = fnt;
            brick.Sides = BorderSide.None;
            brick.Rect = new RectangleF(0, 0, w / scalefactor, h / scalefactor);
            // ChangeAlignment returns a new string format with the requested horizontal alignment.
            // The result is assigned back because the brick keeps the returned format.
            brick.StringFormat = brick.StringFormat.ChangeAlignment(alg);

            return brick;
        }

        /// <summary>
        /// Builds the title and filter lines of the header's second row, with the same scaling as
        /// CreateTxtBrick.
        /// </summary>
        private Brick CreateTxtBrickExtra(string txt, Font fnt, float w, float h, StringAlignment alg)
        {
            TextBrick brick = new TextBrick();

            brick.Text = txt;
            brick.Font = fnt;
            brick.Sides = BorderSide.None;
            brick.Rect = new RectangleF(0, 0, w / scalefactor, h / scalefactor);
            brick.StringFormat = brick.StringFormat.ChangeAlignment(alg);

            return brick;
        }

        /// <summary>
        /// Lays out the header as one row of six cells: the logo followed by five stacked text
        /// columns. A second row holds the title and filter lines.
        /// </summary>
        private PageTableBrick CreateTable()
        {
            PageTableBrick table = new PageTableBrick();

            //Add a row to the table.
            TableRow row1 = table.Rows.AddRow();

            for (int i = 0; i < 6; i++)
            {
                if (i == 0) // Image
                    row1.Bricks.Add(ImageBrk());

                else if (i == 1) // Company Name
                    row1.Bricks.Add(CreateInnerTable(bricks1));

                else if (i == 2)
                    row1.Bricks.Add(CreateInnerTable(bricks2));

                else if (i == 3)
                    row1.Bricks.Add(CreateInnerTable(bricks3));

                else if (i == 4)
                    row1.Bricks.Add(CreateInnerTable(bricks4));

                else if (i == 5)
                    row1.Bricks.Add(CreateInnerTable(bricks5));
            }
            // Recomputing the size after each row keeps the table's bounds in step with its
            // contents before it is drawn.
            table.UpdateSize();

            TableRow row2 = table.Rows.AddRow();
            row2.Bricks.Add(CreateInnerTable(brick6));
            table.UpdateSize();

            return table;
        }
        #endregion

        #endregion

        #region Private Fields

        /// <summary>
        /// Both fields are created by their initializers, so they exist before the constructor body
        /// hooks events and sets margins.
        /// </summary>
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();

        private PrintableComponentLink printableComponentLink1 = new PrintableComponentLink();

        #endregion
    }
}
