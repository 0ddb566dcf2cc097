/*
 * Lets the user choose a report template, printer, page range, orientation, copy count and
 * fit-to-page width, then preview, print, mail, save or export the result. On Load, LoadPrint
 * fills the template, format and printer lists. LoadReport turns the selected template and the
 * constructor's data source into a filled XtraReport. Every action either hands the on-screen
 * control to ReportPrint or calls LoadReport, CreateDocument and setPrintingOptionsByUser before
 * printing, showing or writing the report. The template combo must hold options items before any
 * action runs, because each action casts its EditValue. The static LastStage and the shared
 * Current.PrintPageType and Current.TamplateName carry state between these steps.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Printing;

using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Print.R3.TemplatePrint;

namespace PrintToolCore.Print
{
    /// <summary>
    /// Print dialog for business documents and reports. Each constructor selects one data source:
    /// an IPrintable control, a ready XtraReport, a document (unit, doc id, type, number), a list
    /// report (DataTable) or a page report (DataRow). The other sources stay null or empty, and the
    /// rest of the class branches on which one is set.
    /// </summary>
    public class PrintDialog : Form
    {
        /// <summary>
        /// Set only by the document, list-report and page-report constructors. LoadTemplates and
        /// LoadReport branch on it to choose the template prefix and the report class.
        /// </summary>
        TemplateFor _PrintTemplateFor;
        /// <summary>
        /// Keys for the document query. _compid keeps its built-in value unless the control
        /// constructor passes one in. _Revision and _SavingDate are handed to ReportPrint as they
        /// stand.
        /// </summary>
        string _compid = "00000001", _userid = "", _unitid = "", _docid = "", _doctyp = "", _docslno = "", _partyid = "", _Revision = "", _SavingDate = "";
        /// <summary>
        /// Filled only for doc id 30000083, from extraParm[0], and passed on to GetSalData in
        /// LoadReport.
        /// </summary>
        string _empId = "";
        /// <summary>
        /// Report id for list and page reports. It builds the template search prefix and selects
        /// the report class through GetSysReport.
        /// </summary>
        string _reportid = "";
        /// <summary>
        /// Filter captions passed with the data to the list or page report's LoadReport.
        /// </summary>
        Dictionary<string, string> _reportFilterInfo;
        string[] _extraParm;
        /// <summary>
        /// When set, LoadPrint skips the template lookup and LoadReport returns this report
        /// unchanged.
        /// </summary>
        DevExpress.XtraReports.UI.XtraReport printable_report = null;
        /// <summary>
        /// When non-null, print, preview, mail, save and export all go through ReportPrint and
        /// never call LoadReport.
        /// </summary>
        IPrintable _PrintableComp = null;
        List<string> _filterInfo;
        /// <summary>
        /// Filled by cmbTemplate_EditValueChanged for the selected template. It is public, so a
        /// caller can read or replace it before an action runs.
        /// </summary>
        public List<string> PrintNameList = new List<string> { };
        /// <summary>
        /// When set, viewers open as MDI children of this form and are shown without blocking.
        /// </summary>
        public System.Windows.Forms.Form MdiContainer=null;
        /// <summary>
        /// Starts on the system default printer. PrinterName changes when the printer combo
        /// changes, and this object feeds both the paper-size list and the printer name used by the
        /// control path.
        /// </summary>
        System.Drawing.Printing.PrinterSettings _settings = new System.Drawing.Printing.PrinterSettings();
        /// <summary>
        /// Static, so every dialog writes to the same value. After an exception it still holds the
        /// last stage reached before the failure.
        /// </summary>
        public static string LastStage = "";
        /// <summary>
        /// Used for template name lookup, template download and the DocDesc/DocSlNo queries.
        /// </summary>
        CoreFunc core_obj = new CoreFunc();
        DataTable _DtSource=null;
        DataRow _DrSource=null;
        /// <summary>
        /// Both start empty. SendMail replaces ":templatename" in them before mailing without an
        /// attachment object.
        /// </summary>
        string mail_sub = "", mail_body = "";
        List<string> sub_temp = new List<string>();
        List<DevExpress.XtraReports.UI.XtraReport> sub_report = new List<XtraReport>();
        List<TemplateInfo> _sub_reportinfo = new List<TemplateInfo>();
        int intCounterForNoOfCopies = 1;

        /// <summary>
        /// Used for on-screen controls. No templates are loaded for them (see LoadPrint), so the
        /// template combo is hidden and each action goes through ReportPrint instead of LoadReport.
        /// </summary>
        public PrintDialog(IPrintable PrintableComponent, string reportName, List<string> filterInfo, string compId, string unitid)
        {
            // Must run first in each constructor, because the lines after it write to controls
            // that it creates.
            InitializeComponent();
            _PrintableComp = PrintableComponent;
            // The label shows the report name instead of "Template : ", and ReportPrint later gets
            // this text as its title.
            labelControl1.Text = reportName;
            cmbTemplate.Visible = false;
            _compid = compId;
            _unitid = unitid;
            _filterInfo = filterInfo;
            // Clears the shared copy label so that a label left by an earlier print does not show
            // on this control print.
            Current.PrintPageType = "";
        }
        /// <summary>
        /// Used when the caller already has a built report. Each action then uses that report as it
        /// is, with no template download or data query.
        /// </summary>
        public PrintDialog(DevExpress.XtraReports.UI.XtraReport report, string reportName)
        {
            InitializeComponent();
            printable_report = report;
            labelControl1.Text = reportName;
            cmbTemplate.Visible = false;
            // Adds one combo entry so code that casts cmbTemplate.EditValue to options still works
            // when a report is passed in directly. Spaces become underscores, so "Stock List"
            // becomes "Stock_List".
            cmbTemplate.Properties.Items.Add(new options(reportName.Replace(" ", "_"), reportName.Replace(" ", "_")));
            // Selecting the entry raises cmbTemplate_EditValueChanged. Any exception from its
            // PrintNameList lookup is swallowed there.
            cmbTemplate.SelectedIndex = 0;

        }
        /// <summary>
        /// Document constructor. The unit, doc id, doc type and doc number are kept for the
        /// template search in LoadTemplates and the data queries in LoadReport.
        /// </summary>
        public PrintDialog(string Unitid, string DocId, string DocType, string DocNo, params string[] extraParm)
        {
            InitializeComponent();
            _PrintTemplateFor = TemplateFor.Document;
            _unitid = Unitid;
            _docid = DocId;
            _doctyp = DocType;
            _docslno = DocNo;
            // For this doc id, extraParm[0] must be present. It is passed to GetSalData as the
            // employee id, and an empty extraParm throws here.
            if (_docid == "30000083")
            {
                _empId = extraParm[0];
            }
            _extraParm = extraParm;
        }
        
        /// <summary>
        /// List-report constructor. The whole DataTable goes to the report together with
        /// FilterInfo.
        /// </summary>
        public PrintDialog(string ReportId, DataTable DtSource, Dictionary<string, string> FilterInfo, params string[] extraParm)
        {
            InitializeComponent();
            _PrintTemplateFor = TemplateFor.ListReport;
            _reportid = ReportId;
            _reportFilterInfo = FilterInfo;
            _DtSource = DtSource;
            _extraParm = extraParm;
        }
        /// <summary>
        /// Page-report constructor. One DataRow fills the report.
        /// </summary>
        public PrintDialog(string ReportId, DataRow DrSource, Dictionary<string, string> FilterInfo, params string[] extraParm)
        {
            InitializeComponent();
            _PrintTemplateFor = TemplateFor.PageReport;
            _reportid = ReportId;
            _reportFilterInfo = FilterInfo;
            _DrSource = DrSource;
            _extraParm = extraParm;
        }
        
        /// <summary>
        /// Runs once the form loads, with no preferred template, so the "$default" rule in
        /// LoadTemplates picks the selection.
        /// </summary>
        private void PrintDlg_Load(object sender, EventArgs e)
        {
            LoadPrint();
        }
        /// <summary>
        /// Fills the template, export-format and printer lists, then suggests an orientation. A
        /// template name passed in is selected only if templates were loaded. Any exception is
        /// shown in a message box and the dialog stays open.
        /// </summary>
        public void LoadPrint(string default_template_fullname="")
        {
            try
            {
                // Templates are only looked up for the document, list-report and page-report
                // constructors. The control and ready-report constructors fill or hide the combo
                // themselves.
                if (printable_report == null && _PrintableComp==null)
                {
                    // LoadTemplates can close the form when nothing is found. The rest of
                    // LoadPrint still runs after that.
                    LoadTemplates();
                    if (default_template_fullname != "")
                        cmbTemplate.EditValue = default_template_fullname;
                }
                // Index 0 of PrintName is "Pdf", which is the default export format for Save As.
                PrintName.SelectedIndex = 0; 
                // Fills the printer list and, when the default printer is valid, its paper sizes.
                PopulateInstalledPrintersCombo();
                
                // Orientation is only suggested for on-screen controls. Template reports take it
                // from the radio group later, in setPrintingOptionsByUser.
                if (_PrintableComp != null)
                {
                    if (_PrintableComp is DevExpress.XtraGrid.GridControl)
                    {
                        // Wide grids (more than 9 visible columns) and tree lists (more than 5)
                        // default to landscape, as do pivot grids whose row totals are not in tree
                        // layout. The user can still change the orientation afterwards.
                        if (((DevExpress.XtraGrid.GridControl)_PrintableComp).MainView.VisibleColumns.Count > 9)
                        {
                            radioGroup1.EditValue = "L";
                        }
                    }
                    else if (_PrintableComp is DevExpress.XtraPivotGrid.PivotGridControl)
                    {
                        // Any pivot setting other than Tree row totals counts as wide and defaults
                        // to landscape.
                        if (((DevExpress.XtraPivotGrid.PivotGridControl)_PrintableComp).OptionsView.RowTotalsLocation != DevExpress.XtraPivotGrid.PivotRowTotalsLocation.Tree)
                        {
                            radioGroup1.EditValue = "L";
                        }
                    }
                    else if (_PrintableComp is DevExpress.XtraTreeList.TreeList)
                    {
                        if (((DevExpress.XtraTreeList.TreeList)_PrintableComp).VisibleColumns.Count > 5)
                        {
                            radioGroup1.EditValue = "L";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from template lookup or printer setup end up here and leave the
                // dialog open.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Gets the Templates and Fills in Combo Box.
        /// </summary>
        private void LoadTemplates()
        {
            try
            {
            // Collects file names in search order. The name parts are joined with '_'. For
            // example, with prefix "P", the all-units search for doc 30000027 starts with
            // "P_Doc_30000027_#_".
            List<string> list_templates = new List<string>();
                if (_PrintTemplateFor == TemplateFor.Document)
                {
                    List<string> temp_rep;
                    // Gathers templates from three sources in this order: the all-units templates
                    // ("#"), generated print settings (except for the doc ids listed below), then
                    // unit-specific templates. The combo shows them in the same order.
                    temp_rep = core_obj.GetAllTemplatesName(Current.TemplatePrefix + "_Doc_" + _docid + "_#_", "Print");
                    list_templates.AddRange(temp_rep);
                    // These doc ids get no generated print-setting entries. Only file templates
                    // are offered for them.
                    if (_docid == "30000001" || _docid == "30000002" || _docid == "30000003" ||
                        _docid == "30000004" || _docid == "30000005" || _docid == "30000006" ||
                        _docid == "30000007" || _docid == "30000008" || _docid == "30000009" ||
                        _docid == "30000010" || _docid == "30000011" || _docid == "30000012" ||
                        _docid == "30000029"  || _docid == "30000048" || _docid == "30000083") //financial accouting 
                    {
                    }
                    else
                    {
                        // Generated entries only reach the combo if their names also end in
                        // ".repx", because the loop below skips everything else.
                        List<string> gen_tmp = GenPrintSettings.GetDropDownList(_unitid, _docid, _doctyp);
                        list_templates.AddRange(gen_tmp);
                    }
                    // Unit-specific names put the unit id where the all-units search has "#", so
                    // unit "U1" is searched as "..._Doc_30000027_U1_".
                    List<string> temp_rep_unit = core_obj.GetAllTemplatesName(Current.TemplatePrefix + "_Doc_" + _docid + "_" + _unitid + "_", "Print");
                    list_templates.AddRange(temp_rep_unit);
                }
                else if (_PrintTemplateFor == TemplateFor.ListReport)
                {
                    List<string> temp_rep;
                    // Underscores in the report id become '$', because '_' separates the parts of
                    // the template name. For example, report id "SAL_SUM" is searched as
                    // "..._ListReport_SAL$SUM_".
                    temp_rep = core_obj.GetAllTemplatesName(Current.TemplatePrefix + "_ListReport_" + _reportid.Replace('_', '$') + "_", "Print");
                    list_templates.AddRange(temp_rep);
                }
                else if (_PrintTemplateFor == TemplateFor.PageReport)
                {
                    List<string> temp_rep;
                    // The same '$' rule as for list reports applies, with the "_PageReport_" part
                    // instead.
                    temp_rep = core_obj.GetAllTemplatesName(Current.TemplatePrefix + "_PageReport_" + _reportid.Replace('_', '$') + "_", "Print");
                    list_templates.AddRange(temp_rep);
                }

                // index is the combo position of the next added item, and default_idx stays -1
                // when no "$default" name is found.
                int index = 0;
                int default_idx=-1;
                string strName;
                foreach (string s in list_templates)
                {
                    // Only .repx names are added. index counts only added items, so it stays equal
                    // to the combo position used for default_idx.
                    if (s.EndsWith(".repx"))
                    {
                        
                        // Only names with both brackets get a short display name. If the first ']'
                        // comes before the first '[', the Substring length is negative, it throws,
                        // and the catch shows the message.
                        if (s.Contains("[") && s.Contains("]"))
                        {
                            // Takes the text between the first '[' and the first ']'. For example,
                            // "x_#_[Invoice].repx" gives "Invoice". The name "$default" is shown
                            // as "<Default>" and preselected.
                            strName = s.Substring((s.IndexOf('[')+1), (s.IndexOf(']') - s.IndexOf('[')-1)).ToString();
                            if (strName == "$default")
                                { 
                                    strName = "<Default>";
                                    default_idx = index;
                                }

                            // The options Text is what the user sees. The Value keeps the full
                            // file name, which LoadReport downloads and checks for tags such as
                            // {GenPrint} or {Custom}.
                            cmbTemplate.Properties.Items.Add(new options(strName, s));
                        }
                        else
                        {
                            // Without brackets, the display text is the whole file name with
                            // ".repx" removed, so "Stock.repx" shows as "Stock".
                            cmbTemplate.Properties.Items.Add(new options(s.Replace(".repx", ""), s));
                        }
                        index++;
                    }
                }
                if (cmbTemplate.Properties.Items.Count > 0)
                {
                    // Without a "$default" template, the first entry is selected. Setting either
                    // value raises cmbTemplate_EditValueChanged, which loads PrintNameList.
                    if (default_idx >= 0)
                        cmbTemplate.SelectedIndex = default_idx;
                    else
                        cmbTemplate.EditValue = cmbTemplate.Properties.Items[0];
                }
                else
                {
                    // With no templates, the dialog closes itself, because every later action
                    // needs a selected template.
                    MessageBox.Show("There is no Templates available for this Document.");
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Lookup errors are only shown. The combo may then be empty, and later casts of
                // EditValue would fail.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Appends the name of each file in path that starts with startswith to the caller's list.
        /// If the folder does not exist, nothing is added.
        /// </summary>
        private void GetAllFiles(ref List<string> list, string path, string startswith)
        {
            if (Directory.Exists(path))
            {
                DirectoryInfo di = new DirectoryInfo(path);
                FileInfo[] TXTFiles = di.GetFiles();
                foreach (FileInfo fi in TXTFiles)
                {
                    if (fi.Name.StartsWith(startswith))
                        list.Add(fi.Name);
                }
            }

        }

        /// <summary>
        /// Builds the report for the selected template and fills it with data. It returns the ready
        /// report unchanged if one was passed in, and null for the control constructor. LastStage
        /// records the last stage reached ("1" to "4"). ExportDocument adds "0" and "5" to "7".
        /// </summary>
        private XtraReport LoadReport()
        {
            // Stage "1" is set even when a ready report is returned at once.
            LastStage = "1";
            if (printable_report != null)
                return printable_report;

            // Lets the UI repaint before the template download and data query, which can take a
            // while.
            System.Windows.Forms.Application.DoEvents();
            PrintHelper ph = new PrintHelper();
            if (_PrintTemplateFor == TemplateFor.Document)
            {
                // Current.TamplateName is set before branching, because the {Custom} test and
                // GetData/GetCustomPrintData use it.
                Current.TamplateName = Convert.ToString(((options)cmbTemplate.EditValue).Value);
                // templetPath stays "" for generated entries, and f records whether a layout file
                // was downloaded.
                string templetPath = "";
                bool f = true;
                // {GenPrint} entries come from generated print settings and have no template file.
                // No download is made, and the report keeps its built-in layout (f stays false).
                if (((options)cmbTemplate.EditValue).Value.Contains("{GenPrint}"))
                {
                    f = false;
                }
                else
                {
                    f = true;
                    // DownloadTemplate returns the local path that LoadLayout reads next.
                    templetPath = core_obj.DownloadTemplate(((options)cmbTemplate.EditValue).Value, "Print");
                }
                // These doc ids use the voucher report and voucher data source. The list is not
                // the same as the one in LoadTemplates.
                if (_docid == "30000001"  || _docid == "30000002" || _docid == "30000003" ||
                    _docid == "30000004" || _docid == "30000005" || _docid == "30000006" ||
                    _docid == "30000007" || _docid == "30000009" ||
                    _docid == "30000029" || _docid == "30000048") //V4 financial accouting 
                {
                    // When f is false, DocVoucherReport keeps the layout it already has.
                    PrintToolCore.Report.DocVoucherReport voucherPrint = new PrintToolCore.Report.DocVoucherReport();
                    if (f)
                        voucherPrint.LoadLayout(templetPath);
                    LastStage = "2";
                    PrintData pd = new PrintData();
                    // Voucher data is queried by company, doc id, unit, doc type and doc number.
                    // Unlike GetData, it gets no template name.
                    PrintToolCore.DataSources.VoucherDocumentSource vsd = pd.GetVoucherData(_compid, _docid, _unitid, _doctyp, _docslno);
                    LastStage = "3";
                    voucherPrint.LoadReport(vsd);
                    LastStage = "4";
                    return voucherPrint;
                }
                else if (_docid == "30000083")  // V4 SAL_DOC11_HLD_RT_NORM
                {
                    // Same steps as the voucher branch, but with the report and data source used
                    // for doc id 30000083.
                    PrintToolCore.Report.DocSalReport voucherPrint = new PrintToolCore.Report.DocSalReport();
                    if (f)
                        voucherPrint.LoadLayout(templetPath);
                    LastStage = "2";
                    PrintData pd = new PrintData();
                    // _empId was taken from extraParm[0] in the document constructor.
                    PrintToolCore.DataSources.DocumentSalSource vsd = pd.GetSalData(_compid, _docid, _unitid, _doctyp, _docslno, _empId);
                    LastStage = "3";
                    voucherPrint.LoadReport(vsd);
                    LastStage = "4";
                    return voucherPrint;
                }
                else if (Current.TamplateName.Contains("{Custom}"))
                {
                    // This branch sets no LastStage values, so after a custom print LastStage
                    // stays "1". It also loads templetPath without checking f.
                    PrintToolCore.Report.CustomPrint customPrint = new PrintToolCore.Report.CustomPrint();
                    // Orientation for custom prints comes from a {Landscape} tag in the template
                    // name, not from the dialog's radio group, which setPrintingOptionsByUser
                    // applies later.
                    customPrint.Landscape = Current.TamplateName.Contains("{Landscape}");
                    customPrint.LoadLayout(templetPath);
                    PrintData pd = new PrintData();
                    PrintToolCore.DataSources.CustomDocumentDataSource cds = pd.GetCustomPrintData(_compid, _docid, _unitid, _doctyp, _docslno, Current.TamplateName);
                    customPrint.LoadReport(cds);
                    return customPrint;

                }
                else
                {
                    // Default document path. Every doc id not matched above, and every template
                    // without {Custom}, lands here.
                    PrintToolCore.Report.DocReport docPrint = new PrintToolCore.Report.DocReport();
                    if (f)
                        docPrint.LoadLayout(templetPath);
                    LastStage = "2";
                    PrintData pd = new PrintData();
                    // The template name is passed to GetData so the query can depend on the chosen
                    // template.
                    PrintToolCore.DataSources.DocumentSource ds = pd.GetData(_compid, _docid, _unitid, _doctyp, _docslno, Current.TamplateName);
                    LastStage = "3";
                    docPrint.LoadReport(ds);
                    LastStage = "4";
                    return docPrint;
                }
            }
            else if (_PrintTemplateFor == TemplateFor.ListReport)
            {
                // List templates have no {GenPrint} case, so every selection is downloaded before
                // the branch.
                options opt = (options)cmbTemplate.EditValue;
                string templetPath = core_obj.DownloadTemplate(((options)cmbTemplate.EditValue).Value, "Print");
                // Template names with "_common_" use the shared list layout. All others get a
                // report class for this report id through GetSysReport, so lstprint is dynamic and
                // its LoadLayout/LoadReport calls are resolved at run time.
                if (opt.Value.Contains("_common_"))
                {
                    PrintToolCore.Report.ListReportReport lstPrint = new PrintToolCore.Report.ListReportReport();
                    lstPrint.LoadLayout(templetPath);
                    lstPrint.LoadReport(_DtSource, _reportFilterInfo);
                    return lstPrint;
                }
                else
                {
                    // The report class comes from GetSysReport for this report id. A null result
                    // would fail on the next call.
                    dynamic lstprint = new PrintToolCore.Report.GetSysReport().GetListReport(_reportid, "1");
                    lstprint.LoadLayout(templetPath);
                    lstprint.LoadReport(_DtSource, _reportFilterInfo);
                    return lstprint;
                }
            }
            else if (_PrintTemplateFor == TemplateFor.PageReport)
            {

                options opt = (options)cmbTemplate.EditValue;
                string templetPath = core_obj.DownloadTemplate(((options)cmbTemplate.EditValue).Value, "Print");
                if (opt.Value.Contains("_common_"))
                {
                    // Common page templates use MailMergeReport, filled from the single DataRow
                    // and the filter info.
                    PrintToolCore.Report.MailMergeReport lstPrint = new PrintToolCore.Report.MailMergeReport();
                    lstPrint.LoadLayout(templetPath);
                    lstPrint.LoadReport(_DrSource, _reportFilterInfo);
                    return lstPrint;
                }
                else
                {
                    dynamic lstprint = new PrintToolCore.Report.GetSysReport().GetPageReport(_reportid, "1");
                    lstprint.LoadLayout(templetPath);
                    lstprint.LoadReport(_DrSource, _reportFilterInfo);
                    return lstprint;
                }
            }
            else   //For Emails, FYI when PrintDialog is called without Paramters
            {
                // Reached when no template source was set. Callers check for null and return
                // without doing anything.
                return null;
            }

        }

        private void report_AfterPrint(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the report in a PrintViewer. The control path shows ReportPrint's output, and the
        /// template path shows the built XtraReport.
        /// </summary>
        public void PrintPriview()
        {
            // Environment.TickCount is in milliseconds. The start and end values are passed to
            // Current.internetSpeedTime after the viewer opens.
            double dStart = Environment.TickCount;
            if (_PrintableComp != null)
            {
                // Built with the same arguments as in btnPrint_Click and SaveDocument, so preview
                // and print use the same title and filters.
                ReportPrint p = new ReportPrint(_PrintableComp, labelControl1.Text, _filterInfo, _compid, _unitid);
                p.Revision = _Revision;
                p.SavingDate = _SavingDate;
                // The dialog's orientation, paper, printer and fit-to-page choices are passed in
                // before the viewer reads them.
                setPrintingOptionsByUser(p);
                // The dialog hides while the viewer is open. viewer_FormClosed closes the dialog
                // when the viewer closes.
                this.Hide();
                // The viewer gets the ReportPrint object, and LoadPrint on the viewer produces the
                // pages.
                PrintViewer pv = new PrintViewer(p);
                if (MdiContainer != null)
                    pv.MdiParent = MdiContainer;
                pv.Name = Current.ModuleName;
                pv.Text = "Print Viewer [" + p._title + "]";
                pv.LoadPrint();
                // The handler is attached before the viewer is shown, so closing it always closes
                // this dialog too.
                pv.FormClosed += new FormClosedEventHandler(viewer_FormClosed);
                // With no MDI container, the viewer is shown modally, so this call returns only
                // after the viewer closes.
                if (MdiContainer == null)
                    pv.ShowDialog();
                else
                    pv.Show();
            }
            else
            {
                // For this doc id, the copy label printed on the invoice is chosen by template
                // name: the duplicate and triplicate templates map to their labels, and all others
                // map to "Original for Buyer".
                if (_docid == "30000027")
                {
                    // These are exact full-name matches, including the tag part, so a renamed
                    // template falls through to "Original for Buyer".
                    if ((Convert.ToString(((options)cmbTemplate.EditValue).Value) == "ireckPrint_Doc_30000027_#_#_{Custom}{$C4}[salesInvoicebkduplicate].repx") ||
                                    (Convert.ToString(((options)cmbTemplate.EditValue).Value) == "ireckPrint_Doc_30000027_#_#_[salesInvoicebkduplicate].repx"))
                    {
                       Current.PrintPageType = "Duplicate for Transport/Agent";
                    }
                    else if ((Convert.ToString(((options)cmbTemplate.EditValue).Value) == "ireckPrint_Doc_30000027_#_#_[salesInvoicebkTriplicate].repx") ||
                             (Convert.ToString(((options)cmbTemplate.EditValue).Value) == "ireckPrint_Doc_30000027_#_#_{Custom}{$C4}[salesInvoicebkTriplicate].repx"))
                    {
                       Current.PrintPageType = "Triplicate for Supplier";
                    }
                    else
                    {
                       Current.PrintPageType = "Original for Buyer";
                    }
                }
                // A print-name list overrides the label chosen above. Entry 0 holds the copy count
                // and entry 1 the first label, so the list needs at least two entries.
                if (PrintNameList.Count > 0)
                    Current.PrintPageType = PrintNameList[1];

                // LoadReport sees the label set above, because the report data is built with
                // Current.PrintPageType already in place.
                XtraReport rpt = LoadReport();
                if (rpt == null)
                    return;
                // RequestParameters is false so CreateDocument does not ask the user for report
                // parameters.
                rpt.RequestParameters = false;
                // The document is created before the user's options are applied to the report's
                // page settings.
                rpt.CreateDocument();
                setPrintingOptionsByUser(ref rpt);
                // The viewer's caption comes from the template's display text, not from the file
                // name.
                PrintViewer pv = new PrintViewer(((options)cmbTemplate.EditValue).Text, rpt);
                if (MdiContainer != null)
                    pv.MdiParent = MdiContainer;
                // Unlike the control path, this viewer is always shown without blocking, even with
                // no MDI container.
                pv.Show();
                pv.Name = Current.ModuleName;
                pv.Text = "Print Viewer [" + ((options)cmbTemplate.EditValue).Text + "]" ;
                pv.LoadPrint();
                pv.FormClosed += new FormClosedEventHandler(viewer_FormClosed);
                // Hiding ends a modal ShowDialog through the SetVisibleCore override. The viewer
                // stays open, and its FormClosed closes this dialog.
                this.Hide();
                double dEnd = Environment.TickCount;
                // Timing covers template download, data query, document creation and opening the
                // viewer.
                Current.internetSpeedTime(dStart, dEnd, "");
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            PrintPriview();
        }

        /// <summary>
        /// The dialog was hidden while the viewer was open. Closing it here ends its life together
        /// with the viewer.
        /// </summary>
        private void viewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Hiding the dialog while it is shown modally ends its ShowDialog, as Windows does (Mono keeps it modal).
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            // Cancel is only set when no result was set earlier, so an explicit DialogResult is
            // kept.
            if (!value && Modal && DialogResult == DialogResult.None)
                DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Prints without preview. The control path prints through ReportPrint, and the template
        /// path goes through btn_PrintClick_Extended.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                double dStart = Environment.TickCount;
                // The button stays disabled during printing. Only the catch in _LoadPrint enables
                // it again.
                btnPrint.Enabled = false;
                // Control printing returns before the timing call below, so only template printing
                // is timed.
                if (_PrintableComp != null)
                {
                    ReportPrint p = new ReportPrint(_PrintableComp, labelControl1.Text, _filterInfo, _compid, _unitid);
                    p.Revision = _Revision;
                    p.SavingDate = _SavingDate;
                    setPrintingOptionsByUser(p);
                    // ReportPrint prints with the parameters passed in just above. The dialog then
                    // closes.
                    p.Print();
                    Close();
                    return;
                }
                else
                {
                    btn_PrintClick_Extended();
                }
                double dEnd = Environment.TickCount;
                Current.internetSpeedTime(dStart, dEnd, "");
            }
            catch (Exception ex)
            {
                // Any failure, including a non-numeric copy count in PrintNameList[0], is shown
                // and the dialog closes.
                MessageBox.Show(ex.Message);
                Close();
            }
        }
        #region    PrintDocument
        /// <summary>
        /// Prints one copy of the template report with the copy label in Current.PrintPageType. The
        /// label is set before LoadReport so it is in place when the report is built. A failed
        /// copy prints nothing, its error is shown and the Print button is enabled again.
        /// </summary>
        public void _LoadPrint(string PrintPageType="")
        {
            try
            {
                Current.PrintPageType = PrintPageType;
                XtraReport rpt = LoadReport();
                if (rpt == null)
                    return;
                rpt.RequestParameters = false;
                rpt.CreateDocument();
                // A separate print tool is created for each copy, so each labelled copy is its own
                // print job.
                DevExpress.XtraReports.UI.ReportPrintTool pt = new DevExpress.XtraReports.UI.ReportPrintTool(rpt);
                // StartPrint applies the dialog's page range and copy count to the printer
                // settings once the print job starts.
                pt.PrintingSystem.StartPrint +=new PrintDocumentEventHandler(PrintingSystem_StartPrint);

                // The report options are applied after the handler is attached and before Print
                // starts the job, which raises StartPrint.
                setPrintingOptionsByUser(ref rpt);
                // Prints to the printer selected in the combo. SelectedItem must not be null here.
                pt.Print(comboBoxInstallPrinters.SelectedItem.ToString());

                // Close is called after every copy, including each one in the labelled-copy loops.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                btnPrint.Enabled = true;
            }

        }
        /// <summary>
        /// Decides how many template print jobs to start and which copy label each one gets.
        /// </summary>
        private void btn_PrintClick_Extended()
        {
            // Any template name starting with either sales-invoice prefix counts. Original,
            // duplicate and triplicate templates print a single labelled copy, and any other
            // template in the group prints all three labels in order.
            if ((_docid=="30000027") && (Convert.ToString(((options)cmbTemplate.EditValue).Value).Contains("ireckPrint_Doc_30000027_#_#_[salesInvoicebk")
                                         || Convert.ToString(((options)cmbTemplate.EditValue).Value).Contains("ireckPrint_Doc_30000027_#_#_{Custom}{$C4}[salesInvoicebk")))
            {

                // The exact-name checks come first, so a single-copy template never reaches the
                // three-copy loop.
                if ((Convert.ToString(((options)cmbTemplate.EditValue).Value) == "ireckPrint_Doc_30000027_#_#_[salesInvoicebkduplicate].repx" ) ||
                        (Convert.ToString(((options)cmbTemplate.EditValue).Value) == "ireckPrint_Doc_30000027_#_#_{Custom}{$C4}[salesInvoicebkduplicate].repx")) 
                {
                    _LoadPrint("Duplicate for Transport/Agent");
                }
                else if ((Convert.ToString(((options)cmbTemplate.EditValue).Value) == "ireckPrint_Doc_30000027_#_#_[salesInvoicebkTriplicate].repx") ||
                         (Convert.ToString(((options)cmbTemplate.EditValue).Value) == "ireckPrint_Doc_30000027_#_#_{Custom}{$C4}[salesInvoicebkTriplicate].repx"))
                {
                    _LoadPrint("Triplicate for Supplier");
                }
                else if ((Convert.ToString(((options)cmbTemplate.EditValue).Value) == "ireckPrint_Doc_30000027_#_#_[salesInvoicebkOriginal].repx") ||
                         (Convert.ToString(((options)cmbTemplate.EditValue).Value) == "ireckPrint_Doc_30000027_#_#_{Custom}{$C4}[salesInvoicebkOriginal].repx"))
                {
                    _LoadPrint("Original for Buyer");
                }
                else
                {
                    // Index 0 to 2 prints Original, Duplicate, then Triplicate. Each call loads
                    // and prints the report again with its own label.
                    for (int i = 0; i <= 2; i++)
                    {
                        switch (i)
                        {
                            case 0: _LoadPrint("Original for Buyer"); break;
                            case 1: _LoadPrint("Duplicate for Transport/Agent"); break;
                            case 2: _LoadPrint("Triplicate for Supplier"); break;
                            default: _LoadPrint(""); break;
                        }
                    }
                }
            }
            else
            {
                // The copy count comes from PrintNameList[0]. For example, ["2", "Original",
                // "Duplicate"] gives two jobs, labelled from entries 1 and 2.
                int count = 1;
                if (PrintNameList.Count > 0)
                    count = Convert.ToInt16(PrintNameList[0]);
                else
                    count = 1;
                for (int i = 0; i < count; i++)
                {
                    if (PrintNameList.Count > 0)
                    {
                        _LoadPrint(PrintNameList[i + 1]);
                    }
                    else
                    {
                        // Without a print-name list, one unlabelled job is printed.
                        _LoadPrint();
                    }
                }
            }
        }
        #endregion

        
        
        /// <summary>
        /// Raised when a print job starts. It copies the dialog's page range and copy count into
        /// the job's PrinterSettings.
        /// </summary>
        private void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            
            // "A" prints all pages. "P" reads "from-to" from pagesForPrint, so "2-10" gives pages
            // 2 to 10. With only "5", From and To are 5.
            if (radioGroupPageRange.EditValue.ToString().Trim() == "A")
                e.PrintDocument.PrinterSettings.PrintRange = PrintRange.AllPages;
            else if (radioGroupPageRange.EditValue.ToString().Trim() == "P")
            {
                e.PrintDocument.PrinterSettings.PrintRange = PrintRange.SomePages;
                if (pagesForPrint.Visible && pagesForPrint.Text.Trim() != "")
                {
                    // Splitting on '-' gives the parts. "-7" gives ["", "7"], so From stays 1 and
                    // To is 7. "5-" gives ["5", ""], so From is 5 and To stays 1.
                    string[] arr = pagesForPrint.Text.Split(new char[] {'-'});
                    int pageFrom = 1, pageTo = 1;
                    try
                    {
                        if (arr.Length > 0 && arr[0].ToString().Trim() != "")
                            pageFrom = Convert.ToInt32(arr[0]);
                        if (arr.Length > 1 && arr[1].ToString().Trim() != "")
                            pageTo = Convert.ToInt32(arr[1]);
                        else if (arr.Length == 1)
                            pageTo = pageFrom;
                    }
                    catch (Exception)
                    {
                        // A part that does not parse as a number, or that overflows Int32, falls
                        // back to the full range the printer reports.
                        pageFrom = e.PrintDocument.PrinterSettings.MinimumPage;
                        pageTo = e.PrintDocument.PrinterSettings.MaximumPage;
                    }
                    // From and To are set only if they lie between MinimumPage and MaximumPage.
                    // Values outside that range leave the printer's own setting unchanged.
                    if (pageFrom >= e.PrintDocument.PrinterSettings.MinimumPage && pageFrom <= e.PrintDocument.PrinterSettings.MaximumPage)
                    {
                        e.PrintDocument.PrinterSettings.FromPage = pageFrom;
                    }
                    if (pageTo >= e.PrintDocument.PrinterSettings.MinimumPage && pageTo <= e.PrintDocument.PrinterSettings.MaximumPage)
                    {
                        e.PrintDocument.PrinterSettings.ToPage = pageTo;
                    }
                }
            }
            // The copy count applies to each print job. The labelled-copy loops start one job per
            // label, so each label is printed this many times.
            e.PrintDocument.PrinterSettings.Copies = Convert.ToInt16(noOfCopies.Value);
        }
        /// <summary>
        /// Mails the report as a PDF with no preset recipient and withOutlook false, then closes
        /// the dialog.
        /// </summary>
        private void btnMail_Click(object sender, EventArgs e)
        {
            SendMail("", false);
            Close();
        }

        /// <summary>
        /// Sends the report as a PDF. With SendAttachMent, obj must hold "Subject", "Html" and
        /// "ToEmailId", and the file is named from the document description and serial number.
        /// Otherwise, mail_sub and mail_body are used with ":templatename" replaced by the
        /// template's display text.
        /// </summary>
        public void SendMail(string mailTO = "", bool withOutlook = true, bool showDialog = true, bool SendAttachMent = false, JObject obj = null)
        {
            
            // Controls are mailed by ReportPrint as PDF, and the subject and body fields here are
            // not used.
            if (_PrintableComp != null)
            {
                ReportPrint p = new ReportPrint(_PrintableComp, labelControl1.Text, _filterInfo, _compid, _unitid);
                setPrintingOptionsByUser(p);
                p.SendMail(global::Print.R3.TemplatePrint.ExportType.Pdf);
            }
            else
            {

                PrintHelper ph = new PrintHelper();
                XtraReport rpt = LoadReport();
                if (rpt == null)
                    return;
                rpt.RequestParameters = false;
                rpt.CreateDocument();
                // The handler joins the page range and copy count to this report's printing
                // system, the same as for printing.
                rpt.PrintingSystem.StartPrint += new PrintDocumentEventHandler(PrintingSystem_StartPrint);
                setPrintingOptionsByUser(ref rpt);
                // Replace changes the fields themselves. A second SendMail finds no placeholder
                // left, and the first template name stays in them.
                mail_sub = mail_sub.Replace(":templatename", ((options)cmbTemplate.EditValue).Text);
                mail_body = mail_body.Replace(":templatename", ((options)cmbTemplate.EditValue).Text);
                if (SendAttachMent)
                {
                    // obj must not be null when SendAttachMent is true, because the indexers are
                    // read directly.
                    string strSub = Convert.ToString(obj["Subject"]);
                    string strBody = Convert.ToString(obj["Html"]);
                    string strMailTo = Convert.ToString(obj["ToEmailId"]);

                    // Both lookups assume a matching row exists. Rows[0] throws if the doc id or
                    // doc number is not found.
                    string DocDesc = core_obj.ExecuteQuery("select DocDesc from t_doc_master where DocId='" + EscapeSqlValue(_docid) + "'").Tables[0].Rows[0]["DocDesc"].ToString();
                    string DocSlNo = core_obj.ExecuteQuery("select DocSlNo from t_doc_header where DocNo='" + EscapeSqlValue(_docslno) + "'").Tables[0].Rows[0]["DocSlNo"].ToString();
                    string SaveFileName = DocDesc + "_" + DocSlNo;
                    // The attachment name comes from the document description and serial number,
                    // so it is the same for every template.
                    ph.SendMail(rpt, SaveFileName, ExportType.Pdf, strSub, strBody, strMailTo, withOutlook, showDialog, true);
                }
                else
                    ph.SendMail(rpt, ((options)cmbTemplate.EditValue).Text, ExportType.Pdf, mail_sub, mail_body, mailTO, withOutlook, showDialog, false);
                
            }
        }

        /// <summary>
        /// Runs the Print button's handler directly. It prints to the printer selected in the
        /// combo.
        /// </summary>
        public void PritWithDefaultPrinter()
        {
            btnPrint_Click(btnPrint, new EventArgs());
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #region "SAVE AS"
        /// <summary>
        /// Exports in the format chosen in PrintName and then closes the dialog, whether or not the
        /// export succeeded.
        /// </summary>
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // Maps the PrintName text to an export type. Any other text keeps Pdf.
            ExportType exptyp = ExportType.Pdf;
            if (PrintName.SelectedItem.ToString() == "Pdf") { exptyp = ExportType.Pdf; }
            if (PrintName.SelectedItem.ToString() == "Mht") { exptyp = ExportType.Mht; }
            if (PrintName.SelectedItem.ToString() == "Rtf") { exptyp = ExportType.Rtf; }
            if (PrintName.SelectedItem.ToString() == "Excel-03(xls)") { exptyp = ExportType.Excel_03; }
            if (PrintName.SelectedItem.ToString() == "Excel-10(xlsx)(as Value)") { exptyp = ExportType.Excel_10; }
            if (PrintName.SelectedItem.ToString() == "Excel-10(xlsx)(as Text)") { exptyp = ExportType.Excel_10_Text; }
            if (PrintName.SelectedItem.ToString() == "Image") { exptyp = ExportType.Image; }
            if (PrintName.SelectedItem.ToString() == "CSV") { exptyp = ExportType.Csv; }
            // Empty or unknown format text has already fallen back to Pdf above.
            SaveDocument(exptyp);
            Close();
        }
        /// <summary>
        /// Exports one labelled copy to a file named "&lt;DocDesc&gt;_&lt;DocSlNo&gt;". The label
        /// is reset to "" afterwards so it does not carry into later actions. An exception is
        /// shown to the user, and no file is created.
        /// </summary>
        public void saveDocumentPrint(ExportType exptyp, string PrintPageType)
        {
            try
            {
                Current.PrintPageType = PrintPageType;
                PrintHelper ph = new PrintHelper();
                XtraReport rpt = LoadReport();
                if (rpt == null)
                    return;
                rpt.RequestParameters = false;
                rpt.CreateDocument();
                // The print tool and its StartPrint handler are set up the same way as for
                // printing. The file itself is written from rpt.
                DevExpress.XtraReports.UI.ReportPrintTool pt = new DevExpress.XtraReports.UI.ReportPrintTool(rpt);
                pt.PrintingSystem.StartPrint +=new PrintDocumentEventHandler(PrintingSystem_StartPrint);

                setPrintingOptionsByUser(ref rpt);
                // The same lookups as in SendMail. A missing DocDesc or DocSlNo row throws here,
                // and the catch shows it.
                string DocDesc = core_obj.ExecuteQuery("select DocDesc from t_doc_master where DocId='" + EscapeSqlValue(_docid) + "'").Tables[0].Rows[0]["DocDesc"].ToString();
                string DocSlNo = core_obj.ExecuteQuery("select DocSlNo from t_doc_header where DocNo='" + EscapeSqlValue(_docslno) + "'").Tables[0].Rows[0]["DocSlNo"].ToString();
                string strFileName = DocDesc + "_" + DocSlNo;
                ph.SaveFile(rpt, strFileName, exptyp);
                // The label is only reset after a successful save. On an exception, it keeps the
                // value set at the top.
                Current.PrintPageType = "";
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }


        }
        /// <summary>
        /// Saves through ReportPrint for controls, or through saveDocumentPrint once per labelled
        /// copy for templates, and times the whole run.
        /// </summary>
        public void SaveDocument(ExportType exptyp)
        {
            double dStart = Environment.TickCount;
            if (_PrintableComp != null)
            {
                ReportPrint p = new ReportPrint(_PrintableComp, labelControl1.Text, _filterInfo, _compid, _unitid);
                setPrintingOptionsByUser(p);
                // An enum cast converts by its underlying number, so both ExportType enums must
                // give each format the same value.
                p.SaveFile((global::Print.R3.TemplatePrint.ExportType)exptyp);
            }
            else
            {
                // Like printing, this test also accepts the {Custom}{$C4} prefix. The
                // labelled-file choice otherwise mirrors btn_PrintClick_Extended.
                if ((_docid == "30000027") && ( Convert.ToString(((options)cmbTemplate.EditValue).Value).Contains("ireckPrint_Doc_30000027_#_#_[salesInvoicebk")
                                                || Convert.ToString(((options)cmbTemplate.EditValue).Value).Contains("ireckPrint_Doc_30000027_#_#_{Custom}{$C4}[salesInvoicebk")))
                {
                    if ((Convert.ToString(((options)cmbTemplate.EditValue).Value) == "ireckPrint_Doc_30000027_#_#_[salesInvoicebkduplicate].repx" ) || 
                        (Convert.ToString(((options)cmbTemplate.EditValue).Value) == "ireckPrint_Doc_30000027_#_#_{Custom}{$C4}[salesInvoicebkduplicate].repx"))
                    {
                        saveDocumentPrint(exptyp, "Duplicate for Transport/Agent");
                    }
                    else if ((Convert.ToString(((options)cmbTemplate.EditValue).Value) == "ireckPrint_Doc_30000027_#_#_[salesInvoicebkTriplicate].repx") ||
                             (Convert.ToString(((options)cmbTemplate.EditValue).Value) == "ireckPrint_Doc_30000027_#_#_{Custom}{$C4}[salesInvoicebkTriplicate].repx"))
                    {
                        saveDocumentPrint(exptyp, "Triplicate for Supplier");
                    }
                    else if ((Convert.ToString(((options)cmbTemplate.EditValue).Value) == "ireckPrint_Doc_30000027_#_#_[salesInvoicebkOriginal].repx") ||
                             (Convert.ToString(((options)cmbTemplate.EditValue).Value) == "ireckPrint_Doc_30000027_#_#_{Custom}{$C4}[salesInvoicebkOriginal].repx"))
                    {
                        saveDocumentPrint(exptyp, "Original for Buyer");
                    }
                    else
                    {
                        // Writes three files, one for each label. Each file is built again with
                        // its own label.
                        for (int i = 0; i <= 2; i++)
                        {
                            switch (i)
                            {
                                case 0: saveDocumentPrint(exptyp, "Original for Buyer"); break;
                                case 1: saveDocumentPrint(exptyp, "Duplicate for Transport/Agent"); break;
                                case 2: saveDocumentPrint(exptyp, "Triplicate for Supplier"); break;
                                default: saveDocumentPrint(exptyp, ""); break;
                            }
                        }
                    }
                }
                else
                {
                    // Here the count comes from the number-of-copies box, not from
                    // PrintNameList[0]. With a print-name list, PrintNameList[i + 1] must exist
                    // for every copy.
                    int count = Convert.ToInt16(this.noOfCopies.Text);
                    // For example, copies "3" with PrintNameList ["3", "A", "B", "C"] saves three
                    // files labelled A, B and C.
                    for (int i = 0; i < count; i++)
                    {
                        if (PrintNameList.Count > 0)
                        {
                            saveDocumentPrint(exptyp, PrintNameList[i + 1]);
                        }
                        else
                        {
                            saveDocumentPrint(exptyp,"");
                        }
                    }
                }
            }
            double dEnd = Environment.TickCount;
            // Timing runs on both paths here, unlike btnPrint_Click, which returns before timing
            // the control path.
            Current.internetSpeedTime(dStart, dEnd, "");
        }
        /// <summary>
        /// Writes the report to the given path without asking the user. It never uses the
        /// sales-invoice copy labels.
        /// </summary>
        public void ExportDocument(string filepath,ExportType exptyp)
        {
            if (_PrintableComp != null)
            {
                ReportPrint p = new ReportPrint(_PrintableComp, labelControl1.Text, _filterInfo, _compid, _unitid);
                setPrintingOptionsByUser(p);
                p.ExportFile(filepath, (global::Print.R3.TemplatePrint.ExportType)exptyp);
            }
            else
            {
                // Stage "0" marks entry before LoadReport, which then sets "1" to "4" itself.
                LastStage = "0";
                PrintHelper ph = new PrintHelper();
                XtraReport rpt = LoadReport();
                if (rpt == null)
                    return;
                rpt.RequestParameters = false;
                rpt.CreateDocument();
                // Stage "5": the document has been created.
                LastStage = "5";
                DevExpress.XtraReports.UI.ReportPrintTool pt = new DevExpress.XtraReports.UI.ReportPrintTool(rpt);
                pt.PrintingSystem.StartPrint +=new PrintDocumentEventHandler(PrintingSystem_StartPrint);

                setPrintingOptionsByUser(ref rpt);
                // Stage "6": options applied. Stage "7" is set only after ExportFile returns.
                LastStage = "6";
                ph.ExportFile(rpt, filepath, exptyp);
                LastStage = "7";
            }
        }
        /// <summary>
        /// Returns the filled report without showing or printing it. Returns null for the control
        /// constructor or when no report can be loaded.
        /// </summary>
        public XtraReport GetGeneratedReport()
        {
            if (_PrintableComp != null)
            {               
                return null;
            }
            else
            {
                PrintHelper ph = new PrintHelper();
                // The report has the same page options applied as for printing, so a caller gets
                // what Print would send.
                XtraReport rpt = LoadReport();
                if (rpt == null)
                    return null;
                else
                {
                    rpt.RequestParameters = false;
                    rpt.CreateDocument();
                    setPrintingOptionsByUser(ref rpt);
                    return rpt;
                    
                }
            }
        }
        #endregion

        #region "PRINTING SUPPORT FUNCTIONS"
        /// <summary>
        /// Doubles single quotes for use inside a SQL string literal, so O'Neil becomes O''Neil.
        /// Null is returned as null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs when the printer changes. _settings takes the new printer name, so the control path
        /// prints to it.
        /// </summary>
        private void comboBoxInstallPrinters_EditValueChanged(object sender, EventArgs e)
        {
            // A new printer reloads its paper sizes. The text is then set to "A4", which is used
            // only by the control path (setPrintingOptionsByUser(ReportPrint)).
            if (comboBoxInstallPrinters.SelectedIndex != -1)
            {
                _settings.PrinterName = (comboBoxInstallPrinters.Text).ToString();
                comboBoxEditPaperSizes.Text = "";
                // The paper list is cleared, then filled from the new printer's sizes.
                setPaperSize(_settings);
                comboBoxEditPaperSizes.Text = "A4";
            }
        }

        /// <summary>
        /// "P" shows the pages box and clears it, and any other value hides it. StartPrint reads
        /// the box only while it is visible.
        /// </summary>
        private void radioGroupPageRange_EditValueChanged(object sender, EventArgs e)
        {
            if (radioGroupPageRange.EditValue.ToString() == "P")
            {
                labelControl7.Visible = true;
                pagesForPrint.Visible = true;
                pagesForPrint.Text = "";
                pagesForPrint.Focus();
            }
            else
            {
                labelControl7.Visible = false;
                pagesForPrint.Visible = false;
            }

        }

        /// <summary>
        /// Backspace and other control keys are not digits, so they are dropped as well.
        /// </summary>
        private void textEdit1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only digits and '-' are allowed, which matches the "from-to" format parsed in
            // PrintingSystem_StartPrint.
            if (e.KeyChar.ToString() == "-")
            {
            }
            else
            {
                if (Char.IsDigit(e.KeyChar))
                {
                    return;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Lists every installed printer in system order, then preselects the default printer.
        /// </summary>
        private void PopulateInstalledPrintersCombo()
        {
           
            string defaultprinter;
            defaultprinter="";
            // Add list of installed printers found to the combo box.
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                defaultprinter = PrinterSettings.InstalledPrinters[i];
                // Items are added without clearing the list first, so each call appends another
                // full list of printers.
                comboBoxInstallPrinters.Properties.Items.Add(defaultprinter);
            }


            // The printer combo is prefilled only when the default printer is valid. Otherwise the
            // combo stays empty until the user picks a printer.
            if (_settings.IsValid && _settings.IsDefaultPrinter == true)
            {
                comboBoxInstallPrinters.Text = _settings.PrinterName;
                setPaperSize(_settings);
            }
            return;
        }
        /// <summary>
        /// Rebuilds the paper-size combo from the printer's PaperSizes collection.
        /// </summary>
        private void setPaperSize(PrinterSettings pSetting)
        {
            //Clear out the combo box items and then populate the paper size drop down menu for each printer.
            comboBoxEditPaperSizes.Properties.Items.Clear();

            foreach (PaperSize ps in pSetting.PaperSizes)
            {
                // Items are PaperKind values, while the combo's text is compared as a name such as
                // "A4".
                comboBoxEditPaperSizes.Properties.Items.Add(ps.Kind);
            }

        }
        /// <summary>
        /// Applies orientation, paper and fit-to-page to a template report. The paper kind is
        /// always A4 here, whatever the paper-size combo shows.
        /// </summary>
        private void setPrintingOptionsByUser(ref XtraReport report)
        
        {
            // The radio starts at "P", so it normally has a selection, and its value overrides any
            // Landscape the report set itself, such as the {Landscape} tag in custom prints.
            if (radioGroup1.SelectedIndex != -1)
            {
                if (radioGroup1.EditValue.ToString() == "P")
                    report.Landscape = false;
                else if (radioGroup1.EditValue.ToString() == "L")
                    report.Landscape = true;
            }
                report.PrintingSystem.PageSettings.PaperKind = PaperKind.A4;
           
            
            // By default the box is checked and the spin holds 1, so reports fit to one page width
            // unless the user unchecks it.
            if (checkEditFitToPage.Checked)
                report.PrintingSystem.Document.AutoFitToPagesWidth = (int)(Convert.ToInt16(fitToPage.Value));
        }
        /// <summary>
        /// Passes the same choices to ReportPrint. The printer name comes from _settings, which is
        /// set when the printer combo changes, and FitToPage stays 0 when the box is unchecked.
        /// </summary>
        private void setPrintingOptionsByUser(ReportPrint objPrint)
        {
            bool PrintInLanscape = false;
            string PaperSize;
            int FitToPage = 0;
            if (radioGroup1.SelectedIndex != -1)
            {
                if (radioGroup1.EditValue.ToString() == "P")
                    PrintInLanscape = false;
                else if (radioGroup1.EditValue.ToString() == "L")
                    PrintInLanscape = true;
            }
            // The paper text is "A4" after a printer change, or the designer's empty text if no
            // printer was ever chosen.
            PaperSize = comboBoxEditPaperSizes.Text;
            if (checkEditFitToPage.Checked)
                FitToPage = Convert.ToInt16(fitToPage.Value);
            objPrint.SetPrintParameters(PrintInLanscape, _settings.PrinterName, PaperSize, FitToPage);
        }
        
        #endregion

        private void cmbTemplate_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
            // The template's full file name, not its display text, is the key for the print-name
            // lookup.
            string templetNmae = Convert.ToString(((options)cmbTemplate.EditValue).Value);
            // PrintNameList is reloaded for each template. If the lookup fails, the exception is
            // swallowed and the previous list remains in use.
            PrintNameList=GenPrintSettings.GetPrintNameList(_unitid, _docid, _doctyp, templetNmae);
            }
            catch (Exception)
            {
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Stays null in the designer code shown, so Dispose only frees it when something else has
        /// set it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Holds options items: Text is shown to the user and Value is the full template file name.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbTemplate;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnMail;
        private DevExpress.XtraEditors.SimpleButton btnSaveAs;
        /// <summary>
        /// Export-format names. btnSaveAs_Click maps each text to an ExportType.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit PrintName;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Installed printer names. _LoadPrint prints to the selected item's text.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxInstallPrinters;
        /// <summary>
        /// Number of pages wide to fit, used only while checkEditFitToPage is checked.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit fitToPage;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit checkEditFitToPage;
        /// <summary>
        /// Copies for each print job. SaveDocument also reads its text as the number of files to
        /// write.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit noOfCopies;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// Page range text in the form "from-to", shown only when "Pages" is chosen.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit pagesForPrint;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// "A" means all pages and "P" means the range in pagesForPrint.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupPageRange;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Orientation: "P" is portrait and "L" is landscape. LoadPrint may switch it to "L" for
        /// wide controls.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Paper sizes of the selected printer, listed as PaperKind values.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPaperSizes;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// Hidden by the designer settings below, as are checkEdit1, comboBoxEdit1 and
        /// labelControl9.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit SaveReport;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl9;

        /// <summary>
        /// Disposes the designer container before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events and the Load handler. It also
        /// sets the defaults: all pages, portrait, one copy, and fit to one page width, checked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintDialog));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbTemplate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnMail = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAs = new DevExpress.XtraEditors.SimpleButton();
            this.PrintName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxInstallPrinters = new DevExpress.XtraEditors.ComboBoxEdit();
            this.fitToPage = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditFitToPage = new DevExpress.XtraEditors.CheckEdit();
            this.noOfCopies = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pagesForPrint = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupPageRange = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPaperSizes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.SaveReport = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInstallPrinters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fitToPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFitToPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noOfCopies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagesForPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPageRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPaperSizes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Template : ";
            // 
            // cmbTemplate
            // 
            this.cmbTemplate.Location = new System.Drawing.Point(87, 7);
            this.cmbTemplate.Name = "cmbTemplate";
            this.cmbTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTemplate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTemplate.Size = new System.Drawing.Size(162, 20);
            this.cmbTemplate.TabIndex = 1;
            this.cmbTemplate.EditValueChanged += new System.EventHandler(this.cmbTemplate_EditValueChanged);
            // 
            // btnPreview
            // 
            this.btnPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.Image")));
            this.btnPreview.Location = new System.Drawing.Point(429, 33);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(95, 23);
            this.btnPreview.TabIndex = 2;
            this.btnPreview.Text = "Show Preview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(429, 7);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnPrint.Size = new System.Drawing.Size(95, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnMail
            // 
            this.btnMail.Appearance.Options.UseTextOptions = true;
            this.btnMail.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.btnMail.Image = ((System.Drawing.Image)(resources.GetObject("btnMail.Image")));
            this.btnMail.Location = new System.Drawing.Point(429, 58);
            this.btnMail.Name = "btnMail";
            this.btnMail.Size = new System.Drawing.Size(95, 23);
            this.btnMail.TabIndex = 4;
            this.btnMail.Text = "Send Mail";
            this.btnMail.Click += new System.EventHandler(this.btnMail_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveAs.Image")));
            this.btnSaveAs.Location = new System.Drawing.Point(429, 84);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(95, 23);
            this.btnSaveAs.TabIndex = 8;
            this.btnSaveAs.Text = "Save As";
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // PrintName
            // 
            this.PrintName.Location = new System.Drawing.Point(429, 110);
            this.PrintName.Name = "PrintName";
            this.PrintName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PrintName.Properties.Items.AddRange(new object[] {
            "Pdf",
            "Mht",
            "Rtf",
            "Excel-03(xls)",
            "Excel-10(xlsx)(as Value)",
            "Excel-10(xlsx)(as Text)",
            "Image",
            "CSV"});
            this.PrintName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.PrintName.Size = new System.Drawing.Size(95, 20);
            this.PrintName.TabIndex = 9;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(65, 33);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEdit2.Size = new System.Drawing.Size(21, 20);
            this.pictureEdit2.TabIndex = 20;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(12, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 20);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Text = "Printer";
            // 
            // comboBoxInstallPrinters
            // 
            this.comboBoxInstallPrinters.Location = new System.Drawing.Point(87, 33);
            this.comboBoxInstallPrinters.Name = "comboBoxInstallPrinters";
            this.comboBoxInstallPrinters.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxInstallPrinters.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxInstallPrinters.Size = new System.Drawing.Size(162, 20);
            this.comboBoxInstallPrinters.TabIndex = 18;
            this.comboBoxInstallPrinters.EditValueChanged += new System.EventHandler(this.comboBoxInstallPrinters_EditValueChanged);
            // 
            // fitToPage
            // 
            this.fitToPage.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.fitToPage.Location = new System.Drawing.Point(347, 180);
            this.fitToPage.Name = "fitToPage";
            this.fitToPage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.fitToPage.Size = new System.Drawing.Size(29, 20);
            this.fitToPage.TabIndex = 37;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(12, 162);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(199, 32);
            this.labelControl7.TabIndex = 36;
            this.labelControl7.Text = "Enter page ranges seperated by dash(-). For example 2-10 ";
            this.labelControl7.Visible = false;
            // 
            // checkEditFitToPage
            // 
            this.checkEditFitToPage.EditValue = true;
            this.checkEditFitToPage.Location = new System.Drawing.Point(297, 181);
            this.checkEditFitToPage.Name = "checkEditFitToPage";
            this.checkEditFitToPage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.checkEditFitToPage.Properties.Appearance.Options.UseFont = true;
            this.checkEditFitToPage.Properties.Caption = "Fit to ";
            this.checkEditFitToPage.Size = new System.Drawing.Size(52, 19);
            this.checkEditFitToPage.TabIndex = 35;
            this.checkEditFitToPage.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // noOfCopies
            // 
            this.noOfCopies.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.noOfCopies.Location = new System.Drawing.Point(414, 208);
            this.noOfCopies.Name = "noOfCopies";
            this.noOfCopies.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.noOfCopies.Size = new System.Drawing.Size(38, 20);
            this.noOfCopies.TabIndex = 34;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(300, 211);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(98, 13);
            this.labelControl5.TabIndex = 33;
            this.labelControl5.Text = "Number of Copies";
            // 
            // pagesForPrint
            // 
            this.pagesForPrint.Location = new System.Drawing.Point(91, 131);
            this.pagesForPrint.Name = "pagesForPrint";
            this.pagesForPrint.Size = new System.Drawing.Size(109, 20);
            this.pagesForPrint.TabIndex = 32;
            this.pagesForPrint.Visible = false;
            this.pagesForPrint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit1_KeyPress);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(12, 75);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(73, 20);
            this.labelControl4.TabIndex = 31;
            this.labelControl4.Text = "Page Range";
            // 
            // radioGroupPageRange
            // 
            this.radioGroupPageRange.EditValue = "A";
            this.radioGroupPageRange.Location = new System.Drawing.Point(12, 97);
            this.radioGroupPageRange.Name = "radioGroupPageRange";
            this.radioGroupPageRange.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("A", "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Pages")});
            this.radioGroupPageRange.Size = new System.Drawing.Size(199, 58);
            this.radioGroupPageRange.TabIndex = 30;
            this.radioGroupPageRange.EditValueChanged += new System.EventHandler(this.radioGroupPageRange_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(260, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 20);
            this.labelControl3.TabIndex = 29;
            this.labelControl3.Text = "Orientation";
            // 
            // radioGroup1
            // 
            this.radioGroup1.EditValue = "P";
            this.radioGroup1.Location = new System.Drawing.Point(261, 97);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Portrait"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("L", "Landscape")});
            this.radioGroup1.Size = new System.Drawing.Size(94, 58);
            this.radioGroup1.TabIndex = 28;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(12, 205);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(73, 20);
            this.labelControl6.TabIndex = 27;
            this.labelControl6.Text = "Page Size";
            // 
            // comboBoxEditPaperSizes
            // 
            this.comboBoxEditPaperSizes.Location = new System.Drawing.Point(91, 205);
            this.comboBoxEditPaperSizes.Name = "comboBoxEditPaperSizes";
            this.comboBoxEditPaperSizes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditPaperSizes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPaperSizes.Size = new System.Drawing.Size(154, 20);
            this.comboBoxEditPaperSizes.TabIndex = 26;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(380, 180);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(37, 20);
            this.labelControl8.TabIndex = 38;
            this.labelControl8.Text = "Page";
            // 
            // SaveReport
            // 
            this.SaveReport.EditValue = true;
            this.SaveReport.Location = new System.Drawing.Point(427, 150);
            this.SaveReport.Name = "SaveReport";
            this.SaveReport.Properties.Caption = "Save Report";
            this.SaveReport.Size = new System.Drawing.Size(97, 19);
            this.SaveReport.TabIndex = 43;
            this.SaveReport.Visible = false;
            // 
            // checkEdit1
            // 
            this.checkEdit1.EditValue = true;
            this.checkEdit1.Enabled = false;
            this.checkEdit1.Location = new System.Drawing.Point(427, 132);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "With Outlook";
            this.checkEdit1.Size = new System.Drawing.Size(97, 19);
            this.checkEdit1.TabIndex = 42;
            this.checkEdit1.Visible = false;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(87, 59);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Size = new System.Drawing.Size(162, 20);
            this.comboBoxEdit1.TabIndex = 44;
            this.comboBoxEdit1.Visible = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(12, 62);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(62, 13);
            this.labelControl9.TabIndex = 45;
            this.labelControl9.Text = "Print Name";
            this.labelControl9.Visible = false;
            // 
            // PrintDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 249);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.SaveReport);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.fitToPage);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.checkEditFitToPage);
            this.Controls.Add(this.noOfCopies);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.pagesForPrint);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.radioGroupPageRange);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.radioGroup1);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.comboBoxEditPaperSizes);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.comboBoxInstallPrinters);
            this.Controls.Add(this.PrintName);
            this.Controls.Add(this.btnSaveAs);
            this.Controls.Add(this.btnMail);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.cmbTemplate);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print";
            this.Load += new System.EventHandler(this.PrintDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInstallPrinters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fitToPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFitToPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noOfCopies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagesForPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPageRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPaperSizes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
