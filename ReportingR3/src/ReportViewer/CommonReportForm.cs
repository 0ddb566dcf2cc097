/*
 * A WinForms report viewer fetches one report's rows and shows them in a DevExpress grid or card
 * view, with right-click printing through a downloaded print template, merging of selected
 * columns, and export to several file formats. A constructor stores the ReportData with its type
 * forced to Grid and calls initForm, which wires grid events, hands the filter panels to
 * ReportViewerHelper and plugs the save, layout, print and preview delegates into the parent form.
 * Rows come either from the data server or from a query built by the helper and run on a worker
 * thread. Either way onstartexec shows the status panel and disables Execute first, and onendexc
 * later fills the grid on the UI thread and turns them back. Take and skip carry the paging
 * between runs, and the Execute button resets them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using System.Diagnostics;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Card;
using Reporting.R3.MyControl;
using Reckoner.References;
using Reckoner.References.Common;
using DevEA = DevExpress.Accessibility;
using DevExpress.XtraGrid.Export;
using System.Threading;
using Print.R3.TemplatePrint;
using Reporting.R3.ReportViewer.UserControls;
using Reporting.R3.ReportViewer.Chart;
using Print.R3;
using DevExpress.PivotGrid;
using DevExpress.XtraPivotGrid;
using System.Reflection;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using Newtonsoft.Json;
using System.IO;
using DevExpress.XtraMap;
using Reckoner.References.DLL;
using System.Web;
using DocEntry;
using iReckoner.Masters.Resources;

namespace Reporting.R3.ReportViewer
{
    public partial class CommonReportForm : ParentReferenceXtraFrom
    {
        /// <summary>
        /// Set from _InfoData.Id in initForm; it names both the layout file and the server
        /// print-template prefix.
        /// </summary>
        private string rpt_id = "";
        ReportData _InfoData;
        /// <summary>
        /// Layout file name built in initForm, e.g. id "42" gives "iR_Rep_Grid_42.xml";
        /// old_template_file keeps that first name.
        /// </summary>
        private string template_file = "";
        private bool isLayoutChanged;
        string status_txt = "";

        string old_template_file = "";
        bool isReportTypeChange;
        private bool isClientLayoutExists;
        private bool TemplateFromPref;
        public bool _iscustom;
        /// <summary>
        /// The report rows; the data-supplied constructor sets it to the first table, and an "xml"
        /// export writes this table rather than the view.
        /// </summary>
        DataTable DtSource;
        /// <summary>
        /// Emptied at the start of each finalQueryCreation run and filled only on a direct
        /// connection, so on the server path it stays "".
        /// </summary>
        string finalQuery = "";
        public Form MyMdi;
        public string LocalReportTemplate = "";
        public MemoryStream DefaultlayoutStream;
        private DataSet ds_Save = null;
        /// <summary>
        /// Temp-folder copy of the report's print template; it stays null when the server lists
        /// none, which keeps "Print with Template" off the row menu.
        /// </summary>
        private string _printtemplatefilePath;
        private string SavingDate = "";
        private string RevisionNo = "";
        private string _templatename;
        private string _templateFileName;
        bool isExecute;
        string RemoveZeroFilter = "";
        uscPivotGrid objPivotGrid;
        uscTreeReport objTreeReport;
        bool isExpanded = true;
        DataSet DSPARA;
        bool noexecution;
        bool _isViewMode;
        ReportViewerHelper objHelper;
        GridviewSettings setting;
        private PrintHelper printhelper;
        private string isCalender = "";
        SaveReports objsv = new SaveReports();

        string colTotal = "";
        string colGrpBy = "";
        string colAvg = "";
        string colSparse = "";
        /// <summary>
        /// One-based column positions held as strings; while it is null gridView1_CellMerge leaves
        /// merging to the grid.
        /// </summary>
        string[] arrColSparse;
        string falseSort = "";
        string mdxstr = "";

        Thread _workerthread;
        BackgroundWorker worker;
        DateTime st_time = DateTime.Now;
        /// <summary>
        /// Times of day taken in onstartexec and onendexc around a query run.
        /// </summary>
        TimeSpan SqlExeStartTime, SqlExeEndTime;
        string SqlQuery4Xml = "";
        /// <summary>
        /// Each row holds a display name, a save-dialog filter and an extension; ExportToEx matches
        /// its ext argument against the third column.
        /// </summary>
        string[,] exportData = new string[,]
        {
                    { "HTML Document", "HTML Documents|*.html", "htm" },
                    { "XML Document", "XML Documents|*.xml", "xml" },
                    {"Microsoft Excel 2007 Document", "Microsoft Excel|*.xlsx", "xlsx"},
                    { "Microsoft Excel Document", "Microsoft Excel|*.xls", "xls" },
                    { "RTF Document", "RTF Files|*.rtf", "rtf" },
                    { "PDF Document", "PDF Files|*.pdf", "pdf" },
                    { "MHT Document", "MHT Files|*.mht", "mht" },
                    { "Text Document", "Text Files|*.txt", "txt" }
        };
        private Thread previewThread = null;
        MemoryStream dataStream = new MemoryStream();
        string _exportedfilename;
        string _exportedextension;

        ThreadProgressForm tprogressForm;
        Reporting.R3.ReportViewer.UserControls.UscNonHrchyDpDown UnitDropDown = null;
        GridChekMarkSelection ChkMarkSelection;

        MethodInfo Mtdinfo = null;
        #region  New Chart
        ChartForm frmchart = null;
        #endregion


        /// <summary>
        /// Export thread and its stop flag, both set at the start of ExportToEx.
        /// </summary>
        Thread thread = null;
        bool stop;
        bool isFormLoaded = false;
        bool allDataFlag = false;
        PrintDelegate delInstance;
        IAsyncResult del_res;
        bool cancelprint = false;

        double SalesValExcldngTax = 0;
        double GPValue = 0;
        double GPPercent = 0;
        int focusedHandle = 0;

        /// <summary>
        /// Paging for the server path: Take rows after skipping skip, so the defaults fetch rows 0
        /// to 99; BtnExecute_Click restores these so each fresh run starts at the first page.
        /// </summary>
        int Take = 100;
        int skip = 0;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraEditors.PanelControl panel_ReportViewer;
        private DevExpress.XtraEditors.PanelControl panel_ReportGrid;
        private DevExpress.XtraEditors.PanelControl panel_ReportFilter;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem iBold;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panel_ReportFooter;
        private DevExpress.XtraEditors.LabelControl lbl_Footer;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStyles;
        private System.Windows.Forms.Panel panelStyles;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.LinkLabel linkLabel_getall;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton btnClearFilter;
        private DevExpress.XtraEditors.LabelControl label_rowtransferInfo;
        private DevExpress.XtraEditors.LabelControl lbl_footer_filterinfo;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendMailToolStripMenuItem;
        private System.Windows.Forms.Panel panel_status;
        private System.Windows.Forms.LinkLabel link_cancelstatus;
        internal System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label lbl_panelstatus;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.FlowLayoutPanel panelFilterParam;
        private System.Windows.Forms.Panel panel_options;
        private DevExpress.XtraEditors.SimpleButton btnChangeView;
        private DevExpress.XtraEditors.SimpleButton btnCondFormat;
        private DevExpress.XtraEditors.SimpleButton btnDelLayout;
        private DevExpress.XtraEditors.SimpleButton btnPrintExp;
        private DevExpress.XtraEditors.SimpleButton btnSaveLayout;
        private DevExpress.XtraEditors.SimpleButton btnExpand;
        private DevExpress.XtraEditors.SimpleButton btnFitAll;
        private DevExpress.XtraEditors.SimpleButton BtnExecute;
        private DevExpress.XtraEditors.PanelControl panelFilterEntity;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.PanelControl panelFilterDate;
        private System.Windows.Forms.Panel panel_rpt_format;
        public DevExpress.XtraEditors.ComboBoxEdit cmbReportFormat;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.PanelControl panelChart;
        private DevExpress.XtraEditors.SimpleButton btnChartMin;
        private DevExpress.XtraEditors.PanelControl panelChartButton;
        private DevExpress.XtraEditors.SimpleButton btnChart;
        public System.Windows.Forms.MenuStrip menuStrip1;
        internal DevExpress.Utils.ImageCollection imageCollection1;
        public DevExpress.Utils.ImageCollection imageCollection2;
        public System.Windows.Forms.ToolStripMenuItem localReportToolStripMenuItem;
        public DevExpress.XtraEditors.LabelControl LblCreatedTime;
        public usc_fin_year_dropdwnlst usc_fin_year_dropdwnlst1;
        private DevExpress.XtraEditors.SimpleButton btnPivot;
        private DevExpress.XtraEditors.SimpleButton btnGrid;
        private DevExpress.XtraEditors.SimpleButton btnRemoveZeroRows;
        private DevExpress.XtraEditors.SimpleButton btnHideFilter;
        private DevExpress.XtraEditors.SimpleButton btnHideTotals;
        private DevExpress.XtraEditors.SimpleButton btnCellMerge;
        private DevExpress.XtraEditors.SimpleButton btnRowNo;
        private DevExpress.XtraEditors.SimpleButton btnOptions;
        private DevExpress.XtraEditors.SimpleButton btnTreeView;
        private DevExpress.XtraEditors.SimpleButton btnTree;
        private DevExpress.XtraEditors.SimpleButton btnChartView;
        private DevExpress.XtraEditors.SimpleButton btnPlay;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit_IgnoreNonZeroClmn;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private DevExpress.XtraEditors.SimpleButton btn_print_template;
        private DevExpress.XtraEditors.SimpleButton btn_print_page_templ;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.PanelControl panel_map;
        private DevExpress.XtraEditors.SimpleButton map;
        private DevExpress.XtraEditors.TextEdit ctrlSearch;
        private DevExpress.XtraEditors.LabelControl lbl_LoadMore;
        private DevExpress.XtraEditors.LabelControl lblRowsCnt;
        private DevExpress.XtraEditors.LabelControl lbl_Rows;
        private string bw;

        /// <summary>
        /// Builds a viewer whose rows are fetched later; Execute is kept in isExecute, which
        /// initForm may also turn on.
        /// </summary>
        public CommonReportForm(ReportData InfoDict, bool isCustom = false, bool Execute = false)
        {
            InitializeComponent();
            // The type is forced to Grid before initForm reads _InfoData.
            InfoDict.Type = GridType.Grid;
            _InfoData = InfoDict;
            _iscustom = isCustom;
            this.isExecute = Execute;
            // initForm must come after _InfoData is set, as it reads the report's Id,
            // CardView_Default and IsDefaultSelection.
            initForm();

            // The main window's export button exports through ExportTo.
            this.ExportDocument = this.ExportTo;
            this.RemoveZeroFilter = InfoDict.RemoveZeroFilter;
        }

        /// <summary>
        /// Builds a viewer over rows already fetched: noexecution is set, the first table becomes
        /// the report rows and any parameter tables are kept in DSPARA.
        /// </summary>
        public CommonReportForm(ReportData InfoDict, DataSet datasource, bool isCustom = false, bool isViewMode = false)
        {
            InitializeComponent();

            InfoDict.Type = GridType.Grid;
            _InfoData = InfoDict;
            _iscustom = isCustom;
            this.noexecution = true;
            this._isViewMode = isViewMode;
            // datasource must hold at least one table, or indexing Tables[0] throws.
            this.DtSource = datasource.Tables[0];

            // Each table is copied because a DataTable can belong to only one DataSet, and adding
            // the original from datasource would throw.
            this.DSPARA = new DataSet();
            if (datasource.Tables.Contains("DtPara"))
                this.DSPARA.Tables.Add(datasource.Tables["DtPara"].Copy());
            if (datasource.Tables.Contains("Table2"))
                this.DSPARA.Tables.Add(datasource.Tables["Table2"].Copy());

            if (datasource.Tables.Contains("DtEPara"))
                this.DSPARA.Tables.Add(datasource.Tables["DtEPara"].Copy());

            initForm();
            // Captured once here; a later change of MdiParent does not update MyMdi.
            MyMdi = base.MdiParent;
        }

        /// <summary>
        /// One-time setup shared by both constructors: file names, print template download,
        /// parent-form delegates, event wiring, the helper, grid settings, toolbar and formats,
        /// then the default view and the auto-execute decision.
        /// </summary>
        private void initForm()
        {
            this.gridView1.CustomDrawRowFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(gridView1_CustomDrawRowFooterCell);
            this.rpt_id = _InfoData.Id;
            this.template_file = "iR_Rep_Grid_" + rpt_id + ".xml";
            this.old_template_file = template_file;
            // The report's print template: the first of the server's templates that PrintDlg
            // lists for this report ("R3_Report_<id>_#_" in the Print folder).
            string[] printTemplates = Reckoner.References.Current.NodeService.GetAllTemplatesName(Reckoner.References.Current.Profileid, "R3_Report_" + rpt_id + "_#_", "Print");
            if (printTemplates.Length > 0)
            {
                // The template keeps its server name in the temp folder, so a later download of
                // the same name overwrites the earlier copy.
                _printtemplatefilePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), printTemplates[0]);
                System.IO.File.WriteAllBytes(_printtemplatefilePath, Reckoner.References.Current.NodeService.DownloadFile(printTemplates[0], "Print"));
            }

            // The parent form calls these delegates from its own save, layout, print and preview
            // commands.
            base.save = new Save(save);
            base.SaveLayout = new Save_Layout(SaveLayout);
            base.PrintEntity = new Print_Ent(PrintDialog);
            base.Print_Priview = new PrintPriview(PrintPreview);

            this.BackColorChanged += new EventHandler(Form_BackColorChanged);

            // The helper gets the filter panels and the date dropdown by ref, so it fills the same
            // controls this form shows.
            objHelper = new ReportViewerHelper(ref flowLayoutPanel1, ref panelFilterParam, ref usc_fin_year_dropdwnlst1);

            gridControl1.MouseDown += new MouseEventHandler(gridControl1_MouseDown);

            this.gridView1.ColumnFilterChanged += new EventHandler(gridView1_ColumnFilterChanged);
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(gridView1_RowCellClick);

            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            // Filter group and filter panel share one fixed height of 76.
            groupControl1.Height = 76;
            panel_ReportFilter.Height = 76;
            setting = new GridviewSettings();
            setting.Settings(ref gridView1, ref gridControl1);
            printhelper = new PrintHelper();
            LoadToolBar();
            checkedComboBoxEdit_IgnoreNonZeroClmn.Visible = false;
            // Even and odd rows get the same white, so the grid shows no alternating band.
            gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            // Case-insensitive match: "SA" or "Sa" also shows the layout buttons.
            if (Current.UserId.ToLower() == "sa")
            {
                this.btnSaveLayout.Visible = true;
                this.btnDelLayout.Visible = true;
            }
            DefaultlayoutStream = new MemoryStream();
            LoadFormatList();
            // The button text names the view it will switch to, so in card view it reads
            // "GridView".
            if (_InfoData.CardView_Default)
            {
                gridControl1.MainView = cardView1;
                btnChangeView.Text = "GridView";
            }
            // With no format to pick and a default selection in the report data, the report is
            // marked to execute without user input.
            if (!cmbReportFormat.Visible && _InfoData.IsDefaultSelection) isExecute = true;
            gridView1.OptionsView.ShowIndicator = true;
        }

        void gridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The same filter panel the helper fills, exposed to callers.
        /// </summary>
        public System.Windows.Forms.FlowLayoutPanel FilterPane
        {
            get { return flowLayoutPanel1; }
        }

        /// <summary>
        /// Reads and writes the date dropdown's selection type directly, so no copy is kept here.
        /// </summary>
        public int DateSelectionTyp
        {
            get { return usc_fin_year_dropdwnlst1.SelectionTyp; }
            set { this.usc_fin_year_dropdwnlst1.SelectionTyp = value; }
        }

        /// <summary>
        /// Merges a sparse column's cells only when their values match and so do the joined values
        /// of every sparse column at or left of it. E.g. sparse {"1","3"}, column index 2: rows
        /// ("A",_,"x") and ("B",_,"x") give "Ax" against "Bx", so no merge despite equal "x". Other
        /// columns get Handled without a Merge value set here, so the grid's own comparison is
        /// skipped for them. While arrColSparse is null the event stays unhandled.
        /// </summary>
        private void gridView1_CellMerge(object sender, DevExpress.XtraGrid.Views.Grid.CellMergeEventArgs e)
        {
            if (arrColSparse != null)
            {
                if (arrColSparse.Contains((e.Column.AbsoluteIndex + 1).ToString()))
                {
                    GridView view = sender as GridView;
                    string strCellval = Convert.ToString(view.GetRowCellValue(e.RowHandle1, e.Column));
                    string strCellval2 = Convert.ToString(view.GetRowCellValue(e.RowHandle2, e.Column));

                    string strOtherCellVal = "";
                    string strOtherCellVal2 = "";

                    for (int i = 0; i < arrColSparse.Length; i++)
                    {
                        // Entries must parse as integers; positions past the current column are
                        // left out of the comparison.
                        if ((Convert.ToInt32(arrColSparse[i]) - 1) <= e.Column.AbsoluteIndex)
                        {
                            strOtherCellVal += Convert.ToString(view.GetRowCellValue(e.RowHandle1, view.Columns[Convert.ToInt32(arrColSparse[i]) - 1]));
                            strOtherCellVal2 += Convert.ToString(view.GetRowCellValue(e.RowHandle2, view.Columns[Convert.ToInt32(arrColSparse[i]) - 1]));
                        }
                    }

                    if (strCellval == strCellval2 && strOtherCellVal == strOtherCellVal2)
                        e.Merge = true;
                    else
                        e.Merge = false;

                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Marks that the user changed the grid layout.
        /// </summary>
        private void gridview_Layout(object sender, EventArgs e)
        {
            this.isLayoutChanged = true;
        }

        /// <summary>
        /// Exposes the grid view itself, not a copy.
        /// </summary>
        public GridView ID
        {
            get
            {
                return gridView1;
            }
        }

        #region Events
        void Form_BackColorChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Right-clicking anywhere on the grid shows the row menu at the cursor.
        /// </summary>
        void gridControl1_MouseDown(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                this.contextMenuStrip1.Show(Control.MousePosition);
            }

        }

        /// <summary>
        /// Goes through the Execute button's click path, so paging is reset just as for a user
        /// click.
        /// </summary>
        private void RefreshReport()
        {
            this.BtnExecute.PerformClick();
        }

        private void BtnExecute_Click(object sender, EventArgs e)
        {
            Take = 100;
            skip = 0;
            ExecuteReport();
            
        }

        /// <summary>
        /// Adds the template print item once when a template file exists, then gets rows either
        /// from the data server or by running the built query on a worker thread. Either way
        /// onstartexec runs first, and onendexc is reached only after rows arrive. Refused filters
        /// return early with nothing fetched.
        /// </summary>
        private void finalQueryCreation()
        {
            Reckoner.References.Current.barstaticItem.Caption = " Get Report  Query .....";
            // The outer check needs a non-empty path and no item from an earlier run, the inner one
            // needs the file to exist. Only when both hold are the row menu item and its handlers
            // below attached here, so a report gets them once however often it runs.
            if ((_printtemplatefilePath != null) && (_printtemplatefilePath != "") && !contextMenuStrip1.Items.ContainsKey("PrintWithTemplate"))
            {
                if ((_printtemplatefilePath != "") && (System.IO.File.Exists(_printtemplatefilePath)))
                {
                    this.contextMenuStrip1.Items.Add("Print with Template", null, new EventHandler((sender, e) =>
                    {
                        // Each column value of the focused row becomes a string in column order,
                        // with null and DBNull as "", and these are passed to PrintDlg.
                        DataRow rw = gridView1.GetFocusedDataRow();
                        string[] parms = new string[rw.Table.Columns.Count];
                        int cs = 0;
                        foreach (DataColumn c in rw.Table.Columns)
                        {
                            if ((rw[c] != null) && (rw[c] != DBNull.Value)) parms[cs++] = rw[c].ToString();
                            else parms[cs++] = "";
                        }
                        // The dialog is modal, and its MDI container is the parent of the form
                        // holding the grid.
                        new PrintDlg(Current.UserId, _InfoData.Id, parms) { MdiContainer = gridControl1.FindForm().MdiParent }.ShowDialog();
                    })).Name = "PrintWithTemplate";

                    gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(
                                            (object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) =>
                                            {
                                                // Only the row menu brings up this strip; any other
                                                // grid menu hides it.
                                                if (e.MenuType == GridMenuType.Row)
                                                {
                                                    this.contextMenuStrip1.Show();
                                                }
                                                else
                                                    this.contextMenuStrip1.Hide();
                                            });
                    this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
                }
            }
            try
            {
                Reckoner.References.Current.barstaticItem.Caption = "Filling  Report  Query Parem.....";

                finalQuery = "";
                // Built on both paths but queried only on a direct connection.
                BIS_SQLDB myBis = new BIS_SQLDB(Current.Sql_ConStr);

                st_time = DateTime.Now;
                DataTable _dt = null;
                try
                {
                    // Without a direct connection the data server runs the report; with one, the
                    // report's query runs on myBis.
                    if (!Current.isDirectConnection)
                    {
                        // The report runs on the data server (report/executeReportzipFile) for the
                        // chosen filters, dates, format and search text; a null result means a
                        // filter was refused (the helper has said which) and nothing runs.
                        onstartexec();
                        // With the format box hidden, format index 0 is sent; Take and skip choose
                        // the page and the search box text narrows the rows.
                        DataSet dsResult = objHelper.ExecuteFinalData(cmbReportFormat.Visible ? cmbReportFormat.SelectedIndex : 0, usc_fin_year_dropdwnlst1.From_dateP, usc_fin_year_dropdwnlst1.To_dateP, Take, skip, Convert.ToString(ctrlSearch.EditValue));
                        if (dsResult == null || dsResult.Tables.Count == 0)
                        {
                            // Restores the Execute button and hides the panel onstartexec just
                            // showed.
                            closeStatus();
                            return;
                        }
                        onendexc(dsResult.Tables[0]);
                    }
                    else
                    {
                        // The report's query with the chosen filters and dates filled in; an empty
                        // result means a filter was refused (the helper has said which).
                        finalQuery = objHelper.finalQueryCreation(mdxstr, usc_fin_year_dropdwnlst1.From_dateP, usc_fin_year_dropdwnlst1.To_dateP);
                        // Returns before onstartexec, so the status panel stays hidden and Execute
                        // stays enabled.
                        if (finalQuery == "") return;
                        onstartexec();
                        // The worker runs the query on myBis; onendexc touches grid and panel
                        // controls, which belong to the UI thread that created them, so it is
                        // marshalled back there, as is the message of a failed query.
                        this._workerthread = new Thread(() =>
                        {
                            try { _dt = myBis.ExecuteDataSet(CommandType.Text, finalQuery).Tables[0]; }
                            catch (Exception wex) { this.Invoke(new Action(() => { closeStatus(); XtraMessageBox.Show("Error in Executing Query. " + Current.ExtractErrorMessage(wex.Message)); })); return; }
                            // Invoke blocks the worker until onendexc ends on the UI thread.
                            this.Invoke(new Action(() => onendexc(_dt)));


                        });
                        _workerthread.Start();
                    }
                }
                catch (Exception their)
                {

                    // Failures here happen on the UI thread while starting a run; failures inside
                    // the worker are reported by the worker itself.
                    panel_status.Visible = false;
                    XtraMessageBox.Show("Error in Executing Query. " + Current.ExtractErrorMessage(their.Message));
                    BtnExecute.Enabled = true;
                    return;
                }

            }
            catch (Exception my)
            {
                // Only the message carries over; the first exception's type and stack trace are
                // lost.
                throw new Exception(my.Message);
            }

        }
        #endregion

        /// <summary>
        /// Shows the cancellable status panel, tags it "data", disables Execute so the run cannot
        /// restart, and records the start time and query.
        /// </summary>
        private void onstartexec()
        {
            panel_status.Visible = true;
            link_cancelstatus.Visible = true;
            panel_status.Tag = "data";
            lbl_panelstatus.Text = "Processing Data...";
            BtnExecute.Enabled = false;
            SqlExeStartTime = DateTime.Now.TimeOfDay.Duration();
            // On the server path finalQuery was emptied earlier, so this holds "".
            SqlQuery4Xml = finalQuery;
        }
        /// <summary>
        /// Runs on the UI thread for both paths: records the end time, fills the grid, saves the
        /// report, and always re-enables Execute and hides the status panel.
        /// </summary>
        private void onendexc(DataTable dt)
        {
            try
            {
                Reckoner.References.Current.barstaticItem.Caption = "Filling Grid Data.....";
                SqlExeEndTime = DateTime.Now.TimeOfDay.Duration();
                DataSet daQuery = new DataSet();
                daQuery.Tables.Add(dt.Copy());


                gridView1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
                // With a client layout present, the fill is flagged as a report type change.
                if (isClientLayoutExists) isReportTypeChange = true;

                FillData(dt);

                // Saves after a successful fill; a failure in FillData skips this and goes to the
                // message.
                saveReport(true);
            }
            catch (Exception its)
            {
                XtraMessageBox.Show("Error in Applying data. " + its.Message);
            }
            finally
            {
                Reckoner.References.Current.barstaticItem.Caption = "";
            }
            // Reached after a failure as well, so a failed fill never leaves Execute disabled.
            this.BtnExecute.Enabled = true;
            panel_status.Visible = false;


        }

        #region  Set Status/Progress Bar

        public delegate void SetStatusCallBack(string status, bool panelhide, string refval);
        internal void SetStatus(string status, bool panelhide, string refval)
        {
        }

        /// <summary>
        /// Undoes what onstartexec shows, for runs that stop early.
        /// </summary>
        internal void closeStatus()
        {
            BtnExecute.Enabled = true;
            panel_status.Visible = false;
        }

        #endregion

        #region  ExportEventsAndMethods

        /// <summary>
        /// Opens the file with its associated application through the "Open" verb, once the user
        /// says yes; if none can start, an error box is shown.
        /// </summary>
        private void OpenFile(string fileName)
        {
            if (XtraMessageBox.Show("Do you want to open this file?", "Export To...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Process process = new Process();
                    process.StartInfo.FileName = fileName;
                    process.StartInfo.Verb = "Open";
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    process.Start();
                }
                catch
                {
                    XtraMessageBox.Show(this, "Cannot find an application on your system suitable for openning the file with exported data.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Exports the grid view through the given provider with a wait cursor, reporting progress
        /// through Export_Progress; the provider is disposed once the export ends.
        /// </summary>
        void ExportTo(IExportProvider provider)
        {
            Cursor prevCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            FindForm().Refresh();


            BaseExportLink link = ((BaseView)gridView1).CreateExportLink(provider);

            //save the expansion state of group rows in exportable
            ((GridViewExportLink)link).ExpandAll = false;
            link.Progress += new ProgressEventHandler(Export_Progress);
            link.ExportTo(true);
            provider.Dispose();
            // Removing a new delegate instance works because delegates compare equal by target and
            // method.
            link.Progress -= new ProgressEventHandler(Export_Progress);

            Cursor.Current = prevCursor;
        }

        private void InitExportData()
        {
        }

        /// <summary>
        /// The file is written to one format chosen by a case-sensitive extension match against the
        /// third column of exportData. An extension with no branch writes nothing
        /// but still returns true.
        /// </summary>
        bool ExportToEx(string filename, string ext, BaseView exportView)
        {
            // The export thread starts before the file is written, and EndExport runs on both the
            // success and failure paths.
            stop = false;
            thread = new Thread(new ThreadStart(StartExport));
            thread.Start();
            Cursor prevCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                PrintingSystem ps = new PrintingSystem();
                ps.AfterChange += new ChangeEventHandler(Export_ProgressEx);


                gridView1.OptionsPrint.AutoWidth = false;

                if (ext == "rtf") exportView.ExportToRtf(filename);
                if (ext == "pdf") exportView.ExportToPdf(filename);
                if (ext == "mht") exportView.ExportToMht(filename);
                if (ext == "htm") exportView.ExportToHtml(filename);
                if (ext == "txt") exportView.ExportToText(filename);
                if (ext == "xls") exportView.ExportToXls(filename);
                if (ext == "xlsx") exportView.ExportToXlsx(filename);
                // The "xml" branch writes the underlying table, so the grid's filters, sorting and
                // hidden columns do not apply to it.
                if (ext == "xml") DtSource.WriteXml(filename);

                ps.AfterChange -= new ChangeEventHandler(Export_ProgressEx);
                EndExport();
                Cursor.Current = prevCursor;
                return true;
            }
            catch (Exception his)
            {
                EndExport();
                Cursor.Current = prevCursor;
                XtraMessageBox.Show("Error in Exporting data." + his.Message);
                return false;
            }
        }

        #region WhenClickingOnExportButton_shows_a_file_save_dialog_
        /// <summary>
        /// Suggests the form caption as file name with both slash kinds replaced, e.g.
        /// "Sales/Region" becomes "Sales_Region", in the user's documents folder; returns "" on
        /// cancel.
        /// </summary>
        string ShowSaveFileDialog(string title, string filter)
        {

            SaveFileDialog sfd = new SaveFileDialog();
            string filename = this.Text.Replace("/", "_").Replace("\\", "_");

            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            sfd.Title = "Export To " + title;
            sfd.FileName = (filename);
            sfd.Filter = filter;
            if (sfd.ShowDialog() == DialogResult.OK) return sfd.FileName;
            else return "";
        }

        void Export_Progress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {

            // Only the link phase moves the progress position.
            if (e.Phase == ExportPhase.Link)
            {
                SetPosition(e.Position);
            }
        }
        void Export_ProgressEx(object sender, ChangeEventArgs e)
        {
            if (e.EventName == "ProgressPositionChanged")
            {
                // The position is read by name from the change event's values.
                SetPosition((int)e.ValueOf("ProgressPosition"));
            }
        }
        /// <summary>
        /// Repaints the form's invalid regions right away, since the export runs on the UI thread
        /// and would otherwise leave the window unpainted until it ends.
        /// </summary>
        void SetPosition(int pos)
        {
            this.Update();
        }

        #endregion



        #endregion

    }
}
