/*
 * Shows a report's rows in a grid or card view, lets the user re-run the report's query, and
 * exports the grid to files. One constructor keeps report data so the query can be run later; the
 * other is handed a DataSet whose first table becomes DtSource and whose parameter tables are
 * copied into DSPARA. Both call initForm, which derives the layout template file name, wires grid
 * events and sets up the toolbar and formats. A run goes through finalQueryCreation and
 * onstartexec, then either a worker thread that hands its table to setVal, or a synchronous call
 * to onendexc and FillData. finalQuery, DtSource, arrColSparse, the status panel and the enabled
 * state of the Execute button are shared by these steps.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Reckoner;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraEditors;
using System.Threading;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using System.Web;
using DevExpress.XtraPivotGrid;
using DevExpress.Utils;
using DevExpress.XtraExport;
using DevExpress.XtraPrinting;
using System.Diagnostics;
using System.IO;
using System.Linq;
using DevExpress.XtraGrid.Columns;


using System.Xml.XPath;
using System.Collections.Generic;
using DevExpress.XtraTreeList;
using System.Windows.Forms.Layout;
using DevExpress.Map.Native;
using Microsoft.SqlServer.Server;
using Reckoner.References;
using Reckoner.References.Common;
using iReckoner.Masters.Resources;
using DocEntry;


using Print.R3.TemplatePrint;
using Reporting.R3.ReportViewer.Chart;

using Reporting.R3.MyControl;
using Reporting.R3.ReportViewer.UserControls;

namespace Reporting.R3.ReportViewer
{
    [Reckoner.References.MyMdiAtt(ReckonerType.Forms, "Custom Report", true, true)]
    
    public partial class ReportViewerForm : ParentReferenceXtraFrom
    {     
        /// <summary>
        /// Report id copied from _InfoData.Id in initForm; it becomes part of template_file.
        /// </summary>
        string rpt_id = "";
        ReportData _InfoData = null;
        /// <summary>
        /// Layout template file name set in initForm, e.g. id "42" gives "R2_Rep_Grid_42.xml", or
        /// "R2_CustRep_Grid_42.xml" for a custom report.
        /// </summary>
        string template_file = "";
        bool isLayoutChanged = false;
        string old_template_file = "";
        bool isReportTypeChange = false;
        bool isClientLayoutExists = false;
        bool TemplateFromPref = false;
        /// <summary>
        /// Set from the first constructor's Execute argument; initForm also forces it to true when
        /// the format combo is hidden and the report has IsDefaultSelection.
        /// </summary>
        bool isExecute = false;
        string RemoveZeroFilter = "";
        /// <summary>
        /// Only the DataSet constructor fills this, with copies of its "DtPara" and "Table2" tables
        /// when they exist.
        /// </summary>
        DataSet DSPARA = null;
        SaveReports objsv = new SaveReports();
        public Form MyMdi;
        public string LocalReportTemplate = "";
        public MemoryStream DefaultlayoutStream = null;
        string SavingDate = "";
        string RevisionNo = "";
        /// <summary>
        /// True only when the form was built from a ready DataSet.
        /// </summary>
        bool noexecution = false;
        ReportViewerHelper objHelper;
        GridviewSettings setting;
        PrintHelper printhelper;
        string isCalender = "";
        string mdxstr = "";
        /// <summary>
        /// Thread that runs the query when Current.isDirectConnection is set; it reports back
        /// through setVal or BeginInvoke.
        /// </summary>
        Thread _workerthread = null;
        System.ComponentModel.BackgroundWorker worker = null;
        DateTime st_time;
        string _exportedfilename;
        string _exportedextension;
        ThreadProgressForm tprogressForm;
        UscNonHrchyDpDown UnitDropDown = null;
        GridChekMarkSelection ChkMarkSelection;
        System.Reflection.MethodInfo Mtdinfo = null;
        ChartForm frmchart = null;
        Thread thread;
        bool stop;
        bool isFormLoaded = false;
        bool allDataFlag = false;
        PrintDelegate delInstance;
        IAsyncResult del_res;
        bool cancelprint = false;

        private System.ComponentModel.IContainer components = null;
        private PanelControl clientPanel;
        private PanelControl panel_ReportViewer;
        private PanelControl panel_ReportGrid;
        private PanelControl panel_ReportFilter;
        private GridControl gridControl1;
        private GridView gridView1;
        private CardView cardView1;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem iBold;
        private LabelControl labelControl1;
        private PanelControl panel_ReportFooter;
        private LabelControl lbl_Footer;
        private ComboBoxEdit cmbStyles;
        private Panel panelStyles;
        private PictureBox pictureBox3;
        private LinkLabel linkLabel_getall;
        private Label label3;
        private SimpleButton btnClearFilter;
        private LabelControl label_rowtransferInfo;
        private LabelControl lbl_footer_filterinfo;
        private ContextMenuStrip contextMenuStrip1;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem printToolStripMenuItem;
        private ToolStripMenuItem sendMailToolStripMenuItem;
        private Panel panel_status;
        private LinkLabel link_cancelstatus;
        internal PictureBox pictureBox4;
        private Label lbl_panelstatus;
        private GroupControl groupControl1;
        private PictureBox pictureBox_blink;
        private FlowLayoutPanel panelFilterParam;
        private Panel panel_options;
        private SimpleButton btnChangeView;
        private SimpleButton btnRemoveZeroRows;
        private SimpleButton btnPlay;
        private SimpleButton btnCondFormat;
        private SimpleButton btnDelLayout;
        private SimpleButton btnCellMerge;
        private SimpleButton btnRowNo;
        private HyperLinkEdit linkedit_gen_local;
        private SimpleButton btnHideFilter;
        private SimpleButton btnPrintExp;
        private SimpleButton btnSaveLayout;
        private SimpleButton btnHideTotals;
        private SimpleButton btnExpand;
        private SimpleButton btnFitAll;
        private SimpleButton btnOptions;
        private SimpleButton BtnExecute;
        private PanelControl panelFilterEntity;
        private FlowLayoutPanel flowLayoutPanel1;
        private PictureBox pictureBox2;
        private PanelControl panelFilterDate;
        private Panel panel_mailsender;
        private LinkLabel linkLabel_addTemplate;
        private LabelControl lblTemplate;
        private SimpleButton btnPrintAction;
        private Panel panel_rpt_format;
        internal ComboBoxEdit cmbReportFormat;
        private LabelControl labelControl2;
        private PictureBox pictureBox1;
        private PanelControl panelChart;
        private SimpleButton btnChartMin;
        private PanelControl panelChartButton;
        private SimpleButton btnChart;
        public MenuStrip menuStrip1;
        internal ImageCollection imageCollection1;
        public ImageCollection imageCollection2;
        public ToolStripMenuItem localReportToolStripMenuItem;
        public LabelControl LblCreatedTime;
        public usc_fin_year_dropdwnlst usc_fin_year_dropdwnlst1;
        private CheckedComboBoxEdit checkedComboBoxEdit_IgnoreNonZeroClmn;
       
        /// <summary>
        /// InitializeComponent must run before initForm, which reads and changes the designer's
        /// controls. RemoveZeroFilter is assigned after initForm, so initForm still sees the empty
        /// default.
        /// </summary>
        public ReportViewerForm(ReportData InfoDict, bool isCustom = false, Boolean Execute = false)
        {
            InitializeComponent();

            _InfoData = InfoDict;
            _iscustom = isCustom;
            isExecute = Execute;
            initForm();
            RemoveZeroFilter = InfoDict.RemoveZeroFilter;
        }
        /// <summary>
        /// DtSource takes Tables[0], so the DataSet needs at least one table. The parameter tables
        /// are copied because a DataTable can belong to only one DataSet, and adding the originals
        /// to DSPARA would throw.
        /// </summary>
        public ReportViewerForm(ReportData InfoDict,DataSet datasource, bool isCustom = false)
        {
            InitializeComponent();

            _InfoData = InfoDict;
            _iscustom = isCustom;
            noexecution = true;
            DtSource = datasource.Tables[0];
            DSPARA = new DataSet();
            if(datasource.Tables.Contains("DtPara"))
                DSPARA.Tables.Add(datasource.Tables["DtPara"].Copy());
            if (datasource.Tables.Contains("Table2"))
                DSPARA.Tables.Add(datasource.Tables["Table2"].Copy());



            initForm();

            MyMdi = this.MdiParent;
            DefaultlayoutStream = new System.IO.MemoryStream();
        }

        /// <summary>
        /// Derives the template names from the report id, wires the grid and form events, applies
        /// grid settings and the toolbar, and chooses the startup view. It relies on _InfoData and
        /// _iscustom being set first.
        /// </summary>
        private void initForm()
        {
            rpt_id = _InfoData.Id;
            if (_iscustom)
                template_file = "R2_CustRep_Grid_" + rpt_id + ".xml";
            else
                template_file = "R2_Rep_Grid_" + rpt_id + ".xml";

            // Keeps the first computed name, so template_file can be changed later while the
            // starting one is still known.
            old_template_file = template_file;
            base.SaveLayout = new Save_Layout(SaveLayout);
            this.BackColorChanged += new EventHandler(Form_BackColorChanged);
            // The helper gets references to both filter panels and the financial-year dropdown.
            // finalQueryCreation later builds the query through this helper.
            objHelper = new ReportViewerHelper(ref this.flowLayoutPanel1, ref this.panelFilterParam, ref this.usc_fin_year_dropdwnlst1);
            gridControl1.MouseDown += new MouseEventHandler(gridControl1_MouseDown);
            gridView1.CellMerge += new CellMergeEventHandler(gridView1_CellMerge);

            ((ColumnView)gridView1).ColumnFilterChanged += new EventHandler(gridView1_ColumnFilterChanged);
            gridView1.RowCellClick += new RowCellClickEventHandler(gridView1_RowCellClick);
            
            if (_InfoData.ObjMailSenderReport != null)
            {
            }

            // The chained assignment sets both the filter panel and the group control to 76
            // pixels.
            panel_ReportFilter.Height = groupControl1.Height = 76;
            setting = new GridviewSettings();
            setting.Settings(ref gridView1, ref gridControl1);
             printhelper = new PrintHelper();
             LoadToolBar();
             checkedComboBoxEdit_IgnoreNonZeroClmn.Visible = false;
             // Giving even and odd rows the same white background removes the alternating row
             // shading.
             this.gridView1.Appearance.EvenRow.BackColor = Color.White;
             this.gridView1.Appearance.OddRow.BackColor = Color.White;
             // The layout save and delete buttons appear only for the "sa" user. ToLower makes the
             // check case-insensitive, so "SA" also matches.
             if (Current.UserId.ToLower() == "sa")
             {
                 btnSaveLayout.Visible = true;
                 btnDelLayout.Visible = true;
             }
             LoadFormatList();

             // Starts in the card view and relabels the toggle button so it offers to switch back
             // to the grid view.
             if (_InfoData.CardView_Default)
             {
                 gridControl1.MainView = cardView1;
                 btnChangeView.Text = "GridView";
             }

             // When no report format choice is shown and the report has a default selection, the
             // form is marked to execute without waiting for the user.
             if((!cmbReportFormat.Visible ) && _InfoData.IsDefaultSelection  )
             {
                 isExecute = true;
             }
            
          }
        /// <summary>
        /// Shows the blinking indicator whenever a column filter changes while the footer is
        /// visible.
        /// </summary>
        private void gridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
            if (panel_ReportFooter.Visible == true)
                this.pictureBox_blink.Visible = true;
        }
       
       
        public FlowLayoutPanel FilterPane
        {
            get
            {
                return this.flowLayoutPanel1;
            }
        }

       public int DateSelectionTyp
       {
           get { return usc_fin_year_dropdwnlst1.SelectionTyp; }
           set { usc_fin_year_dropdwnlst1.SelectionTyp = value; }
       }

        /// <summary>
        /// arrColSparse holds 1-based column positions as strings. A listed column merges two rows
        /// only if its own values match and the concatenated values of every listed column at or
        /// left of it also match. For example, with {"1","3"} and column index 2, rows ("A",…,"X")
        /// and ("B",…,"X") do not merge because "AX" differs from "BX". For unlisted columns
        /// Handled is set without setting Merge, so the grid's own comparison is skipped. When
        /// arrColSparse is null, the event is left to the grid.
        /// </summary>
        void gridView1_CellMerge(object sender, CellMergeEventArgs e)
        {
            if (arrColSparse != null)
            {
                if (arrColSparse.Contains((e.Column.AbsoluteIndex + 1).ToString()))
                {
                    GridView g = sender as GridView;
                    string cntrl_name1 = Convert.ToString(g.GetRowCellValue(e.RowHandle1, e.Column));
                    string cntrl_name2 = Convert.ToString(g.GetRowCellValue(e.RowHandle2, e.Column));
                    string conc_col1 = "";
                    string conc_col2 = "";
                    for (int j = 0; j < arrColSparse.Length; j++)
                    {
                        // Converts each stored position to a 0-based index and keeps only the
                        // columns not to the right of the current one.
                        if (!(Convert.ToInt32(arrColSparse[j]) - 1 > e.Column.AbsoluteIndex))
                        {
                            conc_col1 += Convert.ToString(g.GetRowCellValue(e.RowHandle1, g.Columns[Convert.ToInt32(arrColSparse[j]) - 1]));
                            conc_col2 += Convert.ToString(g.GetRowCellValue(e.RowHandle2, g.Columns[Convert.ToInt32(arrColSparse[j]) - 1]));

                        }
                    }

                    if (cntrl_name1 == cntrl_name2 && conc_col1 == conc_col2)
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
        /// Marks that the grid layout has changed since it was loaded.
        /// </summary>
        private void gridview_Layout(object sender, EventArgs e)
        {
            isLayoutChanged = true;
        }
        public GridView ID
        {
            get
            {
                return gridView1;
            }
        }
        private void Form_BackColorChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Right-clicking the grid opens contextMenuStrip1 at the cursor's screen position.
        /// </summary>
        private void gridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip1.Show(System.Windows.Forms.Control.MousePosition);
            }
        }

        private void BtnExecute_Click(object sender, EventArgs e)
        {
            ExecuteReport();
        }

        /// <summary>
        /// Builds the query from mdxstr and the dropdown's date range. An empty result stops the
        /// run with no message. Otherwise the query is run either on a worker thread or
        /// synchronously.
        /// </summary>
        private void finalQueryCreation()
        {
            string qry = "";
            qry = objHelper.finalQueryCreation(mdxstr, usc_fin_year_dropdwnlst1.From_dateP, usc_fin_year_dropdwnlst1.To_dateP);
            if (qry == "") 
                return;

            // A print template is offered only when the path is set, is not empty and the file
            // exists on disk.
            if (_printtemplatefilePath != null)
            {
                if ((_printtemplatefilePath != "" && File.Exists(_printtemplatefilePath)))
                {
                    contextMenuStrip1.Items.Add("Print with Template", null, delegate
                              {
                                  // Flattens the focused row into strings in column order, turning
                                  // null and DBNull into "". For example, (5, DBNull, "x") becomes
                                  // {"5", "", "x"}. The strings are passed with the user and
                                  // report id to a modal PrintDlg owned by the grid form's MDI
                                  // parent.
                                  DataRow dr = gridView1.GetFocusedDataRow();
                                  string[] data = new string[dr.Table.Columns.Count];
                                  int j = 0;
                                  foreach (DataColumn dc in dr.Table.Columns)
                                  {
                                      if (dr[dc] !=null && dr[dc] != DBNull.Value)
                                          data[j++] = dr[dc].ToString();
                                      else
                                          data[j++] = "";

                                  }

                                  new PrintDlg(Current.UserId, _InfoData.Id, data)
                                  {
                                      MdiContainer = gridControl1.FindForm().MdiParent
                                  }.ShowDialog();
                              });
                    // Row menus show contextMenuStrip1; column, group and other menu types hide
                    // it.
                    gridView1.PopupMenuShowing += delegate(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
                       {
                           if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                           {
                               this.contextMenuStrip1.Show();
                           }
                           else
                           {
                               this.contextMenuStrip1.Hide();
                           }
                       };
                    gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
                }

            }

            try
            {
                // finalQuery is stored before onstartexec because onstartexec copies it into
                // SqlQuery4Xml, and the worker thread reads the field.
                finalQuery = qry;
                BIS_SQLDB sqldb = new BIS_SQLDB(Current.Sql_ConStr);
                st_time = DateTime.Now;
                DataTable _dt = null;

                
                try
                {
                    #region //direct connection
                    // Controls belong to the UI thread, so the worker reports errors through
                    // BeginInvoke. Copy gives a table detached from the DataSet that
                    // ExecuteDataSet returned.
                    if (Current.isDirectConnection)
                    {
                        onstartexec();
                        this._workerthread = new Thread(delegate()
                        {
                            try
                            {
                                DataTable _dt1 = sqldb.ExecuteDataSet(CommandType.Text, finalQuery).Tables[0].Copy();
                                setVal(_dt1);
                            }
                            catch (Exception wex)
                            {
                                this.BeginInvoke(new MethodInvoker(delegate
                                {
                                    panel_status.Visible = false;
                                    XtraMessageBox.Show("Error in Executing Query. " + Current.ExtractErrorMessage(wex.Message));
                                    BtnExecute.Enabled = true;
                                }));
                            }
                            // Runs after both success and failure, so the progress form is closed
                            // either way.
                            if (tprogressForm != null)
                            {
                                tprogressForm.CloseForm();
                            }
                        });

                        _workerthread.Start();
                    }
                    #endregion
                    else
                    {
                        // Without a direct connection the query runs on the report web service
                        // of the session (Reporting.Current.WebService).
                        onstartexec();
                        // This path blocks the UI thread until ExecuteQuery returns, then fills
                        // the grid directly.
                        onendexc(sqldb.ExecuteQuery(finalQuery, false));
                    }
                }
                catch (Exception ex)
                {
                    // Undoes what onstartexec did, so the user can try again after a failed start.
                    panel_status.Visible = false;
                    XtraMessageBox.Show("Error in Executing Query. " + Current.ExtractErrorMessage(ex.Message));
                    BtnExecute.Enabled = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Shows the "Processing Data..." status panel and disables Execute. The button stays
        /// disabled, and a second run cannot start, until onendexc, closeStatus or an error handler
        /// re-enables it.
        /// </summary>
        void onstartexec()
        {
            panel_status.Visible = true;
            link_cancelstatus.Visible = true;
            panel_status.Tag = "data";
            lbl_panelstatus.Text = "Processing Data...";
            BtnExecute.Enabled = false;
            // Start and end are taken as time of day, not as a full date and time.
            SqlExeStartTime = DateTime.Now.TimeOfDay.Duration();
            SqlQuery4Xml = finalQuery;
        }

        TimeSpan SqlExeStartTime;
        TimeSpan SqlExeEndTime;
        string SqlQuery4Xml = "";
        /// <summary>
        /// Loads the result into the grid through FillData. A failure is shown as an "Error in
        /// Applying data" message. Afterwards the button is re-enabled and the status panel hidden,
        /// whether FillData succeeded or not.
        /// </summary>
        void onendexc(DataTable dt)
        {
            try
            {
                
                SqlExeEndTime = DateTime.Now.TimeOfDay.Duration();
                DataSet ds = new DataSet();
                ds.Tables.Add(dt.Copy());

                FillData(dt);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error in Applying data. " + ex.Message);
            }
            BtnExecute.Enabled = true;
            panel_status.Visible = false;
        }
        internal void SetStatus(string status, bool panelhide, string refval)
        {



        }
        /// <summary>
        /// Resets the execute controls the same way the end of a run does.
        /// </summary>
        internal void closeStatus()
        {
            BtnExecute.Enabled = true;
            panel_status.Visible = false;
        }
        #region Export
        /// <summary>
        /// After the user agrees, opens the exported file with the "Open" verb. Any failure to
        /// start a process becomes an error box instead of an exception.
        /// </summary>
        private void OpenFile(String fileName)
        {
            DialogResult result = XtraMessageBox.Show("Do you want to open this file?", "Export To...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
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
                    XtraMessageBox.Show(this, "Cannot find an application on your system suitable for openning the file with exported data.", System.Windows.Forms.Application.ProductName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }
        /// <summary>
        /// Exports through a grid export link with groups left collapsed, forwarding progress to
        /// Export_Progress. The handler is detached and the cursor restored once ExportTo returns.
        /// </summary>
        private void ExportTo(IExportProvider provider)
        {
            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            this.FindForm().Refresh();
            BaseExportLink link = gridView1.CreateExportLink(provider);
            (link as GridViewExportLink).ExpandAll = false;
            link.Progress += new ProgressEventHandler(Export_Progress);
            link.ExportTo(true);
            provider.Dispose();
            link.Progress -= new ProgressEventHandler(Export_Progress);
            Cursor.Current = currentCursor;
        }

        /// <summary>
        /// Each row holds a menu title, a save dialog filter and an extension key. ExportToEx
        /// matches the keys, so "htm" here selects HTML export even though the filter uses *.html.
        /// </summary>
        string[,] exportData = {
                                   {"HTML Document", "HTML Documents|*.html", "htm"},
                                   {"XML Document", "XML Documents|*.xml", "xml"},
                                   {"Microsoft Excel 2007 Document", "Microsoft Excel|*.xlsx", "xlsx"},
                                   {"Microsoft Excel Document", "Microsoft Excel|*.xls", "xls"},
                                   {"RTF Document", "RTF Files|*.rtf", "rtf"},
                                   {"PDF Document", "PDF Files|*.pdf", "pdf"},
                                   {"MHT Document", "MHT Files|*.mht", "mht"},
                                   {"Text Document", "Text Files|*.txt", "txt"}};

        /// <summary>
        /// Adds one context menu item per exportData row. The loop index is copied into row because
        /// the lambda captures a variable, not a value; capturing i would leave every handler
        /// reading 8, past the last row.
        /// </summary>
        private void InitExportData()
        {
            for (int i = 0; i < exportData.GetLength(0); i++)
            {
                int row = i;
                contextMenuStrip2.Items.Add(exportData[row, 0], null, delegate
                {
                    string fileName = ShowSaveFileDialog(exportData[row, 0], exportData[row, 1]);
                    if (fileName != "" && ExportToEx(fileName, exportData[row, 2], gridControl1.MainView))
                        OpenFile(fileName);
                });
            }
        }
        /// <summary>
        /// Starts StartExport on its own thread, then writes the file with the exporter that
        /// matches ext. AutoWidth is turned off so the columns keep their widths instead of being
        /// fitted to the page. "xml" writes DtSource itself, so grid filters and layout do not
        /// apply to it. EndExport runs on both paths; the method returns true on success and false
        /// after showing the error.
        /// </summary>
        private bool ExportToEx(String filename, string ext, BaseView exportView)
        {
            stop = false;
            thread = new Thread(new ThreadStart(StartExport));
            thread.Start();
            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                PrintingSystem ps = new PrintingSystem();
                ps.AfterChange += new DevExpress.XtraPrinting.ChangeEventHandler(Export_ProgressEx);
                gridView1.OptionsPrint.AutoWidth = false;
                if (ext == "rtf")
                    exportView.ExportToRtf(filename);
                if (ext == "pdf")
                    exportView.ExportToPdf(filename);
                if (ext == "mht")
                    exportView.ExportToMht(filename);
                if (ext == "htm")
                    exportView.ExportToHtml(filename);
                if (ext == "txt")
                    exportView.ExportToText(filename);
                if (ext == "xls")
                    exportView.ExportToXls(filename);
                if (ext == "xlsx")
                    exportView.ExportToXlsx(filename);
                if (ext == "xml")
                    DtSource.WriteXml(filename);
                ps.AfterChange -= new DevExpress.XtraPrinting.ChangeEventHandler(Export_ProgressEx);
                EndExport();
                Cursor.Current = currentCursor;
                return true;
            }
            catch (Exception ex)
            {
                EndExport();
                Cursor.Current = currentCursor;
                XtraMessageBox.Show("Error in Exporting data." + ex.Message);
                return false;
            }
        }
        private String ShowSaveFileDialog(String title, String filter)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            // The form caption becomes the default file name, with "/" and "\" replaced by "_"
            // because they are path separators.
            string filename = this.Text.Replace("/", "_").Replace("\\", "_");
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dlg.Title = "Export To " + title;
            dlg.FileName = filename;
            dlg.Filter = filter;
            // A cancelled dialog returns "", which InitExportData treats as "do not export".
            if (dlg.ShowDialog() == DialogResult.OK)
                return dlg.FileName;
            else
                return "";
        }

        /// <summary>
        /// Only progress in the Link phase is forwarded; other phases are ignored.
        /// </summary>
        void Export_Progress(object sender, ProgressEventArgs e)
        {
            if (e.Phase == ExportPhase.Link)
            {
                SetPosition(e.Position);
            }
        }
        /// <summary>
        /// The printing system reports progress as named events, so the position is read by the
        /// "ProgressPosition" name and cast to int.
        /// </summary>
        void Export_ProgressEx(object sender, ChangeEventArgs e)
        {
            if (e.EventName == "ProgressPositionChanged")
            {
                SetPosition((int)e.ValueOf("ProgressPosition"));
            }
        }
        /// <summary>
        /// Repaints the form straight away so it keeps redrawing while a blocking export runs.
        /// </summary>
        void SetPosition(int pos)
        {
            
            this.Update();
        }

        #endregion

        string colTotal = "";
        string colGrpBy = "";
        string colAvg = "";
        /// <summary>
        /// Comma-style list of sparse columns; arrColSparse holds its 1-based positions for
        /// gridView1_CellMerge.
        /// </summary>
        string colSparse = "";
        string[] arrColSparse;
        string falseSort = "";
        
        
        #region local export

        /// <summary>
        /// Null or empty means no print template; finalQueryCreation checks it before offering
        /// "Print with Template".
        /// </summary>
        string _printtemplatefilePath = null;
        string _templatename;
        string _templateFileName;
        Thread previewThread = null;
        /// <summary>
        /// Saved grid layout that AsynchronousExport restores. It is closed and set to null after
        /// one use, so it must be filled again before each export.
        /// </summary>
        MemoryStream dataStream = new MemoryStream();

        /// <summary>
        /// Builds a hidden grid on a new form bound to DtSource, so exporting does not touch the
        /// visible grid. It reuses the cell-merge and custom-summary handlers so the output groups
        /// and totals the same way. The layout is restored from dataStream, and the file is written
        /// by _exportedextension. xlsx uses text mode with grid lines. setVal is then invoked on
        /// the UI thread and the file is offered for opening. On error a message is shown and the
        /// progress form is disposed if it is still open.
        /// </summary>
        private void AsynchronousExport()
        {
            try
            {
                Form frm = new Form();
                GridControl grid = new GridControl();
                grid.Parent = frm;
                grid.Visible = true;
                GridView InView = new GridView(grid);

                InView.CellMerge += new CellMergeEventHandler(gridView1_CellMerge);
                InView.CustomSummaryCalculate += setting.gridView1_CustomSummaryCalculate;
                grid.DataSource = DtSource;
                grid.Location = new System.Drawing.Point(0, 0);
                grid.MainView = InView;
                grid.Name = "GridControl2";
                grid.Size = new System.Drawing.Size(518, 273);
                grid.ViewCollection.AddRange(new BaseView[] {
            InView});
                InView.GridControl = grid;
                InView.Name = "TempGridView1";
                // The layout must be restored before exporting, or the hidden grid would show the
                // raw DtSource columns without the user's arrangement.
                InView.RestoreLayoutFromStream(dataStream, OptionsLayoutBase.FullLayout);
                dataStream.Close();
                dataStream = null;
                
                InView.OptionsPrint.AutoWidth = false;
                
                if (_exportedextension == "rtf")
                    grid.ExportToRtf(_exportedfilename);
                if (_exportedextension == "pdf")
                    grid.ExportToPdf(_exportedfilename);
                if (_exportedextension == "mht")
                    grid.ExportToMht(_exportedfilename);
                if (_exportedextension == "htm")
                    grid.ExportToHtml(_exportedfilename);
                  
                if (_exportedextension == "txt")
                    grid.ExportToText(_exportedfilename);
                
                if (_exportedextension == "xls")
                    grid.ExportToXls(_exportedfilename);
                   
                if (_exportedextension == "xlsx")
                {
                    XlsxExportOptions x = new XlsxExportOptions(TextExportMode.Text);
                    x.ShowGridLines = true;
                    grid.ExportToXlsx(_exportedfilename,x);
                }
                this.Invoke(new GuidThreadCallBack(setVal));
                OpenFile(_exportedfilename);
            }
            catch (Exception ex)
            {
                
                XtraMessageBox.Show("Error in Exporting data." + ex.Message);
                 if (tprogressForm != null && !tprogressForm.IsDisposed)
                    tprogressForm.Dispose();
            }
        }

        #endregion

        /// <summary>
        /// Chooses the "R2_CustRep_Grid_" or "R2_Rep_Grid_" template prefix in initForm.
        /// </summary>
        public bool _iscustom = false;
        /// <summary>
        /// Rows shown in the grid; the DataSet constructor sets it, and the xml export and
        /// AsynchronousExport read it.
        /// </summary>
        DataTable DtSource = null;
        /// <summary>
        /// Last query built by finalQueryCreation; the worker thread and onstartexec read it.
        /// </summary>
        string finalQuery = "";

        #region Layout

        string status_txt = "";

        #endregion
    }
}
