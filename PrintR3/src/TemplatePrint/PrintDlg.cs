/*
 * Runs a print dialog that builds a printout from one of three sources and then previews, prints,
 * mails, saves or exports it. The sources are a printable control wrapped in ReportPrint, a ready
 * XtraReport, or a report template chosen from a list. That list is built from local template
 * folders or from the node service and narrowed by document or report id. Loading fills the
 * template list, the installed printers and a default orientation. Each action then loads the
 * report, creates its document and applies the user's orientation, paper size and fit-to-pages
 * choices. The page range and copy count are applied only when printing starts, and most actions
 * close the dialog when they finish.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;

using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using DevExpress.XtraGrid;
using Reckoner.References;

using DevExpress.XtraGrid.Views.Grid;



namespace Print.R3.TemplatePrint
{
    public partial class PrintDlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by the template-based constructors; it chooses whether LoadTemplates searches
        /// document or report templates and whether LoadReport builds anything.
        /// </summary>
        private PrintDocType _PrintType;
        /// <summary>
        /// Shared printer state: the printer combo writes PrinterName here, its paper sizes fill
        /// the size combo, and the ReportPrint path passes PrinterName on.
        /// </summary>
        private PrinterSettings _settings = new PrinterSettings();
        /// <summary>
        /// When set, viewers open as MDI children of this form, and the control-print preview opens
        /// modeless instead of modal.
        /// </summary>
        public System.Windows.Forms.Form MdiContainer = null;
        private string _compid = "";
        private string _userid = "";
        private string _unitid = "";
        private string _docid = "";
        private string _doctyp = "";
        private string _docslno = "";
        private string _partyid = "";
        private string[] _extraParm;
        private string _reportid = "";
        private string _Revision = "";
        private string _SavingDate = "";


        /// <summary>
        /// A prebuilt report; when set, LoadReport returns it as is and no template is looked up.
        /// </summary>
        private XtraReport printable_report = null;

        /// <summary>
        /// A control to print; when set, every action goes through ReportPrint instead of
        /// LoadReport.
        /// </summary>
        private IPrintable _PrintableComp = null;
        private List<string> _filterInfo;
        private string mail_sub = "";
        private string mail_body = "";
        private List<string> sub_temp = new List<string>();
        private List<XtraReport> sub_report = new List<XtraReport>();
        private List<TemplateInfo> _sub_reportinfo = new List<TemplateInfo>();

        private int intCounterForNoOfCopies = 1;

        /// <summary>
        /// Control print: the template combo is hidden, and the report name becomes the heading
        /// label, which is later used as the printout title.
        /// </summary>
        public PrintDlg(IPrintable PrintableComponent, string reportName, List<string> filterInfo, string compId,string unitid)
        {
            InitializeComponent();
            _PrintableComp = PrintableComponent;
            labelControl1.Text = reportName;
            cmbTemplate.Visible = false;
            _compid = compId;
            _unitid = unitid;
            _filterInfo = filterInfo;
        
        }
        /// <summary>
        /// Same as the control-print constructor, but also keeps the revision and saving date that
        /// are handed to ReportPrint for preview and print.
        /// </summary>
        public PrintDlg(IPrintable PrintableComponent, string reportName, List<string> filterInfo, string compId,string unitid,string Revision,string SavingDate)
        {
            InitializeComponent();
            _PrintableComp = PrintableComponent;
            labelControl1.Text = reportName;
            cmbTemplate.Visible = false;
            _compid = compId;
            _unitid = unitid;
            _filterInfo = filterInfo;
            _Revision = Revision;
            _SavingDate = SavingDate;
        }

        /// <summary>
        /// Prebuilt-report print: LoadReport hands back the given report, and the hidden combo
        /// holds one entry named after it.
        /// </summary>
        public PrintDlg(XtraReport report, string reportName,string UnitId="",string DocId="", string DocType="", string DocSlNo = "")
        {
            InitializeComponent();
            printable_report = report;
            labelControl1.Text = reportName;
            cmbTemplate.Visible = false;
            // Spaces become underscores in both text and value, for example "Sales Summary"
            // becomes "Sales_Summary"; the viewer title and saved file name read this text later.
            this.cmbTemplate.Properties.Items.Add(new options(reportName.Replace(" ", "_"), reportName.Replace(" ", "_")));
            this.cmbTemplate.SelectedIndex = 0;
            _unitid = UnitId;
            _docid = DocId;
            _doctyp = DocType;
            _docslno = DocSlNo;

        }

        //Print For Document
        public PrintDlg(string userid, string Unitid, string Docid, string Doctype, string Docslno, params string[] extraParm)
        {
            // Document mode: templates are searched by document id and unit id, but LoadReport
            // builds reports only in Report mode.
            InitializeComponent();
            _PrintType = PrintDocType.Document;
            _userid = userid;
            _unitid = Unitid;
            _docid = Docid;
            _doctyp = Doctype;
            _docslno = Docslno;
            _extraParm = extraParm;
        }
        //Print For Reports
        public PrintDlg(PrintDocType PrintTyp, string userid, string Unitid, string PartyId, params string[] extraParm)
        {
            // The caller picks the PrintDocType; the party id is stored with the user and unit.
            InitializeComponent();
            _PrintType = PrintTyp;
            _userid = userid;
            _unitid = Unitid;
            _partyid = PartyId;
            _extraParm = extraParm;
        }
         public PrintDlg(string userid,string ReportId,params string[] Parameters)
        {
            // Report mode: templates are found by report id, and the parameters fill the
            // template's report parameters in order.
            InitializeComponent();
            _PrintType = PrintDocType.Report;
            _userid = userid;
            _extraParm = Parameters;
            _reportid = ReportId;
        }

        private void PrintDlg_Load(object sender, EventArgs e)
        {
            // Runs on Load, so the template list, printers and orientation are set before the user
            // can act.
            LoadPrint();
        }

        /// <summary>
        /// A template list is built only when there is neither a control nor a prebuilt report; the
        /// given name, if any, then replaces the first template as the selection.
        /// </summary>
        public void LoadPrint(string default_template_fullname = "")
        {
            if ((printable_report == null) && (_PrintableComp == null))
            {
                LoadTemplates();
                if (default_template_fullname != "")
                    cmbTemplate.EditValue = default_template_fullname;
            }
            
            // Pdf is selected first so that btnSaveAs_Click always finds a selected item.
            cmbExportTyp.SelectedIndex = 0;

            // Printers are filled after templates; the default printer also fills the paper sizes.
            PopulateInstalledPrintersCombo();
            if (_PrintableComp != null)
            {
                // Wide sources default to Landscape: a grid with more than 9 visible columns (10
                // or more), a pivot grid whose row totals are not shown as a tree, or a tree list
                // with more than 5 columns.
                if (_PrintableComp is GridControl)
                {
                    if (((GridView)((GridControl)_PrintableComp).MainView).VisibleColumns.Count > 9)
                    {
                        this.radioGroup1.EditValue = "L";

                    }
                }
                else if (_PrintableComp is DevExpress.XtraPivotGrid.PivotGridControl)
                {
                    if (!(((DevExpress.XtraPivotGrid.PivotGridControl)_PrintableComp).OptionsView.RowTotalsLocation == DevExpress.XtraPivotGrid.PivotRowTotalsLocation.Tree))
                    {
                        this.radioGroup1.EditValue = "L";
                    }
                }
                else if (_PrintableComp is DevExpress.XtraTreeList.TreeList)
                {
                    if (((DevExpress.XtraTreeList.TreeList)_PrintableComp).VisibleColumns.Count > 5)
                    {
                        this.radioGroup1.EditValue = "L";
                    }
                }
            }
        }

        private void LoadTemplates()
        {
            List<string> templates = new List<string>();
            string[] t;
            
            // Both branches take names from two searches: ids shared by every unit (with "_#_")
            // and ids for the current unit (docid_unitid_).
            switch (_PrintType)
            {
                case PrintDocType.Document:
                    // When MaxTransferRows equals 200 the templates are read from folders under
                    // the startup path; otherwise the node service lists them.
                    if (Reckoner.References.Current.MaxTransferRows == 200)
                    {
                        string oldpath = System.Windows.Forms.Application.StartupPath;
                        string oldpath1 = oldpath.ToString() + "\\Templates";
                        string ClientId = Current.ClientId;

                        List<string> mainlist = new List<string>();

                        string Template = "";
                        // The compared string is the literal "Print", so only the PRINT branch
                        // matches and Template becomes "\Print".
                        if ("Print".ToUpper() == "DOCUMENT")
                            Template = "\\" + "Document";
                        else if ("Print".ToUpper() == "MASTER")
                            Template = "\\" + "Document";
                        else if ("Print".ToUpper() == "GENERAL")
                            Template = "\\" + "General";
                        else if ("Print".ToUpper() == "REPORT")
                            Template = "\\" + "Report";
                        else if ("Print".ToUpper() == "PRINT")
                            Template = "\\" + "Print";

                        string path = oldpath1;
                        // Folders are searched in this order: User, Client_<ClientId>, Custom,
                        // Default; a missing folder adds nothing.
                        string oldPath2 = path + "\\" + "User" + "\\" + Template;
                        GetAllFiles(ref mainlist, oldPath2, "R3_Doc_" + this._docid + "_#_");

                        // An empty or null client id throws out of LoadTemplates, and so out of
                        // LoadPrint and the form's Load.
                        if (ClientId == null || ClientId == "")
                            throw new Exception("ClientId is not defined.");

                        oldPath2 = path + "\\" + "Client_" + ClientId + "\\" + Template;
                        GetAllFiles(ref mainlist, oldPath2, "R3_Doc_" + this._docid + "_#_");

                        oldPath2 = path + "\\" + "Custom" + "\\" + Template;
                        GetAllFiles(ref mainlist, oldPath2, "R3_Doc_" + this._docid + "_#_");

                        oldPath2 = path + "\\" + "Default" + "\\" + Template;
                        GetAllFiles(ref mainlist, oldPath2, "R3_Doc_" + this._docid + "_#_");
                        IEnumerable<string> QRY;

                        // Distinct keeps the first occurrence, so a name found in User comes
                        // before the same name from Client, Custom or Default.
                        QRY = mainlist.Distinct();

                        t = QRY.ToArray();

                        templates.AddRange(t);

                        oldPath2 = path + "\\" + "User" + "\\" + Template;
                        GetAllFiles(ref mainlist, oldPath2, "R3_Doc_" + this._docid + "_" + this._unitid + "_");
                        if (ClientId == null || ClientId == "")
                            throw new Exception("ClientId is not defined.");

                        oldPath2 = path + "\\" + "Client_" + ClientId + "\\" + Template;
                        GetAllFiles(ref mainlist, oldPath2, "R3_Doc_" + this._docid + "_" + this._unitid + "_");

                        oldPath2 = path + "\\" + "Custom" + "\\" + Template;
                        GetAllFiles(ref mainlist, oldPath2, "R3_Doc_" + this._docid + "_" + this._unitid + "_");

                        oldPath2 = path + "\\" + "Default" + "\\" + Template;
                        GetAllFiles(ref mainlist, oldPath2, "R3_Doc_" + this._docid + "_" + this._unitid + "_");

                        // QRY is a deferred Distinct over mainlist, so this second ToArray
                        // reflects every name in mainlist, including those added by the unit
                        // searches.
                        t = QRY.ToArray();
                        templates.AddRange(t);
                    }
                    else
                    {
                        // The node service returns the names of templates under the user's profile
                        // that start with the given prefix in the "Print" area.
                        t = Current.NodeService.GetAllTemplatesName(Current.Profileid, "R3_Doc_" + this._docid + "_#_",
                                                            "Print");
                        templates.AddRange(t);
                        t = Current.NodeService.GetAllTemplatesName(Current.Profileid, "R3_Doc_" + this._docid + "_" + this._unitid + "_",
                                                           "Print");
                        templates.AddRange(t);
                    }
                    // For any document id other than these three, a generic entry with value
                    // "G_Print" is also offered.
                    if (this._docid != "30000083" && this._docid != "00000050" && this._docid != "00000041")
                        this.cmbTemplate.Properties.Items.Add(new options("Generic Print(default)", "G_Print"));
                    break;

                case PrintDocType.Report:
                    t = Current.NodeService.GetAllTemplatesName(Current.Profileid, "R3_Report_" + this._reportid + "_#_",
                                                     "Print");
                    templates.AddRange(t);
                    break;
            }

            // Only names ending in ".repx" are listed, and those containing "SUB" in any case are
            // skipped.
            foreach (string s in templates)
            {
                if (s.EndsWith(".repx"))
                {
                    if (s.ToUpper().Contains("SUB"))
                    {
                        continue;
                    }
                    else
                    {
                        // A bracketed part becomes the shown text: "R3_Doc_5_#_[Invoice].repx"
                        // shows "Invoice", with the full file name kept as the value.
                        if (s.Contains('[') && s.Contains(']'))
                            this.cmbTemplate.Properties.Items.Add(new options(s.Substring(s.IndexOf('[') + 1, s.IndexOf(']') - s.IndexOf('[') - 1), s));
                        else
                            this.cmbTemplate.Properties.Items.Add(new options(s.Replace(".repx", ""), s));
                    }
                }
            }

            // The first entry becomes the selection; LoadReport and the viewer titles read it
            // through EditValue cast to options.
            if (this.cmbTemplate.Properties.Items.Count > 0)
            {
                cmbTemplate.EditValue = cmbTemplate.Properties.Items[0];
            }
            else
            {
                // With no templates the dialog closes right after the message, before the user can
                // act.
                System.Windows.Forms.MessageBox.Show("There is no Templates available for this Document.");
                this.Close();
            }
        }

        /// <summary>
        /// Adds the bare file names (not their paths) in the folder that start with the prefix; the
        /// prefix match is case-sensitive.
        /// </summary>
        private void GetAllFiles(ref List<string> list, string path, string startswith)
        {
            if (System.IO.Directory.Exists(path))
            {
                DirectoryInfo dir = new DirectoryInfo(path);
                FileInfo[] Files = dir.GetFiles();

                foreach (FileInfo f in Files)
                {

                    if (f.Name.StartsWith(startswith))
                        list.Add(f.Name);
                }

            }
        }

		private void btnPreview_Click(object sender, EventArgs e)
		{
            printPriview();
        }


            /// <summary>
            /// Control prints open a ReportPrint viewer, shown modally unless MdiContainer is set;
            /// other prints open the loaded report in a modeless viewer. In both cases this dialog
            /// hides, and it closes when the viewer closes.
            /// </summary>
            public void printPriview()
            {
            ReportPrint objprint = null;
            XtraReport report = null;
            try
            {

                if (_PrintableComp != null)
                {
                    objprint = new ReportPrint(_PrintableComp, this.labelControl1.Text, _filterInfo, _compid, _unitid);
                    objprint.Revision = this._Revision;
                    objprint.SavingDate = this._SavingDate;
                    setPrintingOptionsByUser(objprint);
                    // Hiding ends this dialog's ShowDialog through SetVisibleCore, so a modal
                    // caller returns with Cancel while the viewer stays open.
                    this.Hide();
                    PrintViewer viewer = new PrintViewer(objprint);
                    if (MdiContainer != null)
                        viewer.MdiParent = MdiContainer;

                    viewer.Text = "Print Viewer [" + objprint._title + "]";
                    viewer.LoadPrint();
                    viewer.FormClosed += new FormClosedEventHandler(viewer_FormClosed);
                    if (MdiContainer != null)
                        viewer.Show();
                    else
                        viewer.ShowDialog();
                }
                else
                {
                    // A null report, as in Document mode, ends the preview with nothing shown.
                    report = LoadReport();
                    if (report == null)
                        return;

                    // Parameters were already set in code, so the report must not ask for them
                    // before CreateDocument builds the pages.
                    report.RequestParameters = false;
                    report.CreateDocument();
                    setPrintingOptionsByUser(ref report);

                    PrintViewer viewer = new PrintViewer(((options)this.cmbTemplate.EditValue).Text, report);

                    if (MdiContainer != null)
                        viewer.MdiParent = MdiContainer;

                    viewer.Show();

                    viewer.Text = "Print Viewer [" + ((options)this.cmbTemplate.EditValue).Text + "]";
                    viewer.LoadPrint();
                    viewer.FormClosed += new FormClosedEventHandler(viewer_FormClosed);
                    this.Hide();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns the prebuilt report if there is one, null outside Report mode, and otherwise a
        /// report loaded from the selected template.
        /// </summary>
        private XtraReport LoadReport()
        {
            if (printable_report != null)
                return printable_report; // set by Print For MIS

            Application.DoEvents();

            PrintHelper pntHelper = new PrintHelper();   
            if (_PrintType != PrintDocType.Report)
                return null;
            // Report mode: the chosen template of the server's Print folder, its parameters filled
            // in order with the row's values.
            string templetPath = Path.Combine(Path.GetTempPath(), ((options)cmbTemplate.EditValue).Value);
            // The template is downloaded under its own file name into the temp folder and
            // overwrites any earlier copy there.
            File.WriteAllBytes(templetPath, Current.NodeService.DownloadFile(((options)cmbTemplate.EditValue).Value, "Print"));
            XtraReport report = new XtraReport();
            report.LoadLayout(templetPath);
            // Filling stops at the shorter list: with 3 report parameters and 2 values, the third
            // parameter keeps its layout value.
            for (int i = 0; i < report.Parameters.Count && i < _extraParm.Length; i++)
                report.Parameters[i].Value = _extraParm[i];
            return report;

           

        }

        private void report_AfterPrint(object sender, EventArgs e)
        {
          

        }


        /// <summary>
        /// Closing the viewer also closes this hidden dialog.
        /// </summary>
        private void viewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Hiding the dialog while it is shown modally ends its ShowDialog, as Windows does (Mono keeps it modal).
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            if (!value && Modal && DialogResult == DialogResult.None)
                DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Control prints go straight to ReportPrint.Print; other prints use the chosen printer
        /// through btn_PrintClick_Extended. Any exception is shown in a message box and the dialog
        /// closes.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling the button stops a second click from starting another print while this
                // one runs.
                this.btnPrint.Enabled = false;
                if (_PrintableComp != null)
                {
                    ReportPrint objprint = new ReportPrint(_PrintableComp, this.labelControl1.Text, _filterInfo, _compid, _unitid);
                    objprint.Revision = this._Revision;
                    objprint.SavingDate = this._SavingDate;
                    setPrintingOptionsByUser(objprint);
                    objprint.Print();
                    this.Close();
                }
                else
                {
                    btn_PrintClick_Extended();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Close();
            }
        }

        private void btn_PrintClick_Extended()
        {
            XtraReport report = LoadReport();
            if (report == null)
                return;

            report.RequestParameters = false;
            report.CreateDocument();

            ReportPrintTool printTool = new ReportPrintTool(report);          
            // Attached before Print, so the page range and copy count are applied when printing
            // starts.
            printTool.PrintingSystem.StartPrint += new PrintDocumentEventHandler(PrintingSystem_StartPrint);
            
            setPrintingOptionsByUser(ref report);
            // Prints to the printer picked in the combo; with none picked, SelectedItem is null
            // and btnPrint_Click's handler reports the exception.
            printTool.Print(comboBoxInstallPrinters.SelectedItem.ToString());
            this.Close();

        }

        /// <summary>
        /// Applies the page range and copy count to the print job as printing starts.
        /// </summary>
        private void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            if (this.radioGroupPageRange.EditValue.ToString().Trim() == "A")
                e.PrintDocument.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.AllPages;
            else if (this.radioGroupPageRange.EditValue.ToString().Trim() == "P")
            {
                e.PrintDocument.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.SomePages;
                if (this.pagesForPrint.Visible && this.pagesForPrint.Text.Trim() != "")
                {
                    // Input is "from-to". For example, "2-10" gives pages 2 to 10. "5" gives from
                    // 5 and to 5. "-7" gives from 1 and to 7.
                    string[] str = this.pagesForPrint.Text.Split('-');
                    int from = 1;
                    int to =1;
                    try
                    {
                        // An empty part keeps its default of 1, so "3-" gives from 3 and to 1,
                        // because a second part exists but is empty.
                        if (str.Length > 0 && str[0].ToString().Trim() != "")
                            from = Convert.ToInt32(str[0]);
                        if (str.Length > 1 && str[1].ToString().Trim() != "")
                            to = Convert.ToInt32(str[1]);
                        else if (str.Length == 1)
                            to = from;
                    }
                    catch (Exception)
                    {
                        // Text that is not a number falls back to the document's full page range.
                        from = e.PrintDocument.PrinterSettings.MinimumPage;
                        to = e.PrintDocument.PrinterSettings.MaximumPage;
                    }
                    // A page outside the document's MinimumPage to MaximumPage range is ignored,
                    // and that bound keeps its current setting.
                    if (from >= e.PrintDocument.PrinterSettings.MinimumPage && from <= e.PrintDocument.PrinterSettings.MaximumPage)
                    {
                        e.PrintDocument.PrinterSettings.FromPage = from;
                    }
                    if (to >= e.PrintDocument.PrinterSettings.MinimumPage && to <= e.PrintDocument.PrinterSettings.MaximumPage)
                    {
                        e.PrintDocument.PrinterSettings.ToPage = to;
                    }
                }
            }
            // The spin value is a decimal; it is converted to a short, so 2 gives 2 copies.
            e.PrintDocument.PrinterSettings.Copies = Convert.ToInt16(noOfCopies.Value);      
        }

		private void btnMail_Click(object sender, EventArgs e)
        {
            // Mails through the default path (Outlook, with a dialog) and then closes this dialog.
            SendMail("",true,true);
            this.Close();
        }

        public void SendMail(string mailTO="",bool withOutlook = true ,bool showDialog = true)
        {
            // The control path always mails a Pdf through ReportPrint; mailTO, withOutlook and
            // showDialog apply only to the template path.
            if (this._PrintableComp != null)
            {
                ReportPrint objprint = new ReportPrint(_PrintableComp, this.labelControl1.Text, _filterInfo, _compid, _unitid);
                setPrintingOptionsByUser(objprint);
                objprint.SendMail(ExportType.Pdf);
            }
            else
            {
                PrintHelper pntHelper = new PrintHelper();
                XtraReport report = LoadReport();
                if (report == null)
                    return;

                report.RequestParameters = false;
                report.CreateDocument();
                report.PrintingSystem.StartPrint += new PrintDocumentEventHandler(PrintingSystem_StartPrint);
                setPrintingOptionsByUser(ref report);
                // Each ":templatename" in the subject and body is replaced with the shown template
                // name.
                mail_sub = mail_sub.Replace(":templatename", ((options)this.cmbTemplate.EditValue).Text);
                mail_body = mail_body.Replace(":templatename", ((options)this.cmbTemplate.EditValue).Text);
                pntHelper.SendMail(report, ((options)this.cmbTemplate.EditValue).Text, ExportType.Pdf, mail_sub, mail_body, mailTO,withOutlook,showDialog);
            }
        }

        public void PritWithDefaultPrinter()
        {
            // Runs the same path as the Print button, using whichever printer the combo currently
            // shows.
            this.btnPrint_Click(this.btnPrint, new EventArgs());
        }

		//"Close form"
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnSaveAs_Click(object sender, EventArgs e)
		{
            ExportType exptyp = ExportType.Pdf;
            
            // Maps the combo text to an export type; the texts must match the designer's items
            // exactly, and Pdf is used when none match.
            if (cmbExportTyp.SelectedItem.ToString() == "Pdf")
                exptyp = ExportType.Pdf;

            if (cmbExportTyp.SelectedItem.ToString() == "Mht")
                exptyp = ExportType.Mht;

            if (cmbExportTyp.SelectedItem.ToString() == "Rtf")
                exptyp = ExportType.Rtf;

            if (cmbExportTyp.SelectedItem.ToString() == "Excel-03(xls)")
                exptyp = ExportType.Excel_03;

            if (cmbExportTyp.SelectedItem.ToString() == "Excel-10(xlsx)(as Value)")
                exptyp = ExportType.Excel_10;

            if (cmbExportTyp.SelectedItem.ToString() == "Excel-10(xlsx)(as Text)")
                exptyp = ExportType.Excel_10_Text;


            if (cmbExportTyp.SelectedItem.ToString() == "Image")
                exptyp = ExportType.Image;

            if (cmbExportTyp.SelectedItem.ToString() == "CSV")
                exptyp = ExportType.Csv;

            SaveDocument(exptyp);
            this.Close();

		}


        /// <summary>
        /// Saves through ReportPrint for control prints, otherwise through PrintHelper.SaveFile
        /// using the template's shown name.
        /// </summary>
        public void SaveDocument(ExportType exptyp)
        {
            if (this._PrintableComp != null)
            {
                ReportPrint objprint = new ReportPrint(_PrintableComp, this.labelControl1.Text, _filterInfo, _compid, _unitid);
                setPrintingOptionsByUser(objprint);
                objprint.SaveFile(exptyp);
            }
            else
            {
                PrintHelper pntHelper = new PrintHelper();

                XtraReport report = LoadReport();
                if (report == null)
                    return;

                report.RequestParameters = false;
                report.CreateDocument();


                ReportPrintTool printTool = new ReportPrintTool(report);
                printTool.PrintingSystem.StartPrint += new PrintDocumentEventHandler(PrintingSystem_StartPrint);

                setPrintingOptionsByUser(ref report);
                pntHelper.SaveFile(report, ((options)this.cmbTemplate.EditValue).Text, exptyp);
            }
        }


        /// <summary>
        /// Writes the export straight to filepath, with no save dialog.
        /// </summary>
        public void ExportDocument(string filepath, ExportType exptyp)
        {
            if (this._PrintableComp != null)
            {
                ReportPrint objprint = new ReportPrint(_PrintableComp, this.labelControl1.Text, _filterInfo, _compid, _unitid);
                setPrintingOptionsByUser(objprint);
                objprint.ExportFile(filepath, exptyp);
            }
            else
            {
                PrintHelper pntHelper = new PrintHelper();

                XtraReport report = LoadReport();
                if (report == null)
                    return;

                report.RequestParameters = false;
                report.CreateDocument();


                ReportPrintTool printTool = new ReportPrintTool(report);
                printTool.PrintingSystem.StartPrint += new PrintDocumentEventHandler(PrintingSystem_StartPrint);

                setPrintingOptionsByUser(ref report);
                // The cast converts by underlying value, so the two ExportType enums must keep
                // matching numbers.
                new PrintToolCore.Print.PrintHelper().ExportFile(report, filepath, (PrintToolCore.ExportType)exptyp);
            }
        }

        /// <summary>
        /// Returns null for control prints or when LoadReport gives nothing; otherwise returns the
        /// created report with the user's options applied.
        /// </summary>
        public XtraReport GetGeneratedReport()
        {

            if (_PrintableComp != null)
                return null;

            PrintHelper pntHelper = new PrintHelper();

            XtraReport report = LoadReport();
            if (report == null)
                return null;

            report.RequestParameters = false;
            report.CreateDocument();
            setPrintingOptionsByUser(ref report);
            return report;
        }

        private void comboBoxInstallPrinters_EditValueChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the text matches no listed printer, and then nothing
            // changes.
            if (comboBoxInstallPrinters.SelectedIndex != -1)
            {
                _settings.PrinterName = this.comboBoxInstallPrinters.Text.ToString();
                // The size text is cleared before the list is refilled and then set to "A4", so a
                // stale size from the previous printer is not kept.
                this.comboBoxEditPaperSizes.Text = "";
                setPaperSize(_settings);
                this.comboBoxEditPaperSizes.Text = "A4";
            }
        }

        private void radioGroupPageRange_EditValueChanged(object sender, EventArgs e)
        {
            // "P" shows the range box and its hint with empty text and focus; "A" hides both.
            if (this.radioGroupPageRange.EditValue.ToString() == "P")
            {
                this.labelControl7.Visible = true;
                this.pagesForPrint.Visible = true;
                this.pagesForPrint.Text = "";
                this.pagesForPrint.Focus();
            }
            else
            {
                this.labelControl7.Visible = false;
                this.pagesForPrint.Visible = false;
            }
        }

        /// <summary>
        /// Only digits and '-' reach the range box; every other key is marked handled and dropped.
        /// </summary>
        private void textEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {

            }
            else if (Char.IsDigit(e.KeyChar))
            {

            }
            else
            {
                e.Handled = true;
            }
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
           
            
        }

        // Get Installed Printers
        private void PopulateInstalledPrintersCombo()
        {

            String strPrinter = "";

            // Every installed printer is listed by name, in the order the system reports them.
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                strPrinter = PrinterSettings.InstalledPrinters[i];
                this.comboBoxInstallPrinters.Properties.Items.Add(strPrinter);
            }
            // Set Default Printer
            if (_settings.IsValid && _settings.IsDefaultPrinter)
            {
                this.comboBoxInstallPrinters.Text = _settings.PrinterName;
                setPaperSize(_settings);
            }
        }
        // Set the Papaer Size of Printd
        private void setPaperSize(PrinterSettings pSetting)
        {
            comboBoxEditPaperSizes.Properties.Items.Clear();
            foreach (PaperSize pkSize in pSetting.PaperSizes)
            {
                comboBoxEditPaperSizes.Properties.Items.Add(pkSize.Kind);
            }
        }
        /// <summary>
        /// Applies orientation, paper kind and fit-to-pages to an XtraReport; callers run it after
        /// CreateDocument, so the report's Document exists.
        /// </summary>
        private void setPrintingOptionsByUser(ref XtraReport report)
        {
            // With no orientation selected, the report keeps its own Landscape setting.
            if (radioGroup1.SelectedIndex != -1)
            {
                if (this.radioGroup1.EditValue.ToString() == "P")
                    report.Landscape = false;
                else if (this.radioGroup1.EditValue.ToString() == "L")
                    report.Landscape = true;
            }
            //Set Paper Size
            // With no printer there are no paper sizes to choose; A4 then, as for control prints.
            report.PrintingSystem.PageSettings.PaperKind = (PaperKind)System.Enum.Parse(typeof(PaperKind), this.comboBoxEditPaperSizes.Text == "" ? "A4" : this.comboBoxEditPaperSizes.Text);

            // AutoFitToPagesWidth scales the content to fit the given number of pages across, for
            // example 1 puts each row's full width on one page.
            if (checkEditFitToPage.Checked)
                report.PrintingSystem.Document.AutoFitToPagesWidth = (int)Convert.ToInt16(fitToPage.Value);
        }



        /// <summary>
        /// Collects the same choices for a ReportPrint: Portrait unless "L" is chosen, a fit of 1
        /// when the box is unchecked, and A4 when no size is chosen.
        /// </summary>
        private void setPrintingOptionsByUser(ReportPrint objPrint)
        {
            bool isLandScape = false;
            string paperSizeUserSelect;
            int fitToPageUserSelect = 1;

            if (radioGroup1.SelectedIndex != -1)
            {
                if (this.radioGroup1.EditValue.ToString() == "P")
                    isLandScape = false;
                else if (this.radioGroup1.EditValue.ToString() == "L")
                    isLandScape = true;
            }

            paperSizeUserSelect =  this.comboBoxEditPaperSizes.Text;

            if (checkEditFitToPage.Checked)
                fitToPageUserSelect = (int)Convert.ToInt16(fitToPage.Value);
           
            if (string.IsNullOrEmpty(paperSizeUserSelect))
                paperSizeUserSelect = "A4";


            objPrint.SetPrintParameters(isLandScape, _settings.PrinterName, paperSizeUserSelect, fitToPageUserSelect);
        }

        
    }

   
}
